using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Edits the USB communication interval, byte 0 of the device's 56-byte MiscUSB block. The
    /// block is written to the device at once (read-modify-write, as PC boot support does with
    /// byte 1), and MySettings.MiscUSBSettings keeps the copy read back.
    /// </summary>
    public partial class frmComInterval : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;

        public frmComInterval()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmComInterval_Load(object sender, EventArgs e)
        {
            byte[] misc = new byte[56];
            MyDevice.MiscUSB_Get(ref misc);
            numValue.Value = misc[0];
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            byte[] misc = new byte[56];
            MyDevice.MiscUSB_Get(ref misc);
            misc[0] = (byte)numValue.Value;
            MyDevice.MiscUSB_Set(ref misc);
            MyDevice.MiscUSB_Get(ref MySettings.MiscUSBSettings);
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
