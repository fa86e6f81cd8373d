namespace PoKeys_v2.Sensors
{
    /// <summary>
    /// One reading (value) a sensor type provides, e.g. temperature or humidity.
    /// </summary>
    public class cSensorReading
    {
        /// <summary>Name of the reading, shown in lists</summary>
        public string pName = "";
        /// <summary>Reading ID (sensorReadingID of the easy sensor)</summary>
        public byte pID;
        /// <summary>Factor from the raw value to the unit</summary>
        public double pFactor = 1.0;
        /// <summary>Unit of the reading</summary>
        public string pUnit = "";

        /// <summary>Unit code, as reported by the device</summary>
        public byte unitType;
        /// <summary>Last value read</summary>
        public int value;
        /// <summary>Value type byte, as reported by the device (size, sign, name record)</summary>
        public int valueType;

        public cSensorReading()
        {
        }

        public cSensorReading(string name, byte ID, double factor, string unit)
        {
            pName = name;
            pID = ID;
            pFactor = factor;
            pUnit = unit;
        }

        public override string ToString()
        {
            return pName;
        }
    }
}
