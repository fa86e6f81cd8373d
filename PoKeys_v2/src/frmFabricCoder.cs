using System;
using System.Diagnostics;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// OEM motion tool: G-code moves (G0/G1 on X, Y, Z) are planned by cMotionEngine into 1 ms
    /// time slots of step deltas, and the slots are played to the pulse engine as position
    /// references of axes X, Y and Z (PEv2_Move), in real time.
    /// </summary>
    public partial class frmFabricCoder : Form
    {
        /// <summary>
        /// Device whose pulse engine runs the moves, set by the caller
        /// </summary>
        public PoKeysDevice MyDevice = new PoKeysDevice();
        /// <summary>
        /// Current settings, set by the caller; PEv2stat is used for the pulse engine calls
        /// </summary>
        public Settings MySettings = new Settings();
        /// <summary>
        /// The main window's state timer. It is stopped while this window is open and restarted
        /// on close.
        /// </summary>
        public System.Windows.Forms.Timer updateTimer;

        bool timerWasEnabled = false;

        /// <summary>
        /// Planned step deltas, three values (X, Y, Z) per 1 ms slot
        /// </summary>
        int[] ticks;
        int playedSlots;
        int[] startPosition = new int[8];
        int[] moved = new int[3];
        Stopwatch playTime = new Stopwatch();

        public frmFabricCoder()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmFabricCoder_Load(object sender, EventArgs e)
        {
            if (updateTimer != null)
            {
                timerWasEnabled = updateTimer.Enabled;
                updateTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Plans the G-code with the limits entered (the same for all three axes).
        /// </summary>
        bool Plan()
        {
            cMotionEngine engine = new cMotionEngine();
            engine.limits = new cLimitation();
            engine.limits.maxSpeed = new double[3];
            engine.limits.maxAcceleration = new double[3];
            engine.limits.maxDeceleration = new double[3];
            for (int axis = 0; axis < 3; axis++)
            {
                engine.limits.maxSpeed[axis] = (double)numSpeed.Value;
                engine.limits.maxAcceleration[axis] = (double)numAcc.Value;
                engine.limits.maxDeceleration[axis] = (double)numDecc.Value;
            }

            try
            {
                engine.ParseGCode(string.Join("\n", txtGCode.Lines).ToUpper());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Program.UILang.GetText("Error in G-code: ") + ex.Message);
                return false;
            }

            engine.ProcessSegments();
            ticks = engine.CreateTicksArray();
            lblStatus.Text = engine.segments.Count.ToString() + Program.UILang.GetText(" moves, ") +
                (ticks.Length / 3).ToString() + " ms";
            return true;
        }

        private void cmdPlan_Click(object sender, EventArgs e)
        {
            Plan();
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            if (!Plan())
                return;
            if (ticks.Length == 0)
                return;

            // Moves are relative to where the axes are now; the other axes keep their positions.
            MyDevice.PEv2_GetStatus(ref MySettings.PEv2stat);
            for (int i = 0; i < 8; i++)
                startPosition[i] = MySettings.PEv2stat.CurrentPosition[i];
            moved = new int[3];
            playedSlots = 0;

            // 3 is the running state of the pulse engine.
            MySettings.PEv2stat.PulseEngineStateSetup = 3;
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);

            cmdRun.Enabled = false;
            cmdPlan.Enabled = false;
            playTime.Restart();
            tmrPlay.Enabled = true;
        }

        /// <summary>
        /// Adds up the slots due by now (one per elapsed millisecond) and sends the resulting
        /// positions of X, Y and Z.
        /// </summary>
        private void tmrPlay_Tick(object sender, EventArgs e)
        {
            int total = ticks.Length / 3;
            int due = (int)Math.Min(playTime.ElapsedMilliseconds, total);
            for (; playedSlots < due; playedSlots++)
            {
                for (int axis = 0; axis < 3; axis++)
                    moved[axis] += ticks[playedSlots * 3 + axis];
            }

            for (int i = 0; i < 8; i++)
                MySettings.PEv2stat.ReferencePositionSpeed[i] = startPosition[i] + (i < 3 ? moved[i] : 0);
            MyDevice.PEv2_Move(ref MySettings.PEv2stat);

            lblPosition.Text = "X " + moved[0] + "  Y " + moved[1] + "  Z " + moved[2];
            progress.Maximum = total;
            progress.Value = due;
            if (due >= total)
                StopPlaying();
        }

        void StopPlaying()
        {
            tmrPlay.Enabled = false;
            playTime.Stop();
            cmdRun.Enabled = true;
            cmdPlan.Enabled = true;
        }

        private void cmdStop_Click(object sender, EventArgs e)
        {
            StopPlaying();
            // 0 stops the pulse engine.
            MySettings.PEv2stat.PulseEngineStateSetup = 0;
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFabricCoder_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrPlay.Enabled = false;
            if (updateTimer != null) updateTimer.Enabled = timerWasEnabled;
        }
    }
}
