/*
 * Tests for the pulse engine windows, the OEM G-code tool and the firmware upgrade path, run
 * against PoKeysDeviceDEMO or small ConnectedDevice subclasses that report a chosen device type.
 * Pulse engine tests write an axis setup through the PEv2 calls, open frmPulseEngine2 the way
 * Form1 does, change its controls and read the result back from the device or from
 * Settings.PEv2stat. Firmware tests fill Program.firmwareFiles from the embedded resources, put
 * the device into bootloader mode, build the device entry, then run frmFirmwareSelector and
 * frmUpdate. Static fields of Program are read and set by reflection, and MessageBoxCatcher closes
 * and records any message box opened while it is alive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PoKeys_v2;
using PoKeysDevice_DLL;
using Xunit;
using static PoKeys_v2.Tests.TestUi;

namespace PoKeys_v2.Tests
{
    /// <summary>
    /// Tests grouped by window: pulse engine, OEM motion tool, firmware; the helpers below each
    /// test open a form the way its menu item does.
    /// </summary>
    public class PulseEngineAndFirmwareTests
    {
        // ---- helpers ----

        /// <summary>The stand-in reporting a device type (31 = PoKeys57E) and, if given, a type name.</summary>
        class PulseFirmwareDevice : ConnectedDevice
        {
            /// <summary>
            /// Fixed values returned by GetDeviceType and GetDeviceTypeName, so the firmware code
            /// selects images for that type.
            /// </summary>
            readonly int type;
            readonly string name;
            public PulseFirmwareDevice(int type, string name = "") { this.type = type; this.name = name; }
            public override int GetDeviceType() { return type; }
            public override string GetDeviceTypeName() { return name; }
        }

        /// <summary>
        /// Program is looked up by name in the application assembly and used only through
        /// reflection.
        /// </summary>
        static readonly Type ProgramType = typeof(Form1).Assembly.GetType("PoKeys_v2.Program");

        static void SetProgram(string field, object value)
        {
            // Static or not public, the field is set on a null target; a missing field name throws
            // through the null FieldInfo.
            ProgramType.GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, value);
        }

        /// <summary>Loads the embedded images into Program.firmwareFiles as Main does.</summary>
        internal static void LoadFirmwareFiles()
        {
            // GetField without flags finds only a public static or instance field; the list is the
            // one the firmware code reads.
            var files = (List<cFirmwareFile>)ProgramType.GetField("firmwareFiles").GetValue(null);
            // Cleared first so repeated calls across tests do not list an image twice.
            files.Clear();
            foreach (string resource in typeof(Form1).Assembly.GetManifestResourceNames())
                if (resource.StartsWith("PoKeys_v2.Resources.Firmware.") && resource.EndsWith(".gppf"))
                    files.Add(new cFirmwareFile(resource));
        }

        /// <summary>
        /// Closes every message box the code under test opens (after a short while) and collects
        /// their captions. Dispose stops it.
        /// </summary>
        class MessageBoxCatcher : IDisposable
        {
            public List<string> Captions = new List<string>();
            /// <summary>
            /// A Forms timer ticks only while messages are pumped, so boxes are closed only during
            /// DoEvents, Pump or a modal box's own loop.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            public MessageBoxCatcher()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies OpenForms first, because closing a form changes that
                    // collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name.Contains("MessageBox")) { Captions.Add(f.Text); f.Close(); }
                };
                timer.Start();
            }
            /// <summary>
            /// Stops catching; Captions stays readable after Dispose.
            /// </summary>
            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        static void Press(Control c, bool down)
        {
            // OnMouseDown and OnMouseUp are protected, so reflection calls them with a left click
            // at (1, 1).
            string m = down ? "OnMouseDown" : "OnMouseUp";
            typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        static sPoKeysPEv2 AxisOf(PoKeysDevice device, int axis)
        {
            var pe = new sPoKeysPEv2();
            // param1 selects which axis PEv2_GetAxisConfiguration fills; the rest of the struct is
            // read from the device.
            pe.param1 = (byte)axis;
            device.PEv2_GetAxisConfiguration(ref pe);
            return pe;
        }

        /// <summary>Opens the pulse engine window the way Form1's Pulse engine item does.</summary>
        static frmPulseEngine2 OpenPulseEngine(PoKeysDevice device, Settings settings)
        {
            var form = new frmPulseEngine2();
            form.MyDevice = device;
            form.MySettings = settings;
            // Show and then DoEvents, so the load handlers have read the device before the test
            // looks at controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        static ctrlAxisConfiguration AxisTab(frmPulseEngine2 f, int axis)
        {
            // Each axis tab is expected to hold its ctrlAxisConfiguration as its first control.
            return (ctrlAxisConfiguration)Find<TabControl>(f, "tabAxesSettings").TabPages[axis].Controls[0];
        }

        static ctrlAxisTest AxisRow(frmPulseEngine2 f, int axis)
        {
            // Row controls are named from 1, so axis 0 is "axis1t".
            return Find<ctrlAxisTest>(f, "axis" + (axis + 1) + "t");
        }

        // ---- pulse engine ----

        [Fact]
        public void PulseEngine_AxisConfigurationIsShownFromDeviceAndEditIsWrittenBack()
        {
            var device = new PoKeysDeviceDEMO(31);
            var pe = AxisOf(device, 1);
            // Values are written to the device before opening, so the form must show what it reads
            // back.
            pe.AxesConfig[1] = 5;        // enabled, internal planner, speed mode
            pe.MaxSpeed[1] = 0.03f;      // per ms, not held exactly by the float
            pe.MaxAcceleration[1] = 0.02f;   // per ms², not held exactly by the float
            pe.MaxDecceleration[1] = 0.01f;
            device.PEv2_SetAxisConfiguration(ref pe);

            var f = OpenPulseEngine(device, new Settings());
            try
            {
                ctrlAxisConfiguration axisConfig = AxisTab(f, 1);
                // Per-ms values appear per second: 0.03 becomes 30, acceleration 0.02 per ms²
                // becomes 20000, deceleration 0.01 becomes 10000.
                Assert.Equal("30", axisConfig.txtSpeed.Text);
                Assert.Equal("20000", axisConfig.txtAcc.Text);
                Assert.Equal("10000", axisConfig.txtDec.Text);
                Assert.Equal("Speed", Find<Label>(AxisRow(f, 1), "lblMode").Text);

                axisConfig.txtMaxPosition.Text = "1234";
                // Editing the limit box writes the axis configuration at once, without a separate
                // save.
                Assert.Equal(1234, AxisOf(device, 1).SoftLimitMaximum[1]);
                Find<CheckBox>(axisConfig, "chkInvertAxis").Checked = true;
                // Inverting the axis moves AxesConfig from 5 to 7, adding 2 to the value.
                Assert.Equal(7, AxisOf(device, 1).AxesConfig[1]);
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void PulseEngine_StateButtonsAndEscapeSetTheEngineState()
        {
            var device = new PoKeysDeviceDEMO(31);
            var f = OpenPulseEngine(device, new Settings());
            try
            {
                var status = new sPoKeysPEv2();
                // The state radio writes the engine state at once; the label follows only after
                // the form's refresh, hence the 200 ms pump.
                Find<RadioButton>(f, "optStateRunning").PerformClick();
                device.PEv2_GetStatus(ref status);
                Assert.Equal(3, status.PulseEngineState);
                Pump(200);
                Assert.Equal("Running", Find<Label>(f, "lblState").Text);

                // OnKeyDown is protected on Form, so Escape is raised by reflection; it is
                // expected to set state 0.
                typeof(Form).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { new KeyEventArgs(Keys.Escape) });
                device.PEv2_GetStatus(ref status);
                Assert.Equal(0, status.PulseEngineState);
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void PulseEngine_JogButtonsMoveTheAxisAndClearZeroesItsPosition()
        {
            var device = new PoKeysDeviceDEMO(31);
            var pe = AxisOf(device, 0);
            // The engine is set up and axis 0 enabled with MaxSpeed 10; axis 2 gets position 500
            // so clearing it is visible.
            pe.PulseEngineEnabled = 3;
            pe.PulseGeneratorType = 1;
            device.PEv2_SetupPulseEngine(ref pe);
            pe.AxesConfig[0] = 5;
            pe.MaxSpeed[0] = 10;
            device.PEv2_SetAxisConfiguration(ref pe);
            pe.CurrentPosition[2] = 500;
            device.PEv2_SetPositions(ref pe);

            var settings = new Settings();
            var f = OpenPulseEngine(device, settings);
            try
            {
                Find<HScrollBar>(f, "hScrollJogSpeed").Value = 50;
                ctrlAxisTest row = AxisRow(f, 0);
                Press(Find<Button>(row, "cmdJogP"), true);
                // 5000 matches MaxSpeed 10 × 1000 × 50 / 100 for a jog scroll value of 50; it is
                // written to Settings.PEv2stat, not read from the device.
                Assert.Equal(5000, settings.PEv2stat.ReferencePositionSpeed[0]);
                Press(Find<Button>(row, "cmdJogP"), false);
                // Releasing the jog button sets the speed back to 0; jog minus gives the same size
                // with a negative sign.
                Assert.Equal(0, settings.PEv2stat.ReferencePositionSpeed[0]);
                Press(Find<Button>(row, "cmdJogM"), true);
                Assert.Equal(-5000, settings.PEv2stat.ReferencePositionSpeed[0]);

                // Clear on axis 2's row zeroes that axis's position on the device.
                Find<Button>(AxisRow(f, 2), "cmdClear").PerformClick();
                var status = new sPoKeysPEv2();
                device.PEv2_GetStatus(ref status);
                Assert.Equal(0, status.CurrentPosition[2]);
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void PulseEngine_HomeAndProbeStartTheTickedAxes()
        {
            var device = new PoKeysDeviceDEMO(31);
            var pe = AxisOf(device, 0);
            pe.PulseEngineEnabled = 3;
            pe.PulseGeneratorType = 1;
            device.PEv2_SetupPulseEngine(ref pe);
            pe.AxesConfig[0] = 5;
            pe.AxesSwitchConfig[0] = 4;  // home switch on its own pin
            device.PEv2_SetAxisConfiguration(ref pe);

            var settings = new Settings();
            var f = OpenPulseEngine(device, settings);
            try
            {
                // Only axis 0 has a home switch set, so only its Home box is enabled.
                Assert.True(AxisRow(f, 0).chkHome.Enabled);
                Assert.False(AxisRow(f, 1).chkHome.Enabled);
                AxisRow(f, 0).chkHome.Checked = true;
                Find<Button>(f, "btnHome").PerformClick();
                // Ticked axes become a bit mask: axis 0 alone gives 1, and axis 1 for probing
                // gives 2.
                Assert.Equal(1, settings.PEv2stat.HomingStartMaskSetup);

                AxisRow(f, 1).chkProbe.Checked = true;
                AxisRow(f, 1).txtRef2.Text = "-300";
                Find<ComboBox>(f, "cmbProbeInput").SelectedIndex = 9;   // Pin 1
                // button10 starts probing; the limit comes from the row's txtRef2 and the input
                // from the combo index.
                Find<Button>(f, "button10").PerformClick();
                Assert.Equal(2, settings.PEv2stat.ProbeStartMaskSetup);
                // txtRef2 "-300" is stored as ProbeMaxPosition for axis 1 only.
                Assert.Equal(-300, settings.PEv2stat.ProbeMaxPosition[1]);
                Assert.Equal(9, settings.PEv2stat.ProbeInput);
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Theory]
        [InlineData(5, 14)]
        [InlineData(0, 0)]
        public void PulseEngine_EmergencyPinIsStoredAsPinPlus9AndShownBack(int pin, int stored)
        {
            var device = new PoKeysDeviceDEMO(31);
            var f = OpenPulseEngine(device, new Settings());
            try
            {
                // Setting 7 first makes the second assignment a change even when pin is 0, so the
                // value event always runs.
                Find<NumericUpDown>(f, "numEstop").Value = 7;
                Find<NumericUpDown>(f, "numEstop").Value = pin;
            }
            finally { f.Close(); f.Dispose(); }
            var pe = new sPoKeysPEv2();
            device.PEv2_AdditionalParametersGet(ref pe);
            // Pin 5 is stored as 14 and 0 stays 0, meaning no pin.
            Assert.Equal(stored, pe.EmergencySwitchPin);

            // A new form reads the stored value back, turning 14 into 5.
            f = OpenPulseEngine(device, new Settings());
            try { Assert.Equal(pin, (int)Find<NumericUpDown>(f, "numEstop").Value); }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void PulseEngine_EnablingIntegratedGeneratorSetsThreeAxesAndTheirPins()
        {
            var device = new PoKeysDeviceDEMO(31);
            var settings = new Settings();
            var f = OpenPulseEngine(device, settings);
            try
            {
                // The integrated generator is chosen before the engine is enabled, so enabling
                // uses it.
                Find<RadioButton>(f, "optPulseGenInt").PerformClick();
                Find<CheckBox>(f, "chkenablePE").Checked = true;
                var status = new sPoKeysPEv2();
                device.PEv2_GetStatus(ref status);
                Assert.Equal(3, status.PulseEngineEnabled);
                // Only the low nibble is compared, leaving the upper bits of PulseGeneratorType
                // free.
                Assert.Equal(1, status.PulseGeneratorType & 0x0f);
                Assert.Equal((int)ePoKeysPinFunction.DigitalInput, settings.PinFunctions[46]);     // pin 47: home X
                Assert.Equal((int)ePoKeysPinFunction.DigitalOutput, settings.PinFunctions[37]);    // pin 38
                // With three axes enabled, rows 0 to 2 can be used and row 3 is disabled.
                Assert.True(AxisRow(f, 2).Enabled);
                Assert.False(AxisRow(f, 3).Enabled);
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void PoStepConfig_OpensWithCommunicationOnAndKeepsTheDriverAddress()
        {
            var device = new PoKeysDeviceDEMO(31);
            var f = new PoKeys_v2.Pulse_engine.frmPulseEngine_PoStepConfig();
            f.device = device;
            f.Show();
            Application.DoEvents();
            try
            {
                // A driver must be selected before the I2C combo applies to it.
                Find<ListView>(f, "lstDrivers").Items[0].Selected = true;
                Find<ComboBox>(f, "cmbI2C").SelectedIndex = 5;
                var drivers = new sPoKeys_PoStepDriversConfig();
                device.PEv2_PoStep_ConfigurationGet(ref drivers);
                // Communication is switched on as soon as the form opens, so it is 1 without the
                // test setting it.
                Assert.Equal(1, drivers.EnablePoStepCommunication);
                Assert.Equal(5, drivers.AddressI2C[0]);
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void SmartPEConfig_ListsTheEightAxesWithConfigurationAndStatus()
        {
            var device = new PoKeysDeviceDEMO(31);
            var f = new PoKeys_v2.Pulse_engine.frmSmartPEConfig();
            f.MyDevice = device;
            f.MySettings = new Settings();
            // Boxes are caught during Show and 300 ms of pumping, to check that loading raises
            // none.
            using (var boxes = new MessageBoxCatcher())
            {
                f.Show();
                Pump(300);
                Assert.Empty(boxes.Captions);
            }
            try
            {
                ListView list = Find<ListView>(f, "lstAxes");
                Assert.Equal(8, list.Items.Count);
                // Axis 8 is listed with 0 in both columns for the unconfigured demo axis.
                Assert.Equal("0", list.Items[7].SubItems[1].Text);
                Assert.Equal("0", list.Items[7].SubItems[2].Text);
            }
            finally { f.Close(); f.Dispose(); }
        }

        // ---- OEM motion tool ----

        [Fact]
        public void FabricCoder_PlansGCodeAndPlaysItToThePulseEngine()
        {
            var device = new PoKeysDeviceDEMO(100);
            var settings = new Settings();
            var timer = new System.Windows.Forms.Timer { Enabled = true };
            var frm = new frmFabricCoder();
            frm.MySettings = settings;
            frm.MyDevice = device;
            // The form takes over updateTimer like the Peripherals forms: off while open, back on
            // after closing.
            frm.updateTimer = timer;
            frm.Show();
            Application.DoEvents();
            try
            {
                Assert.False(timer.Enabled);
                // Lower-case words and extra spaces are accepted in the G-code.
                Find<TextBox>(frm, "txtGCode").Text = "G1 X0.1\r\ng1 x0.1  y-0.05";
                using (var boxes = new MessageBoxCatcher())
                {
                    Find<Button>(frm, "cmdRun").PerformClick();
                    Assert.Empty(boxes.Captions);
                }
                var status = new sPoKeysPEv2();
                device.PEv2_GetStatus(ref status);
                // Run puts the engine into state 3 before the planned motion plays.
                Assert.Equal(3, status.PulseEngineState);
                var sw = System.Diagnostics.Stopwatch.StartNew();
                while (!Find<Button>(frm, "cmdRun").Enabled && sw.ElapsedMilliseconds < 4000) Pump(20);
                Assert.True(Find<Button>(frm, "cmdRun").Enabled);
                // 0.1 units * 1.6 * 3200 steps = 512 steps on X; then 256 steps back on Y
                Assert.InRange(settings.PEv2stat.ReferencePositionSpeed[0], 505, 520);
                Assert.InRange(settings.PEv2stat.ReferencePositionSpeed[1], -260, -250);
                // Z is never mentioned in the G-code, so its speed stays 0.
                Assert.Equal(0, settings.PEv2stat.ReferencePositionSpeed[2]);
            }
            finally { frm.Close(); frm.Dispose(); }
            Assert.True(timer.Enabled);
        }

        [Fact]
        public void FabricCoder_BadGCodeIsReportedAndNothingRuns()
        {
            var device = new PoKeysDeviceDEMO(100);
            var frm = new frmFabricCoder();
            frm.MyDevice = device;
            frm.MySettings = new Settings();
            frm.Show();
            Application.DoEvents();
            try
            {
                Find<TextBox>(frm, "txtGCode").Text = "G1 Xabc";
                using (var boxes = new MessageBoxCatcher())
                {
                    Find<Button>(frm, "cmdRun").PerformClick();
                    // A bad number in the G-code produces exactly one message box.
                    Assert.Single(boxes.Captions);
                }
                var status = new sPoKeysPEv2();
                device.PEv2_GetStatus(ref status);
                // The engine stays in state 0 and the run button remains enabled, so nothing
                // started.
                Assert.Equal(0, status.PulseEngineState);
                Assert.True(Find<Button>(frm, "cmdRun").Enabled);
            }
            finally { frm.Close(); frm.Dispose(); }
        }

        // ---- firmware ----

        /// <summary>Device > Boot into bootloader, then the device entry as the connect list makes it.</summary>
        static clsPoKeysDeviceEntry BootloaderEntry(PoKeysDevice device)
        {
            // The device goes into bootloader before the entry is built, so AddDeviceDetails
            // records it as a bootloader.
            device.StartBootLoader();
            var entry = new clsPoKeysDeviceEntry();
            entry.DLLobject = device;
            entry.AddDeviceDetails(device);
            return entry;
        }

        /// <summary>Runs frmUpdate as Form1 sets it up and presses Start; returns the status text.</summary>
        static string RunUpdate(PoKeysDevice device, clsPoKeysDeviceEntry entry, cFirmwareFile selected, bool potlog, List<string> captions, bool auto = false)
        {
            var fu = new frmUpdate();
            fu.MyDevice = device;
            // These are the fields Form1 sets; inBootloaderStarted follows the entry's bootloader
            // flag.
            fu.inBootloaderStarted = entry.deviceData.deviceIsBootloader;
            fu.deviceEntry = entry;
            fu.selectedUpdate = selected;
            fu.UpdateToPoTLog27 = potlog;
            // In bootloader the running version cannot be shown, so it is hidden.
            if (entry.deviceData.deviceIsBootloader) fu.HideVersion();
            fu.Show();
            Application.DoEvents();
            // AUTOUPGRADE: no success box
            SetProgram("autoUpdateFirmware", auto);
            try
            {
                using (var boxes = new MessageBoxCatcher())
                {
                    // Start finishes inside PerformClick, because Close is checked as enabled
                    // straight after it.
                    Find<Button>(fu, "cmdStart").PerformClick();
                    captions.AddRange(boxes.Captions);
                }
                Assert.True(Find<Button>(fu, "cmdClose").Enabled);
                // Status, new version and progress maximum joined with " | " so one assertion
                // checks all three.
                return Find<Label>(fu, "lblStatus").Text + " | " + Find<Label>(fu, "lblNewVersion").Text + " | " + Find<ProgressBar>(fu, "progressBar1").Maximum;
            }
            finally { SetProgram("autoUpdateFirmware", false); fu.Close(); fu.Dispose(); }
        }

        [Fact]
        public void FirmwareUpgrade_SelectorOffersTheDevicesImageAndUpdateRunsToTheEnd()
        {
            LoadFirmwareFiles();
            var device = new PulseFirmwareDevice(31);
            clsPoKeysDeviceEntry entry = BootloaderEntry(device);

            var ffs = new frmFirmwareSelector();
            ffs.deviceEntry = entry;
            // RefreshList reads deviceEntry, so the entry must be set before it is called.
            ffs.RefreshList();
            ffs.Show();
            Application.DoEvents();
            ListBox list = Find<ListBox>(ffs, "lstFirmware");
            // Only the image matching type 31 is offered, named by series, device and version.
            Assert.Equal(new[] { "PoKeys57 series: PoKeys57E (3.1.0)" }, list.Items.Cast<string>());
            Find<Button>(ffs, "cmdOK").PerformClick();
            Assert.Equal(DialogResult.OK, ffs.DialogResult);
            cFirmwareFile selected = ffs.selectedUpdate;
            ffs.Dispose();
            // The chosen image carries the PK57E hardware type.
            Assert.Equal((int)eDeviceTypes.PK57E, selected.firmwareHWtype);

            var captions = new List<string>();
            // With auto set, a successful update shows no message box.
            string status = RunUpdate(device, entry, selected, false, captions, true);
            Assert.Equal("Status: Upgrade complete | New firmware: PoKeys57 series: PoKeys57E (3.1.0) | 512", status);
            Assert.Empty(captions);
            // A complete update leaves bootloader mode on the device.
            Assert.False(device.isDeviceBootloader());
        }

        [Fact]
        public void FirmwareUpgrade_PoTLog27AndSeries58ImagesRunToTheEnd()
        {
            var captions = new List<string>();
            var device = new PulseFirmwareDevice(31);
            // With no image selected and the PoTLog27 flag set, the update uses that firmware.
            string status = RunUpdate(device, BootloaderEntry(device), null, true, captions);
            // The OEM device name is replaced so the expected text does not depend on the OEM
            // setting.
            Assert.Equal("Status: Upgrade complete | New firmware: PoTLog27 v5.0.8 | 512", status.Replace(Program_OEMName27(), "PoTLog27"));
            Assert.Equal(new[] { "Upgrade successfull" }, captions);
            Assert.False(device.isDeviceBootloader());

            captions.Clear();
            // Type 41 with name "PoKeys58EU" goes through the series 58 update, which reports the
            // latest image for the device.
            var device58 = new PulseFirmwareDevice(41, "PoKeys58EU");
            status = RunUpdate(device58, BootloaderEntry(device58), null, false, captions);
            Assert.Equal("Status: Upgrade complete | New firmware: latest firmware for this device | 512", status);
            Assert.Equal(new[] { "Upgrade successfull" }, captions);
        }

        static string Program_OEMName27()
        {
            // OEM is a public static field of Program; OEMDeviceName27 is read from its runtime
            // type.
            object oem = ProgramType.GetField("OEM").GetValue(null);
            return (string)oem.GetType().GetField("OEMDeviceName27").GetValue(oem);
        }

        [Fact]
        public void FirmwareUpgrade_DamagedImageCannotBeChosenNorRun()
        {
            LoadFirmwareFiles();
            var device = new PulseFirmwareDevice(31);
            clsPoKeysDeviceEntry entry = BootloaderEntry(device);
            cFirmwareFile broken = new cFirmwareFile("PoKeys_v2.Resources.Firmware.PoKeys57E.gppf");
            // firmwareOK is cleared on a real image, so only the flag marks it as damaged.
            broken.firmwareOK = false;
            entry.firmwareUpdates.Clear();
            // The entry then offers only the damaged image.
            entry.firmwareUpdates.Add(broken);

            var ffs = new frmFirmwareSelector();
            ffs.deviceEntry = entry;
            ffs.RefreshList();
            ffs.Show();
            Application.DoEvents();
            Assert.EndsWith(" - damaged image", Find<ListBox>(ffs, "lstFirmware").Items[0].ToString());
            // A damaged image is listed with a suffix, but OK stays disabled so it cannot be
            // chosen.
            Assert.False(Find<Button>(ffs, "cmdOK").Enabled);
            ffs.Close(); ffs.Dispose();

            var captions = new List<string>();
            // Running the damaged image anyway fails without a box, and the device stays in
            // bootloader.
            string status = RunUpdate(device, entry, broken, false, captions);
            Assert.StartsWith("Status: Upgrade failed |", status);
            Assert.Empty(captions);
            Assert.True(device.isDeviceBootloader());
        }

        [Theory]
        [InlineData("PoKeys_v2.Resources.PoKeys57E_firmware_3_1_38.ppf56", "Resource error")]   // no 'M' header
        [InlineData("PoKeys_v2.Resources.Firmware.Missing.gppf", "Resource error")]           // no such image
        public void FirmwareFile_BadImagesAreRefused(string resource, string caption)
        {
            cFirmwareFile file;
            List<string> captions;
            using (var boxes = new MessageBoxCatcher())
            {
                file = new cFirmwareFile(resource);
                // The same list object is kept, so captions added before Dispose remain visible.
                captions = boxes.Captions;
            }
            Assert.False(file.firmwareOK);
            // Both bad resources produce exactly one "Resource error" box and leave firmwareOK
            // false.
            Assert.Equal(new[] { caption }, captions);
        }

        [Fact]
        public void Series58_VersionTextUsesTheMajorByteNibbles()
        {
            Type t = typeof(Form1).Assembly.GetType("PoKeys_v2.cUpdate58series");
            // The constructor takes the resource name, a status label, a progress bar, a device
            // and a device entry.
            object u = Activator.CreateInstance(t, "PoKeys_v2.Resources.PoKeys58_v_4_0_2.ppf58", new Label(), new ProgressBar(), new ConnectedDevice(), new clsPoKeysDeviceEntry());
            // LoadUpdateFile is not public, so it is called by reflection; it must report a
            // readable image.
            Assert.True((bool)t.GetMethod("LoadUpdateFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(u, null));
            // For this image the version text is expected to read "v4.0.2".
            Assert.Equal("v4.0.2", t.GetMethod("GetVersionString").Invoke(u, null));
        }
    }
}
