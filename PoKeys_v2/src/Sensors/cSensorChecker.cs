using System.Collections.Generic;
using PoKeysDevice_DLL;

namespace PoKeys_v2.Sensors
{
    /// <summary>
    /// Base of the I2C sensor checkers: each one probes an I2C address and returns the sensor type found there.
    /// </summary>
    public class cSensorChecker
    {
        /// <summary>
        /// Sensor types that GetSensorTypeClass searches (filled by whoever holds the list of supported sensor types).
        /// </summary>
        public static List<cSensorType> SensorTypes = new List<cSensorType>();

        /// <summary>
        /// Returns the sensor type found at the I2C address, or null if this checker's sensor is not there.
        /// </summary>
        public virtual cSensorType CheckSensor(PoKeysDevice dev, byte I2Caddress)
        {
            return null;
        }

        /// <summary>
        /// Returns the I2C sensor type with the given type ID, or null.
        /// </summary>
        protected cSensorType GetSensorTypeClass(int typeID)
        {
            foreach (cSensorType type in SensorTypes)
            {
                if (type.pBusType == eSensorBusTypes.BUS_I2C && type.pTypeID == typeID) return type;
            }
            return null;
        }

        /// <summary>
        /// Writes writeData to the I2C device, then reads readData.Length bytes into readData.
        /// Status 1 means the transfer is complete.
        /// </summary>
        protected bool ExecuteWriteAndRead(PoKeysDevice dev, byte I2Caddress, byte[] writeData, ref byte[] readData)
        {
            return PoKeys_v2.Peripherals.PoExtBusSmart.PoExtBusSmartBus.I2CExchange(dev, I2Caddress, writeData, ref readData, 100);
        }
    }
}
