/*
 * Links a dialog to the device's UART through PoKeysDevice calls. Set configures the baud rate
 * from the chosen list entry, and Send writes the typed text, clearing the box only when the write
 * succeeds. Each timer tick appends any received bytes as ASCII text. The designer leaves the
 * timer stopped, so reading happens only between UpdateStart and UpdateStop.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Terminal on the device's serial port: sets the baud rate, sends typed text and shows what
    /// the device received. The caller calls UpdateStart() before and UpdateStop() after the
    /// dialog; in between the port is read every 100 ms.
    /// </summary>
    public partial class frmSerialTerminal : Form
    {
        public PoKeysDevice myDevice = new PoKeysDevice();
        public Settings mySettings;

        public frmSerialTerminal()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        public void UpdateStart()
        {
            tmrRead.Start();
        }

        public void UpdateStop()
        {
            tmrRead.Stop();
        }

        private void frmSerialTerminal_Load(object sender, EventArgs e)
        {
            // Index 3 selects 9600 from the designer's list; with the DropDownList style,
            // int.Parse in cmdSetBaud_Click gets one of those numeric entries.
            cmbBaud.SelectedIndex = 3;
        }

        private void cmdSetBaud_Click(object sender, EventArgs e)
        {
            if (!myDevice.UART_Configure(int.Parse(cmbBaud.Text)))
            {
                MessageBox.Show(Program.UILang.GetText("Error configuring the serial port"), Program.UILang.GetText("Serial terminal"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdSend_Click(object sender, EventArgs e)
        {
            // ASCII encoding turns any non-ASCII character into '?' before it is sent.
            byte[] data = Encoding.ASCII.GetBytes(txtSend.Text);
            if (myDevice.UART_Write(data))
                txtSend.Clear();
            else
                MessageBox.Show(Program.UILang.GetText("Error sending data"), Program.UILang.GetText("Serial terminal"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tmrRead_Tick(object sender, EventArgs e)
        {
            // UART_Read may replace this empty array through ref; the length check skips ticks
            // where nothing arrived.
            byte[] data = new byte[0];
            if (myDevice.UART_Read(ref data) && data.Length > 0)
            {
                txtReceived.AppendText(Encoding.ASCII.GetString(data));
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtReceived.Clear();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
