using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PoKeysDevice_DLL;
using PoKeys_v2.Sensors;

namespace PoKeys_v2
{
    public partial class frmEasySensorsSetup : Form
    {
        /// <summary>
        /// Device the wizards scan for sensors.
        /// </summary>
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose EasySensors list this window edits (sent to the device at Send).
        /// </summary>
        public Settings MySettings;

        /// <summary>
        /// Sensor types the wizards offer; shared with the I2C sensor checkers.
        /// </summary>
        List<cSensorType> SensorTypes = cSensorChecker.SensorTypes;

        // Easy sensor type of the analog wizard's sensors, and of simple sensors.
        const byte analogSensorType = 240;
        const byte simpleSensorType = 0x80;

        public frmEasySensorsSetup()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
            FillSensorTypes(SensorTypes);
        }

        /// <summary>
        /// Fills the list of supported sensor types once. Type IDs 24-26 are the ones the 1-Wire wizard gives to
        /// family codes 0x10, 0x28 and 0x3A, and 18 the one the BME280 checker returns.
        /// </summary>
        public static void FillSensorTypes(List<cSensorType> types)
        {
            if (types.Count > 0) return;
            types.Add(new cSensorType("BME280", eSensorBusTypes.BUS_I2C, 18, new List<cSensorReading>()
                { new cSensorReading("Temperature", 0, 0.01, "°C"), new cSensorReading("Pressure", 1, 0.01, "hPa"), new cSensorReading("Humidity", 2, 0.01, "%") }));
            types.Add(new cSensorType("DS18S20", eSensorBusTypes.BUS_1WIRE_DALLAS, 24, new List<cSensorReading>()
                { new cSensorReading("Temperature", 0, 0.01, "°C") }));
            types.Add(new cSensorType("DS18B20", eSensorBusTypes.BUS_1WIRE_DALLAS, 25, new List<cSensorReading>()
                { new cSensorReading("Temperature", 0, 0.01, "°C") }));
            types.Add(new cSensorType("DS2413", eSensorBusTypes.BUS_1WIRE_DALLAS, 26, new List<cSensorReading>()
                { new cSensorReading("Input A", 0, 1.0, ""), new cSensorReading("Input B", 1, 1.0, "") }));
            types.Add(new cSensorType("DHT11", eSensorBusTypes.BUS_1WIRE_DHT, 22, new List<cSensorReading>()
                { new cSensorReading("Temperature", 0, 0.01, "°C"), new cSensorReading("Humidity", 1, 0.01, "%") }));
            types.Add(new cSensorType("DHT22", eSensorBusTypes.BUS_1WIRE_DHT, 23, new List<cSensorReading>()
                { new cSensorReading("Temperature", 0, 0.01, "°C"), new cSensorReading("Humidity", 1, 0.01, "%") }));
            types.Add(new cSensorType("Analog input", eSensorBusTypes.BUS_ANALOG, analogSensorType, new List<cSensorReading>()
                { new cSensorReading("Value", 0, 0.01, "") }));
        }

        static cSensorType FindType(byte typeID)
        {
            FillSensorTypes(cSensorChecker.SensorTypes);
            foreach (cSensorType t in cSensorChecker.SensorTypes)
            {
                if (t.pTypeID == typeID) return t;
            }
            return null;
        }

        /// <summary>
        /// Name of an easy sensor's type, for lists.
        /// </summary>
        public static string SensorTypeName(byte sensorType)
        {
            cSensorType type = FindType(sensorType);
            if (type != null) return type.pName;
            if (sensorType == simpleSensorType) return "SimpleSensor";
            return Program.UILang.GetText("Type ") + sensorType.ToString();
        }

        /// <summary>
        /// Type 0 and 255 mark a free entry.
        /// </summary>
        public static bool IsFree(sPoKeysEasySensor s)
        {
            return s.sensorType == 0 || s.sensorType == 255;
        }

        /// <summary>
        /// Shows the configured entries of MySettings.EasySensors.
        /// </summary>
        public void RefreshWindow()
        {
            lstSensors.Items.Clear();
            for (int i = 0; i < MySettings.EasySensors.Length; i++)
            {
                sPoKeysEasySensor s = MySettings.EasySensors[i];
                if (IsFree(s)) continue;

                cSensorType type = FindType(s.sensorType);
                string typeName = SensorTypeName(s.sensorType);
                string reading;
                // The analog wizard keeps the pin number in the reading ID.
                if (s.sensorType == analogSensorType) reading = Program.UILang.GetText("Pin ") + s.sensorReadingID.ToString();
                else if (type != null && type.GetReading(s.sensorReadingID) != null) reading = type.GetReading(s.sensorReadingID).pName;
                else reading = s.sensorReadingID.ToString();

                string ID = "";
                if (s.sensorID != null) ID = BitConverter.ToString(s.sensorID).Replace("-", " ");

                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(typeName);
                item.SubItems.Add(reading);
                item.SubItems.Add(ID);
                // The refresh period is kept in tenths of a second.
                item.SubItems.Add((s.sensorRefreshPeriod / 10.0).ToString("0.0") + " s");
                item.Tag = i;
                lstSensors.Items.Add(item);
            }
        }

        /// <summary>
        /// Puts the sensor in the first free entry; false when all entries are used.
        /// </summary>
        bool AddSensor(sPoKeysEasySensor sensor)
        {
            for (int i = 0; i < MySettings.EasySensors.Length; i++)
            {
                if (!IsFree(MySettings.EasySensors[i])) continue;
                sPoKeysEasySensor copy = sensor;
                copy.sensorID = new byte[8];
                if (sensor.sensorID != null) Array.Copy(sensor.sensorID, copy.sensorID, Math.Min(8, sensor.sensorID.Length));
                MySettings.EasySensors[i] = copy;
                return true;
            }
            MessageBox.Show(Program.UILang.GetText("All sensor entries are used. Remove a sensor first."), Program.UILang.GetText("EasySensors"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void btnAdd1Wire_Click(object sender, EventArgs e)
        {
            frmEasySensors_DS1WireWizard f = new frmEasySensors_DS1WireWizard(MyDevice, MySettings, ref SensorTypes);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // Only ticked sensors are added; the wizard unticks those of no known type.
                foreach (cEasySensor s in f.sensors)
                {
                    if (!s.bSelected) continue;
                    if (!AddSensor(s.descriptor)) break;
                }
            }
            RefreshWindow();
        }

        private void btnAddDHT_Click(object sender, EventArgs e)
        {
            frmEasySensors_DHT1WireWizard f = new frmEasySensors_DHT1WireWizard(MyDevice, MySettings, ref SensorTypes);
            if (f.ShowDialog(this) == DialogResult.OK) AddSensor(f.sensor);
            RefreshWindow();
        }

        private void btnAddAnalog_Click(object sender, EventArgs e)
        {
            frmEasySensors_Analog f = new frmEasySensors_Analog(MyDevice, MySettings, ref SensorTypes);
            if (f.ShowDialog(this) == DialogResult.OK) AddSensor(f.sensor);
            RefreshWindow();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstSensors.SelectedItems)
            {
                int i = (int)item.Tag;
                MySettings.EasySensors[i] = new sPoKeysEasySensor();
                MySettings.EasySensors[i].sensorID = new byte[8];
            }
            RefreshWindow();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
