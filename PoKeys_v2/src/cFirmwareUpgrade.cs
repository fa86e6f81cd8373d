/*
 * Loads firmware images stored as assembly resources, checks their header, length and checksum,
 * and formats their version and target device as text; it also checks a downloaded index for a
 * newer application version. cFirmwareFile does all parsing in its constructor and sets firmwareOK
 * only when every check passes. cCheckForUpdates runs the check on a background thread and posts
 * any message back through the SynchronizationContext it captured when started. The shared
 * FormatVersion formats both firmware and application versions.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using PoKeysDevice_DLL;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection.Emit;


namespace PoKeys_v2
{
    /// <summary>
    /// Holds one parsed firmware resource; firmwareOK stays false if any step of the constructor
    /// fails.
    /// </summary>
    public class cFirmwareFile
    {
       public byte[] encodedFirmwareData;
       public int encodedFirmwareDataLength = 0;
        public byte encodedFirmwareChecksum;
        public bool firmwareOK = false;

        public int firmwareVersionMajor = 0, firmwareVersionMinor = 0, firmwareType = 0, firmwareHWtype = 0;
        public eFirmwareSeriesTypes firmwareSeriesType;
        
        /// <summary>
        /// The resource has a 12-byte header: 'M', firmware type, hardware type, series, major,
        /// minor, one skipped byte, checksum, then a 4-byte data length in BitConverter byte order,
        /// followed by the data.
        /// </summary>
        public cFirmwareFile(String resourcePath)
        {
            try
            {
                System.IO.Stream stm;
                Assembly a = Assembly.GetExecutingAssembly();
                // A missing resource yields null here, and the NullReferenceException on the next
                // read is caught below as a general resource error.
                stm = a.GetManifestResourceStream(resourcePath);

                byte firstbyte = (byte)stm.ReadByte();
                if (firstbyte != 'M')
                {
                    MessageBox.Show("Error reading resource file - wrong header!", "Resource error");
                    stm.Close();
                    return;
                }
                firmwareType = stm.ReadByte();
                firmwareHWtype = stm.ReadByte();
                firmwareSeriesType = (eFirmwareSeriesTypes) stm.ReadByte();
                firmwareVersionMajor = stm.ReadByte();
                firmwareVersionMinor = stm.ReadByte();
                stm.ReadByte();
                encodedFirmwareChecksum = (byte)stm.ReadByte();
                
                Byte[] dataLenBytes = new Byte[4];
                stm.Read(dataLenBytes, 0, 4);
                encodedFirmwareDataLength = System.BitConverter.ToInt32(dataLenBytes, 0);

                // The data length must account for the whole resource; a 1000-byte payload needs a
                // 1012-byte resource.
                if ((encodedFirmwareDataLength + 12) != stm.Length)
                {
                    MessageBox.Show("Error reading resource file - wrong size!", "Resource error");
                    stm.Close();
                    return ;
                }

                encodedFirmwareData = new Byte[encodedFirmwareDataLength];
                stm.Read(encodedFirmwareData, 0, encodedFirmwareDataLength);
                stm.Close();

                // The checksum is the byte sum of the data, wrapping at 256, so bytes 200 and 100
                // sum to 44.
                byte checksum = 0;
                for (int i = 0; i < encodedFirmwareDataLength; i++)
                {
                    checksum += encodedFirmwareData[i];
                }

                if (encodedFirmwareChecksum == checksum) firmwareOK = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Error reading resource file!", "Resource error");
            }                
        }

        public string GetVersionString()
        {
            return FormatVersion(firmwareVersionMajor, firmwareVersionMinor);
        }

        /// <summary>
        /// The major packs two numbers in one value: major 32 with minor 3 gives "3.0.3".
        /// </summary>
        public static string FormatVersion(int major, int minor)
        {
            return ( (major / 16)+1).ToString() + "." + (major % 16).ToString() + "."+ minor;
        }

        public string ToString()
        {
            // Type 250 returns fixed text before the series and hardware type are looked at.
            if (firmwareType == 250) return "Upgrade to PoKeys57 series device";
            string firmwareTypeString;
            switch (firmwareSeriesType)
            {
                case eFirmwareSeriesTypes.FIRMWARE_SERIES_56: firmwareTypeString = "PoKeys56 series"; break;
                case eFirmwareSeriesTypes.FIRMWARE_SERIES_57: firmwareTypeString = "PoKeys57 series"; break;
                case eFirmwareSeriesTypes.FIRMWARE_SERIES_57_from_56: firmwareTypeString = "PoKeys57(56) series"; break;
                case eFirmwareSeriesTypes.FIRMWARE_SERIES_58: firmwareTypeString = "PoKeys58 series"; break;
                default: firmwareTypeString = "Unknown series"; break;
            }
            firmwareTypeString += ": ";

            switch ((eDeviceTypes) firmwareHWtype)
            {
                case eDeviceTypes.PK56U: firmwareTypeString += "PoKeys56U"; break;
                case eDeviceTypes.PK56E: firmwareTypeString += "PoKeys56E"; break;
                case eDeviceTypes.PK57U: firmwareTypeString += "PoKeys57U"; break;
                case eDeviceTypes.PK57E: firmwareTypeString += "PoKeys57E"; break;
                // The v1_1 hardware types share the names of PK57U and PK57E.
                case eDeviceTypes.PK57U_v1_1: firmwareTypeString += "PoKeys57U"; break;
                case eDeviceTypes.PK57E_v1_1: firmwareTypeString += "PoKeys57E"; break;
                case eDeviceTypes.PK57CNC: firmwareTypeString += "PoKeys57CNC"; break;
                case eDeviceTypes.PK57CNCdb25: firmwareTypeString += "PoKeys57CNCdb25"; break;
                case eDeviceTypes.PoPLC57NG: firmwareTypeString += "PoPLC57NG"; break;
                case eDeviceTypes.PoPLC: firmwareTypeString += "PoPLC"; break;
                default: firmwareTypeString += "Unknown"; break;
            }

            firmwareTypeString += " (" + GetVersionString() + ")";
            return firmwareTypeString;
        }
}

    class cCheckForUpdates
    {
        /// <summary>
        /// Stays null until the index file is downloaded and deserialized.
        /// </summary>
        cPKUD PKUD = null;
        /// <summary>
        /// Captured by StartCheck; CheckUpdates relies on it to post the message, so it must run
        /// after StartCheck.
        /// </summary>
        System.Threading.SynchronizationContext uiContext;

        /// <summary>
        /// Checks for a newer program version in the background when a check is switched on and
        /// the OEM data allows software updates.
        /// </summary>
        public void StartCheck()
        {
            if (Program.OEM.bDisableSoftwareUpdates) return;
            if (!Properties.Settings.Default.CheckForUpdates && !Properties.Settings.Default.CheckForBeta) return;
            uiContext = System.Threading.SynchronizationContext.Current;
            System.Threading.Thread thread = new System.Threading.Thread(CheckUpdates);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Reads the update index and tells the user when it names a newer version than this one.
        /// Versions are compared as major, then minor; the major packs two numbers as in
        /// cFirmwareFile.GetVersionString (55 with minor 15 is 4.7.15).
        /// </summary>
        public void CheckUpdates()
        {
            CheckAppUpdates();
            if (PKUD == null) return;
            if ((PKUD.MajorVersion > Program.currentMajorVersionApp) ||
                ((PKUD.MajorVersion == Program.currentMajorVersionApp) && (PKUD.MinorVersion > Program.currentMinorVersionApp)))
            {
                string text = Program.UILang.GetText("A new version of the application is available: ") + cFirmwareFile.FormatVersion(PKUD.MajorVersion, PKUD.MinorVersion) + "\n" + PKUD.Message;
                // CheckUpdates runs on the background thread, so the message box is posted to the
                // captured UI context.
                uiContext.Post(delegate { MessageBox.Show(text, Program.UILang.GetText("Application update")); }, null);
            }
        }

        /// <summary>
        /// Downloads the update index to the temp folder and deserializes it into PKUD. Any failure
        /// in deleting, downloading or parsing only writes to the console and leaves PKUD null,
        /// which makes CheckUpdates stop.
        /// </summary>
        void CheckAppUpdates()
        {
            Console.WriteLine("Checking for application updates...");
            string tempPath = Path.GetTempPath()+ @"\";

            try
            {
                // The previous index is deleted first, so a file parsed below comes from this
                // download.
                if (File.Exists(tempPath + "PKUD.xml"))
                {
                    File.Delete(tempPath + "PKUD.xml");
                }
                
                Console.WriteLine("Downloading application update index file...");

                WebClient webc = new WebClient();
                webc.DownloadFile("https://updates.example/PoKeys/PKUD.xml", tempPath + "PKUD.xml");
                
                Console.WriteLine("Download complete");
            }
            catch
            {
                Console.WriteLine("Download error");
                return;
            }

            if (File.Exists(tempPath + "PKUD.xml"))
            {
                Console.WriteLine("Deserializing the index file...");
                try
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(cPKUD));
                    TextReader textReader = new StreamReader(tempPath + "PKUD.xml");
                    // The reader rejects DTDs and resolves no external resources while reading the
                    // index.
                    XmlReader xmlReader = XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                    PKUD = (cPKUD)deserializer.Deserialize(xmlReader);
                    textReader.Close();
                }
                catch
                {
                    Console.WriteLine("Deserializing error");
                    return;
                }
                       

                Console.WriteLine("Deserialization complete!");
            }
        }
    }

    /// <summary>
    /// Shape of the update index; XmlSerializer maps each public field to an element of the same
    /// name, and a missing element keeps the default.
    /// </summary>
    public class cPKUD
    {
        public int MajorVersion = 0;
        public int MinorVersion = 0;
        public String SetupFile = "";
        public String Message = "";
    }
}
