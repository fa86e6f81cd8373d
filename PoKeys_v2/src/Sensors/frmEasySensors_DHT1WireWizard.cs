/*
 * Drives a dialog for adding a DHT-type 1-Wire sensor. The constructor lists the matching sensor
 * types and the refresh periods and creates the sensor record, and each combo box handler then
 * writes its choice straight into the public sensor field. The caller reads sensor after the
 * dialog closes; DialogResult starts as Cancel, and only the Finish button sets it to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2.Sensors
{
    public partial class frmEasySensors_DHT1WireWizard : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;
        List<cSensorType> SensorTypes;
        public sPoKeysEasySensor sensor;
        /// <summary>
        /// While true, the reading and refresh-rate handlers do nothing; it is set while the device
        /// type handler rebuilds the reading list.
        /// </summary>
        bool bRetardChanges = false;
        public frmEasySensors_DHT1WireWizard(PoKeysDevice device, Settings settings, ref List<cSensorType> SensorTypes)
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
            MyDevice = device;
            MySettings = settings;
            this.SensorTypes = SensorTypes;

            for (int i = 0; i < SensorTypes.Count; i++)
            {
                // Only types on the BUS_1WIRE_DHT bus are offered.
                if (SensorTypes[i].pBusType == eSensorBusTypes.BUS_1WIRE_DHT) cmbDeviceTypes.Items.Add(SensorTypes[i]);
            }

            cmbDeviceTypes.SelectedIndex = 0;

            // The 200 entries run from 0.0 s to 19.9 s, so an item's index is the period in tenths
            // of a second; index 10 shows 1.0 s, which matches the sensorRefreshPeriod of 10 set
            // below.
            for (int i = 0; i < 200; i++)
            {
                cmbRefreshRate.Items.Add((((float)i) / 10).ToString("0.0") + " s");
            }
            cmbRefreshRate.SelectedIndex = 10;
            sensor = new sPoKeysEasySensor();
            sensor.sensorType = ((cSensorType)cmbDeviceTypes.Items[0]).pTypeID;
            sensor.sensorRefreshPeriod = 10;
            // sensorID has eight bytes; only byte 0 is written, by the pin handler.
            sensor.sensorID = new byte[8];
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmEasySensors_I2CWizard_Load(object sender, EventArgs e)
        {
            // Pins are listed from Pin 1 to Pin 55.
            for (int i = 1; i <= 55; i++)
            {
                cmbBusPin.Items.Add("Pin " + i.ToString());
            }

            cmbBusPin.SelectedIndex = 0;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmbReading_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges) return;
            sensor.sensorReadingID = ((cSensorReading)cmbReading.SelectedItem).pID;
        }

        private void cmbRefreshRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges) return;
            sensor.sensorRefreshPeriod = (byte)cmbRefreshRate.SelectedIndex;
        }

        /// <summary>
        /// Returns the first type that is on the BUS_1WIRE_DALLAS bus with the given ID, or null if
        /// none matches.
        /// </summary>
        private cSensorType findSensorType(byte typeID)
        {
            foreach (cSensorType current in this.SensorTypes)
            {
                if (current.pBusType == eSensorBusTypes.BUS_1WIRE_DALLAS && (int)current.pTypeID == (int)typeID)
                {
                    return current;
                }
            }
            return null;
        }

        private void cmbDeviceTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            bRetardChanges = true;
            cmbReading.Items.Clear();
            sensor.sensorType = ((cSensorType)cmbDeviceTypes.SelectedItem).pTypeID;

            foreach (cSensorReading reading in ((cSensorType)cmbDeviceTypes.SelectedItem).pReadings)
            {
                cmbReading.Items.Add(reading);
            }
            // Selects the first reading of the new type; the reading ID is then set explicitly
            // because the guard flag blocks the reading handler.
            cmbReading.SelectedIndex = 0;
            sensor.sensorReadingID = ((cSensorReading)cmbReading.SelectedItem).pID;
            bRetardChanges = false;
        }

        private void cmbBusPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the zero-based pin index, so Pin 5 is saved as 4.
            sensor.sensorID[0] = (byte)cmbBusPin.SelectedIndex;
        }
    }
}
