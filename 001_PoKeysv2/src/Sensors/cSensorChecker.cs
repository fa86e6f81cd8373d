using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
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
            byte status = 0;
            if (!dev.I2CStartWrite(I2Caddress, (byte)writeData.Length, writeData)) return false;
            if (!WaitStatus(() => { dev.I2CGetWriteStatus(ref status); return status; })) return false;

            if (!dev.I2CStartRead(I2Caddress, (byte)readData.Length)) return false;
            byte[] data = new byte[32];
            if (!WaitStatus(() => { dev.I2CGetReadStatus(ref status, ref data); return status; })) return false;

            for (int i = 0; i < readData.Length && i < data.Length; i++) readData[i] = data[i];
            return true;
        }

        // Polls the status for up to 100 ms
        bool WaitStatus(System.Func<byte> getStatus)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 100)
            {
                if (getStatus() == 1) return true;
                Thread.Sleep(2);
            }
            return false;
        }
    }
}
