using PoKeysDevice_DLL;

namespace PoKeys_v2.Sensors
{
    /// <summary>
    /// A sensor found on a bus by a wizard: its descriptor, its type (null if unknown) and whether it is to be added.
    /// </summary>
    public class cEasySensor
    {
        /// <summary>Sensor is to be added to the easy sensors</summary>
        public bool bSelected;
        /// <summary>Easy sensor descriptor sent to the device</summary>
        public sPoKeysEasySensor descriptor;
        /// <summary>Sensor type, null if not known</summary>
        public cSensorType type;

        public override string ToString()
        {
            return (type == null) ? "Unknown device" : type.pName;
        }
    }
}
