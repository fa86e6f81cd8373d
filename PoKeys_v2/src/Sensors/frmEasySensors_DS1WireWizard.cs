/*
 * Scans a chosen PoKeys pin for 1-Wire devices, lists what was found, and lets the user choose
 * which ones to add and set each one's reading and refresh period. button1_Click runs the scan on
 * the UI thread and turns each reported 8-byte ID into a cEasySensor in the public sensors list.
 * RefreshSensorList rebuilds the list view from that list, and selecting a row fills the Selected
 * device group through RefreshSelectedSensorInfo. Edits in that group write straight into the
 * selected sensor's descriptor, and row checkboxes set bSelected. The dialog returns OK only
 * through Finish, leaving its results in sensors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PoKeysDevice_DLL;
using System.Threading;
using System.Diagnostics;

namespace PoKeys_v2.Sensors
{
    public partial class frmEasySensors_DS1WireWizard : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;
        public List<cEasySensor> sensors = new List<cEasySensor>();

        /// <summary>
        /// Supplied by the constructor and searched by findSensorType; only the 1-Wire entries are
        /// offered in cmbDeviceTypes.
        /// </summary>
        List<cSensorType> SensorTypes;
        /// <summary>
        /// Maps a scanned family byte to a sensor type ID, matching the cases in button1_Click
        /// (0x10 to 24, 0x28 to 25, 0x3A to 26); RefreshSensorList looks it up in reverse.
        /// </summary>
        Dictionary<byte, byte> familyCodeToTypeID;

        /// <summary>
        /// While true, the reading and refresh-rate combo handlers ignore SelectedIndexChanged, so
        /// filling the combos in code does not write back into the sensor or re-enter the refresh
        /// methods.
        /// </summary>
        bool bRetardChanges = false;

        public frmEasySensors_DS1WireWizard(PoKeysDevice device, Settings settings, ref List<cSensorType> SensorTypes)
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);

            MyDevice = device;
            MySettings = settings;
            this.SensorTypes = SensorTypes;

            familyCodeToTypeID = new Dictionary<byte, byte>();
            familyCodeToTypeID.Add(0x10, 0x18);
            familyCodeToTypeID.Add(0x28, 0x19);
            familyCodeToTypeID.Add(0x3A, 0x1A);


            for (int i = 0; i < SensorTypes.Count; i++)
            {
                if (SensorTypes[i].pBusType == eSensorBusTypes.BUS_1WIRE_DALLAS)
                {
                    cmbDeviceTypes.Items.Add(SensorTypes[i]);
                }
            }

            // Starts as Cancel so that closing the window any way other than Finish reports
            // Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void frmEasySensors_I2CWizard_Load(object sender, EventArgs e)
        {            
            // Item i-1 holds pin i, so the selected index is the pin number minus one; index 54
            // preselects pin 55.
            for(int i=1; i<=55; i++)
                cmbBusPin.Items.Add("PoKeys pin " + i.ToString());
            cmbBusPin.SelectedIndex = 54;
        }

        /// <summary>
        /// Returns true when a saved EasySensor has the same 8 ID bytes and the same reading ID.
        /// Byte 0 holds the bus pin, so the same device on another pin counts as not configured.
        /// With no saved sensors it returns false.
        /// </summary>
        bool isConfigured(byte[] ID, byte reading)
        {
            for (int i = 0; i < MySettings.EasySensors.Length; i++)
            {
                bool pass = true;
                for (int j = 0; j < 8; j++)
                    if (MySettings.EasySensors[i].sensorID[j] != ID[j]) pass = false;
                if (pass && MySettings.EasySensors[i].sensorReadingID == reading) return true;
            }

            return false;
        }

        void RefreshSensorList()
        {
            lstDevices.Items.Clear();
            foreach (cEasySensor s in sensors)
            {
                // A hidden sensor is also deselected, so a configured device is not left checked
                // while it is out of view.
                if (chkHideConfigured.Checked && isConfigured(s.descriptor.sensorID, s.descriptor.sensorReadingID))
                {
                    s.bSelected = false;
                    continue;
                }
                String ID = "";
                try
                {
                    // The first column is rebuilt from the type ID, because sensorID[0] holds the
                    // pin, not the family byte; a type ID of 25 gives "28". When s.type is null
                    // the lookup throws, and the catch deselects the sensor and leaves it out of
                    // the list.
                    ID = familyCodeToTypeID.FirstOrDefault(x => x.Value == s.type.pTypeID).Key.ToString("X").PadLeft(2,'0');
                    for (int i = 1; i < 8; i++)
                    {
                        ID = ID + " " + s.descriptor.sensorID[i].ToString("X").PadLeft(2, '0');
                    }
                }
                catch
                {
                    s.bSelected = false;
                    continue;
                }


                ListViewItem item = new ListViewItem(ID);

                if (s.type == null) item.SubItems.Add("Unknown device");
                else item.SubItems.Add(s.type.pName);

                if (s.type != null) item.SubItems.Add(s.type.GetReading(s.descriptor.sensorReadingID).pName);

                // The sensor is kept in Tag so the selection, check and combo handlers can reach
                // it from the row.
                item.Tag = s;
                item.Checked = s.bSelected;
                
                lstDevices.Items.Add(item); 
            }
            if (lstDevices.Items.Count == 0)
            {
                // This placeholder row has no Tag, and the list is disabled so it cannot be
                // selected or checked.
                lstDevices.Items.Add("No device found");
                lstDevices.Enabled = false;
            }
            else
            {
                lstDevices.Enabled = true;
            }

        }

        private void frmEasySensors_I2CWizard_Shown(object sender, EventArgs e)
        {
            RefreshSensorList();
        }

        void RefreshSelectedSensorInfo()
        {
            // With no single row selected the group is disabled and its combos are emptied.
            if (lstDevices.SelectedItems.Count != 1)
            {
                grSetup.Enabled = false;
                cmbDeviceTypes.SelectedIndex = -1;
                cmbReading.Items.Clear();
                cmbRefreshRate.Items.Clear();
                return;

            }
            cEasySensor selectedSensor = lstDevices.SelectedItems[0].Tag as cEasySensor;

            bRetardChanges = true;

            if (selectedSensor.type != null)
            {
                try
                {
                
                    cmbDeviceTypes.SelectedItem = selectedSensor.type;
                
                    cmbReading.Items.Clear();
                    for (int i = 0; i < selectedSensor.type.pReadings.Count; i++)
                    {
                        cmbReading.Items.Add(selectedSensor.type.pReadings[i]);
                    }
                    cmbReading.SelectedItem = selectedSensor.type.GetReading(selectedSensor.descriptor.sensorReadingID);
                
                    cmbRefreshRate.Items.Clear();
                    // Index i stands for i tenths of a second (index 10 shows "1.0 s"), and the
                    // sensor stores the index itself as sensorRefreshPeriod.
                    for (int i = 0; i < 200; i++)
                    {
                        cmbRefreshRate.Items.Add((((float)i) / 10.0f).ToString("0.0") + " s");
                    }
                    // A stored period above 199 makes this setter throw, which the catch turns
                    // into a disabled group.
                    cmbRefreshRate.SelectedIndex = selectedSensor.descriptor.sensorRefreshPeriod;

                    grSetup.Enabled = true;
                }
                catch
                {
                    grSetup.Enabled = false;
                }
            }
            else
            {
                grSetup.Enabled = false;
            }

            // Reached after the catch as well, so the guard is always cleared.
            bRetardChanges = false;
        }

        private void lstDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSelectedSensorInfo();
        }

        private void chkHideConfigured_CheckedChanged(object sender, EventArgs e)
        {
            RefreshSensorList();
        }

        private void lstDevices_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            cEasySensor s = e.Item.Tag as cEasySensor;
            if (s == null) return;
            s.bSelected = e.Item.Checked;

            // A sensor with no known type cannot stay checked; unchecking it here raises
            // ItemChecked again, which clears bSelected once more.
            if (s.type == null && e.Item.Checked == true)
            {
                e.Item.Checked = false;
                s.bSelected = false;
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cmbReading_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges == true) return;
            if (lstDevices.SelectedItems.Count != 1) return;
            cEasySensor selectedSensor = lstDevices.SelectedItems[0].Tag as cEasySensor;

            // The list is rebuilt after this because the Reading column and the hide-configured
            // filter both depend on the reading ID.
            selectedSensor.descriptor.sensorReadingID = (cmbReading.SelectedItem as cSensorReading).pID;
            RefreshSelectedSensorInfo();
            RefreshSensorList();
        }

        private void cmbRefreshRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges == true) return;
            if (lstDevices.SelectedItems.Count != 1) return;
            cEasySensor selectedSensor = lstDevices.SelectedItems[0].Tag as cEasySensor;
            // The selected index is stored directly, so index 25 means 2.5 s.
            selectedSensor.descriptor.sensorRefreshPeriod = (byte)(cmbRefreshRate.SelectedIndex);
            RefreshSelectedSensorInfo();
            RefreshSensorList();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Index 54 gives pin byte 54, the value sent to the device for the item labelled pin
            // 55.
            byte pin = (byte) cmbBusPin.SelectedIndex;

            // Any running scan is stopped before a new one starts.
            MyDevice.prot1Wire_ScanStop();
            MyDevice.prot1Wire_ScanStart(pin);

            Stopwatch sw = Stopwatch.StartNew();
            sensors.Clear();
            this.button1.Enabled = false;              // do not allow interacting

            // Polls every 50 ms: status 0 means no result yet, 2 means the scan ended with no
            // further device, 1 means a device was read and more may follow, and any other nonzero
            // value stores the device and ends the scan. The 2 s limit counts from the scan start,
            // not from the last device found.
            while (true)
            {
                Thread.Sleep(50);
                byte retval = 0;
                byte[] ID = new byte[8];
                MyDevice.prot1Wire_ScanStatusGet(ref retval, ref ID);
                if (retval == 0)
                {
                    if (sw.ElapsedMilliseconds > 2000)
                    {
                        this.lblStatus.Text = Program.UILang.GetText("Status") + ": " + Program.UILang.GetText("timeout");
                        break;
                    }
                    continue;
                }
                if (retval == 2) 
                { 
                    this.lblStatus.Text = Program.UILang.GetText("Status") + ": " + Program.UILang.GetText("complete");
                    break; 
                }
                this.lblStatus.Text = Program.UILang.GetText("Status") + ": " + Program.UILang.GetText("reading...");

                cEasySensor device = new cEasySensor();
                device.descriptor = new sPoKeysEasySensor();
                device.type = null;
                switch (ID[0])
                {
                    case 0x10:
                        device.type = findSensorType(24);
                        break;
                    case 0x28:
                        device.type = findSensorType(25);
                        break;
                    case 0x3A:
                        device.type = findSensorType(26);
                        break;
                }
                // Byte 0 of the ID is replaced by the pin; bytes 1 to 7 are copied only for known
                // types, so an unknown device keeps zeros there.
                device.descriptor.sensorID = new byte[8];
                device.descriptor.sensorID[0] = pin;
                device.descriptor.sensorFailsafeConfig = 0;
                // Default period 10 is 1.0 s in the refresh-rate combo.
                device.descriptor.sensorRefreshPeriod = 10;
                device.bSelected = true;

                if (device.type != null)
                {
                    Array.Copy(ID, 1, device.descriptor.sensorID, 1, 7);
                    // The first reading the type defines becomes the default.
                    device.descriptor.sensorReadingID = device.type.pReadings[0].pID;
                    device.descriptor.sensorType = device.type.pTypeID;
                }

                sensors.Add(device);

                if (retval == 1)    // still more to go (return value is 1)
                {
                    MyDevice.prot1Wire_ScanContinue();
                    continue;
                }

                this.lblStatus.Text = Program.UILang.GetText("Status") + ": " + Program.UILang.GetText("complete");
                break;
            }

            this.button1.Enabled = true;
            MyDevice.prot1Wire_ScanStop();
            RefreshSensorList();
        }

        /// <summary>
        /// Returns the 1-Wire type with the given ID, or null when none matches, which leaves the
        /// scanned device untyped.
        /// </summary>
        cSensorType findSensorType(byte typeID)
        {
            foreach (cSensorType type in SensorTypes)
            {
                if (type.pBusType != eSensorBusTypes.BUS_1WIRE_DALLAS) continue;
                if (type.pTypeID == typeID) return type;
            }

            return null;
        }

    }

}
