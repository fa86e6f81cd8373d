using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// Lets the user pick one of the embedded firmware images (Program.firmwareFiles) that fit the
    /// device in deviceEntry. OK leaves the choice in selectedUpdate.
    /// </summary>
    public partial class frmFirmwareSelector : Form
    {
        public clsPoKeysDeviceEntry deviceEntry;
        /// <summary>Image chosen by the user (set when the dialog ends with OK)</summary>
        public cFirmwareFile selectedUpdate;

        public frmFirmwareSelector()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Fills the list with the images that fit the device; the one the device entry resolved
        /// is preselected.
        /// </summary>
        public void RefreshList()
        {
            lstFirmware.Items.Clear();
            if (deviceEntry == null) return;
            if (deviceEntry.firmwareUpdates.Count == 0) deviceEntry.ResolveFirmwareUpdate(deviceEntry.DLLobject);

            lblDevice.Text = Program.UILang.GetText("Device: ") + deviceEntry.deviceID + " " + deviceEntry.GetVersionString();
            foreach (cFirmwareFile file in deviceEntry.firmwareUpdates)
            {
                // cFirmwareFile.ToString hides object.ToString, so the text is added, not the object
                lstFirmware.Items.Add(file.ToString() + (file.firmwareOK ? "" : Program.UILang.GetText(" - damaged image")));
            }
            int index = deviceEntry.firmwareUpdates.IndexOf(deviceEntry.firmwareUpdate);
            if (index < 0 && lstFirmware.Items.Count > 0) index = 0;
            lstFirmware.SelectedIndex = index;
            if (lstFirmware.Items.Count == 0) lblDevice.Text += Program.UILang.GetText(" - no firmware image available for this device");
        }

        private void lstFirmware_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmdOK.Enabled = lstFirmware.SelectedIndex >= 0 && deviceEntry.firmwareUpdates[lstFirmware.SelectedIndex].firmwareOK;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            selectedUpdate = deviceEntry.firmwareUpdates[lstFirmware.SelectedIndex];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
