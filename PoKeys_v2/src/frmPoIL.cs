/*
 * Shows whether the PoIL master is enabled. Load reads the state once and then starts the refresh
 * timer, and each tick asks the device again. Closing stops the timer.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Shows the PoIL status (PoILGetState), read again every 250 ms while the window is open.
    /// </summary>
    public partial class frmPoIL : Form
    {
        public PoKeysDevice myDevice = new PoKeysDevice();

        public frmPoIL()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmPoIL_Load(object sender, EventArgs e)
        {
            // Fills the label at once instead of waiting for the first tick.
            tmrRefresh_Tick(null, null);
            tmrRefresh.Start();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            sPoILStatus status = new sPoILStatus();
            if (myDevice.PoILGetState(ref status))
            {
                // The raw value is appended, so a status of 3 shows as "enabled (3)".
                lblStatus.Text = Program.UILang.GetText("PoIL master: ") + (status.MasterEnableStatus > 0 ? Program.UILang.GetText("enabled") : Program.UILang.GetText("disabled")) + " (" + status.MasterEnableStatus + ")";
            }
            else
            {
                lblStatus.Text = Program.UILang.GetText("PoIL status could not be read");
            }
        }

        private void frmPoIL_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the device reads once the window is closing.
            tmrRefresh.Stop();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
