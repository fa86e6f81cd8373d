namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// Unit of a dashboard item value; IDs 200 and above are the custom units.
    /// </summary>
    public class cDisplayUnit
    {
        /// <summary>Unit code stored in the dashboard item</summary>
        public byte ID;
        /// <summary>Text shown for the unit</summary>
        public string simpleText;

        public cDisplayUnit(int ID, string simpleText)
        {
            this.ID = (byte)ID;
            this.simpleText = simpleText;
        }

        public override string ToString()
        {
            return simpleText;
        }
    }
}
