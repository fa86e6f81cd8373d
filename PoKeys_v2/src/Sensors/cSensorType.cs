/*
 * Describes one sensor type: its name, bus type, type ID, the readings it provides and an optional
 * options dialog. GetReading finds a reading by ID, and ToString returns the name so the type
 * shows by name in lists.
 */
using System.Collections.Generic;

namespace PoKeys_v2.Sensors
{
    public class cSensorType
    {
        public string pName;
        public eSensorBusTypes pBusType;
        public byte pTypeID;
        public List<cSensorReading> pReadings;
        public PoKeys_v2.Sensors.SensorOptions.cOptionsDialog pOptionsDialog;
        public cSensorType(string Name, eSensorBusTypes BusType, byte TypeID, List<cSensorReading> Readings, PoKeys_v2.Sensors.SensorOptions.cOptionsDialog optionsDialog = null)
        {
            pName = Name;
            pBusType = BusType;
            pTypeID = TypeID;
            pReadings = Readings;
            pOptionsDialog = optionsDialog;
        }

        /// <summary>
        /// Searches pReadings in order and returns the first reading whose pID equals ID, or null
        /// when none matches; pReadings must not be null.
        /// </summary>
        public cSensorReading GetReading(byte ID)
        {
            for (int i = 0; i < pReadings.Count; i++)
            {
                if (pReadings[i].pID == ID) return pReadings[i];
            }
            return null;
        }

        public override string ToString()
        {
            return pName;
        }
    }
}
