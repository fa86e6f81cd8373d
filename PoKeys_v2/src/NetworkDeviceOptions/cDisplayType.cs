using System.Collections.Generic;

namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// Dashboard display type (stored as DisplayType) with its options (stored as DisplayParam1).
    /// </summary>
    public class cDisplayType
    {
        /// <summary>Value stored in DisplayType</summary>
        public byte ID;
        public string TypeString;
        /// <summary>Offered for digital data sources</summary>
        public bool bDigital;
        /// <summary>Offered for analog data sources</summary>
        public bool bAnalog;
        public List<cDisplayTypeParameter1> options;

        public cDisplayType(int ID, string TypeString, bool bDigital, bool bAnalog, List<cDisplayTypeParameter1> options)
        {
            this.ID = (byte)ID;
            this.TypeString = TypeString;
            this.bDigital = bDigital;
            this.bAnalog = bAnalog;
            this.options = options;
        }

        public override string ToString()
        {
            return TypeString;
        }
    }
}
