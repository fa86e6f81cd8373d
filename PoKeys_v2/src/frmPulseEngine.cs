using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Pulse engine of devices without PULSEENGINE_V2: three axes (X, Y, Z) driven by speed.
    /// </summary>
    public partial class frmPulseEngine : Form
    {
        /// <summary>
        /// Device the speeds are sent to, set by the caller
        /// </summary>
        public PoKeysDevice MyDevice = new PoKeysDevice();
        /// <summary>
        /// Current settings, set by the caller
        /// </summary>
        public Settings MySettings = new Settings();

        public frmPulseEngine()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Sends the three axis speeds in one PE_Move call (the second argument 10 as the pulse
        /// engine window uses it).
        /// </summary>
        void SetSpeed(int x, int y, int z)
        {
            s3DPoint MyPoint = new s3DPoint(x, y, z);
            if (!MyDevice.PE_Move(ref MyPoint, 10))
                MessageBox.Show(Program.UILang.GetText("Error sending the speeds to the device"));
        }

        private void cmdMove_Click(object sender, EventArgs e)
        {
            SetSpeed((int)numX.Value, (int)numY.Value, (int)numZ.Value);
        }

        private void cmdStop_Click(object sender, EventArgs e)
        {
            SetSpeed(0, 0, 0);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // All axes are stopped when the window closes.
        private void frmPulseEngine_FormClosing(object sender, FormClosingEventArgs e)
        {
            s3DPoint MyPoint = new s3DPoint(0, 0, 0);
            MyDevice.PE_Move(ref MyPoint, 10);
        }
    }
}
