/*
 * Dialog that configures an analog easy sensor by filling the public sensor struct, which the
 * caller reads after the form closes. Gain and offset are stored as two 32-bit integers in
 * sensorID: bytes 0-3 hold gain×100×3.3 and bytes 4-7 hold offset×100. UpdateUI runs on every text
 * edit and mode switch. It rewrites sensorID from the current gain and offset fields, and in
 * mapping mode it first derives those fields from two voltage/value points.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using PoKeysDevice_DLL;

namespace PoKeys_v2.Sensors
{
    public partial class frmEasySensors_Analog : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;
        List<cSensorType> SensorTypes;
        public sPoKeysEasySensor sensor;


        public frmEasySensors_Analog(PoKeysDevice device, Settings settings, ref List<cSensorType> SensorTypes)
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);

            this.MyDevice = device;
            this.MySettings = settings;
            this.SensorTypes = SensorTypes;

            sensor = new sPoKeysEasySensor();
            sensor.sensorType = 240;
            // Refresh period is the combo index. The value 10 matches the default selection below.
            sensor.sensorRefreshPeriod = 10;
            // Eight bytes: gain in 0-3, offset in 4-7.
            sensor.sensorID = new byte[8];

            // Index i shows i/10 seconds, so index 10 is "1.0 s" and index 199 is "19.9 s".
            // Setting SelectedIndex raises the change handler, which stores the index in
            // sensorRefreshPeriod.
            for (int i = 0; i < 200; i++)
            {
                cmbRefreshRate.Items.Add((i / 10f).ToString("0.0") + " s");
            }
            cmbRefreshRate.SelectedIndex = 10;
            // Index 0 is pin 41. LoadSettingsFromSensorStruct subtracts 41 from the stored pin to
            // get back the index.
            for (int i = 41; i <= 47; i++)
            {
                cmbBusPin.Items.Add(i.ToString());
            }
            cmbBusPin.SelectedIndex = 0;

            txtGain.Text = (1.0).ToString("0.00");
            txtOffset.Text = (0.0).ToString("0.00");

            // Any close other than Finish reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        public void LoadSettingsFromSensorStruct()
        {
            // Reverses the UpdateUI encoding. A stored gain of 330 gives 330/100/3.3 = 1.00, and a
            // stored offset of 250 gives 2.50.
            int gain = BitConverter.ToInt32(sensor.sensorID, 0);
            int offset = BitConverter.ToInt32(sensor.sensorID, 4);

            double realGain = gain / 100.0 / 3.3;
            double realOffset = offset / 100.0;

            txtGain.Text = realGain.ToString("0.00");
            txtOffset.Text = realOffset.ToString("0.00");

            // An out-of-range stored value throws, and the catch keeps the current selection.
            try { cmbRefreshRate.SelectedIndex = (int)sensor.sensorRefreshPeriod; }
            catch { }

            try { cmbBusPin.SelectedIndex = sensor.sensorReadingID - 41; }
            catch { }

            UpdateUI();

        }

        private void frmEasySensors_analogWizard_Load(object sender, EventArgs e)
        {
            // Brings sensorReadingID and sensorID in line with the controls before the user edits
            // anything.
            cmbBusPin_SelectedIndexChanged(null, null);
            UpdateUI(null, null);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        bool bRetardChanges = false;
        private void cmbRefreshRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)     // if we retard changes, return immediately
                return;
            sensor.sensorRefreshPeriod = (byte)cmbRefreshRate.SelectedIndex;
        }

        private void cmbBusPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the displayed pin number (41-47) itself, not the index.
            sensor.sensorReadingID = byte.Parse(cmbBusPin.SelectedItem.ToString());
        }

        private void UpdateUI(object sender, EventArgs e)
        {
            // check for correct voltage/mapping setup
            bool bGainOffset = optGainOffset.Checked;
            txtGain.Enabled = bGainOffset;
            txtOffset.Enabled = bGainOffset;

            txtVoltage1.Enabled = !bGainOffset;
            txtVoltage2.Enabled = !bGainOffset;
            txtValue1.Enabled = !bGainOffset;
            txtValue2.Enabled = !bGainOffset;

            if (bGainOffset)
            {
                // read gain / offset setup
                txtVoltage1.Text = (0.0).ToString("0.00");
                // The preview spans 0 V to 3.3 V. With gain 2 and offset 1, the values shown are
                // 1.00 and 7.60. Setting these boxes raises their TextChanged and re-enters
                // UpdateUI.
                txtVoltage2.Text = (3.3).ToString("0.00");

                try
                {
                    double gain = double.Parse(txtGain.Text);
                    double offset = double.Parse(txtOffset.Text);

                    txtValue1.Text = (offset).ToString("0.00");
                    txtValue2.Text = (3.3 * gain + offset).ToString("0.00");
                }
                catch
                {
                    txtValue1.Text = "--";
                    txtValue2.Text = "--";
                }

            }
            else
            {
                // read mapping setup
                Boolean error = false;
                try
                {
                    double voltage1 = double.Parse(txtVoltage1.Text);
                    double voltage2 = double.Parse(txtVoltage2.Text);
                    double value1 = double.Parse(txtValue1.Text);
                    double value2 = double.Parse(txtValue2.Text);

                    double voltageDiff = (voltage2 - voltage1);
                    double valueDiff = (value2 - value1);

                    // Points less than 0.01 apart on either axis leave gain and offset unchanged,
                    // which avoids dividing by a near-zero span.
                    if ((Math.Abs(voltageDiff) < 0.01) || (Math.Abs(valueDiff) < 0.01)) error = true;
                    if (!error)
                    {
                        // For example, (0 V, 0) and (3.3 V, 100) give gain 30.303 and offset
                        // 0.000.
                        double gain = valueDiff / voltageDiff;
                        txtGain.Text = gain.ToString("0.000");
                        txtOffset.Text = (value1 - gain * voltage1).ToString("0.000");
                    }

                }
                catch { }




            }

            // The labels are reset on every call, so the number appended below does not pile up.
            lblGainSetting.Text = Program.UILang.GetText("Gain setting: ");
            lblOffsetSetting.Text = Program.UILang.GetText("Offset setting: ");

            // calculate value
            try
            {
                double gain = double.Parse(txtGain.Text);
                double offset = double.Parse(txtOffset.Text);

                // Gain is truncated and offset is rounded. Gain 1.00 encodes as 330 and offset 2.5
                // as 250.
                int intGain = (int)(100 * gain * 3.3);
                int intOffset = (int)Math.Round(offset * 100);

                // Written on each UI update, so sensorID always holds the last parseable setup.
                // BitConverter uses the machine's byte order.
                BitConverter.GetBytes(intGain).CopyTo(sensor.sensorID, 0);
                BitConverter.GetBytes(intOffset).CopyTo(sensor.sensorID, 4);

                lblGainSetting.Text += intGain.ToString();
                lblOffsetSetting.Text += intOffset.ToString();
            }
            catch
            {
                // When parsing fails, sensorID keeps its previous bytes.
                lblGainSetting.Text += "--";
                lblOffsetSetting.Text += "--";
            }

        }

        private void optGainOffset_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share one container, so toggling either one changes this button's
            // Checked state. That means this handler runs for both directions.
            UpdateUI(null, null);
        }

        private void optMapping_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void UpdateUI()
        {
        }


    }
}
