using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmFastEncoders : Form
    {
        /// <summary>
        /// Device asked which of the encoder options it supports.
        /// </summary>
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose fast and ultra-fast encoder fields this window edits (sent to the device at Send).
        /// </summary>
        public Settings mySettings;

        // Low nibble of FastEncodersEnabled for each entry of cmbFastMode: off, pin layout 1, pin layout 2.
        readonly byte[] fastModes = { 0x00, 0x01, 0x0A };

        public frmFastEncoders()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmFastEncoders_Load(object sender, EventArgs e)
        {
            grpFast.Enabled = MyDevice.CheckSupport(ePoKeysDeviceSupport.FastEncoders);
            grpUltra.Enabled = MyDevice.CheckSupport(ePoKeysDeviceSupport.UltraFastEncoderSettings);

            cmbFastMode.Items.Add(Program.UILang.GetText("Disabled"));
            cmbFastMode.Items.Add(Program.UILang.GetText("Configuration 1"));
            cmbFastMode.Items.Add(Program.UILang.GetText("Configuration 2"));
            int mode = Array.IndexOf(fastModes, (byte)(mySettings.FastEncodersEnabled & 0x0F));
            cmbFastMode.SelectedIndex = (mode < 0) ? 0 : mode;

            // Bits 0x20, 0x40 and 0x80 swap channels A and B of fast encoders 1, 2 and 3.
            chkInvert1.Checked = (mySettings.FastEncodersEnabled & 0x20) > 0;
            chkInvert2.Checked = (mySettings.FastEncodersEnabled & 0x40) > 0;
            chkInvert3.Checked = (mySettings.FastEncodersEnabled & 0x80) > 0;
            chkIndex.Checked = (mySettings.FastEncodersOptions & 0x01) > 0;

            chkUltraEnabled.Checked = mySettings.UltraEncodersEnabled == 1;
            chkUltraSwap.Checked = (mySettings.UltraEncodersSettings & 0x01) > 0;
            numFilter.Value = Math.Max(numFilter.Minimum, Math.Min(numFilter.Maximum, mySettings.UltraFastEncodersDigitalFilter));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Bit 0x10 is not edited here and is kept as it was.
            byte fast = (byte)(mySettings.FastEncodersEnabled & 0x10);
            fast |= fastModes[cmbFastMode.SelectedIndex];
            if (chkInvert1.Checked) fast |= 0x20;
            if (chkInvert2.Checked) fast |= 0x40;
            if (chkInvert3.Checked) fast |= 0x80;
            mySettings.FastEncodersEnabled = fast;

            if (chkIndex.Checked) mySettings.FastEncodersOptions |= 0x01;
            else mySettings.FastEncodersOptions &= 0xFE;

            mySettings.UltraEncodersEnabled = (byte)(chkUltraEnabled.Checked ? 1 : 0);
            if (chkUltraSwap.Checked) mySettings.UltraEncodersSettings |= 0x01;
            else mySettings.UltraEncodersSettings &= 0xFE;
            mySettings.UltraFastEncodersDigitalFilter = (int)numFilter.Value;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
