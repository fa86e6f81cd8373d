namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// Data source of a dashboard item (digital input, sensor, counter, ...), listed in a combo box.
    /// </summary>
    public class cDataSource
    {
        /// <summary>Source code stored in the dashboard item</summary>
        public byte ID;
        public string name;
        /// <summary>Digital sources offer only the display types marked digital</summary>
        public bool isDigital;

        public cDataSource(int ID, string name, bool isDigital)
        {
            this.ID = (byte)ID;
            this.name = name;
            this.isDigital = isDigital;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
