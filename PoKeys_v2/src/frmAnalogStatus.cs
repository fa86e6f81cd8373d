using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmAnalogStatus : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice myDevice = new PoKeysDevice_DLL.PoKeysDevice();
        public Settings mySettings;
        /// <summary>
        /// Set by the caller once the window is closed (the timer stops when the window closes).
        /// </summary>
        public bool stop = false;

        ProgressBar[] bars;
        Label[] values;
        int analogMax = 4095;

        public frmAnalogStatus()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmAnalogStatus_Load(object sender, EventArgs e)
        {
            bars = new ProgressBar[] { bar1, bar2, bar3, bar4, bar5, bar6, bar7 };
            values = new Label[] { lblValue1, lblValue2, lblValue3, lblValue4, lblValue5, lblValue6, lblValue7 };
            int max = myDevice.GetAnalogValueMax();
            if (max > 0) analogMax = max;
            foreach (ProgressBar b in bars) b.Maximum = analogMax;
            numOutValue.Maximum = analogMax;

            // Analog outputs are the pins set up with the analog output function (0x10).
            for (int i = 0; i < 55; i++)
            {
                if ((mySettings.PinFunctions[i] & 0x10) > 0)
                    cmbOutPin.Items.Add(Program.UILang.GetText("Pin ") + (i + 1));
            }
            grpOutput.Enabled = cmbOutPin.Items.Count > 0;
            if (cmbOutPin.Items.Count > 0) cmbOutPin.SelectedIndex = 0;

            uint filter = 0;
            if (myDevice.GetAnalogRCFilterValue(ref filter))
                numRCFilter.Value = Math.Min(numRCFilter.Maximum, filter);

            tmrRefresh.Enabled = true;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // Analog inputs are pins 41 to 47: values[0] is pin 41.
            int[] analogValues = new int[7];
            if (!myDevice.GetAllAnalogInputs(ref analogValues)) return;
            for (int i = 0; i < 7; i++)
            {
                int v = Math.Max(0, Math.Min(analogMax, analogValues[i]));
                bars[i].Value = v;
                values[i].Text = v.ToString();
            }
        }

        private void cmdSetOutput_Click(object sender, EventArgs e)
        {
            // Item text is "Pin N"; the device counts pins from 0.
            string item = cmbOutPin.SelectedItem.ToString();
            int pin = int.Parse(item.Substring(item.LastIndexOf(' ') + 1));
            myDevice.SetAnalogOutputValue((byte)(pin - 1), (int)numOutValue.Value);
        }

        private void cmdSetFilter_Click(object sender, EventArgs e)
        {
            // Kept in the settings as well, so "Send to device" sends the same value.
            mySettings.AnalogRCFilter = (uint)numRCFilter.Value;
            myDevice.SetAnalogRCFilterValue(mySettings.AnalogRCFilter);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAnalogStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrRefresh.Enabled = false;
        }
    }
}
