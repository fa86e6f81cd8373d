using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmSensors : Form
    {
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose Sensors list this window edits (sent to the device with SetSensorSetup at Send).
        /// </summary>
        public Settings MySettings;
        /// <summary>
        /// True unless the window was closed with OK.
        /// </summary>
        public bool clickedCancel = true;
        /// <summary>
        /// Index of the sensor selected when OK was clicked, -1 if none.
        /// </summary>
        public int selectedSensor = -1;

        public frmSensors()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Shows the Cancel button; used when the window picks a sensor.
        /// </summary>
        public void ShowCancel(bool show)
        {
            btnCancel.Visible = show;
        }

        /// <summary>
        /// Sensor index 0-9 is an I2C sensor, 10-19 a 1-wire sensor and 20 and up an analog sensor.
        /// </summary>
        static string SensorName(int i)
        {
            if (i < 10) return Program.UILang.GetText("I2C sensor ") + (i + 1).ToString();
            if (i < 20) return Program.UILang.GetText("1-wire sensor ") + (i - 9).ToString();
            return Program.UILang.GetText("Analog sensor ") + (i - 19).ToString();
        }

        /// <summary>
        /// Shows MySettings.Sensors.
        /// </summary>
        public void RefreshWindow()
        {
            gridSensors.Rows.Clear();
            for (int i = 0; i < MySettings.Sensors.Length; i++)
            {
                string ID = (MySettings.Sensors[i].sensorID == null) ? "" : BitConverter.ToString(MySettings.Sensors[i].sensorID).Replace("-", " ");
                gridSensors.Rows.Add(SensorName(i), MySettings.Sensors[i].sensorType.ToString(), ID);
            }
        }

        /// <summary>
        /// Takes the edited rows over into MySettings.Sensors; a cell that does not parse keeps the old value.
        /// </summary>
        void SaveRows()
        {
            gridSensors.EndEdit();
            for (int i = 0; i < MySettings.Sensors.Length; i++)
            {
                byte type;
                if (byte.TryParse(Convert.ToString(gridSensors.Rows[i].Cells[1].Value), out type)) MySettings.Sensors[i].sensorType = type;

                // The ID is entered as up to 8 hex bytes separated by spaces.
                try
                {
                    byte[] parts = frmI2CTest.ParseHexBytes(Convert.ToString(gridSensors.Rows[i].Cells[2].Value));
                    if (parts.Length > 8) continue;
                    byte[] ID = new byte[8];
                    parts.CopyTo(ID, 0);
                    MySettings.Sensors[i].sensorID = ID;
                }
                catch { }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveRows();
            selectedSensor = (gridSensors.CurrentRow != null) ? gridSensors.CurrentRow.Index : -1;
            clickedCancel = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            clickedCancel = true;
            this.Close();
        }
    }
}
