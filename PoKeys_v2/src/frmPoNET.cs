using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmPoNET : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// The main window's state timer. It is stopped while this window is open and restarted on
        /// close.
        /// </summary>
        public Timer updateTimer;

        bool timerWasEnabled = false;

        public frmPoNET()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Reads the settings of the 16 PoNET module slots and lists the slots in use.
        /// </summary>
        public void RefreshWindow()
        {
            lstModules.Items.Clear();
            for (byte i = 0; i < 16; i++)
            {
                byte addr1 = 0, addr2 = 0, n = 0, options1 = 0;
                if (!MyDevice.PoNET_GetModuleSettings(i, ref addr1, ref addr2, ref n, ref options1)) continue;
                // An empty slot reads as all zeros.
                if (addr1 == 0 && addr2 == 0 && n == 0 && options1 == 0) continue;

                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add("0x" + addr1.ToString("X2"));
                item.SubItems.Add("0x" + addr2.ToString("X2"));
                item.SubItems.Add(n.ToString());
                item.SubItems.Add("0x" + options1.ToString("X2"));
                lstModules.Items.Add(item);
            }
            lblStatus.Text = (lstModules.Items.Count == 0) ? Program.UILang.GetText("No PoNET modules found") : "";
        }

        private void frmPoNET_Load(object sender, EventArgs e)
        {
            if (updateTimer != null)
            {
                timerWasEnabled = updateTimer.Enabled;
                updateTimer.Enabled = false;
            }
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            RefreshWindow();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPoNET_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (updateTimer != null) updateTimer.Enabled = timerWasEnabled;
        }
    }
}
