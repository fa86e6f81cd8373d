/*
 * Drives the configuration program's windows from xUnit tests on the UI thread, and reaches
 * Form1's private fields, handlers and methods by reflection. Each test either runs Form1 under
 * Application.Run or builds a MainWindow wrapper that shows the form, holds off its state timer
 * and connects it to a ConnectedDevice. The test then picks pins and clicks controls, and checks
 * the stored Settings arrays or a read-back from the device. Modal dialogs and message boxes block
 * the code that opens them, so an Answerer's timer, ticking inside their message loops, finds each
 * new modal form and answers it. The constructor points XDG_DATA_HOME at a fresh temporary folder
 * for backups and saved files, and Dispose restores the variable and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using PoKeys_v2;
using PoKeysDevice_DLL;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using UserSettings = PoKeys_v2.Properties.Settings;

namespace PoKeys_v2.Tests
{
    /// <summary>
    /// The start (Form1 in demo mode, the connect dialog), pin editing in the main window, sending,
    /// files and backups, and the small windows around them (update check, language, about, log,
    /// troubleshooting, cached names, added device addresses).
    /// </summary>
    public class StartAndMainWindowTests : IDisposable
    {
        // %LOCALAPPDATA% (the automatic backup) points into a folder of its own for each test
        readonly string dataDir = Path.Combine(Path.GetTempPath(), "PoKeysTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can put the variable back exactly as it was; if it was unset this is
        /// null, and setting a variable to null removes it again.
        /// </summary>
        readonly string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each test
        /// gets its own folder.
        /// </summary>
        public StartAndMainWindowTests()
        {
            Directory.CreateDirectory(dataDir);
            // Environment variables are process-wide; xUnit runs the tests of one class one after
            // another, so each test sees only its own folder here.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
            // Failures to delete, such as a file still open or a folder already gone, are
            // swallowed so cleanup cannot fail a test that passed.
            try { Directory.Delete(dataDir, true); } catch { }
        }

        // ---------------------------------------------------------------- start

        [Fact]
        public void DemoStartListsTheDemoDevicesAndConnectShowsTheDevice()
        {
            // Full start flow: Application.Run starts the message loop, the state timer opens
            // frmConnect modally, and the Answerer records the listed demo devices and presses
            // Connect. Poll then closes the form once the device label reports the connection,
            // which ends Application.Run.
            Form1 form = new Form1 { DEMO_MODE = true };
            string[] listed = null;
            string label = null;
            using (Answerer answerer = new Answerer(f =>
            {
                // The handler is given every new modal form; only the connect dialog is answered
                // here, and anything else stays open until the Answerer's deadline closes it.
                if (!(f is frmConnect)) return;
                listed = ((ListBox)Find(f, "lstDevices")).Items.Cast<object>().Select(o => o.ToString()).ToArray();
                ((Button)Find(f, "cmdConnect")).PerformClick();
            }, form))
            {
                // Poll runs on every Answerer tick, also while no dialog is open, so it notices
                // the label change made after the connect dialog has closed.
                answerer.Poll = () =>
                {
                    if (!Find(form, "lblDevice").Text.StartsWith("Connected to")) return;
                    label = Find(form, "lblDevice").Text;
                    // Closing the main form is what lets Application.Run return; without it the
                    // test would wait for the 20-second deadline to close everything.
                    form.Close();
                };
                Application.Run(form);
                // The assertion message lists every form that was answered, with its text, which
                // shows where the flow stopped if the deadline was reached.
                Assert.False(answerer.TimedOut, string.Join(" | ", answerer.Seen));
            }
            // the backup runs on its own thread: wait for it, so it writes here and not in the next test's folder
            Thread backup = (Thread)typeof(Form1).GetField("saveBackupSettingsThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The field is null when no backup thread was started, hence the check before joining.
            if (backup != null) backup.Join();
            // The order is checked as well as the contents: entry 0 must be the type 31 device,
            // then type 20, then type 100.
            Assert.Equal(3, listed.Length);
            Assert.Contains("type 31", listed[0]);
            Assert.Contains("type 20", listed[1]);
            Assert.Contains("type 100", listed[2]);
            Assert.Contains("Ser. 10000", label);
            // the connect also wrote the automatic backup of what it read
            Assert.True(File.Exists(Path.Combine(dataDir, Program.OEM.OEMDeviceName, "backup1.pkc")));
        }

        [Fact]
        public void CancelInTheConnectDialogEndsTheProgram()
        {
            // Cancel path: the same demo start, but the connect dialog is answered with Cancel,
            // after which Application.Run must return by itself.
            Form1 form = new Form1 { DEMO_MODE = true };
            using (Answerer answerer = new Answerer(f =>
            {
                if (f is frmConnect) ((Button)Find(f, "cmdCancel")).PerformClick();
            }, form))
            {
                // Application.Run returns only when the program ends
                Application.Run(form);
                // the tick that saw Cancel turns the timer on again; a real program has ended by then
                ((Timer)typeof(Form1).GetField("tmrCheckState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled = false;
                // Seen has exactly one entry, the connect dialog; no further prompt follows the
                // Cancel.
                Assert.False(answerer.TimedOut, string.Join(" | ", answerer.Seen));
                Assert.Single(answerer.Seen);
            }
            // The cancel closed and disposed the main form; DoEvents then handles the messages
            // still queued so they are not processed during the next test.
            Assert.True(form.IsDisposed);
            Application.DoEvents();
        }

        // ---------------------------------------------------------------- pin editing

        [Fact]
        public void PinFunctionRadiosAndInvertEditThePin()
        {
            // ConnectedTo returns a shown, connected window with its state timer off; the using
            // block disposes it, which closes the form.
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Pins are numbered from 1 on the map while every Settings array is indexed from
                // 0, so pin 5 is index 4; SelectPin(5) clicks the left panel at y = (5 - 1) * 20 +
                // 5 = 85.
                w.SelectPin(5);
                // The settings group is enabled only once a pin has been selected.
                Assert.True(w.Get<GroupBox>("groupSettings").Enabled);
                w.Click("optDigitalOut");
                // Each function radio replaces the whole value. The codes seen here are digital
                // out 4, analog in 8, analog out 16, triggered input 160, digital in 2 and
                // inactive 0.
                Assert.Equal(4, w.Settings.PinFunctions[4]);
                w.Click("optAnalogIn");
                Assert.Equal(8, w.Settings.PinFunctions[4]);
                // the pin's page is shown at once, not only after another tab is picked
                TabPage page = w.Get<TabControl>("tabPinOptionsControl").SelectedTab;
                Assert.Equal("tabAnalogInput", page.Name);
                Assert.True(page.Visible);
                w.Click("optAnalogOut");
                Assert.Equal(16, w.Settings.PinFunctions[4]);
                w.Click("optTriggeredInput");
                Assert.Equal(160, w.Settings.PinFunctions[4]);
                w.Click("optDigitalIn");
                Assert.Equal(2, w.Settings.PinFunctions[4]);
                w.Click("chkInvert");
                // Invert adds 0x80 to the digital input code 2, giving 0x82; choosing Inactive
                // afterwards clears both back to 0.
                Assert.Equal(0x82, w.Settings.PinFunctions[4]);
                w.Click("optInactive");
                Assert.Equal(0, w.Settings.PinFunctions[4]);

                // pins on the right panel count down from 55
                w.SelectPin(40);
                // Pin 40 is clicked on the right panel at y = (55 - 40) * 20 + 5 = 305 and is
                // stored at index 39.
                w.Click("optDigitalOut");
                Assert.Equal(4, w.Settings.PinFunctions[39]);
                // ConfigurationChanged is a private field read by reflection; the edits above must
                // have set it.
                Assert.True(w.Get<bool>("ConfigurationChanged"));
            }
        }

        [Fact]
        public void DirectKeyMappingStoresKeyModifiersRepeatAndDelay()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                w.SelectPin(3);
                w.Click("optDigitalIn");
                // Direct mapping stores 3 for pin 3 (index 2) and enables the key list.
                w.Click("optKeyMapDirect");
                Assert.Equal(3, w.Settings.PinKeyMapping[2]);
                ComboBox keys = w.Get<ComboBox>("cmbKeyCode");
                Assert.True(keys.Enabled);
                // Setting SelectedIndex raises the change event the form handles; the stored byte
                // is whatever key code list entry 10 carries, so only its being nonzero is
                // checked.
                keys.SelectedIndex = 10;
                byte code = w.Settings.PinKeyCode[2];
                Assert.NotEqual(0, code);
                w.Click("chkCtrl");
                w.Click("chkShift");
                w.Click("chkAlt");
                w.Click("chkWin");
                w.Click("chkAltGr");
                // All five modifiers together give 0x4F, and unticking Shift leaves 0x4D, so Shift
                // is bit 0x02. The triggered-input test shows Ctrl alone as 0x01.
                Assert.Equal(0x4F, w.Settings.PinKeyModifiers[2]);
                w.Click("chkShift");
                Assert.Equal(0x4D, w.Settings.PinKeyModifiers[2]);

                w.Click("chkRepeatKeys");
                // Repeat turns mapping 3 into 19, adding 16 to it.
                Assert.Equal(19, w.Settings.PinKeyMapping[2]);
                w.Get<ComboBox>("cmbDelay").SelectedIndex = 3;
                // Delay entry 3 is stored as 150, a value rather than the index, while repeat-rate
                // entry 9 is stored as the index 9 itself.
                Assert.Equal(150, w.Settings.PinTypeMaticDelay[2]);
                w.Get<ComboBox>("cmbRepeatRate").SelectedIndex = 9;
                Assert.Equal(9, w.Settings.PinRepeatRate[2]);

                // the panel shows the pin as it is stored
                w.SelectPin(4);
                // Selecting another pin and then this one again makes the panel reload from
                // Settings, so the checks below read the stored values rather than what the
                // controls kept from the clicks.
                w.SelectPin(3);
                Assert.True(w.Get<RadioButton>("optKeyMapDirect").Checked);
                Assert.Equal(10, keys.SelectedIndex);
                Assert.True(w.Get<CheckBox>("chkCtrl").Checked);
                Assert.False(w.Get<CheckBox>("chkShift").Checked);
                Assert.True(w.Get<CheckBox>("chkRepeatKeys").Checked);
                Assert.Equal(3, w.Get<ComboBox>("cmbDelay").SelectedIndex);

                w.Click("optKeyMapNone");
                // Choosing no mapping clears the mapping to 0 but leaves the pin's function at 2,
                // digital input.
                Assert.Equal(0, w.Settings.PinKeyMapping[2]);
                Assert.Equal(2, w.Settings.PinFunctions[2]);
            }
        }

        [Fact]
        public void TriggeredInputTakesADownAndAnUpKey()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Pin 7 is index 6 in every array below.
                w.SelectPin(7);
                w.Click("optTriggeredInput");
                // Triggered input enables the second (up) key list as well as the normal one.
                Assert.True(w.Get<ComboBox>("cmbKeyCodeUp").Enabled);
                w.Get<ComboBox>("cmbKeyCode").SelectedIndex = 12;
                w.Get<ComboBox>("cmbKeyCodeUp").SelectedIndex = 13;
                w.Click("chkCtrl");
                w.Click("chkShiftUp");
                Assert.NotEqual(0, w.Settings.TriggeredKeyboard.downKeyCode[6]);
                Assert.NotEqual(w.Settings.TriggeredKeyboard.downKeyCode[6], w.Settings.TriggeredKeyboard.upKeyCode[6]);
                // Ctrl on the down side is stored as 1 and Shift on the up side as 2, in separate
                // arrays of TriggeredKeyboard.
                Assert.Equal(1, w.Settings.TriggeredKeyboard.downKeyModifier[6]);
                Assert.Equal(2, w.Settings.TriggeredKeyboard.upKeyModifier[6]);
                // the pin's own key is not touched
                Assert.Equal(0, w.Settings.PinKeyCode[6]);
                // The event length is a single device-wide value, taken straight from the
                // NumericUpDown.
                w.Get<NumericUpDown>("numTriggeredLength").Value = 7;
                Assert.Equal(7, w.Settings.TriggeredKeyEventLength);
            }
        }

        [Fact]
        public void MacroMappingStoresTheMacroAndItsRepeat()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Pin 9 is index 8.
                w.SelectPin(9);
                w.Click("optDigitalIn");
                w.Click("optKeyMapMacro");
                Assert.Equal(5, w.Settings.PinKeyMapping[8]);
                ComboBox macros = w.Get<ComboBox>("cmbMacros");
                // The list offers 64 macros, and the chosen entry's index 6 becomes the pin's key
                // code while the mapping stays at 5.
                Assert.Equal(64, macros.Items.Count);
                macros.SelectedIndex = 6;
                Assert.Equal(6, w.Settings.PinKeyCode[8]);
                Assert.Equal(5, w.Settings.PinKeyMapping[8]);
                w.Click("chkMacroRepeat");
                // Macro repeat moves the mapping from 5 to 9 and keeps the macro index 6 as the
                // key code.
                Assert.Equal(9, w.Settings.PinKeyMapping[8]);
                Assert.Equal(6, w.Settings.PinKeyCode[8]);
            }
        }

        [Fact]
        public void EncoderChannelOnAPinAndUntickingFreesIt()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Encoder 5 (index 4) already has a channel A pin before this pin is added to it.
                w.Settings.EncoderChannelA[4] = 20;
                w.SelectPin(11);
                w.Click("optDigitalIn");
                // Encoder selection counts from 1, so 5 writes index 4; pin 11 is stored as 10.
                w.Get<NumericUpDown>("iEncoderSelection").Value = 5;
                w.Click("optChannelB");
                w.Click("chkEncoder");
                Assert.Equal(10, w.Settings.EncoderChannelB[4]);
                // Bit 0x01 of the options marks the encoder enabled; within bits 0x06, 4x sampling
                // is stored as 2.
                Assert.Equal(1, w.Settings.EncoderOptions[4] & 1);
                w.Click("chk4xSampling");
                Assert.Equal(2, w.Settings.EncoderOptions[4] & 6);

                // a direction key for channel B
                w.Click("optKeyMapDirect");
                // A direction key chosen on a channel B pin sets 0x40 within the 0xC0 bits and
                // stores the key in the channel B direction array.
                Assert.Equal(64, w.Settings.EncoderOptions[4] & 0xC0);
                w.Get<ComboBox>("cmbKeyCode").SelectedIndex = 8;
                Assert.NotEqual(0, w.Settings.EncoderKeyCodeDirB[4]);

                // unticking leaves the pin on no encoder (255), not on pin 1 (0)
                w.Click("chkEncoder");
                // The channel B slot goes back to 255 and every option bit of encoder 5 is
                // cleared.
                Assert.Equal(255, w.Settings.EncoderChannelB[4]);
                Assert.Equal(0, w.Settings.EncoderOptions[4]);

                // two pins in encoder 1: the second takes channel B and leaves A (and pin 1) as they are
                w.SelectPin(5);
                w.Click("optDigitalIn");
                // Encoder 1 is index 0.
                w.Get<NumericUpDown>("iEncoderSelection").Value = 1;
                w.Click("chkEncoder");
                w.Click("optChannelA");
                w.SelectPin(6);
                w.Click("optDigitalIn");
                w.Click("chkEncoder");
                w.Click("optChannelB");
                // Pin 5 is stored as 4 in channel A and pin 6 as 5 in channel B, by the index =
                // pin - 1 rule.
                Assert.Equal(new byte[] { 4, 5 }, new[] { w.Settings.EncoderChannelA[0], w.Settings.EncoderChannelB[0] });
            }
        }

        [Fact]
        public void DigitalCounterOptionsAndDirectionPin()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Pin 12 is index 11.
                w.SelectPin(12);
                w.Click("optDigitalIn");
                w.Click("chkEnableCounter");
                // Enabling the counter adds 0x40 to the digital input code 2, giving 0x42.
                Assert.Equal(0x42, w.Settings.PinFunctions[11]);
                w.Click("chkCountRising");
                w.Click("chkCountFalling");
                // Rising edge is bit 1 and falling edge bit 2: both together give 3, and unticking
                // rising leaves 2.
                Assert.Equal(3, w.Settings.DigitalInputCounterOptions[11] & 3);
                w.Click("chkCountRising");
                Assert.Equal(2, w.Settings.DigitalInputCounterOptions[11] & 3);
                w.Get<ComboBox>("cmbDirPin").SelectedIndex = 14;
                // Direction pin list entry 14 is stored as 14, the entry index itself.
                Assert.Equal(14, w.Settings.DigitalInputCounterDirection[11]);
                w.Click("chkEnableCounter");
                // Unticking the counter removes the 0x40 again and leaves 2.
                Assert.Equal(2, w.Settings.PinFunctions[11]);
            }
        }

        [Theory]
        [InlineData("optAnInp12", 0x00)]
        [InlineData("optAnInp16", 0x28)]
        public void AnalogInputResolutionIsStored(string option, int bits)
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Pin 43 is index 42; its options share the DigitalInputCounterOptions array.
                w.SelectPin(43);
                w.Click("optAnalogIn");
                w.Click("optAnInp420mA");
                w.Click("optAnInp14");
                // After 4-20 mA and 14-bit the byte is 0xD8, that is 0xC0 | 0x18. Picking 12-bit
                // gives 0xC0 | 0x00 and 16-bit gives 0xC0 | 0x28, so a resolution choice replaces
                // only bits inside 0x38 and leaves the 0xC0 bits as they were.
                Assert.Equal(0xD8, w.Settings.DigitalInputCounterOptions[42]);
                w.Click(option);
                Assert.Equal(0xC0 | bits, w.Settings.DigitalInputCounterOptions[42]);
                // The pull-up box keeps its bit through a resolution choice
                w.Click("chk10kPullUp");
                // Choosing the same resolution again after ticking the pull-up must not clear the
                // pull-up bit.
                w.Click(option);
                // The pull-up is bit 0x04: for the 16-bit row 0xC4 | 0x28 = 0xEC.
                Assert.Equal(0xC4 | bits, w.Settings.DigitalInputCounterOptions[42]);
                w.SelectPin(44);
                // Reselecting the pin reloads the panel from the stored byte, so both radios must
                // come back checked from it.
                w.SelectPin(43);
                Assert.True(w.Get<RadioButton>(option).Checked);
                Assert.True(w.Get<RadioButton>("optAnInp420mA").Checked);
                // A pin without pages is picked while the focus is on a page's control
                w.Form.Activate();
                // Focus returns true only when the control actually took the focus, so the radio
                // on the shown page holds it when pin 42 is selected next; the test passes if that
                // switch raises nothing.
                Assert.True(w.Get<RadioButton>(option).Focus());
                w.SelectPin(42);
            }
        }

        [Fact]
        public void PwmAndConnectionSignalCheckboxes()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                // Pin 18 is index 17.
                w.SelectPin(18);
                w.Click("optDigitalIn");
                w.Click("chkPWM");
                // Ticking PWM on pin 18 sets entry 4 of pwm_enabled and clears the pin's own
                // function to 0.
                Assert.True(w.Settings.pwm_enabled[4]);
                Assert.Equal(0, w.Settings.PinFunctions[17]);

                w.SelectPin(50);
                w.Click("optDigitalOut");
                // For pin 50 as a digital output the connection signal box is visible, and ticking
                // it sets entry 2 of ConnectionStatusData.
                Assert.True(w.Get<CheckBox>("chkConnectionSignal").Visible);
                w.Click("chkConnectionSignal");
                Assert.True(w.Settings.ConnectionStatusData[2]);
            }
        }

        [Fact]
        public void MatrixKeyboardSlotAndTheFallbackToAFreeColumn()
        {
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                MatrixKeyboard mk = w.Settings.MatrixKeyboardSettings;
                mk.enabled = 1;
                mk.cols = 3;
                mk.rows = 2;
                // Every column and row slot starts empty, marked 255.
                for (int i = 0; i < 8; i++) mk.col_pins[i] = 255;
                for (int i = 0; i < 16; i++) mk.row_pins[i] = 255;
                // Index 19 (pin 20) as a digital input already fills column slot 0.
                w.Settings.PinFunctions[19] = (byte)ePoKeysPinFunction.DigitalInput;
                mk.col_pins[0] = 19;
                // pin 5 still sits in a column slot of an earlier, larger matrix
                mk.col_pins[5] = 4;
                w.SelectPin(5);
                w.Click("optDigitalIn");
                ComboBox slots = w.Get<ComboBox>("cmbMatrix");
                // Three columns, so a digital input is offered three slots.
                Assert.Equal(3, slots.Items.Count);
                slots.SelectedIndex = 0;
                w.Click("chkMatrixKeyboard");
                // slot 0 is taken, so the first free column takes the pin, and only there
                Assert.Equal(4, mk.col_pins[1]);
                // The stale entry in slot 5 is cleared, so the pin ends up in exactly one column.
                Assert.Equal(255, mk.col_pins[5]);
                Assert.Equal(19, mk.col_pins[0]);
                // Joining the matrix leaves the pin's key mapping at 0.
                Assert.Equal(0, w.Settings.PinKeyMapping[4]);

                // a digital output goes into a row slot
                w.SelectPin(6);
                // Pin 6 (index 5) as a digital output is offered the row slots, and row slot 1
                // gets it.
                w.Click("optDigitalOut");
                w.Get<ComboBox>("cmbMatrix").SelectedIndex = 1;
                w.Click("chkMatrixKeyboard");
                Assert.Equal(5, mk.row_pins[1]);
                w.Click("chkMatrixKeyboard");
                // Unticking empties the row slot again with 255.
                Assert.Equal(255, mk.row_pins[1]);
            }
        }

        // ---------------------------------------------------------------- device and files

        [Fact]
        public void SendToDeviceThenReadBackGivesWhatWasEdited()
        {
            ConnectedDevice device = new ConnectedDevice();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                w.SelectPin(3);
                w.Click("optDigitalIn");
                w.Click("optKeyMapDirect");
                w.Get<ComboBox>("cmbKeyCode").SelectedIndex = 10;
                w.Click("chkCtrl");
                w.SelectPin(12);
                w.Click("optDigitalIn");
                w.Click("chkEnableCounter");
                w.Get<ComboBox>("cmbDirPin").SelectedIndex = 14;
                // Send writes Settings to the device; afterwards the changed flag is cleared and
                // the send button stays enabled for an unlocked device.
                w.Get<Button>("cmdDownload").PerformClick();
                Assert.False(w.Get<bool>("ConfigurationChanged"));
                Assert.True(w.Get<Button>("cmdDownload").Enabled);

                // The read-back goes through the same ConnectedDevice object, so it returns what
                // the send wrote; pinNum is set to 55 before each ReadSettings in these tests.
                Settings read = new Settings();
                read.pinNum = 55;
                Assert.True(read.ReadSettings(device));
                Assert.Equal(w.Settings.PinFunctions, read.PinFunctions);
                Assert.Equal(w.Settings.PinKeyMapping, read.PinKeyMapping);
                Assert.Equal(w.Settings.PinKeyCode, read.PinKeyCode);
                // Ctrl was the only modifier picked for pin 3 (index 2), so it reads back as 1.
                Assert.Equal(1, read.PinKeyModifiers[2]);
                Assert.Equal(14, read.DigitalInputCounterDirection[11]);
            }
        }

        /// <summary>A device that has the counter direction pin but not the typematic delay.</summary>
        class DeviceWithoutTypematic : ConnectedDevice
        {
            public override bool CheckSupport(ePoKeysDeviceSupport request)
            {
                // Every support request except the typematic delay is answered true.
                return request != ePoKeysDeviceSupport.TypeMaticDelay;
            }
        }

        [Fact]
        public void CounterDirectionPinIsSentAndReadUnderTheSameSupport()
        {
            // With only the typematic delay unsupported, the direction pin of index 11 still goes
            // out and comes back as 14.
            DeviceWithoutTypematic device = new DeviceWithoutTypematic();
            Settings sent = new Settings();
            sent.pinNum = 55;
            sent.DigitalInputCounterDirection[11] = 14;
            sent.DownloadSettings(device);
            Settings read = new Settings();
            read.pinNum = 55;
            Assert.True(read.ReadSettings(device));
            Assert.Equal(14, read.DigitalInputCounterDirection[11]);
        }

        [Fact]
        public void FullMacroLoadingReadsOnlyTheActiveMacros()
        {
            ConnectedDevice device = new ConnectedDevice();
            Settings sent = new Settings();
            sent.pinNum = 55;
            // Default settings are sent first, then only macro 3 gets a name and two keys.
            sent.DownloadSettings(device);
            device.MacroSetName(3, "Start");
            device.SetMacroKeys(3, 2, new byte[] { 4, 5 }, new byte[] { 0, 0 });

            // The global user setting is switched on for the read and put back in the finally; it
            // is not saved.
            bool old = UserSettings.Default.LoadFullMacroContents;
            UserSettings.Default.LoadFullMacroContents = true;
            try
            {
                Settings read = new Settings();
                read.pinNum = 55;
                Assert.True(read.ReadSettings(device));
                Assert.True(read.Macros[3].Updated);
                Assert.Equal(2, read.Macros[3].Length);
                // Exactly one macro is marked Updated, the one that has content.
                Assert.Equal(1, read.Macros.Count(m => m.Updated));
            }
            finally { UserSettings.Default.LoadFullMacroContents = old; }
        }

        [Fact]
        public void FileSaveNewAndOpenGiveTheSameSettingsBack()
        {
            string file = Path.Combine(dataDir, "pins.pkc");
            using (MainWindow w = MainWindow.ConnectedTo(new ConnectedDevice()))
            {
                w.Settings.PinFunctions[4] = (byte)ePoKeysPinFunction.DigitalInput;
                w.Settings.PinKeyMapping[4] = 3;
                w.Settings.PinKeyCode[4] = 0x1E;
                w.Settings.EncoderChannelA[2] = 7;
                w.Settings.pwm_enabled[1] = true;
                // The XML form of the settings is the exact reference for the comparison after
                // Open.
                string saved = Xml(w.Settings);

                // The Answerer types the path into the save dialog; the FileDialog object comes
                // from the form's field, and its private controls are filled by AnswerFileDialog.
                using (Answerer a = new Answerer(f => AnswerFileDialog(f, w.Get<FileDialog>("saveFileDialog1"), file)))
                    w.Menu("saveToolStripMenuItem");
                Assert.True(File.Exists(file));

                // Cleared so that New must set the flag itself.
                w.Set("ConfigurationChanged", false);
                w.Menu("newToolStripMenuItem");
                // New resets to defaults: function 0, encoder channel 255 and PWM off.
                Assert.Equal(0, w.Settings.PinFunctions[4]);
                Assert.Equal(255, w.Settings.EncoderChannelA[2]);
                Assert.False(w.Settings.pwm_enabled[1]);
                Assert.True(w.Get<bool>("ConfigurationChanged"));

                // Open asks first whether to send the changed (new) settings: No
                using (Answerer a = new Answerer(f =>
                {
                    // New left unsent changes, so Open first asks in a message box; No skips the
                    // send, and the open file dialog follows, two modal forms in all.
                    if (IsMessageBox(f)) Press(f, "No");
                    else AnswerFileDialog(f, w.Get<FileDialog>("openFileDialog1"), file);
                }))
                {
                    w.Menu("openToolStripMenuItem");
                    Assert.Equal(2, a.Seen.Count);
                }
                // The whole XML matches, so every field survived the save and the open.
                Assert.Equal(saved, Xml(w.Settings));
                Assert.True(w.Get<bool>("ConfigurationChanged"));
            }
        }

        /// <summary>A device whose link is gone: the user ID read fails.</summary>
        class UnpluggedDevice : ConnectedDevice
        {
            /// <summary>
            /// Set to true to make the user ID read fail; until then reads go to the base device.
            /// </summary>
            public bool unplugged;
            public override bool GetUserID(ref byte userID)
            {
                // Once unplugged, the base read is skipped and false is returned.
                return !unplugged && base.GetUserID(ref userID);
            }
        }

        [Fact]
        public void UnpluggingWithUnsavedChangesOffersToSaveThemToAFile()
        {
            string file = Path.Combine(dataDir, "unplugged.pkc");
            UnpluggedDevice device = new UnpluggedDevice();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                // An unsent change (digital output code 4 at index 4) plus the changed flag give
                // the program something to offer to save.
                w.Settings.PinFunctions[4] = (byte)ePoKeysPinFunction.DigitalOutput;
                w.Set("ConfigurationChanged", true);
                device.unplugged = true;
                using (Answerer a = new Answerer(f =>
                {
                    if (IsMessageBox(f)) Press(f, "Yes");
                    else AnswerFileDialog(f, w.Get<FileDialog>("saveFileDialog1"), file);
                }))
                {
                    // A window message numbered 0x219 is built for the form and passed to its
                    // private WndProc. With the user ID read failing, the form asks whether to
                    // save, Yes is pressed, and the save dialog gets the path.
                    Message m = Message.Create(w.Form.Handle, 0x219, IntPtr.Zero, IntPtr.Zero);
                    w.Call("WndProc", m);
                    // Turned off at once so no state tick opens the connect dialog after the link
                    // is dropped.
                    w.Get<Timer>("tmrCheckState").Enabled = false;
                    Assert.Equal(2, a.Seen.Count);
                }
                Assert.False(w.Get<bool>("connected"));
                // The file holds the XmlSerializer form of Settings, so deserializing it gives the
                // edited pin back.
                Settings fromFile = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(new StringReader(File.ReadAllText(file)));
                Assert.Equal(4, fromFile.PinFunctions[4]);
            }
        }

        [Fact]
        public void ConnectRotatesTheAutomaticBackups()
        {
            string folder = Path.Combine(dataDir, Program.OEM.OEMDeviceName);
            Directory.CreateDirectory(folder);
            // Ten backup files with known texts, so the shift can be traced.
            for (int i = 1; i <= 10; i++) File.WriteAllText(Path.Combine(folder, "backup" + i + ".pkc"), "old " + i);
            ConnectedDevice device = new ConnectedDevice();
            device.SetUserID(42);
            // Connecting alone writes the backup; ConnectedTo joins the backup thread before it
            // returns.
            using (MainWindow.ConnectedTo(device)) { }
            // Each backupN moves to backupN+1, so backup1's text is now in backup2 and backup9's
            // in backup10. The old backup10 is dropped and the count stays at 10.
            Assert.Equal("old 1", File.ReadAllText(Path.Combine(folder, "backup2.pkc")));
            Assert.Equal("old 9", File.ReadAllText(Path.Combine(folder, "backup10.pkc")));
            Assert.Equal(10, Directory.GetFiles(folder).Length);
            Settings backup = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(new StringReader(File.ReadAllText(Path.Combine(folder, "backup1.pkc"))));
            // The new backup1 carries the user ID set on the device, 42.
            Assert.Equal(42, backup.deviceUserID);
        }

        [Fact]
        public void ClearSettingsClearsTheDeviceAndDisconnects()
        {
            ConnectedDevice device = new ConnectedDevice();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                w.Settings.PinFunctions[4] = (byte)ePoKeysPinFunction.DigitalInput;
                // Sent first so the device holds the digital input at index 4 before the clear.
                w.Get<Button>("cmdDownload").PerformClick();
                // Yes confirms the clear in its message box.
                using (Answerer a = new Answerer(f => Press(f, "Yes")))
                    w.Menu("clearSettingsInDeviceToolStripMenuItem");
                w.Get<Timer>("tmrCheckState").Enabled = false;
                Assert.False(w.Get<bool>("connected"));
                Assert.Equal("Not connected", w.Get<Label>("lblDevice").Text);
                Settings read = new Settings();
                read.pinNum = 55;
                Assert.True(read.ReadSettings(device));
                // After the clear the device reads 0 for index 4.
                Assert.Equal(0, read.PinFunctions[4]);
            }
        }

        [Fact]
        public void SendAndLockLocksTheDeviceAndTheConnectDialogComesBack()
        {
            ConnectedDevice device = new ConnectedDevice();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                w.Settings.PinFunctions[4] = (byte)ePoKeysPinFunction.DigitalOutput;
                // Yes confirms sending and locking.
                using (Answerer a = new Answerer(f => Press(f, "Yes")))
                    w.Menu("sendSettingsAndLockDeviceToolStripMenuItem");
                Assert.False(w.Get<bool>("connected"));
                // the state timer brings the connect dialog back
                Assert.True(w.Get<Timer>("tmrCheckState").Enabled);
                w.Get<Timer>("tmrCheckState").Enabled = false;

                byte function = 0;
                // Reading index 4 straight from the device gives 4, the digital output code that
                // was sent.
                device.GetPinData(4, ref function);
                Assert.Equal(4, function);
                Settings read = new Settings();
                read.pinNum = 55;
                Assert.True(read.ReadSettings(device));
                Assert.True(read.ConfigurationLocked);
            }
        }

        [Fact]
        public void ReconnectingToALockedDeviceKeepsItReadOnly()
        {
            ConnectedDevice device = new ConnectedDevice();
            // The device is locked before the window connects to it.
            device.SaveConfigurationAndSetDeviceLock();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                // On a locked device the send button and Save are disabled and the failsafe item
                // is hidden. Clicking a pin leaves currentlySelected at 0.
                Assert.False(w.Get<Button>("cmdDownload").Enabled);
                Assert.False(w.Get<ToolStripMenuItem>("saveToolStripMenuItem").Enabled);
                Assert.False(w.Get<ToolStripMenuItem>("failsafeSettingsToolStripMenuItem").Available);
                w.SelectPin(5);
                Assert.Equal(0, w.Get<int>("currentlySelected"));
            }
        }

        /// <summary>A device without the communication failsafe (support 30).</summary>
        class DeviceWithoutFailsafe : ConnectedDevice
        {
            public override bool CheckSupport(ePoKeysDeviceSupport request)
            {
                // Only the advanced failsafe support is denied; everything else is answered true.
                return request != ePoKeysDeviceSupport.AdvancedFailsafeSettings;
            }
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void FailsafeItemFollowsTheDeviceSupport(bool support, bool shown)
        {
            PoKeysDevice device = support ? new ConnectedDevice() : new DeviceWithoutFailsafe();
            using (MainWindow w = MainWindow.ConnectedTo(device))
                Assert.Equal(shown, w.Get<ToolStripMenuItem>("failsafeSettingsToolStripMenuItem").Available);
        }

        [Fact]
        public void DisconnectDropsTheLinkAndShowsNotConnected()
        {
            ConnectedDevice device = new ConnectedDevice();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                // Disconnect turns the state timer on, so it is turned off before the checks.
                w.Menu("disconnectToolStripMenuItem");
                w.Get<Timer>("tmrCheckState").Enabled = false;
                Assert.False(w.Get<bool>("connected"));
                Assert.Equal("Not connected", w.Get<Label>("lblDevice").Text);
            }
        }

        // ---------------------------------------------------------------- update check

        [Theory]
        [InlineData(56, 0, true)]
        [InlineData(55, 15, false)]
        [InlineData(54, 99, false)]
        public void UpdateCheckAnnouncesOnlyANewerVersion(int major, int minor, bool announced)
        {
            // A minimal index with major, minor and message elements, as the check reads it.
            string index = "<cPKUD><MajorVersion>" + major + "</MajorVersion><MinorVersion>" + minor + "</MinorVersion><Message>m</Message></cPKUD>";
            string request;
            // A newer version gives one message box and the other rows give none: 56.0 is
            // announced while 55.15 and 54.99 are not.
            Assert.Equal(announced ? 1 : 0, RunUpdateCheck(index, out request).Count);
            // The address asked for is checked on every row, announced or not.
            Assert.Equal("https://updates.example/PoKeys/PKUD.xml", request);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<html>not an index</html>")]
        public void UpdateCheckFailureIsHarmless(string index)
        {
            string request;
            // Null makes the fake server throw a WebException, and the HTML body is no valid
            // index. In both cases nothing is shown and no exception reaches the test.
            Assert.Empty(RunUpdateCheck(index, out request));
        }

        // ---------------------------------------------------------------- menus and small windows

        [Fact]
        public void PickingALanguageChecksItAndSavesIt()
        {
            string old = UserSettings.Default.UILanguage;
            // An unknown language name, so no menu item starts checked.
            UserSettings.Default.UILanguage = "Klingon";
            try
            {
                using (MainWindow w = MainWindow.Open())
                {
                    ToolStripMenuItem first = (ToolStripMenuItem)w.Get<ToolStripMenuItem>("mnuLanguage").DropDownItems[0];
                    Assert.Equal("English", first.Text);
                    Assert.False(first.Checked);
                    // Picking a language shows one message box, answered with OK.
                    using (Answerer a = new Answerer(f => Press(f, "OK")))
                    {
                        first.PerformClick();
                        Assert.Single(a.Seen);
                    }
                    Assert.True(first.Checked);
                    Assert.Equal("English", UserSettings.Default.UILanguage);
                }
            }
            finally
            {
                // Restored and saved so the stored user settings are as they were before the test.
                UserSettings.Default.UILanguage = old;
                UserSettings.Default.Save();
            }
        }

        [Fact]
        public void AboutShowsVersionAndConnectedDevice()
        {
            ConnectedDevice device = new ConnectedDevice();
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                clsPoKeysDeviceEntry entry = new clsPoKeysDeviceEntry();
                entry.deviceID = "Bench board";
                // selectedDevice is replaced with an entry whose deviceID the About box must show.
                w.Set("selectedDevice", entry);
                string version = null, shownDevice = null;
                // The About dialog is modal; its labels are read before OK closes it.
                using (Answerer a = new Answerer(f =>
                {
                    version = Find(f, "lblVersion").Text;
                    shownDevice = Find(f, "lblDevice").Text;
                    ((Button)Find(f, "cmdOK")).PerformClick();
                }))
                    w.Menu("aboutToolStripMenuItem");
                Assert.Equal("Version 4.7.15f", version);
                Assert.Contains("Bench board", shownDevice);
            }
        }

        [Fact]
        public void SystemLogShowsTheDeviceAndConsoleLines()
        {
            ConnectedDevice device = new ConnectedDevice();
            device.SetDeviceName("Bench board");
            using (MainWindow w = MainWindow.ConnectedTo(device))
            {
                // The menu item opens the log window, held in the private field log.
                w.Menu("testToolStripMenuItem");
                frmLog log = w.Get<frmLog>("log");
                Control text = Find(log, "txtLog");
                try
                {
                    Assert.True(log.Visible);
                    Console.WriteLine("line for the log");
                    // Console lines reach the text box only once pending window messages are
                    // handled.
                    Application.DoEvents();
                    Assert.Contains("Bench board", text.Text);
                    Assert.Contains("line for the log", text.Text);
                }
                finally { log.Close(); }
                Console.WriteLine("after close");
                // After Close the log window no longer takes console lines.
                Assert.DoesNotContain("after close", text.Text);
            }
        }

        [Fact]
        public void TroubleshootingFromTheConnectDialogReportsNoDevices()
        {
            string report = null;
            // The connect dialog is shown without a modal loop, so its buttons are clicked
            // directly; the troubleshooting window it opens is modal and is answered.
            using (frmConnect connect = OpenConnectDialog())
            using (Answerer a = new Answerer(f =>
            {
                ((Button)Find(f, "button1")).PerformClick();
                // button1 runs the search, and the report is read from the rich text box
                // afterwards.
                report = Find(f, "txtRichLog").Text;
                f.Close();
            }))
                ((Button)Find(connect, "cmdTroubleshooting")).PerformClick();
            Assert.Contains("Found 0 USB PoKeys devices and 0 ethernet PoKeys devices", report);
        }

        [Fact]
        public void CachedNamesFromTheConnectDialogListAndRemoveEntries()
        {
            // Cached names live under this key of the current user's registry; a test entry is
            // written here and removed again in the finally.
            const string oem = @"System\CurrentControlSet\Control\MediaProperties\PrivateProperties\Joystick\OEM";
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(oem + @"\VID_1DC3&PID_1003"))
                key.SetValue("OEMName", "Bench board");
            try
            {
                string[] listed = null;
                int left = -1;
                using (frmConnect connect = OpenConnectDialog())
                using (Answerer a = new Answerer(f =>
                {
                    ListView items = (ListView)Find(f, "lstItems");
                    // Each row is joined from the texts of all its sub-items.
                    listed = items.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                    // The first row is selected and button1 removes it.
                    items.Items[0].Selected = true;
                    ((Button)Find(f, "button1")).PerformClick();
                    left = items.Items.Count;
                    f.Close();
                }))
                    ((Button)Find(connect, "cmdCachedNames")).PerformClick();
                Assert.Single(listed);
                Assert.Contains("Bench board", listed[0]);
                Assert.Contains("Alternate configuration 3", listed[0]);
                Assert.Equal(0, left);
                // Removing the row also deletes the registry key.
                using (RegistryKey gone = Registry.CurrentUser.OpenSubKey(oem + @"\VID_1DC3&PID_1003"))
                    Assert.Null(gone);
            }
            finally
            {
                // Removes the key in case the dialog did not; any failure is ignored.
                try { Registry.CurrentUser.DeleteSubKeyTree(oem + @"\VID_1DC3&PID_1003"); } catch { }
            }
        }

        [Fact]
        public void AddingADeviceAddressInTheConnectDialogSavesIt()
        {
            string old = UserSettings.Default.addIPs;
            try
            {
                using (frmConnect connect = OpenConnectDialog())
                {
                    // A valid address with a port goes into both the in-memory list and the saved
                    // user setting, where entries are joined with '|'.
                    Find(connect, "txtAddress").Text = "192.168.1.10:20055";
                    ((Button)Find(connect, "cmdAddDevice")).PerformClick();
                    Assert.Contains("192.168.1.10:20055", connect.MyProgramSettings.additionalDevices);
                    Assert.Contains("192.168.1.10:20055", UserSettings.Default.addIPs.Split('|'));
                    ListBox list = (ListBox)Find(connect, "lstDevices");
                    Assert.Equal(1, list.Items.Count);

                    // a wrong address is refused with a message and not saved
                    Find(connect, "txtAddress").Text = "300.1.1";
                    using (Answerer a = new Answerer(f => Press(f, "OK")))
                    {
                        ((Button)Find(connect, "cmdAddDevice")).PerformClick();
                        Assert.Single(a.Seen);
                    }
                    // The refused address was not added, so one entry remains.
                    Assert.Single(connect.MyProgramSettings.additionalDevices);

                    ((Button)Find(connect, "cmdRemoveDevice")).PerformClick();
                    // Removing empties both lists, and the saved setting becomes an empty string.
                    Assert.Empty(connect.MyProgramSettings.additionalDevices);
                    Assert.Equal("", UserSettings.Default.addIPs);
                }
            }
            finally
            {
                // Restored and saved so the stored addresses are as they were before the test.
                UserSettings.Default.addIPs = old;
                UserSettings.Default.Save();
            }
        }

        // ---------------------------------------------------------------- helpers

        static frmConnect OpenConnectDialog()
        {
            // A new connect dialog with an empty device object and no extra addresses, shown
            // without a modal loop; DoEvents lets it finish loading before it is used.
            frmConnect connect = new frmConnect();
            connect.MyDevice = new PoKeysDevice();
            connect.MyProgramSettings = new ProgramSettings();
            connect.MyProgramSettings.additionalDevices = new string[0];
            connect.Show();
            Application.DoEvents();
            return connect;
        }

        /// <summary>
        /// Runs the update check with https requests to the update server answered here; null
        /// answers with an error. Returns the texts the check announced to the user.
        /// </summary>
        static List<string> RunUpdateCheck(string index, out string request)
        {
            // Routes requests whose address starts with this prefix to the fake server. From the
            // second run on, RegisterPrefix returns false because the prefix is taken, and the
            // same Instance stays in place.
            WebRequest.RegisterPrefix("https://updates.example/", UpdateServer.Instance);
            UpdateServer.Instance.index = index;
            UpdateServer.Instance.request = "";
            // Only requests made on this thread get the index; requests from other threads get an
            // answer that fails.
            UpdateServer.Instance.thread = Thread.CurrentThread.ManagedThreadId;
            PostedTo ui = new PostedTo();
            cCheckForUpdates check = new cCheckForUpdates();
            // The check posts what it shows to uiContext; PostedTo keeps those posts instead of
            // running them.
            typeof(cCheckForUpdates).GetField("uiContext", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(check, ui);
            // The request is recorded only when it is made on this thread, so the asserted request
            // shows that CheckUpdates asks on the calling thread.
            check.CheckUpdates();
            request = UpdateServer.Instance.request;

            // Show what was posted to the window thread and read the message box
            List<string> shown = new List<string>();
            using (Answerer a = new Answerer(f => { shown.Add(AllText(f)); Press(f, "OK"); }))
                foreach (KeyValuePair<SendOrPostCallback, object> post in ui.posts) post.Key(post.Value);
            return shown;
        }

        /// <summary>
        /// Answers the https requests to the update server made on the test's thread with the
        /// given index; the background checks of the program's starts get no answer.
        /// </summary>
        class UpdateServer : IWebRequestCreate
        {
            /// <summary>
            /// One shared instance, because the registered prefix keeps pointing at it across runs.
            /// </summary>
            public static readonly UpdateServer Instance = new UpdateServer();
            public string index, request;
            public int thread;

            public WebRequest Create(Uri uri)
            {
                // A request from another thread gets an Answer with a null index, so its
                // GetResponse throws.
                if (Thread.CurrentThread.ManagedThreadId != thread) return new Answer();
                // Keeps the last address asked for on the test thread.
                request = uri.ToString();
                return new Answer { index = index };
            }

            class Answer : WebRequest
            {
                public string index;
                public override WebResponse GetResponse()
                {
                    // A null index stands for a server that fails.
                    if (index == null) throw new WebException("no answer");
                    return new Reply { body = Encoding.UTF8.GetBytes(index) };
                }
            }

            class Reply : WebResponse
            {
                public byte[] body;
                /// <summary>
                /// The setter is ignored; the length always comes from the body.
                /// </summary>
                public override long ContentLength { get { return body.Length; } set { } }
                /// <summary>
                /// Each call gets a new stream over the same bytes.
                /// </summary>
                public override Stream GetResponseStream() { return new MemoryStream(body); }
            }
        }

        /// <summary>Keeps what is posted to the window thread, to run it later.</summary>
        class PostedTo : SynchronizationContext
        {
            public List<KeyValuePair<SendOrPostCallback, object>> posts = new List<KeyValuePair<SendOrPostCallback, object>>();
            /// <summary>
            /// Only Post is overridden; Send keeps the base behaviour and runs the callback at
            /// once.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                posts.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }
        }

        static string Xml(Settings settings)
        {
            StringWriter text = new StringWriter();
            // The serializer writes every public field it can, so equal text means equal
            // serialized settings.
            new XmlSerializer(typeof(Settings)).Serialize(text, settings);
            return text.ToString();
        }

        static Control Find(Control parent, string name)
        {
            // Searches all descendants; the first match is used, and a missing name fails the test
            // with that name.
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length > 0, name + " not found");
            return found[0];
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            // Depth first: each control comes before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in AllControls(c)) yield return inner;
            }
        }

        static string AllText(Control parent)
        {
            // The form's own text followed by every descendant's text, separated by spaces.
            string text = string.Join(" ", new[] { parent.Text }.Concat(AllControls(parent).Select(c => c.Text)));
            // a message box draws its message itself
            PropertyInfo message = parent.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance);
            return message == null ? text : text + " " + message.GetValue(parent);
        }

        static bool IsMessageBox(Form f)
        {
            // Matched by type name, since the message box form's type is not public.
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>Presses the button with this text (a message box's Yes, No, OK).</summary>
        static void Press(Form f, string text)
        {
            // Button texts may carry '&' mnemonic markers, removed before comparing, so "Yes"
            // matches "&Yes".
            Button button = AllControls(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
            // On failure the message lists everything the form shows.
            Assert.True(button != null, "no " + text + " button in: " + AllText(f));
            button.PerformClick();
        }

        /// <summary>Types the path into the open file dialog and presses its Open/Save button.</summary>
        static void AnswerFileDialog(Form f, FileDialog dialog, string path)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Reads two private fields of FileDialog: the file name box and the Open/Save button.
            ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog);
            Button openSave = (Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog);
            // Setting the text and then clicking is the same as typing the path and pressing the
            // button.
            name.Text = path;
            openSave.PerformClick();
        }

        /// <summary>
        /// Answers the modal windows that open while it lives, as the user would: each one is handed
        /// to answer once. Poll runs on every tick. After 20 s every window is closed (TimedOut), so
        /// a test cannot hang.
        /// </summary>
        sealed class Answerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the thread that pumps messages. Ticks therefore
            /// arrive while a modal dialog runs its own loop, under Application.Run, and during
            /// DoEvents.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Forms already open when the Answerer is built count as answered, so only windows
            /// opened later are handed to answer.
            /// </summary>
            readonly HashSet<Form> answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            /// <summary>
            /// The deadline is fixed when the Answerer is built, not at its first tick.
            /// </summary>
            readonly DateTime deadline = DateTime.Now.AddSeconds(20);
            public readonly List<string> Seen = new List<string>();
            public Action Poll;
            public bool TimedOut;

            public Answerer(Action<Form> answer, Form main = null)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Skips the main form, hidden forms, non-modal forms and forms already
                        // answered; HashSet.Add returns false for a repeat, so each form is
                        // answered once.
                        if (f == main || !f.Visible || !f.Modal || !answered.Add(f)) continue;
                        // The text is recorded before the form is answered, while it still shows
                        // its content.
                        Seen.Add(f.GetType().Name + ": " + AllText(f));
                        answer(f);
                    }
                    if (Poll != null) Poll();
                    // The closing runs once; afterwards the flag stays set and Poll keeps running.
                    if (DateTime.Now > deadline && !TimedOut)
                    {
                        TimedOut = true;
                        // ToList copies the list first, because closing forms changes
                        // Application.OpenForms.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stopped before disposal so no tick runs once the test has moved on.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// The main window driven as the user drives it: pins picked on the pin map, controls
        /// clicked, menu items chosen. Fields and handlers are reached by their names.
        /// </summary>
        sealed class MainWindow : IDisposable
        {
            /// <summary>
            /// Covers both public and non-public instance members for the lookups below.
            /// </summary>
            const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            /// <summary>
            /// Each wrapper creates and owns its own Form1.
            /// </summary>
            public readonly Form1 Form = new Form1();

            /// <summary>The window as it opens, with the state timer (and so the connect dialog) held off.</summary>
            public static MainWindow Open()
            {
                MainWindow w = new MainWindow();
                w.Form.Show();
                // Turned off right after Show and before the first DoEvents, so no tick can open
                // the connect dialog.
                w.Get<Timer>("tmrCheckState").Enabled = false;
                Application.DoEvents();
                return w;
            }

            /// <summary>The window connected to this device, as the connect tick does once the link is up.</summary>
            public static MainWindow ConnectedTo(PoKeysDevice device)
            {
                MainWindow w = Open();
                // Supplies the device and an empty device entry that ConnectToDevice uses; the
                // call below must return true.
                w.Set("MyDevice", device);
                w.Set("selectedDevice", new clsPoKeysDeviceEntry());
                Assert.True((bool)w.Call("ConnectToDevice"));
                // Joins the backup thread started by the connect, so the backup finishes in this
                // test's folder.
                Thread backup = w.Get<Thread>("saveBackupSettingsThread");
                if (backup != null) backup.Join();
                Application.DoEvents();
                return w;
            }

            /// <summary>
            /// Reads the field on every access, so it follows any new Settings object the form
            /// stores.
            /// </summary>
            public Settings Settings { get { return Get<Settings>("MySettings"); } }

            public T Get<T>(string name)
            {
                // A misspelled name gives a null FieldInfo and so an exception, and a wrong type
                // fails the cast.
                return (T)typeof(Form1).GetField(name, Flags).GetValue(Form);
            }

            public void Set(string name, object value)
            {
                typeof(Form1).GetField(name, Flags).SetValue(Form, value);
            }

            public object Call(string method, params object[] args)
            {
                // Invoke wraps any exception thrown by the method in a TargetInvocationException.
                return typeof(Form1).GetMethod(method, Flags).Invoke(Form, args);
            }

            /// <summary>Picks a pin on the pin map: 1-28 on the left panel, 29-55 on the right one (20 px rows).</summary>
            public void SelectPin(int pin)
            {
                // The click lands at x = 10, 5 px into the pin's 20 px row. On the left panel pin
                // 1 is at y = 5 and pin 28 at 545. The right panel counts down from 55, so pin 55
                // is at y = 5 and pin 29 at (55 - 29) * 20 + 5 = 525.
                if (pin <= 28) Call("panLeft_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 10, (pin - 1) * 20 + 5, 0));
                else Call("panRight_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 10, (55 - pin) * 20 + 5, 0));
            }

            /// <summary>Clicks a radio button or check box of the pin panel as the mouse does.</summary>
            public void Click(string name)
            {
                Control c = Get<Control>(name);
                // OnClick is called by reflection because CheckBox has no PerformClick. With
                // AutoCheck, OnClick toggles a check box and checks a radio button, which raises
                // the change events the form handles.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            }

            public void Menu(string name)
            {
                // PerformClick raises the menu item's Click as a user's choice would, so any
                // dialog it opens blocks here until answered.
                Get<ToolStripMenuItem>(name).PerformClick();
            }

            public void Dispose()
            {
                // The timer is turned off first so no tick opens the connect dialog during
                // closing; DoEvents handles the close messages before the next test.
                Get<Timer>("tmrCheckState").Enabled = false;
                Form.Close();
                Form.Dispose();
                Application.DoEvents();
            }
        }
    }
}
