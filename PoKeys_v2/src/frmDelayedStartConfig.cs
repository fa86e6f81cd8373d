/*
 * Shows and edits the delayed-start byte kept in the shared Settings object; OK stores the value
 * there, and Cancel closes without changing it.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Edits MySettings.delayedStart; the device gets it at "Send to device"
    /// (SetDelayedStartConfiguration).
    /// </summary>
    public partial class frmDelayedStartConfig : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;

        public frmDelayedStartConfig()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmDelayedStartConfig_Load(object sender, EventArgs e)
        {
            // MySettings must be set before the form loads.
            numValue.Value = MySettings.delayedStart;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // numValue allows 0 to 255 with no decimals, so the byte cast is exact.
            MySettings.delayedStart = (byte)numValue.Value;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
