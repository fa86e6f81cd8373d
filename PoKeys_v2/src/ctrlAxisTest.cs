using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// One row of the pulse engine test panel: position, switch states, jog buttons, home/probe
    /// ticks and the two reference boxes used by the Move buttons of the pulse engine window.
    /// </summary>
    public partial class ctrlAxisTest : UserControl
    {
        /// <summary>
        /// Pulse engine status, set by the pulse engine window. Its arrays are shared with the
        /// window's copy, so positions and axis configuration read here stay current.
        /// </summary>
        public sPoKeysPEv2 PEv2stat;
        /// <summary>
        /// Device axis index (0 to 7) of this row
        /// </summary>
        public byte axisID;

        public event AxisTest_ModeChangedHandler AxisTest_ModeChanged;
        public event AxisTest_PositionClearedHandler AxisTest_PositionCleared;
        public event AxisTest_StartJog StartJog;
        public event AxisTest_StopJog StopJog;
        public event AxisTest_Click ClickControlEvent;

        string[] axisNames = new string[] { "X", "Y", "Z", "A", "B", "C", "7", "8" };
        string lastMode = "";

        public ctrlAxisTest()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Shows the axis name and mode from the axis configuration (AxesConfig bits: 1 enabled,
        /// 4 internal controller, 8 position mode). A changed mode raises AxisTest_ModeChanged.
        /// </summary>
        public void RefreshConfiguration()
        {
            lblAxisName.Text = axisNames[axisID];
            if (PEv2stat.AxesConfig == null)
                return;
            byte cfg = PEv2stat.AxesConfig[axisID];
            string mode;
            if ((cfg & 1) == 0)
                mode = Program.UILang.GetText("Disabled");
            else if ((cfg & 4) == 0)
                mode = Program.UILang.GetText("External");
            else if ((cfg & 8) > 0)
                mode = Program.UILang.GetText("Position");
            else
                mode = Program.UILang.GetText("Speed");
            lblMode.Text = mode;
            if (mode != lastMode)
            {
                bool first = lastMode == "";
                lastMode = mode;
                if (!first && AxisTest_ModeChanged != null)
                    AxisTest_ModeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows the current position of the axis.
        /// </summary>
        public void RefreshStatus()
        {
            if (PEv2stat.CurrentPosition != null)
                lblPosition.Text = PEv2stat.CurrentPosition[axisID].ToString();
        }

        private void ctrlAxisTest_Click(object sender, EventArgs e)
        {
            if (ClickControlEvent != null)
                ClickControlEvent(axisID);
        }

        private void cmdJogM_MouseDown(object sender, MouseEventArgs e)
        {
            if (StartJog != null)
                StartJog(axisID, -1);
        }

        private void cmdJogP_MouseDown(object sender, MouseEventArgs e)
        {
            if (StartJog != null)
                StartJog(axisID, 1);
        }

        // Releasing either jog button stops the axis.
        private void cmdJog_MouseUp(object sender, MouseEventArgs e)
        {
            if (StopJog != null)
                StopJog(axisID);
        }

        /// <summary>
        /// Zeroes this axis' position in the shared status; the window then writes the positions
        /// to the device.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            if (PEv2stat.CurrentPosition == null)
                return;
            PEv2stat.CurrentPosition[axisID] = 0;
            lblPosition.Text = "0";
            if (AxisTest_PositionCleared != null)
                AxisTest_PositionCleared(this, EventArgs.Empty);
        }
    }
}
