using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmAux : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// PoExtBusEnabled, PoExtBusOldPins and auxBytes are edited in place and sent to the device
        /// on every change.
        /// </summary>
        public Settings MySettings;
        /// <summary>
        /// The main window's state timer. It is stopped while this window is open, so its polling
        /// does not run between the outputs set here, and restarted on close.
        /// </summary>
        public Timer updateTimer;

        bool timerWasEnabled = false;

        /// <summary>
        /// While true, the change handlers do not write back into MySettings.
        /// </summary>
        bool changeFromLoad = false;

        public frmAux()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmAux_Load(object sender, EventArgs e)
        {
            if (updateTimer != null)
            {
                timerWasEnabled = updateTimer.Enabled;
                updateTimer.Enabled = false;
            }

            changeFromLoad = true;
            chkEnabled.Checked = MySettings.PoExtBusEnabled > 0;
            chkOldPins.Checked = MySettings.PoExtBusOldPins > 0;
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    // PoExtBus bytes run in reverse: module 1 is byte 9 and output A is bit 7.
                    bool on = (MySettings.auxBytes[9 - i] & (1 << (7 - j))) > 0;
                    lstOutputs.Items.Add(Program.UILang.GetText("Module ") + (i + 1) + Program.UILang.GetText(" Output ") + (char)('A' + j), on);
                }
            }
            changeFromLoad = false;
        }

        void SendToDevice()
        {
            MyDevice.AuxilaryBusSetData(MySettings.PoExtBusEnabled, MySettings.PoExtBusOldPins, MySettings.auxBytes);
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            MySettings.PoExtBusEnabled = (byte)(chkEnabled.Checked ? 1 : 0);
            MySettings.PoExtBusOldPins = (byte)(chkOldPins.Checked ? 1 : 0);
            SendToDevice();
        }

        private void lstOutputs_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (changeFromLoad) return;
            int i = e.Index / 8;
            int j = e.Index % 8;
            // ItemCheck comes before the item's state changes, so the new state is taken from e.
            if (e.NewValue == CheckState.Checked)
                MySettings.auxBytes[9 - i] |= (byte)(1 << (7 - j));
            else
                MySettings.auxBytes[9 - i] &= (byte)~(1 << (7 - j));
            SendToDevice();
        }

        private void cmdAllOff_Click(object sender, EventArgs e)
        {
            changeFromLoad = true;
            for (int i = 0; i < lstOutputs.Items.Count; i++)
                lstOutputs.SetItemChecked(i, false);
            changeFromLoad = false;
            for (int i = 0; i < MySettings.auxBytes.Length; i++)
                MySettings.auxBytes[i] = 0;
            SendToDevice();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAux_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (updateTimer != null) updateTimer.Enabled = timerWasEnabled;
        }
    }
}
