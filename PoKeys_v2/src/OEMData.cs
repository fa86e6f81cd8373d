using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace PoKeys_v2
{
    /// <summary>
    /// Names, links and switches the program shows (Program.OEM). Read with XmlSerializer from the
    /// optional OEM.dat; without it these defaults stay in use.
    /// </summary>
    public class OEMData
    {
        /// <summary>Device family name shown in titles, messages and file filters</summary>
        public string OEMDeviceName = "PoKeys";
        /// <summary>Name shown in the "Update firmware to ..." menu item</summary>
        public string OEMDeviceName27 = "PoTLog27";
        /// <summary>Name of the Ethernet device series (bootloader check, web interface password)</summary>
        public string OEMDeviceName56E = "PoKeys56E";
        /// <summary>Name of the 58 series bootloader</summary>
        public string OEMDeviceName58bootloader = "PoKeys58";
        /// <summary>Text in the copyright box under the pin map</summary>
        public string OEM_copyright = "copyright ObmeMex 2015-2021\r\n";
        /// <summary>Vendor web page in the link under the pin map</summary>
        public string OEM_www = "www.devicevendor.example";
        /// <summary>Program picture</summary>
        public Picture OEM_image1b = null;
        /// <summary>Offer the firmware update to PoTLog27</summary>
        public bool PoTLogAvailable = true;
        /// <summary>Hide the bootloader and firmware upgrade items</summary>
        public bool bDisableFirmwareUpgrade = false;
        /// <summary>Hide the software update check items and skip the check</summary>
        public bool bDisableSoftwareUpdates = false;

        public OEMData()
        {
        }
    }

    /// <summary>
    /// A picture held in OEMData. In XML it is written as PNG bytes.
    /// </summary>
    public class Picture
    {
        [XmlIgnore]
        public Bitmap Source = null;

        [XmlElement("Source")]
        public byte[] SourceData
        {
            get
            {
                if (Source == null) return null;
                MemoryStream ms = new MemoryStream();
                Source.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
            set
            {
                Source = (value == null) ? null : new Bitmap(new MemoryStream(value));
            }
        }
    }
}
