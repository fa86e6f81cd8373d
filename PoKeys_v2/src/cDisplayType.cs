namespace PoKeys_v2
{
    /// <summary>
    /// Display type offered in the web interface settings; the combo box shows its text.
    /// </summary>
    public class cDisplayType
    {
        public string text;
        /// <summary>Display type code sent to the device</summary>
        public int index;

        public cDisplayType(string text, int index)
        {
            this.text = text;
            this.index = index;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
