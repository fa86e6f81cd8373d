using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// About box: program name and version, the connected device, copyright and web page.
    /// </summary>
    public partial class frmAbout : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice device;
        /// <summary>Entry of the connected device (null when none is connected)</summary>
        public clsPoKeysDeviceEntry currentDevice;
        public Form1 myParent;

        public frmAbout()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // The major number packs two digits as in the firmware versions: 55 reads as 4.7
            string version = cFirmwareFile.FormatVersion(Program.currentMajorVersionApp, Program.currentMinorVersionApp) + Program.currentSWVersion;
            Text = Program.UILang.GetText("About ") + Program.OEM.OEMDeviceName;
            lblName.Text = Program.OEM.OEMDeviceName + Program.UILang.GetText(" configuration");
            lblVersion.Text = Program.UILang.GetText("Version ") + version;
            if (currentDevice != null)
                lblDevice.Text = Program.UILang.GetText("Device: ") + currentDevice.deviceID + " (" + Program.UILang.GetText("Ser. ") + currentDevice.GetDeviceSerial() + ", " + Program.UILang.GetText("firmware ") + currentDevice.GetVersionString() + ")";
            else
                lblDevice.Text = Program.UILang.GetText("Not connected");
            lblCopyright.Text = Program.OEM.OEM_copyright.Trim();
            linkWeb.Text = Program.OEM.OEM_www;
            if (Program.OEM.OEM_image1b != null) picLogo.Image = Program.OEM.OEM_image1b.Source;
        }

        private void linkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(linkWeb.Text);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
