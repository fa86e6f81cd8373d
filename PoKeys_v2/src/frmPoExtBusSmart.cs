/*
 * Lets the user switch the PoCAN setting and update the firmware of devices found on the bus.
 * While the window is open, the main window's timer is paused, and its earlier state is restored
 * on close. Find lists the devices the bus reports. Selecting a device in bootloader mode enables
 * Update, which reads a firmware file and starts an updater. tmrUpdate then polls the updater's
 * progress and status until it reports the update has ended. The shared updater field also blocks
 * Update and closing while an update runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PoKeys_v2.Peripherals.PoExtBusSmart;

namespace PoKeys_v2
{
    public partial class frmPoExtBusSmart : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// PoCANenabled is edited in place; the device gets it at "Send to device".
        /// </summary>
        public Settings MySettings;
        /// <summary>
        /// The main window's state timer. It is stopped while this window is open, so its polling
        /// does not run between the bus requests made here, and restarted on close.
        /// </summary>
        public Timer updateTimer;

        /// <summary>
        /// State of updateTimer when the window opened, so closing restores it rather than always
        /// switching it on.
        /// </summary>
        bool timerWasEnabled = false;
        /// <summary>
        /// True while Load copies the setting into the check box, so CheckedChanged does not write
        /// the same value back.
        /// </summary>
        bool changeFromLoad = false;
        /// <summary>
        /// Null until the first update starts; it is kept afterwards so the selection and closing
        /// handlers can check whether an update is still running.
        /// </summary>
        ObmeMexBootloaderInterface_v2_updater updater = null;

        public frmPoExtBusSmart()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmPoExtBusSmart_Load(object sender, EventArgs e)
        {
            if (updateTimer != null)
            {
                timerWasEnabled = updateTimer.Enabled;
                updateTimer.Enabled = false;
            }
            changeFromLoad = true;
            // Any nonzero value shows as checked; for example, 2 shows checked, and toggling then
            // writes back 0 or 1.
            chkPoCAN.Checked = MySettings.PoCANenabled > 0;
            changeFromLoad = false;
            cmdUpdate.Enabled = false;
        }

        private void chkPoCAN_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            MySettings.PoCANenabled = (byte)(chkPoCAN.Checked ? 1 : 0);
        }

        private void cmdFind_Click(object sender, EventArgs e)
        {
            lstDevices.Items.Clear();
            lblStatus.Text = Program.UILang.GetText("Searching...");
            // Lets the label repaint before ListDevices blocks the UI thread.
            Application.DoEvents();

            PoExtBusSmartBus bus = new PoExtBusSmartBus();
            bus.dev = MyDevice;
            List<PoExtBusSmartDeviceEntry> list = bus.ListDevices();
            foreach (PoExtBusSmartDeviceEntry entry in list)
                lstDevices.Items.Add(entry);

            lblStatus.Text = list.Count.ToString() + " " + Program.UILang.GetText("devices found");
        }

        private void lstDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            PoExtBusSmartDeviceEntry entry = lstDevices.SelectedItem as PoExtBusSmartDeviceEntry;
            // Only a device in bootloader takes a new firmware.
            cmdUpdate.Enabled = (entry != null) && entry.bootloader && (entry.busInterface != null) && (updater == null || !updater.bUpdateInProgress);
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            PoExtBusSmartDeviceEntry entry = lstDevices.SelectedItem as PoExtBusSmartDeviceEntry;
            if (entry == null) return;

            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                entry.updatePkg = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Program.UILang.GetText("Firmware file could not be read") + ": " + ex.Message);
                return;
            }

            updater = new ObmeMexBootloaderInterface_v2_updater(entry.busInterface, entry.updatePkg, entry);
            // Find is disabled so the list cannot be cleared while the update uses the selected
            // entry.
            cmdUpdate.Enabled = false;
            cmdFind.Enabled = false;
            progressBar1.Value = 0;
            updater.StartUpdate(null);
            tmrUpdate.Enabled = true;
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            if (updater == null) return;
            // Keeps the bar's value inside 0 to 100; for example, 120 shows as 100 and -5 as 0.
            progressBar1.Value = Math.Max(0, Math.Min(100, updater.progress));
            lblStatus.Text = Program.UILang.GetText(updater.statusText);
            // While running, only the progress and status are refreshed.
            if (updater.bUpdateInProgress) return;

            // Update stays disabled after the result is shown until the selection changes again.
            tmrUpdate.Enabled = false;
            cmdFind.Enabled = true;
            MessageBox.Show(Program.UILang.GetText(updater.bUpdateOK ? "Firmware update complete" : "Firmware update failed") + "\r\n" + Program.UILang.GetText(updater.statusText));
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPoExtBusSmart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window stays open until a running update ends.
            if (updater != null && updater.bUpdateInProgress)
            {
                // Cancelling the close keeps tmrUpdate and the main timer in their current state
                // until the update ends.
                e.Cancel = true;
                return;
            }
            tmrUpdate.Enabled = false;
            if (updateTimer != null) updateTimer.Enabled = timerWasEnabled;
        }
    }
}
