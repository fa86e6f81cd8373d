using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmLCD : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// The LCD fields (LCDEnabled, LCDRows, LCDCols) are edited in place; the device gets
        /// them at "Send to device".
        /// </summary>
        public Settings MySettings;

        /// <summary>
        /// While true, the change handlers do not write back into MySettings.
        /// </summary>
        bool changeFromLoad = false;

        public frmLCD()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmLCD_Load(object sender, EventArgs e)
        {
            changeFromLoad = true;
            // LCDEnabled: 0 disabled, 1 primary pins, 2 secondary pins.
            cmbMode.Items.Add(Program.UILang.GetText("Disabled"));
            cmbMode.Items.Add(Program.UILang.GetText("Enabled on primary pins"));
            cmbMode.Items.Add(Program.UILang.GetText("Enabled on secondary pins"));
            cmbMode.SelectedIndex = (MySettings.LCDEnabled <= 2) ? MySettings.LCDEnabled : 0;
            numRows.Value = Math.Max(numRows.Minimum, Math.Min(numRows.Maximum, MySettings.LCDRows));
            numCols.Value = Math.Max(numCols.Minimum, Math.Min(numCols.Maximum, MySettings.LCDCols));
            changeFromLoad = false;
            grpTest.Enabled = (MySettings.LCDEnabled > 0);
        }

        void StoreSettings()
        {
            if (changeFromLoad) return;
            MySettings.LCDEnabled = (byte)cmbMode.SelectedIndex;
            MySettings.LCDRows = (byte)numRows.Value;
            MySettings.LCDCols = (byte)numCols.Value;
            grpTest.Enabled = (MySettings.LCDEnabled > 0);
        }

        private void settings_Changed(object sender, EventArgs e)
        {
            StoreSettings();
        }

        private void cmdWrite_Click(object sender, EventArgs e)
        {
            // The display is set up with the current settings before the text is written.
            MyDevice.LCDSetSettings(MySettings.LCDEnabled, MySettings.LCDRows, MySettings.LCDCols);
            MyDevice.LCDInit();
            MyDevice.LCDClear();
            MyDevice.LCDGotoXY((byte)numX.Value, (byte)numY.Value);
            if (!MyDevice.LCDPrint(txtText.Text))
                MessageBox.Show(Program.UILang.GetText("Writing to the LCD failed"));
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            MyDevice.LCDClear();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
