/*
 * Tests the device's 1-wire bus. On load, the check box shows the bus enable state, and toggling
 * it writes the new state to the device. Write and read parses hex bytes, starts one combined
 * write-then-read transfer, and polls until the answer is ready. The received bytes are then shown
 * in hex, and results or errors appear as translated text in the status label.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frm1Wire : Form
    {
        /// <summary>
        /// All bus calls go through whatever device object this public field holds when a handler
        /// runs.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        /// <summary>
        /// Set while the check box shows the device state, so that does not write it back.
        /// </summary>
        bool changeFromLoad = false;

        public frm1Wire()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frm1Wire_Load(object sender, EventArgs e)
        {
            bool activated = false;
            changeFromLoad = true;
            // If the status read fails, the check box keeps its designer default of unchecked.
            if (MyDevice.prot1WireGetStatus(ref activated))
                chkEnabled.Checked = activated;
            changeFromLoad = false;
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            MyDevice.prot1WireSetStatus(chkEnabled.Checked);
        }

        private void cmdSend_Click(object sender, EventArgs e)
        {
            txtRead.Text = "";
            byte[] data;
            try
            {
                // Hex bytes separated by spaces or commas ("CC 44").
                data = frmI2CTest.ParseHexBytes(txtWrite.Text);
            }
            catch (Exception)
            {
                lblStatus.Text = Program.UILang.GetText("Invalid data - enter hex bytes separated by spaces");
                return;
            }
            // The write length is sent as a byte and capped at 16; the read count is capped at 16
            // in the designer, matching the 16-byte readData buffer.
            if (data.Length > 16)
            {
                lblStatus.Text = Program.UILang.GetText("Enter up to 16 bytes");
                return;
            }

            byte readCount = (byte)numReadCount.Value;
            if (!MyDevice.prot1WireStartWriteAndRead((byte)data.Length, readCount, data))
            {
                lblStatus.Text = Program.UILang.GetText("Communication error");
                return;
            }

            // The answer is polled every 10 ms for up to 1 second; status 1 means it is ready.
            byte status = 0;
            byte dataLength = 0;
            byte[] readData = new byte[16];
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 1000)
            {
                // A failed status call ends the loop early with status not 1, so it is reported
                // below as No answer with that status.
                if (!MyDevice.prot1WireGetReadStatus(ref status, ref readData, ref dataLength)) break;
                if (status == 1) break;
                Thread.Sleep(10);
            }
            if (status != 1)
            {
                lblStatus.Text = Program.UILang.GetText("No answer") + " (" + Program.UILang.GetText("status") + " 0x" + status.ToString("X2") + ")";
                return;
            }

            string s = "";
            // Both bounds keep a reported length above 16 inside the buffer; read bytes 0x28 and
            // 0xFF give "28 FF".
            for (int i = 0; i < dataLength && i < readData.Length; i++)
                s += readData[i].ToString("X2") + " ";
            txtRead.Text = s.Trim();
            lblStatus.Text = Program.UILang.GetText("Done");
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
