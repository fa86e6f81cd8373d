/*
 * Probes only I2C addresses 0x76 and 0x77: it writes 0xD0, reads one byte, and returns sensor type
 * 18 only for a reply of 0x60; anything else returns null.
 */
namespace PoKeys_v2.Sensors.SensorCheckers
{
    public class cSensor_BME280 : cSensorChecker
    {


        public override cSensorType CheckSensor(PoKeysDevice_DLL.PoKeysDevice dev, byte I2Caddress)
        {
 
            if ((I2Caddress != 0x76) && (I2Caddress != 0x77)) return null;

            byte[] deviceAnswer = new byte[1];
            if (ExecuteWriteAndRead(dev, I2Caddress,
                        new byte[] { 0xD0 },
                        ref deviceAnswer) == false)
                return null;

            if (deviceAnswer[0] != 0x60) return null;
            

            return GetSensorTypeClass(18);
        }

 
    }
}
