/*
 * Edits the two LED matrix display entries of the shared settings object and lets the user set or
 * clear pixels on either display. Load copies the settings into the controls while changeFromLoad
 * is set, so the change events those assignments fire are ignored. After that, any checkbox or
 * spinner change rewrites all six fields of both displays. MySettings must be assigned before the
 * form loads. The test buttons talk to the device directly and do not use the stored sizes.
 */
using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmLEDDisplay : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// LEDDisplay1/LEDDisplay2 are edited in place; the device gets them at "Send to device".
        /// </summary>
        public Settings MySettings;

        /// <summary>
        /// While true, the change handlers do not write back into MySettings.
        /// </summary>
        bool changeFromLoad = false;

        public frmLEDDisplay()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Setting a NumericUpDown Value outside Minimum..Maximum throws, so stored values are
        /// clamped first; e.g. a stored 0 rows becomes 1 and 12 becomes 8.
        /// </summary>
        static decimal Limit(NumericUpDown num, byte value)
        {
            return Math.Max(num.Minimum, Math.Min(num.Maximum, value));
        }

        private void frmLEDDisplay_Load(object sender, EventArgs e)
        {
            changeFromLoad = true;
            chkEnabled1.Checked = MySettings.LEDDisplay1.enabled;
            numRows1.Value = Limit(numRows1, MySettings.LEDDisplay1.rows);
            numCols1.Value = Limit(numCols1, MySettings.LEDDisplay1.cols);
            chkEnabled2.Checked = MySettings.LEDDisplay2.enabled;
            numRows2.Value = Limit(numRows2, MySettings.LEDDisplay2.rows);
            numCols2.Value = Limit(numCols2, MySettings.LEDDisplay2.cols);
            cmbDisplay.Items.Add(Program.UILang.GetText("Display 1"));
            cmbDisplay.Items.Add(Program.UILang.GetText("Display 2"));
            cmbDisplay.SelectedIndex = 0;
            changeFromLoad = false;
        }

        void StoreSettings()
        {
            // Without this guard, setting chkEnabled1 during load would store the designer default
            // of 8 over display 2's rows before numRows2 is loaded.
            if (changeFromLoad) return;
            MySettings.LEDDisplay1.enabled = chkEnabled1.Checked;
            MySettings.LEDDisplay1.rows = (byte)numRows1.Value;
            MySettings.LEDDisplay1.cols = (byte)numCols1.Value;
            MySettings.LEDDisplay2.enabled = chkEnabled2.Checked;
            MySettings.LEDDisplay2.rows = (byte)numRows2.Value;
            MySettings.LEDDisplay2.cols = (byte)numCols2.Value;
        }

        private void settings_Changed(object sender, EventArgs e)
        {
            StoreSettings();
        }

        private void cmdSetPixel_Click(object sender, EventArgs e)
        {
            // Rows and columns are shown from 1; the device counts them from 0.
            byte row = (byte)(numRow.Value - 1);
            // With the spinners' minimum of 1, the results stay in 0..7, e.g. column 8 sends 7.
            byte col = (byte)(numCol.Value - 1);
            // Index 0 means display 1, and any other index means display 2.
            if (cmbDisplay.SelectedIndex == 0)
                MyDevice.MatrixLED1SetPixel(row, col, chkPixelOn.Checked);
            else
                MyDevice.MatrixLED2SetPixel(row, col, chkPixelOn.Checked);
        }

        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            if (cmbDisplay.SelectedIndex == 0)
                MyDevice.MatrixLED1ClearAll(false);
            else
                MyDevice.MatrixLED2ClearAll(false);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
