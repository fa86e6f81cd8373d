namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// One option of a dashboard display type (stored as DisplayParam1), listed in a combo box.
    /// </summary>
    public class cDisplayTypeParameter1
    {
        /// <summary>Value stored in DisplayParam1</summary>
        public byte value;
        public string text;
        /// <summary>Display type the option belongs to, set when the option is listed</summary>
        public cDisplayType parentType;

        public cDisplayTypeParameter1(int value, string text)
        {
            this.value = (byte)value;
            this.text = text;
        }

        public override string ToString()
        {
            if (parentType == null) return text;
            return parentType.TypeString + " - " + text;
        }
    }
}
