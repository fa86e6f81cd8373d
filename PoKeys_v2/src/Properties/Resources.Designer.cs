namespace PoKeys_v2.Properties
{
    /// <summary>
    /// The images the designers use, from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("PoKeys_v2.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap CosmLogo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CosmLogo"))); }
        }

        internal static global::System.Drawing.Bitmap Delete
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete"))); }
        }

        internal static global::System.Drawing.Bitmap NewDocument
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("NewDocument"))); }
        }

        internal static global::System.Drawing.Bitmap Offline
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Offline"))); }
        }

        internal static global::System.Drawing.Bitmap OpenFolder
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OpenFolder"))); }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save"))); }
        }

        internal static global::System.Drawing.Bitmap shift
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("shift"))); }
        }

        internal static global::System.Drawing.Bitmap win
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("win"))); }
        }
    }
}
