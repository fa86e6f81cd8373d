namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// Text and value pair for combo box items; the text is shown, the value is stored.
    /// </summary>
    public class simpleStringValueTupple
    {
        public string text;
        public int value;

        public simpleStringValueTupple(string text, int value)
        {
            this.text = text;
            this.value = value;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
