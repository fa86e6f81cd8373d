namespace PoKeys_v2
{
    /// <summary>
    /// One row of the data logger list: a pin, encoder or sensor and its last value.
    /// </summary>
    public class cDatalogItem
    {
        /// <summary>Group of the item ("Pins", "Encoders", "EasySensor")</summary>
        public string sType;
        /// <summary>Number of the pin, encoder or sensor, starting at 1</summary>
        public int iParam;
        /// <summary>Name shown in the Type column</summary>
        public string sName;
        /// <summary>Kind of value read for the item</summary>
        public int iType;
        /// <summary>Last value, as shown</summary>
        public string value = "";
        /// <summary>Item is checked for logging</summary>
        public bool bSelected = false;

        public cDatalogItem(string sType, int iParam, string sName, int iType)
        {
            this.sType = sType;
            this.iParam = iParam;
            this.sName = sName;
            this.iType = iType;
        }
    }
}
