using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmSensorFailsafe : Form
    {
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose EasySensors[].sensorFailsafeConfig this window edits (sent with the EasySensors at Send).
        /// </summary>
        public Settings MySettings;

        public frmSensorFailsafe()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmSensorFailsafe_Load(object sender, EventArgs e)
        {
            // One row per configured easy sensor; the row's Tag is the sensor's index.
            for (int i = 0; i < MySettings.EasySensors.Length; i++)
            {
                sPoKeysEasySensor s = MySettings.EasySensors[i];
                if (frmEasySensorsSetup.IsFree(s)) continue;
                int row = gridSensors.Rows.Add((i + 1).ToString(), frmEasySensorsSetup.SensorTypeName(s.sensorType), (s.sensorFailsafeConfig & 0x01) > 0);
                gridSensors.Rows[row].Tag = i;
            }
            lblNone.Visible = gridSensors.Rows.Count == 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gridSensors.EndEdit();
            foreach (DataGridViewRow row in gridSensors.Rows)
            {
                int i = (int)row.Tag;
                // Bit 0 turns the failsafe on for this sensor; the other bits are kept.
                if (Convert.ToBoolean(row.Cells[2].Value)) MySettings.EasySensors[i].sensorFailsafeConfig |= 0x01;
                else MySettings.EasySensors[i].sensorFailsafeConfig &= 0xFE;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
