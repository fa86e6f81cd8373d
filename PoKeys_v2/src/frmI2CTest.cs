using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmI2CTest : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        // I2C operation status from the device: 1 done, 0x10 still in progress, other values are errors.
        const byte I2C_STATUS_OK = 1;
        const byte I2C_STATUS_IN_PROGRESS = 0x10;

        public frmI2CTest()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Parses hex bytes separated by spaces or commas ("01 A0 ff").
        /// </summary>
        internal static byte[] ParseHexBytes(string text)
        {
            string[] parts = text.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] data = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                data[i] = byte.Parse(parts[i].Replace("0x", ""), NumberStyles.HexNumber);
            return data;
        }

        void ShowStatus(string text, byte status)
        {
            lblStatus.Text = Program.UILang.GetText(text) + " (" + Program.UILang.GetText("status") + " 0x" + status.ToString("X2") + ")";
        }

        private void cmdScan_Click(object sender, EventArgs e)
        {
            lstFound.Items.Clear();
            if (!MyDevice.I2CStartBusScan())
            {
                lblStatus.Text = Program.UILang.GetText("Communication error");
                return;
            }

            byte status = I2C_STATUS_IN_PROGRESS;
            bool[] devicePresent = new bool[128];
            Stopwatch sw = Stopwatch.StartNew();
            // The scan result is polled every 10 ms for up to 2 seconds.
            while (sw.ElapsedMilliseconds < 2000)
            {
                if (!MyDevice.I2CReadBusScanResults(ref status, ref devicePresent)) break;
                if (status != I2C_STATUS_IN_PROGRESS) break;
                Thread.Sleep(10);
            }

            if (status != I2C_STATUS_OK)
            {
                ShowStatus("Bus scan failed", status);
                return;
            }
            for (int i = 0; i < devicePresent.Length; i++)
            {
                if (devicePresent[i]) lstFound.Items.Add("0x" + i.ToString("X2"));
            }
            lblStatus.Text = lstFound.Items.Count.ToString() + " " + Program.UILang.GetText("devices found");
        }

        private void lstFound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstFound.SelectedItem == null) return;
            numAddress.Value = int.Parse(lstFound.SelectedItem.ToString().Substring(2), NumberStyles.HexNumber);
        }

        private void cmdWrite_Click(object sender, EventArgs e)
        {
            byte[] data;
            try
            {
                data = ParseHexBytes(txtWrite.Text);
            }
            catch (Exception)
            {
                lblStatus.Text = Program.UILang.GetText("Invalid data - enter hex bytes separated by spaces");
                return;
            }
            if (data.Length == 0 || data.Length > 32)
            {
                lblStatus.Text = Program.UILang.GetText("Enter 1 to 32 bytes");
                return;
            }

            if (!MyDevice.I2CStartWrite((byte)numAddress.Value, (byte)data.Length, data))
            {
                lblStatus.Text = Program.UILang.GetText("Communication error");
                return;
            }
            byte status = I2C_STATUS_IN_PROGRESS;
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 1000)
            {
                if (!MyDevice.I2CGetWriteStatus(ref status)) break;
                if (status != I2C_STATUS_IN_PROGRESS) break;
                Thread.Sleep(10);
            }
            ShowStatus(status == I2C_STATUS_OK ? "Write done" : "Write failed", status);
        }

        private void cmdRead_Click(object sender, EventArgs e)
        {
            txtRead.Text = "";
            byte length = (byte)numReadCount.Value;
            if (!MyDevice.I2CStartRead((byte)numAddress.Value, length))
            {
                lblStatus.Text = Program.UILang.GetText("Communication error");
                return;
            }
            byte status = I2C_STATUS_IN_PROGRESS;
            byte[] data = new byte[32];
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 1000)
            {
                if (!MyDevice.I2CGetReadStatus(ref status, ref data)) break;
                if (status != I2C_STATUS_IN_PROGRESS) break;
                Thread.Sleep(10);
            }
            if (status != I2C_STATUS_OK)
            {
                ShowStatus("Read failed", status);
                return;
            }
            string s = "";
            for (int i = 0; i < length && i < data.Length; i++)
                s += data[i].ToString("X2") + " ";
            txtRead.Text = s.Trim();
            ShowStatus("Read done", status);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
