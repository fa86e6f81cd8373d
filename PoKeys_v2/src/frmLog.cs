using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// System log: shows the diagnostic lines the program writes to the console while the window
    /// is open.
    /// </summary>
    public partial class frmLog : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        private TextWriter previousOut;

        public frmLog()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Adds one line with the time of day. Safe to call from any thread.
        /// </summary>
        public void AddLine(string text)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                // The window may close between the check and the call
                try { BeginInvoke(new Action<string>(AddLine), text); } catch (InvalidOperationException) { }
                return;
            }
            txtLog.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + "  " + text + Environment.NewLine);
        }

        private void frmLog_Load(object sender, EventArgs e)
        {
            AddLine(Program.UILang.GetText("Log started"));
            if (MyDevice != null && MyDevice.Connected())
                AddLine(Program.UILang.GetText("Device: ") + MyDevice.GetDeviceName() + " (" + MyDevice.GetDeviceSerialNumber() + ")");
            // Console output goes to the old writer and to this window
            previousOut = Console.Out;
            Console.SetOut(new LogWriter(this, previousOut));
        }

        private void frmLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (previousOut != null) Console.SetOut(previousOut);
            previousOut = null;
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtLog.Clear();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Passes everything on to the old console writer and hands each finished line to the log.
        /// </summary>
        private class LogWriter : TextWriter
        {
            private frmLog log;
            private TextWriter next;
            private StringBuilder line = new StringBuilder();

            public LogWriter(frmLog log, TextWriter next)
            {
                this.log = log;
                this.next = next;
            }

            public override Encoding Encoding { get { return next.Encoding; } }

            public override void Write(char value)
            {
                next.Write(value);
                lock (line)
                {
                    if (value == '\n')
                    {
                        log.AddLine(line.ToString().TrimEnd('\r'));
                        line.Clear();
                    }
                    else line.Append(value);
                }
            }
        }
    }
}
