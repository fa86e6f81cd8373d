/*
 * Tests for the sensor, failsafe, data-logger and CPU-load forms. Each builds a Settings and a
 * device, shows the form, sets named controls through Find, and clicks buttons. Most then assert
 * either on the form's results or on the Settings returned by SendAndReadBack. Dialogs the forms
 * open with ShowDialog are driven by an OnDialog timer that must be armed before the click that
 * opens them. Problems seen inside that timer go into the static failure field, so the tests that
 * use it reset it first. SensorsTestDevice overrides scan, PoTLog, I2C and load calls to give
 * fixed answers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PoKeys_v2;
using PoKeys_v2.Sensors;
using PoKeysDevice_DLL;
using Xunit;
using static PoKeys_v2.Tests.TestUi;

namespace PoKeys_v2.Tests
{
    /// <summary>The stand-in with sensors on it: a 1-wire scan finds the given ROM IDs, PoTLog reads give the given sensors, load reads give the given load.</summary>
    public class SensorsTestDevice : ConnectedDevice
    {
        /// <summary>
        /// One 8-byte ROM ID is handed out per scan-status call, in array order; the empty default
        /// makes the first call end the scan.
        /// </summary>
        public byte[][] OneWireFound = new byte[0][];
        public sPoTLogDevice PoTLog;
        public byte Load;
        public byte I2CAnswer;
        /// <summary>
        /// This is the read position in OneWireFound. It goes back to 0 at the end of the list, so
        /// a second scan replays the same IDs, which the rescan test depends on.
        /// </summary>
        int scanIndex;

        /// <summary>
        /// Each call copies the next entry and sets retval 1; once the list is used up, it sets
        /// retval 2 and rewinds. With three entries, calls 1 to 3 return them and call 4 returns 2.
        /// Array.Copy moves 8 bytes, so every entry and the caller's ID array need at least 8.
        /// </summary>
        public override bool prot1Wire_ScanStatusGet(ref byte retval, ref byte[] ID)
        {
            if (scanIndex >= OneWireFound.Length) { retval = 2; scanIndex = 0; return true; }
            Array.Copy(OneWireFound[scanIndex], ID, 8);
            scanIndex++;
            retval = 1;
            return true;
        }

        /// <summary>
        /// Both PoTLog reads return the same struct, so the IDs and values a form reads always
        /// describe the same sensors.
        /// </summary>
        public override bool GetAllSensorValues(ref sPoTLogDevice potlog) { potlog = PoTLog; return true; }
        public override bool GetAllSensorIDs(ref sPoTLogDevice potlog) { potlog = PoTLog; return true; }
        /// <summary>
        /// Only data[0] is written, and status is always 1, so the caller's buffer must hold at
        /// least one byte. The BME280 theory supplies its chip ID here.
        /// </summary>
        public override bool I2CGetReadStatus(ref byte status, ref byte[] data) { status = 1; data[0] = I2CAnswer; return true; }
        /// <summary>
        /// Current, maximum and minimum load are all set to Load, so the graph gets the same value
        /// each time it reads.
        /// </summary>
        public override bool GetLoadStatusEx(ref byte load, ref byte loadMax, ref byte loadMin) { load = Load; loadMax = Load; loadMin = Load; return true; }
    }

    public class SensorsAndLoggingTests
    {
        // ---- helpers ----

        /// <summary>
        /// Drives the next dialog of type T that the code under test opens with ShowDialog; a dialog still open
        /// after the drive (or any other dialog, e.g. a message box) is closed after 3 s and reported.
        /// </summary>
        static System.Windows.Forms.Timer OnDialog<T>(Action<T> drive, Action<string> fail) where T : Form
        {
            // The stopwatch bounds the watcher: up to 3 s to find and drive the dialog, then up to
            // 10 s of closing modal leftovers, then it stops.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            bool driven = false;
            // A WinForms timer ticks through the UI message loop, so it keeps firing inside the
            // modal loop of ShowDialog. That is how the test regains control while PerformClick is
            // blocked.
            var t = new System.Windows.Forms.Timer { Interval = 20 };
            t.Tick += (s, e) =>
            {
                if (!driven)
                {
                    // Only visible instances count, so forms that were created but never shown are
                    // skipped.
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (f != null)
                    {
                        // driven is set before drive runs, so a drive that throws is not retried.
                        // The dialog is closed instead, so ShowDialog returns and the test can go
                        // on.
                        driven = true;
                        try { drive(f); } catch (Exception ex) { fail(ex.ToString()); f.Close(); }
                    }
                }
                // These checks run on every tick, after the drive step. Past 10 s the timer stops.
                // From 3 s to 10 s it closes every modal form and reports each one through fail.
                // Before 3 s it stops once the driven dialog is no longer visible.
                if (sw.ElapsedMilliseconds > 10000) t.Stop();
                else if (sw.ElapsedMilliseconds > 3000)
                {
                    // OpenForms is copied with ToList because Close removes forms from it during
                    // the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal) { fail("dialog left open: " + f.GetType().Name + " " + f.Text); f.Close(); }
                }
                else if (driven && !Application.OpenForms.OfType<T>().Any(x => x.Visible)) t.Stop();
            };
            t.Start();
            // The timer is returned so a caller can dispose it early; the other callers rely on
            // the stop conditions above.
            return t;
        }

        /// <summary>
        /// failure is shared by every test here. Fail keeps only the latest message, so a later
        /// report overwrites an earlier one.
        /// </summary>
        static string failure;
        static void Fail(string s) { failure = s; }


        // ---- EasySensors ----

        [Fact]
        public void EasySensors_AddThroughWizardsRemoveOneAndSendReadsBack()
        {
            failure = null;
            var device = new ConnectedDevice();
            var settings = new Settings();
            var f = new frmEasySensorsSetup();
            f.MyDevice = device;
            f.MySettings = settings;
            f.RefreshWindow();
            f.Show();
            Application.DoEvents();

            // DHT22 on pin 5, humidity, 2.0 s
            OnDialog<frmEasySensors_DHT1WireWizard>(w =>
            {
                Find<ComboBox>(w, "cmbDeviceTypes").SelectedIndex = 1;
                Find<ComboBox>(w, "cmbBusPin").SelectedIndex = 4;
                Find<ComboBox>(w, "cmbReading").SelectedIndex = 1;
                Find<ComboBox>(w, "cmbRefreshRate").SelectedIndex = 20;
                Find<Button>(w, "btnFinish").PerformClick();
            }, Fail);
            Find<Button>(f, "btnAddDHT").PerformClick();
            sPoKeysEasySensor dht = settings.EasySensors[0];
            // The assert reads back 23, 4, 1, 20. sensorID[0] holds the pin index, so index 4 is
            // pin 5, and the comment above gives 2.0 s for refresh 20.
            Assert.Equal(new byte[] { 23, 4, 1, 20 }, new[] { dht.sensorType, dht.sensorID[0], dht.sensorReadingID, dht.sensorRefreshPeriod });
            // Closing a wizard without Finish adds nothing
            OnDialog<frmEasySensors_DHT1WireWizard>(w => w.Close(), Fail);
            Find<Button>(f, "btnAddDHT").PerformClick();

            // Analog input on pin 43
            OnDialog<frmEasySensors_Analog>(w =>
            {
                // Index 2 becomes pin 43, and 43 is stored as sensorReadingID below, not as an
                // index in sensorID.
                Find<ComboBox>(w, "cmbBusPin").SelectedIndex = 2;
                Find<Button>(w, "btnFinish").PerformClick();
            }, Fail);
            Find<Button>(f, "btnAddAnalog").PerformClick();
            // One null check covers all three wizard drives, since any of them would have set
            // failure.
            Assert.Null(failure);

            ListView list = Find<ListView>(f, "lstSensors");
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("DHT22", list.Items[0].SubItems[1].Text);
            Assert.Equal("Pin 43", list.Items[1].SubItems[2].Text);

            // Remove the DHT sensor
            list.Items[0].Selected = true;
            Find<Button>(f, "btnRemove").PerformClick();
            Assert.Single(list.Items);
            f.Close();
            f.Dispose();

            // Sent to the device and read back
            Settings read = SendAndReadBack(settings, device);
            // Slot 0 reads back with type 0 while the analog sensor stays in slot 1, so removing a
            // sensor clears its slot rather than shifting later entries down.
            Assert.Equal(0, read.EasySensors[0].sensorType);
            Assert.Equal(240, read.EasySensors[1].sensorType);
            Assert.Equal(43, read.EasySensors[1].sensorReadingID);
            // Gain 1.00 is stored as 330
            Assert.Equal(330, BitConverter.ToInt32(read.EasySensors[1].sensorID, 0));
        }

        [Fact]
        public void EasySensors_1WireScanAddsKnownSensorsAndHidesConfiguredOnes()
        {
            failure = null;
            var device = new SensorsTestDevice();
            // Three ROM IDs are scanned, and the assertions expect only the first two to be listed
            // and added.
            device.OneWireFound = new byte[][]
            {
                new byte[] { 0x28, 1, 2, 3, 4, 5, 6, 7 },
                new byte[] { 0x10, 9, 9, 9, 9, 9, 9, 9 },
                new byte[] { 0x77, 1, 1, 1, 1, 1, 1, 1 },   // unknown family
            };
            var settings = new Settings();
            var f = new frmEasySensorsSetup { MyDevice = device, MySettings = settings };
            f.RefreshWindow();
            f.Show();

            // The -1 values show whether the drive ever ran, since the asserts read them after the
            // click returns.
            int listed = -1, ticked = -1;
            OnDialog<frmEasySensors_DS1WireWizard>(w =>
            {
                // The scan is answered by SensorsTestDevice.prot1Wire_ScanStatusGet, walking
                // OneWireFound until it returns 2.
                Find<Button>(w, "button1").PerformClick();
                listed = Find<ListView>(w, "lstDevices").Items.Count;
                ticked = Find<ListView>(w, "lstDevices").CheckedItems.Count;
                Find<Button>(w, "btnFinish").PerformClick();
            }, Fail);
            Find<Button>(f, "btnAdd1Wire").PerformClick();
            Assert.Null(failure);
            Assert.Equal(2, listed);
            // Listed sensors are shown ticked, as Finish adds them
            Assert.Equal(2, ticked);

            // Scanning again lists the configured sensors no more
            OnDialog<frmEasySensors_DS1WireWizard>(w =>
            {
                Find<Button>(w, "button1").PerformClick();
                // Only items with a Tag are counted; the replayed IDs are all configured now, so
                // none of them should come back.
                listed = Find<ListView>(w, "lstDevices").Items.Cast<ListViewItem>().Count(i => i.Tag != null);
                Find<Button>(w, "btnFinish").PerformClick();
            }, Fail);
            Find<Button>(f, "btnAdd1Wire").PerformClick();
            f.Close();
            f.Dispose();
            Assert.Null(failure);
            Assert.Equal(0, listed);

            // DS18B20 (type 25) on pin index 54 (pin 55, the default), ROM bytes 1-7 kept
            Assert.Equal(25, settings.EasySensors[0].sensorType);
            // Byte 0 of the ROM ID is replaced by the pin index 54, and the ROM's bytes 1 to 7
            // follow unchanged.
            Assert.Equal(new byte[] { 54, 1, 2, 3, 4, 5, 6, 7 }, settings.EasySensors[0].sensorID);
            Assert.Equal(10, settings.EasySensors[0].sensorRefreshPeriod);
            Assert.Equal(24, settings.EasySensors[1].sensorType);
            // The third slot stays free because the third ROM ID was never listed.
            Assert.True(frmEasySensorsSetup.IsFree(settings.EasySensors[2]));
        }

        [Fact]
        public void EasySensors_AnalogWizardMappingGivesGainAndOffset()
        {
            // The static SensorTypes table is passed by ref.
            var w = new frmEasySensors_Analog(new ConnectedDevice(), new Settings(), ref cSensorChecker.SensorTypes);
            w.Show();
            Find<RadioButton>(w, "optMapping").Checked = true;
            // (0.5 V, 10) to (2.5 V, 30): gain 10, offset 5
            Find<TextBox>(w, "txtVoltage1").Text = "0.5";
            Find<TextBox>(w, "txtValue1").Text = "10";
            Find<TextBox>(w, "txtVoltage2").Text = "2.5";
            Find<TextBox>(w, "txtValue2").Text = "30";
            // Index 6 gives sensorReadingID 47. Index 2 gave 43 in the first test, so both follow
            // 41 plus the index.
            Find<ComboBox>(w, "cmbBusPin").SelectedIndex = 6;
            Find<Button>(w, "btnFinish").PerformClick();
            // The dialog is disposed before the asserts; DialogResult and sensor are still read
            // from the disposed object.
            w.Dispose();

            // Worked through: the slope is (30 − 10) / (2.5 − 0.5) = 10 and the offset is 10 − 10
            // × 0.5 = 5. They are stored as Int32 values 3300 at byte 0 and 500 at byte 4.
            Assert.Equal(DialogResult.OK, w.DialogResult);
            Assert.Equal(47, w.sensor.sensorReadingID);
            Assert.Equal(3300, BitConverter.ToInt32(w.sensor.sensorID, 0));
            Assert.Equal(500, BitConverter.ToInt32(w.sensor.sensorID, 4));
        }

        [Fact]
        public void EasySensors_SimpleSensorResponseParsesValuesAndName()
        {
            var s = new cSimpleSensorEntry { ID = 0x0100 };
            s.InitSelfFromID();
            Assert.Equal("PlasmaSens", s.deviceName);
            s.serial = 0x12345678;
            // The descriptor packs the 16-bit ID 0x0100 as 00 01 and then the serial as 78 56 34
            // 12, both low byte first, leaving the last two bytes 0.
            sPoKeysEasySensor d = s.GetEasySensorDescriptor();
            Assert.Equal(0x80, d.sensorType);
            Assert.Equal(new byte[] { 0x00, 0x01, 0x78, 0x56, 0x34, 0x12, 0, 0 }, d.sensorID);

            // Length 20: 16-bit signed -2, 8-bit 7, then a 3-byte name "ABC"
            byte[] r = new byte[64];
            r[4] = 20;
            // FE FF read low byte first is the signed 16-bit value −2.
            r[7] = 1; r[8] = 0x05; r[9] = 0xFE; r[10] = 0xFF;
            r[11] = 2; r[12] = 0x00; r[13] = 7;
            r[14] = 0; r[15] = 0x0F; r[16] = (byte)'A'; r[17] = (byte)'B'; r[18] = (byte)'C';
            Assert.True(s.ParseData(r));
            Assert.Equal(-2, s.values[0].value);
            Assert.Equal(7, s.values[1].value);
            Assert.Equal("ABC", s.ToString());

            // Under 11 bytes: no values
            var empty = new cSimpleSensorEntry();
            // An all-zero reply carries length 0, below the 11-byte minimum, so ParseData returns
            // false and no name is set.
            Assert.False(empty.ParseData(new byte[64]));
            // Without a parsed name, ToString falls back to the waiting text.
            Assert.Equal("[Please wait...]", empty.ToString());
        }

        [Theory]
        [InlineData(0x76, 0x60, "BME280")]
        [InlineData(0x40, 0x60, null)]
        [InlineData(0x76, 0x58, null)]
        public void EasySensors_BME280CheckerAnswersOnlyForItsChipID(byte address, byte chipID, string found)
        {
            // The type table is filled first, so CheckSensor has a cSensorType whose pName it can
            // return.
            frmEasySensorsSetup.FillSensorTypes(cSensorChecker.SensorTypes);
            var device = new SensorsTestDevice { I2CAnswer = chipID };
            // The checker's I2C read gets I2CAnswer as the chip ID. Only the row with both address
            // 0x76 and chip ID 0x60 expects a type; changing either one expects null.
            cSensorType type = new PoKeys_v2.Sensors.SensorCheckers.cSensor_BME280().CheckSensor(device, address);
            Assert.Equal(found, type?.pName);
        }

        // ---- legacy sensors ----

        [Fact]
        public void LegacySensors_EditedRowsReachDeviceAtSend()
        {
            var device = new ConnectedDevice();
            var settings = new Settings();
            var f = new frmSensors { MyDevice = device, MySettings = settings };
            f.RefreshWindow();
            f.Show();
            Application.DoEvents();
            DataGridView grid = Find<DataGridView>(f, "gridSensors");
            // Row 10 is labelled as the first 1-wire sensor, so the Sensors array index matches
            // the row index.
            Assert.Equal(27, grid.Rows.Count);
            Assert.Equal("1-wire sensor 1", grid.Rows[10].Cells[0].Value);
            grid.Rows[10].Cells[1].Value = "5";
            grid.Rows[10].Cells[2].Value = "28 a1 02";
            // Neither bad edit raises an error; both leave the row's previous values, type 0 and
            // an all-zero ID.
            grid.Rows[11].Cells[1].Value = "x";            // does not parse: old value kept
            grid.Rows[11].Cells[2].Value = "1 2 3 4 5 6 7 8 9";   // more than 8 bytes: old value kept
            Find<Button>(f, "btnOK").PerformClick();
            f.Dispose();

            Settings read = SendAndReadBack(settings, device);
            Assert.Equal(5, read.Sensors[10].sensorType);
            // "28 a1 02" is read as hex bytes and padded with zeros to 8.
            Assert.Equal(new byte[] { 0x28, 0xA1, 2, 0, 0, 0, 0, 0 }, read.Sensors[10].sensorID);
            Assert.Equal(0, read.Sensors[11].sensorType);
            Assert.Equal(new byte[8], read.Sensors[11].sensorID);
        }

        [Theory]
        [InlineData(true, 21, 21)]
        [InlineData(false, 21, -1)]
        public void LegacySensors_PickerReturnsTheChosenRow(bool ok, int row, int expected)
        {
            // As frmWebInterface opens it to pick a dashboard sensor
            var f = new frmSensors { MyDevice = new ConnectedDevice(), MySettings = new Settings() };
            // Picker mode shows btnCancel, and the choice is reported through clickedCancel and
            // selectedSensor.
            f.ShowCancel(true);
            f.RefreshWindow();
            f.Show();
            Application.DoEvents();
            Assert.True(Find<Button>(f, "btnCancel").Visible);
            DataGridView grid = Find<DataGridView>(f, "gridSensors");
            // The chosen row is set through CurrentCell and not through the row's Selected flag.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Find<Button>(f, ok ? "btnOK" : "btnCancel").PerformClick();
            f.Dispose();
            Assert.Equal(!ok, f.clickedCancel);
            // selectedSensor is only checked when OK was pressed; a cancel is mapped to −1 for the
            // comparison.
            Assert.Equal(expected, (!f.clickedCancel) ? f.selectedSensor : -1);
        }

        // ---- PoTLog ----

        [Fact]
        public void PoTLog_DemoDeviceType20ShowsEveryPin()
        {
            var device = new PoKeysDeviceDEMO(20);
            device.ConnectToDevice(0);
            var f = new frmPoTLogStatus();
            f.MyDevice = device;
            f.Show();
            // Pump gives the form's timed refresh time to fill the list.
            Pump(700);
            ListBox list = Find<ListBox>(f, "listBox1");
            Assert.Equal(27, list.Items.Count);
            // Pins are numbered from 1, so item 0 is pin 1; the list shows all 27 pins even
            // without sensors.
            Assert.Equal("Pin 1:\t No sensor", list.Items[0]);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void PoTLog_ShowsDallasSensorsWithTheirType()
        {
            var device = new SensorsTestDevice();
            device.PoTLog.sensors1Wire = new sPoTLogSensor[27];
            // The struct array starts with null sensorID fields, so each one gets an 8-byte array
            // before any byte is set.
            for (int i = 0; i < 27; i++) device.PoTLog.sensors1Wire[i].sensorID = new byte[8];
            device.PoTLog.sensors1Wire[2].sensorID[0] = 0x28;
            // 2345 is shown as 23.45 °C and −150 as −1.5 °C, so raw values are hundredths of a
            // degree.
            device.PoTLog.sensors1Wire[2].sensorValue = 2345;
            device.PoTLog.sensors1Wire[4].sensorID[0] = 0x10;
            device.PoTLog.sensors1Wire[4].sensorValue = -150;
            // The first byte 0x3A is given no thermometer label, so pin 6 still reads "No sensor".
            device.PoTLog.sensors1Wire[5].sensorID[0] = 0x3A;   // not a thermometer

            var f = new frmPoTLogStatus { MyDevice = device };
            f.Show();
            // chkDynamic is ticked before the 700 ms pump, so list items 2, 4 and 5 are checked
            // after that pump.
            Find<CheckBox>(f, "chkDynamic").Checked = true;
            Pump(700);
            ListBox list = Find<ListBox>(f, "listBox1");
            Assert.Equal("Pin 3:\t 23.45 °C\t[DS18B20]", list.Items[2]);
            Assert.Equal("Pin 5:\t -1.5 °C\t[DS1820]", list.Items[4]);
            Assert.Equal("Pin 6:\t No sensor", list.Items[5]);
            f.Close();
            f.Dispose();
        }

        // ---- communication failsafe ----

        [Fact]
        public void FailSafe_EditsReachDeviceAtSendAndReadBack()
        {
            var device = new ConnectedDevice();
            var settings = new Settings();
            settings.pinNum = 55;
            // Settings are read from the device first, unlike the next test, which never reads
            // them.
            Assert.True(settings.ReadSettings(device));

            var f = new frmFailSafe { MyDevice = device, MySettings = settings };
            f.Show();
            Application.DoEvents();
            Find<CheckBox>(f, "chkEnableFailsafe").Checked = true;
            Find<NumericUpDown>(f, "numTimeout").Value = 5;
            Find<CheckBox>(f, "chkDigitalOut").Checked = true;
            Find<CheckBox>(f, "chkPWM").Checked = true;
            Find<NumericUpDown>(f, "numPWM17").Value = 40;
            Find<NumericUpDown>(f, "numPWM22").Value = 60;
            // The helper raises the double-click handler on the selected item; the expected texts
            // below show each item's new state.
            DoubleClick(Find<ListBox>(f, "lstDigitalOut"), 9);      // pin 10
            DoubleClick(Find<ListBox>(f, "lstPoExtBus"), 10);       // module 2, output C
            Assert.Equal("Pin 10: 0", Find<ListBox>(f, "lstDigitalOut").Items[9]);
            Assert.Equal("Module 2 Output C: 1", Find<ListBox>(f, "lstPoExtBus").Items[10]);
            Find<Button>(f, "button1").PerformClick();
            f.Dispose();

            Settings read = SendAndReadBack(settings, device);
            // With the timeout at 5 this field reads back 5, while the next test gets 1 with only
            // enable ticked.
            Assert.Equal(5, read.failSafe.bFailSafeEnabled);
            // Two peripheral checkboxes are ticked and the field holds 1 + 4.
            Assert.Equal(1 + 4, read.failSafe.bFailSafePeripherals);
            // Pin 10 is index 9, which lands in byte 9 / 8 = 1 at bit 9 % 8 = 1, giving 0x02.
            Assert.Equal(0x02, read.failSafe.bFailSafeIO[1]);
            Assert.Equal(0x20, read.failSafe.bFailSafePoExtBus[8]);
            // PWM values are stored in reverse pin order, as index 22 − pin: pin 17 goes to index
            // 5 and pin 22 to index 0.
            Assert.Equal(40, read.failSafe.bFailSafePWM[5]);
            Assert.Equal(60, read.failSafe.bFailSafePWM[0]);
        }

        [Fact]
        public void FailSafe_OpensOnSettingsNeverReadFromADevice()
        {
            failure = null;
            var settings = new Settings();
            var f = new frmFailSafe { MyDevice = new ConnectedDevice(), MySettings = settings };
            // The empty drive makes this a watcher only: after 3 s it would close and report any
            // modal form, such as a message box the form raised. It is disposed below so it cannot
            // tick into later tests.
            var watch = OnDialog<Form>(x => { }, Fail);   // only reports a message box left open
            f.Show();
            Pump(100);
            Find<CheckBox>(f, "chkEnableFailsafe").Checked = true;
            DoubleClick(Find<ListBox>(f, "lstDigitalOut"), 0);
            f.Close();
            f.Dispose();
            watch.Dispose();
            Assert.Null(failure);
            Assert.Equal(1, settings.failSafe.bFailSafeEnabled);
            // Double-clicking item 0 sets bit 0 of byte 0, the bit for pin 1.
            Assert.Equal(1, settings.failSafe.bFailSafeIO[0]);
        }

        /// <summary>
        /// Selects the item, then calls the protected Control.OnDoubleClick through reflection so
        /// the list's DoubleClick handlers run without a real mouse event.
        /// </summary>
        static void DoubleClick(ListBox list, int index)
        {
            list.SelectedIndex = index;
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
        }

        // ---- sensor failsafe ----

        [Fact]
        public void SensorFailsafe_TickedSensorGetsBit0AtSend()
        {
            var device = new ConnectedDevice();
            var settings = new Settings();
            // Only slots 3 and 7 get a type, which is why the grid shows exactly two rows.
            settings.EasySensors[3].sensorType = 25;
            settings.EasySensors[3].sensorFailsafeConfig = 0x80;
            settings.EasySensors[7].sensorType = 22;
            // Slot 7 starts with bit 0 set and slot 3 without it; the grid ticks below swap the
            // two.
            settings.EasySensors[7].sensorFailsafeConfig = 0x81;

            var f = new frmSensorFailsafe { MyDevice = device, MySettings = settings };
            f.Show();
            Application.DoEvents();
            DataGridView grid = Find<DataGridView>(f, "gridSensors");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("DS18B20", grid.Rows[0].Cells[1].Value);
            Assert.False(Find<Label>(f, "lblNone").Visible);
            // Ticking sets bit 0 (0x80 becomes 0x81) and unticking clears it (0x81 becomes 0x80);
            // the upper bit is kept either way.
            grid.Rows[0].Cells[2].Value = true;
            grid.Rows[1].Cells[2].Value = false;
            Find<Button>(f, "btnOK").PerformClick();
            f.Dispose();

            Settings read = SendAndReadBack(settings, device);
            Assert.Equal(0x81, read.EasySensors[3].sensorFailsafeConfig);
            Assert.Equal(0x80, read.EasySensors[7].sensorFailsafeConfig);
        }

        [Fact]
        public void SensorFailsafe_SaysSoWhenNoSensorIsConfigured()
        {
            var f = new frmSensorFailsafe { MyDevice = new ConnectedDevice(), MySettings = new Settings() };
            f.Show();
            Application.DoEvents();
            // With no sensor configured, the grid is replaced by lblNone, and OK must still close
            // the form.
            Assert.True(Find<Label>(f, "lblNone").Visible);
            Find<Button>(f, "btnOK").PerformClick();
            f.Dispose();
        }

        // ---- data logger ----

        [Theory]
        [InlineData(0, 0, "\t", "23.45")]
        [InlineData(2, 1, ";", "23,45")]
        public void DataLogger_RecordsTickedItemsToFile(int delimiterIndex, int decimalIndex, string delimiter, string sensorText)
        {
            var device = new ConnectedDevice();
            var settings = new Settings();
            settings.pinNum = 55;
            settings.PinFunctions[4] = (byte)ePoKeysPinFunction.DigitalInput;       // pin 5 digital input
            // Pin functions are indexed from 0, so index 40 is pin 41.
            settings.PinFunctions[40] = 8;      // pin 41 analog input
            settings.EasySensors[0].sensorType = 25;
            settings.EasySensors[0].sensorValue = 2345;
            // The settings are written to the device first, so the logger can read the pins and
            // the sensor value from it.
            settings.DownloadSettings(device);

            // The file name includes the delimiter index, so the two theory rows never share a
            // file.
            string file = Path.Combine(Path.GetTempPath(), "PoKeysTests_datalog_" + delimiterIndex + ".csv");
            if (File.Exists(file)) File.Delete(file);

            var f = new frmDataLogger { MySettings = settings, MyDevice = device };
            f.Show();
            Application.DoEvents();
            ListView list = Find<ListView>(f, "lstItems");
            // Three items are offered: pin 5, pin 41 and the one configured easy sensor.
            Assert.Equal(3, list.Items.Count);
            foreach (ListViewItem item in list.Items) item.Checked = true;
            Find<TextBox>(f, "txtLogFile").Text = file;
            Find<ComboBox>(f, "cmbDelimiter").SelectedIndex = delimiterIndex;
            Find<ComboBox>(f, "cmbDecimals").SelectedIndex = decimalIndex;
            Find<NumericUpDown>(f, "numInterval").Value = 50;
            Find<Button>(f, "cmdRecord").PerformClick();
            // At a 50 ms interval, 400 ms of pumping should produce at least two data rows, which
            // is checked below.
            Pump(400);
            Find<Button>(f, "cmdStop").PerformClick();
            f.Close();
            f.Dispose();

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal("Timestamp" + delimiter + "Pins5" + delimiter + "Pins41" + delimiter + "EasySensor1", lines[0]);
            Assert.True(lines.Length >= 3, "rows: " + (lines.Length - 1));
            // 2345 is written as 23.45 or 23,45 depending on the decimal choice, and both pin
            // values are 0.
            Assert.Equal("0" + delimiter + "0" + delimiter + "0" + delimiter + sensorText, lines[1]);
        }

        // ---- CPU load ----

        [Fact]
        public void CPULoad_GraphShowsTheDeviceLoad()
        {
            var device = new SensorsTestDevice { Load = 50 };
            var f = new frmCPULoad();
            f.MyDevice = device;
            // CopyFromScreen reads real screen pixels, so the form is placed at a fixed on-screen
            // spot and must be visible and uncovered.
            f.StartPosition = FormStartPosition.Manual;
            f.Location = new Point(0, 0);
            f.Show();
            // 1200 ms is given so the graph receives samples before the capture.
            Pump(1200);
            PictureBox pic = Find<PictureBox>(f, "picGraph");
            Rectangle r = pic.RectangleToScreen(pic.ClientRectangle);
            using (var shot = new Bitmap(r.Width, r.Height))
            {
                using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                // Black background between the grid lines; the newest sample (50 %) drawn half-way up at the right edge
                int black = 0;
                // Pixels are sampled along the row at one twentieth of the height; over half of
                // them must be black.
                for (int i = 0; i < r.Width; i++) if (shot.GetPixel(i, r.Height / 20).ToArgb() == Color.Black.ToArgb()) black++;
                Assert.True(black > r.Width / 2);
                // The newest sample sits at the right edge. For a 400 × 200 picture, x = 199 × 400
                // / 200 − 1 = 397 and y = 200 − 50 × 200 / 100 = 100.
                int x = (199 * r.Width / 200) - 1;
                int y = r.Height - 50 * r.Height / 100;
                bool line = false;
                // Rows y − 1 to y + 1 are checked, so integer rounding of the line position does
                // not fail the test.
                for (int dy = -1; dy <= 1; dy++)
                    if (shot.GetPixel(x, y + dy).ToArgb() == Color.GreenYellow.ToArgb()) line = true;
                Assert.True(line);
            }
            f.Close();
            f.Dispose();
        }
    }
}
