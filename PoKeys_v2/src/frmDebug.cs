/*
 * Reads the device's 64-byte debug value for the index chosen in numIndex and shows it as a hex
 * dump, refreshed by tmrRefresh. Load fills the box at once and starts the timer, each tick reads
 * the device again, and FormClosing stops the timer.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Debug window: shows the device debug value with the selected index (GetDebugValueEx),
    /// read again every 250 ms.
    /// </summary>
    public partial class frmDebug : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();
        public Settings MySettings;

        public frmDebug()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmDebug_Load(object sender, EventArgs e)
        {
            // Filling the box here means the dump appears at once instead of after the first timer
            // interval.
            tmrRefresh_Tick(null, null);
            tmrRefresh.Start();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            byte[] value = new byte[64];
            // numIndex allows 0 to 255, so the byte cast is exact. When the read fails, the
            // message replaces the previous dump.
            if (!MyDevice.GetDebugValueEx((byte)numIndex.Value, ref value))
            {
                txtValues.Text = Program.UILang.GetText("Debug value could not be read");
                return;
            }

            // 16 bytes a line in hex
            StringBuilder sb = new StringBuilder();
            // For the 64-byte buffer this gives four lines, starting at offsets 00, 16, 32 and 48
            // (decimal). Math.Min keeps a short last line in range.
            for (int i = 0; i < value.Length; i += 16)
            {
                sb.Append(i.ToString("D2") + ":");
                for (int j = i; j < Math.Min(i + 16, value.Length); j++) sb.Append(" " + value[j].ToString("X2"));
                sb.Append("\r\n");
            }
            txtValues.Text = sb.ToString();
        }

        private void frmDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrRefresh.Stop();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
