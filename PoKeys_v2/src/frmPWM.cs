using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmPWM : Form
    {
        /// <summary>
        /// Device the PWM settings are sent to as soon as they change.
        /// </summary>
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose pwm_period, pwm_enabled and pwm_duties this window edits.
        /// </summary>
        public Settings MySettings;

        // Set while the controls are filled, so that filling them sends nothing.
        bool bIgnoreChanges = false;

        public frmPWM()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmPWM_Load(object sender, EventArgs e)
        {
            bIgnoreChanges = true;
            numPeriod.Value = MySettings.pwm_period;
            // pwm_enabled and pwm_duties are indexed in reverse: channel 0 is pin 22, channel 5 is pin 17.
            for (int i = 0; i < 6; i++)
            {
                gridPWM.Rows.Add(Program.UILang.GetText("Pin ") + (22 - i).ToString(), MySettings.pwm_enabled[i], MySettings.pwm_duties[i].ToString(), "");
            }
            RefreshPercent();
            bIgnoreChanges = false;
        }

        void RefreshPercent()
        {
            for (int i = 0; i < 6; i++)
            {
                double percent = (MySettings.pwm_period == 0) ? 0 : 100.0 * MySettings.pwm_duties[i] / MySettings.pwm_period;
                gridPWM.Rows[i].Cells[3].Value = percent.ToString("0.0") + " %";
            }
        }

        /// <summary>
        /// Writes the PWM settings to the device at once.
        /// </summary>
        void ApplyPWM()
        {
            MyDevice.SetPWMOutputs(ref MySettings.pwm_enabled, ref MySettings.pwm_period, ref MySettings.pwm_duties);
            RefreshPercent();
        }

        private void numPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            MySettings.pwm_period = (uint)numPeriod.Value;
            ApplyPWM();
        }

        private void gridPWM_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check boxes are taken over at once, not only when the cell is left.
            if (gridPWM.IsCurrentCellDirty && gridPWM.CurrentCell is DataGridViewCheckBoxCell) gridPWM.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void gridPWM_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bIgnoreChanges || e.RowIndex < 0) return;
            int i = e.RowIndex;
            if (e.ColumnIndex == 1)
            {
                MySettings.pwm_enabled[i] = (bool)gridPWM.Rows[i].Cells[1].Value;
            }
            else if (e.ColumnIndex == 2)
            {
                uint duty;
                // A duty that is not a number, or is above the period, is shown again as stored.
                if (uint.TryParse(Convert.ToString(gridPWM.Rows[i].Cells[2].Value), out duty) && duty <= MySettings.pwm_period)
                {
                    MySettings.pwm_duties[i] = duty;
                }
                else
                {
                    bIgnoreChanges = true;
                    gridPWM.Rows[i].Cells[2].Value = MySettings.pwm_duties[i].ToString();
                    bIgnoreChanges = false;
                    return;
                }
            }
            else return;
            ApplyPWM();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
