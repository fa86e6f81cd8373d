using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2.Pulse_engine
{
    /// <summary>
    /// Configuration and status of the smart external pulse generator board: per axis the
    /// largest allowed position mismatch (configuration) and the current mismatch (status).
    /// </summary>
    public partial class frmSmartPEConfig : Form
    {
        /// <summary>
        /// Device the board is attached to, set by the caller
        /// </summary>
        public PoKeysDevice MyDevice = new PoKeysDevice();
        /// <summary>
        /// Current settings, set by the caller; PEv2Smart holds the board's data
        /// </summary>
        public Settings MySettings = new Settings();

        string[] axisNames = new string[] { "X", "Y", "Z", "A", "B", "C", "7", "8" };

        public frmSmartPEConfig()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmSmartPEConfig_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++)
            {
                ListViewItem item = new ListViewItem(axisNames[i]);
                item.SubItems.Add("");
                item.SubItems.Add("");
                lstAxes.Items.Add(item);
            }

            if (!MyDevice.PEv2_SE_GetConfiguration(ref MySettings.PEv2Smart))
            {
                MessageBox.Show(Program.UILang.GetText("Error reading the smart pulse engine configuration"));
                return;
            }
            for (int i = 0; i < 8; i++)
                lstAxes.Items[i].SubItems[1].Text = MySettings.PEv2Smart.config.maxDismatchValue[i].ToString();
            tmrRefresh.Enabled = true;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            if (!MyDevice.PEv2_SE_GetStatus(ref MySettings.PEv2Smart))
                return;
            for (int i = 0; i < 8; i++)
                lstAxes.Items[i].SubItems[2].Text = MySettings.PEv2Smart.status.curDismatchValue[i].ToString();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSmartPEConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrRefresh.Enabled = false;
        }
    }
}
