using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Edits the output values set at power-up (MySettings.initOutputValues); the device gets them
    /// at "Send to device" (SetAutoSetOutputs).
    /// </summary>
    public partial class frmStartupOptions : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;

        public frmStartupOptions()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmStartupOptions_Load(object sender, EventArgs e)
        {
            // Pin i+1 is in byte i>>3 at bit i%8, as in the failsafe output list.
            for (int i = 0; i < 55; i++)
            {
                lstItems.Items.Add(Program.UILang.GetText("Pin ") + (i + 1).ToString(), (MySettings.initOutputValues[i >> 3] & (1 << (i % 8))) > 0);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            byte[] values = new byte[7];
            for (int i = 0; i < 55; i++)
            {
                if (lstItems.GetItemChecked(i)) values[i >> 3] |= (byte)(1 << (i % 8));
            }
            MySettings.initOutputValues = values;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
