using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Firmware update: runs the update class that fits the chosen image and shows its progress.
    /// An embedded image from the selector (selectedUpdate) goes through cUpdatePoKeysGeneric, the
    /// PoTLog27 change through cUpdate56E; without either the device's own series image is used.
    /// </summary>
    public partial class frmUpdate : Form
    {
        public PoKeysDevice MyDevice;
        public clsPoKeysDeviceEntry deviceEntry;
        /// <summary>Device is already in its bootloader (no bootloader start needed)</summary>
        public bool inBootloaderStarted = false;
        /// <summary>Image chosen in frmFirmwareSelector</summary>
        public cFirmwareFile selectedUpdate;
        /// <summary>Change the firmware to the PoTLog27 firmware</summary>
        public bool UpdateToPoTLog27 = false;

        private bool updateRunning = false;

        public frmUpdate()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Hides the current version (a device in its bootloader has none to show).
        /// </summary>
        public void HideVersion()
        {
            lblCurrentVersion.Visible = false;
        }

        /// <summary>
        /// PoTLog and series images come in a U (USB, hardware type 10) and an E variant.
        /// </summary>
        private bool IsUSBHardware()
        {
            return deviceEntry != null && deviceEntry.deviceData.HWtype == 10;
        }

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            if (deviceEntry != null)
                lblCurrentVersion.Text = Program.UILang.GetText("Current firmware: ") + deviceEntry.GetVersionString();
            string newVersion;
            if (UpdateToPoTLog27)
                newVersion = Program.OEM.OEMDeviceName27 + " " + new cUpdate56E(IsUSBHardware() ? Program.currentFirmwareFileTLogU : Program.currentFirmwareFileTLogE, lblStatus, progressBar1, MyDevice, deviceEntry).GetVersionString();
            else if (selectedUpdate != null)
                newVersion = selectedUpdate.ToString();
            else
                newVersion = Program.UILang.GetText("latest firmware for this device");
            lblNewVersion.Text = Program.UILang.GetText("New firmware: ") + newVersion;
            lblStatus.Text = Program.UILang.GetText("Status:");
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            updateRunning = true;
            cmdStart.Enabled = false;
            cmdClose.Enabled = false;
            bool result;
            if (UpdateToPoTLog27)
            {
                result = new cUpdate56E(IsUSBHardware() ? Program.currentFirmwareFileTLogU : Program.currentFirmwareFileTLogE, lblStatus, progressBar1, MyDevice, deviceEntry).StartUpdate(!inBootloaderStarted);
            }
            else if (selectedUpdate != null)
            {
                result = new cUpdatePoKeysGeneric(lblStatus, progressBar1, MyDevice, deviceEntry).StartUpdate(selectedUpdate);
            }
            else if (MyDevice.GetDeviceTypeName().Contains("58"))
            {
                result = new cUpdate58series(Program.currentFirmwareFile58, lblStatus, progressBar1, MyDevice, deviceEntry).StartUpdate(!inBootloaderStarted);
            }
            else
            {
                result = new cUpdate56E(IsUSBHardware() ? Program.currentFirmwareFile56U : Program.currentFirmwareFile56E, lblStatus, progressBar1, MyDevice, deviceEntry).StartUpdate(!inBootloaderStarted);
            }
            lblStatus.Text = result ? Program.UILang.GetText("Status: Upgrade complete") : Program.UILang.GetText("Status: Upgrade failed");
            updateRunning = false;
            cmdClose.Enabled = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The update runs on the UI thread with DoEvents; the window stays until it ends
            if (updateRunning) e.Cancel = true;
        }
    }
}
