/*
 * Gathers the devices the user can connect to and hands back the one chosen. EnumerateDevices
 * fills the devices list from demo entries, or from USB enumeration, then Ethernet discovery and
 * the saved hand-added addresses. RefreshList then redraws lstDevices from that list. The list
 * rows and the devices entries share indices, which Connect and Remove rely on. While the dialog
 * is shown, a timer redraws the list whenever an entry reports a status change. Connect stores the
 * entry and sets clickedConnect, and FormClosing derives cancel from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Connection dialog: lists USB devices, network devices found by discovery or added by hand,
    /// and in demo mode the demo devices. Form1 reads cancel, clickedConnect and selectedDevice.
    /// </summary>
    public partial class frmConnect : Form
    {
        /// <summary>Device object used to enumerate and query the devices</summary>
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;
        /// <summary>Holds the addresses of network devices added by hand</summary>
        public ProgramSettings MyProgramSettings = new ProgramSettings();
        /// <summary>List the demo devices instead of real ones</summary>
        public bool DEMO_MODE = false;

        /// <summary>Set when the user closes the dialog without connecting</summary>
        public bool cancel = false;
        /// <summary>Set when the user pressed Connect; selectedDevice holds the chosen entry</summary>
        public bool clickedConnect = false;
        public clsPoKeysDeviceEntry selectedDevice;

        /// <summary>
        /// Kept in the same order as the lstDevices rows, because RefreshList rebuilds every row
        /// from it.
        /// </summary>
        private List<clsPoKeysDeviceEntry> devices = new List<clsPoKeysDeviceEntry>();

        public frmConnect()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Rebuilds the device list. searchNetwork also runs the Ethernet discovery and adds the
        /// addresses added by hand (a USB change only needs the USB part).
        /// </summary>
        public void EnumerateDevices(bool searchNetwork)
        {
            // These are reset on each enumeration so that a dialog enumerated again does not keep
            // an earlier Connect result.
            cancel = false;
            clickedConnect = false;
            devices.Clear();

            // Demo mode returns before any USB or network search, so no hardware is queried.
            if (DEMO_MODE)
            {
                // 31 is the default demo; 20 shows the PoTLog view, 100 the OEM motion tool
                foreach (int type in new int[] { 31, 20, 100 })
                {
                    clsPoKeysDeviceEntry demo = new clsPoKeysDeviceEntry();
                    demo.AddDEMODevice(type);
                    devices.Add(demo);
                }
                RefreshList();
                return;
            }

            lblStatus.Text = Program.UILang.GetText("Searching for devices...");
            // Forces the label to paint now, since the search below runs on the UI thread and
            // would otherwise delay the repaint.
            lblStatus.Refresh();

            int usbCount = 0;
            // A failing USB enumeration counts as zero USB devices, and the network search still
            // runs.
            try { usbCount = MyDevice.EnumerateDevices(); } catch { }
            for (int i = 0; i < usbCount; i++)
            {
                clsPoKeysDeviceEntry entry = new clsPoKeysDeviceEntry();
                entry.AddUSBdevice(MyDevice, i);
                devices.Add(entry);
            }

            if (searchNetwork)
            {
                MyDevice.StartEthernetDiscovery();
                // Discovery is polled every 50 ms for at most 3 seconds, which is about 60 polls.
                // DoEvents keeps the window responsive meanwhile. Stop is called whether discovery
                // finished or timed out.
                DateTime end = DateTime.Now.AddSeconds(3);
                while (MyDevice.isEthernetDiscoveryInProgress() && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                MyDevice.StopEthernetDiscovery();

                // The detail arrays are read in parallel by index up to count. A device is listed
                // only when AddNetworkDevice accepts its address.
                int count = MyDevice.GetNumberOfDetectedNetworkDevices();
                string[] addresses = MyDevice.GetNetworkDevicesAddressses();
                string[] hostIPs = MyDevice.GetNetworkDevicesHostIP();
                byte[] dhcp = MyDevice.GetNetworkDevicesDHCPstatus();
                UInt32[] serials = MyDevice.GetNetworkDeviceSerialNumbers();
                for (int i = 0; i < count; i++)
                {
                    clsPoKeysDeviceEntry entry = new clsPoKeysDeviceEntry();
                    entry.SetDeviceSerial(serials[i]);
                    entry.SetHostIP(hostIPs[i]);
                    entry.SetDHCPstatus(dhcp[i]);
                    if (entry.AddNetworkDevice(addresses[i], Program.useUDP)) devices.Add(entry);
                }

                // Hand-added addresses come after the discovered ones. Blank entries in the saved
                // list are skipped.
                foreach (string address in MyProgramSettings.additionalDevices)
                {
                    if (address.Trim() == "") continue;
                    clsPoKeysDeviceEntry entry = new clsPoKeysDeviceEntry();
                    if (entry.AddNetworkDevice(address.Trim(), Program.useUDP)) devices.Add(entry);
                }
            }

            RefreshList();
        }

        /// <summary>
        /// Shows the entries; network entries fill in their details on their own thread, so the
        /// timer calls this again while any entry reports a change.
        /// </summary>
        private void RefreshList()
        {
            // The selection is saved before the rows are cleared, so a timer-driven redraw does
            // not move it.
            int index = lstDevices.SelectedIndex;
            lstDevices.BeginUpdate();
            lstDevices.Items.Clear();
            foreach (clsPoKeysDeviceEntry entry in devices)
            {
                // The flag is cleared as each entry is drawn, so the timer redraws again only
                // after a new change.
                entry.statusChanged = false;
                string kind = DEMO_MODE ? "Demo" : (entry.deviceType == ePoKeysDeviceConnectionType.USB ? "USB" : "Network");
                string text = "[" + Program.UILang.GetText(kind) + "] " + entry.ToString();
                // The firmware version is appended only once the entry's status is valid and the
                // device is available.
                if (entry.statusValid && entry.deviceAvailable) text += " " + entry.GetVersionString();
                if (DEMO_MODE) text += " (" + Program.UILang.GetText("type ") + entry.demoType + ")";
                else if (entry.deviceType != ePoKeysDeviceConnectionType.USB) text += " (" + entry.GetDeviceNetworkAddress() + ", " + entry.GetSecurityStatus() + ")";
                lstDevices.Items.Add(text);
            }
            lstDevices.EndUpdate();
            // With no earlier selection, the first row is chosen. If the saved index is past the
            // new row count, for example index 3 with 2 rows, no row is selected and Connect stays
            // disabled.
            if (index < 0 && lstDevices.Items.Count > 0) index = 0;
            if (index < lstDevices.Items.Count) lstDevices.SelectedIndex = index;
            lblStatus.Text = Program.UILang.GetText("Devices found: ") + devices.Count;
            cmdConnect.Enabled = lstDevices.SelectedIndex >= 0;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // The first changed entry triggers one full redraw, and that redraw clears every
            // entry's flag.
            foreach (clsPoKeysDeviceEntry entry in devices)
            {
                if (entry.statusChanged)
                {
                    RefreshList();
                    return;
                }
            }
        }

        private void lstDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmdConnect.Enabled = lstDevices.SelectedIndex >= 0;
        }

        private void cmdConnect_Click(object sender, EventArgs e)
        {
            if (lstDevices.SelectedIndex < 0) return;
            clsPoKeysDeviceEntry entry = devices[lstDevices.SelectedIndex];
            // An entry whose status is not ready is refused here, and the dialog stays open.
            if (!entry.isReady())
            {
                MessageBox.Show(Program.UILang.GetText("The selected device is not available."), Program.UILang.GetText("Connect"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            selectedDevice = entry;
            clickedConnect = true;
            cancel = false;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmConnect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped so that a tick cannot redraw the list of a closing form.
            tmrRefresh.Enabled = false;
            // Closing the dialog any other way than with Connect counts as cancel
            cancel = !clickedConnect;
        }

        private void frmConnect_Shown(object sender, EventArgs e)
        {
            // The timer starts only once the dialog is visible, so background status changes are
            // shown from then on.
            tmrRefresh.Enabled = true;
        }

        private void lstDevices_DoubleClick(object sender, EventArgs e)
        {
            // A double click goes through the same availability check as the Connect button.
            cmdConnect_Click(sender, e);
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // A manual refresh always includes the network search and resets the cancel and
            // connect flags.
            EnumerateDevices(true);
        }

        /// <summary>
        /// Adds a network device address (ip or ip:port) and saves it in the addIPs setting.
        /// </summary>
        private void cmdAddDevice_Click(object sender, EventArgs e)
        {
            // The trimmed text is both tried as a device and saved, so the stored string matches
            // what was entered.
            string address = txtAddress.Text.Trim();
            clsPoKeysDeviceEntry entry = new clsPoKeysDeviceEntry();
            if (address == "" || !entry.AddNetworkDevice(address, Program.useUDP))
            {
                MessageBox.Show(Program.UILang.GetText("Please enter a valid IP address (e.g. 192.168.1.10 or 192.168.1.10:20055)."), Program.UILang.GetText("Add device"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            devices.Add(entry);

            List<string> addresses = new List<string>(MyProgramSettings.additionalDevices);
            addresses.RemoveAll(a => a.Trim() == "");
            if (!addresses.Contains(address)) addresses.Add(address);
            MyProgramSettings.additionalDevices = addresses.ToArray();
            Properties.Settings.Default.addIPs = string.Join("|", MyProgramSettings.additionalDevices);
            Properties.Settings.Default.Save();

            txtAddress.Text = "";
            RefreshList();
            // The new entry was appended last to devices, so the last row is the one just added.
            lstDevices.SelectedIndex = lstDevices.Items.Count - 1;
        }

        /// <summary>
        /// Removes a device added by hand from the saved addresses.
        /// </summary>
        private void cmdRemoveDevice_Click(object sender, EventArgs e)
        {
            if (lstDevices.SelectedIndex < 0) return;
            string address = devices[lstDevices.SelectedIndex].GetDeviceNetworkAddress();
            List<string> addresses = new List<string>(MyProgramSettings.additionalDevices);
            // Only an entry whose network address exactly matches a saved address is removed. USB
            // and discovered entries leave both lists unchanged.
            if (address == null || !addresses.Remove(address)) return;
            MyProgramSettings.additionalDevices = addresses.ToArray();
            Properties.Settings.Default.addIPs = string.Join("|", MyProgramSettings.additionalDevices);
            Properties.Settings.Default.Save();
            // The same index is used for devices because it matches the list row. This happens
            // only after the saved setting has been updated.
            devices.RemoveAt(lstDevices.SelectedIndex);
            RefreshList();
        }

        private void cmdTroubleshooting_Click(object sender, EventArgs e)
        {
            frmTroubleshooting f = new frmTroubleshooting();
            // The window is shown modally and disposed once it closes.
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdCachedNames_Click(object sender, EventArgs e)
        {
            frmDeviceCachedNames f = new frmDeviceCachedNames();
            f.ShowDialog(this);
            f.Dispose();
        }
    }
}
