/*
 * Drives the program's matrix keyboard, macro, PWM, encoder, PPM decoder, MCS, counter and
 * joystick windows through reflection and simulated input, then checks what reaches a
 * ConnectedDevice. Most tests read a Settings from the device, build the main window with
 * TestUi.MainWindow and change values in a child window. Some then call DownloadSettings and read
 * a fresh Settings back; windows that write at once are checked by querying the device directly.
 * Modal windows are driven from an Application.Idle handler while ShowDialog blocks. Modeless ones
 * are fetched from Application.OpenForms after their menu handler returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PoKeys_v2;
using PoKeysDevice_DLL;
using Xunit;
using static PoKeys_v2.Tests.TestUi;

namespace PoKeys_v2.Tests
{
    /// <summary>
    /// The stand-in device with a few live readings (encoders, counters) and a count of the calls
    /// that store macros or reset the counters.
    /// </summary>
    class KeyboardTestDevice : ConnectedDevice
    {
        /// <summary>
        /// MacroSaves and CounterResets count calls so tests can check how often a window stored
        /// macros or cleared counters. Encoders and Counters hold the values the read overrides
        /// hand back.
        /// </summary>
        public int MacroSaves, CounterResets;
        public int[] Encoders = new int[26];
        public int[] Counters = new int[55];

        /// <summary>
        /// Counts the call but still lets the base class store the macros, so later reads see them.
        /// </summary>
        public override bool MacroSaveConfiguration() { MacroSaves++; return base.MacroSaveConfiguration(); }
        /// <summary>
        /// Replaces the counter array with a new zeroed one, so the next GetDigitalCountersValues
        /// returns 0 for every counter.
        /// </summary>
        public override bool ResetDigitalCounters() { CounterResets++; Counters = new int[55]; return true; }
        public override bool GetDigitalCountersValues(ref int[] values) { Array.Copy(Counters, values, 55); return true; }
        /// <summary>
        /// The 26 encoder values are split over two reads: indices 0 to 12 here and 13 to 25 in the
        /// next override. Each read fills the start of the caller's array, so Encoders[25] arrives
        /// as element 12 of the second read.
        /// </summary>
        public override bool GetEncoders1_13_RAWValue(ref int[] values) { Array.Copy(Encoders, 0, values, 0, 13); return true; }
        public override bool GetEncoders14_26_RAWValue(ref int[] values) { Array.Copy(Encoders, 13, values, 0, 13); return true; }
    }

    public class KeyboardAndEncoderTests
    {
        // ---- helpers: the main window as the program builds it, and user input on controls ----

        static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).SetValue(o, value);
        }

        static object Get(object o, string field)
        {
            // Finds a public or non-public instance field by exact name. A misspelled name makes
            // GetField return null, and the call then throws.
            return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Runs a Form1 menu/button handler.</summary>
        static void Menu(Form1 f, string handler)
        {
            // The handlers are private, so they are found by reflection and called with a null
            // sender and null arguments. DoEvents then processes whatever windows or messages they
            // queued before the test goes on.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
            Application.DoEvents();
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            // Picks the protected On... method whose single parameter matches the runtime type of
            // e. A MouseEventArgs therefore selects OnMouseMove(MouseEventArgs) and not an
            // EventArgs overload.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>A mouse click as the user gives it (check boxes and radio buttons change state first).</summary>
        static void Click(Control c)
        {
            Raise(c, "OnClick", EventArgs.Empty);
        }

        static T Open<T>() where T : Form
        {
            // Takes the most recently opened form of that type. It is used for modeless windows,
            // which the menu handler has shown and left open by the time it returns.
            var f = Application.OpenForms.OfType<T>().Last();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Drives a modal window once it is shown, then closes it (unless the drive closed it), so the
        /// handler that opened it with ShowDialog returns. An exception in the drive is thrown again here.
        /// </summary>
        static void Modal<T>(Action open, Action<T> drive) where T : Form
        {
            Exception err = null;
            EventHandler idle = null;
            // Runs on each idle pass of the message loop that ShowDialog starts, and does nothing
            // until the form exists and is visible.
            idle = (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null || !f.Visible) return;
                // Unsubscribes before driving, because DoEvents calls inside the drive raise Idle
                // again and would otherwise run the drive a second time.
                Application.Idle -= idle;
                // An exception thrown here would surface inside the dialog's message loop, so it
                // is kept and rethrown after open returns.
                try { drive(f); }
                catch (Exception ex) { err = ex; }
                // Closing ends ShowDialog; without this step, open would never return.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            Application.Idle += idle;
            // The finally also removes the handler when open returns or throws without the form
            // ever becoming visible.
            try { open(); }
            finally { Application.Idle -= idle; }
            // The window type goes into the message, and the drive's exception is kept as the
            // inner exception.
            if (err != null) throw new Exception("in " + typeof(T).Name, err);
        }

        // Matrix keyboard key (column x, row y) under the mouse: DrawKey puts it at 25 + x * 40, 25 + y * 30.
        static void ClickKey(frmMatrixKeyboard f, int x, int y)
        {
            var pic = Find<Control>(f, "picKeyboard");
            // The point lies 10 pixels inside the key's top-left corner, so key (1, 0) is hit at
            // (75, 35). The mouse move is sent before the click, as real mouse input would arrive.
            var e = new MouseEventArgs(MouseButtons.Left, 1, 25 + x * 40 + 10, 25 + y * 30 + 10, 0);
            Raise(pic, "OnMouseMove", e);
            Raise(pic, "OnMouseClick", e);
        }

        static int KeyIndex(byte code)
        {
            // InitTables must run before any lookup. The returned position is used as
            // SelectedIndex in the key-code combo boxes.
            var t = new CodeTableTranslator();
            t.InitTables();
            return t.GetIndexFromByteCode(code);
        }

        static void WithFullMacroContents(Action a)
        {
            // The setting is reached by reflection on the program's assembly, switched on for the
            // action and restored in finally. Later tests therefore see the old value, and because
            // tests run one at a time, no other test sees the change meanwhile.
            var ps = typeof(Form1).Assembly.GetType("PoKeys_v2.Properties.Settings");
            var def = ps.GetProperty("Default").GetValue(null);
            var p = ps.GetProperty("LoadFullMacroContents");
            object old = p.GetValue(def);
            p.SetValue(def, true);
            try { a(); }
            finally { p.SetValue(def, old); }
        }

        // ---- matrix keyboard ----

        [Fact]
        public void MatrixKeyboardKeysTriggeredKeysAndMacroKeysReachTheDeviceAtSend()
        {
            var device = new ConnectedDevice();
            // Naming slot 2 before the read makes it appear as "[3] Paste" in the macro combo box:
            // slots are zero-based, while the shown numbers are one-based.
            device.MacroSetName(2, "Paste");
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            Menu(main, "matrixKeyboardToolStripMenuItem_Click");
            var f = Open<frmMatrixKeyboard>();

            // Changes made in the window go only into settings. The device stays untouched until
            // DownloadSettings below.
            Find<NumericUpDown>(f, "numRows").Value = 3;
            Find<NumericUpDown>(f, "numColumns").Value = 5;
            Click(Find<CheckBox>(f, "chkEnable"));
            // B1: key A with Shift
            ClickKey(f, 1, 0);
            Find<ComboBox>(f, "cmbKeyCode").SelectedIndex = KeyIndex(0x04);
            // Ticking Shift after choosing the code records modifier 0x02 for B1, which is checked
            // below as keymodifiers[1].
            Click(Find<CheckBox>(f, "chkShift"));
            // C2: triggered, B down and C up
            ClickKey(f, 2, 1);
            // A triggered key keeps separate codes for press and release, stored in keycodes and
            // keycodesUp.
            Find<CheckBox>(f, "chkTriggered").Checked = true;
            Find<ComboBox>(f, "cmbKeyCode").SelectedIndex = KeyIndex(0x05);
            Find<ComboBox>(f, "cmbKeyCodeUp").SelectedIndex = KeyIndex(0x06);
            // A3: macro 3
            ClickKey(f, 0, 2);
            // With macro mapping, the key's keycodes slot holds the zero-based macro index instead
            // of a key code, so combo index 2 is checked as keycodes[16] == 2.
            Click(Find<RadioButton>(f, "optMacroMapping"));
            Find<ComboBox>(f, "cmbMacros").SelectedIndex = 2;
            Find<NumericUpDown>(f, "numScanDecimation").Value = 4;
            Assert.Equal("[3] Paste", Find<ComboBox>(f, "cmbMacros").Text);
            // The macro editor opened from the direct key B1 leaves its key code as it is
            ClickKey(f, 1, 0);
            // button2 opens frmMacros modally. The drive does nothing, so the editor is only
            // opened and closed, and keycodes[1] is expected to stay 0x04.
            Modal<frmMacros>(() => Find<Button>(f, "button2").PerformClick(), m => { });
            Close(f);

            settings.DownloadSettings(device);
            var m = ReadFrom(device).MatrixKeyboardSettings;
            // A key's array index is row * 8 + column, even with 5 columns set. B1 is 0*8+1 = 1,
            // C2 is 1*8+2 = 10, and A3 is 2*8+0 = 16.
            Assert.Equal(new byte[] { 1, 3, 5, 4 }, new[] { m.enabled, m.rows, m.cols, m.ScanDecimation });
            Assert.Equal(new byte[] { 0x04, 0x02 }, new[] { m.keycodes[1], m.keymodifiers[1] });
            Assert.True(m.keyTriggered[10]);
            Assert.Equal(new byte[] { 0x05, 0x06 }, new[] { m.keycodes[10], m.keycodesUp[10] });
            Assert.True(m.macro_mapped[16]);
            Assert.Equal(2, m.keycodes[16]);
            main.Dispose();
        }

        [Fact]
        public void MatrixKeyboardAlternateFunctionPinAndKeysReachTheDeviceAtSend()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            Menu(main, "matrixKeyboardToolStripMenuItem_Click");
            var f = Open<frmMatrixKeyboard>();

            Click(Find<CheckBox>(f, "chkEnableAlternate"));
            Find<ComboBox>(f, "cmbFnPlusPin").SelectedIndex = 6;   // pin 7
            ClickKey(f, 0, 0);
            Find<ComboBox>(f, "cmbKeyCode").SelectedIndex = KeyIndex(0x1E);
            Find<ComboBox>(f, "cmbKeyCodeUp").SelectedIndex = KeyIndex(0x3A);
            Close(f);

            settings.DownloadSettings(device);
            var m = ReadFrom(device).MatrixKeyboardSettings;
            // The stored input is the combo index plus one, so index 6 gives 7.
            Assert.Equal(7, m.EnableAlternateFunctionInput);
            // Key (0, 0) sits at array index 0, and both the press and release codes chosen in the
            // combo boxes reach the device.
            Assert.Equal(new byte[] { 0x1E, 0x3A }, new[] { m.keycodes[0], m.keycodesUp[0] });
            main.Dispose();
        }

        // ---- macros ----

        [Fact]
        public void MacroWrittenAndRenamedReachesTheDeviceAndTheMainWindowList()
        {
            // The counting device lets the test check the number of macro stores below.
            var device = new KeyboardTestDevice();
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            int free = -1;

            Modal<frmMacros>(() => Menu(main, "editMacrosToolStripMenuItem1_Click"), f =>
            {
                var list = Find<ListBox>(f, "lstMacros");
                list.SelectedIndex = 2;
                // The click after setting SelectedIndex gives the list the same event a user's
                // click would.
                Click(list);
                Find<TextBox>(f, "txtMacroName").Text = "Hello";
                Find<Button>(f, "cmdChangeMacroName").PerformClick();
                Find<TextBox>(f, "txtMacroContent").Text = "{Ctrl}ab{/Ctrl}c";
                // button3 stores the macro text on the device. Its enabled state follows whether
                // the text parses, as the theory below checks.
                Find<Button>(f, "button3").PerformClick();
                // The value is captured here so it can be checked after the window has closed.
                free = Find<ProgressBar>(f, "progressFreeSpace").Value;
                Assert.Equal("Macro 3 - Hello", list.Items[2]);
            });

            string name = null;
            byte[] keys = new byte[3], mods = new byte[3];
            device.MacroGetName(2, ref name);
            device.GetMacroKeys(2, ref keys, ref mods);
            Assert.Equal("Hello", name);
            // "{Ctrl}ab{/Ctrl}c" becomes three keystrokes: a and b with modifier 1 while Ctrl is
            // held, and c with no modifier.
            Assert.Equal(new byte[] { 4, 5, 6 }, keys);
            Assert.Equal(new byte[] { 1, 1, 0 }, mods);
            // Free space drops by two per stored keystroke, so three keys give 3584 - 6.
            Assert.Equal(3584 - 2 * 3, free);
            // Only a lower bound is checked, so extra stores by the window do not fail the test.
            Assert.True(device.MacroSaves >= 2);
            // The main window's macro combo box shows the new name once the editor has closed.
            Assert.Equal("[3] Hello", ((ComboBox)Get(main, "cmbMacros")).Items[2]);
            main.Dispose();
        }

        [Fact]
        public void MacroReadBackShowsItsTextAndEmptyTextDeletesIt()
        {
            var device = new ConnectedDevice();
            // Slot 5 is written on the device directly and then read back. The editor must
            // therefore rebuild the text from the stored codes and modifiers.
            device.SetMacroKeys(5, 3, new byte[] { 0x0B, 0x0C, 0x28 }, new byte[] { 2, 0, 0 });
            device.MacroSetName(5, "Hi");
            var settings = ReadFrom(device);
            Assert.True(settings.Macros[5].Active);
            Assert.Equal("Hi", settings.Macros[5].Name);

            // The editor is opened modeless, with its device and settings set directly and no main
            // window.
            var f = new frmMacros { MyDevice = device, MySettings = settings };
            f.Show();
            Application.DoEvents();
            var list = Find<ListBox>(f, "lstMacros");
            list.SelectedIndex = 5;
            Click(list);
            var text = Find<TextBox>(f, "txtMacroContent");
            Assert.Equal("{Shift}h{/Shift}i{Enter}", text.Text);

            // Storing empty text removes the macro, so a fresh read finds slot 5 inactive.
            text.Text = "";
            Find<Button>(f, "button3").PerformClick();
            Close(f);
            Assert.False(ReadFrom(device).Macros[5].Active);
        }

        [Fact]
        public void WithFullMacroContentsSendWritesMacrosEvenForSettingsNeverReadFromADevice()
        {
            // File > New keeps MySettings; a Settings never read (or read from a device without macro
            // support) has had no macro slots filled by a read.
            var device = new KeyboardTestDevice();
            // This Settings is never read from the device; one macro is filled by hand, and
            // Updated marks it for writing.
            var settings = new Settings();
            settings.pinNum = 55;
            settings.Macros[4].Name = "Go";
            settings.Macros[4].Length = 1;
            settings.Macros[4].MacroCodes[0] = 0x0A;
            settings.Macros[4].Updated = true;
            Settings back = null;
            // The read back also runs inside the wrapper, so both the write and the read include
            // full macro contents.
            WithFullMacroContents(() => { settings.DownloadSettings(device); back = ReadFrom(device); });
            // The whole download stores the macros exactly once.
            Assert.Equal(1, device.MacroSaves);
            Assert.True(back.Macros[4].Active);
            Assert.Equal("Go", back.Macros[4].Name);
            Assert.Equal(new byte[] { 1, 0x0A }, new[] { back.Macros[4].Length, back.Macros[4].MacroCodes[0] });
        }

        [Fact]
        public void MacroEditorOpensOnSettingsNeverReadFromADevice()
        {
            var device = new ConnectedDevice();
            var main = MainWindow(device, new Settings());
            Modal<frmMacros>(() => Menu(main, "editMacrosToolStripMenuItem1_Click"), f =>
            {
                // The list shows all 64 slots even though no read ever filled them.
                Assert.Equal(64, Find<ListBox>(f, "lstMacros").Items.Count);
            });
            Assert.Equal(64, ((ComboBox)Get(main, "cmbMacros")).Items.Count);
            main.Dispose();
        }

        [Theory]
        [InlineData("A", true)]
        [InlineData("ab{Foo}", false)]
        public void MacroTextIsAcceptedOnlyWhenEveryPartNamesAKey(string text, bool accepted)
        {
            var device = new ConnectedDevice();
            var f = new frmMacros { MyDevice = device, MySettings = ReadFrom(device) };
            f.Show();
            Application.DoEvents();
            Find<TextBox>(f, "txtMacroContent").Text = text;
            // button3 is enabled only when every part of the text names a key. "{Foo}" names no
            // key, so the whole text is refused.
            Assert.Equal(accepted, Find<Button>(f, "button3").Enabled);
            Close(f);
        }

        // ---- PWM ----

        [Fact]
        public void PwmPeriodAndDutyGoToTheDeviceAtOnceAndOutOfRangeDutyIsRefused()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            // No DownloadSettings follows, because this window writes period and duty to the
            // device while it is open.
            Modal<frmPWM>(() => Menu(main, "pWMOutputsToolStripMenuItem1_Click"), f =>
            {
                var grid = Find<DataGridView>(f, "gridPWM");
                Find<NumericUpDown>(f, "numPeriod").Value = 1000;
                grid.Rows[1].Cells[1].Value = true;
                grid.Rows[1].Cells[2].Value = "250";
                // The percentage column is duty divided by period, so 250 / 1000 shows "25.0 %".
                Assert.Equal("25.0 %", grid.Rows[1].Cells[3].Value);
                grid.Rows[2].Cells[2].Value = "5000";
                // A duty above the period is refused, and the cell is reset to "0".
                Assert.Equal("0", grid.Rows[2].Cells[2].Value);
            });

            bool[] ch = new bool[6];
            uint period = 0;
            uint[] duty = new uint[6];
            device.GetPWMOutputs(ref ch, ref period, ref duty);
            Assert.Equal(1000u, period);
            Assert.True(ch[1]);
            Assert.Equal(new uint[] { 0, 250, 0, 0, 0, 0 }, duty);
            // The same duties are also kept in the settings object.
            Assert.Equal(duty, settings.pwm_duties);
            main.Dispose();
        }

        // ---- encoders ----

        [Fact]
        public void EncoderRawValuesAreShownForAll26Encoders()
        {
            var device = new KeyboardTestDevice();
            device.Encoders[0] = 17;
            device.Encoders[25] = -4;
            var main = MainWindow(device, ReadFrom(device));
            Menu(main, "encoderRAWValuesToolStripMenuItem_Click");
            var f = Open<frmEncoders>();
            // The refresh timer handler is called directly instead of waiting for the timer, so
            // the list is filled at once.
            typeof(frmEncoders).GetMethod("tmrRefresh_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
            var list = Find<ListView>(f, "lstEncoders");
            Assert.Equal(26, list.Items.Count);
            Assert.Equal("17", list.Items[0].SubItems[1].Text);
            // Encoder 26 arrives through the second 13-value read, and negative counts keep their
            // sign.
            Assert.Equal("-4", list.Items[25].SubItems[1].Text);
            Close(f);
            main.Dispose();
        }

        [Fact]
        public void FastAndUltraFastEncoderSettingsReachTheDeviceAtSend()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            Modal<frmFastEncoders>(() => Menu(main, "enableFastEncodersToolStripMenuItem_Click"), f =>
            {
                Find<ComboBox>(f, "cmbFastMode").SelectedIndex = 2;
                Find<CheckBox>(f, "chkInvert2").Checked = true;
                Find<CheckBox>(f, "chkIndex").Checked = true;
                Find<CheckBox>(f, "chkUltraEnabled").Checked = true;
                Find<CheckBox>(f, "chkUltraSwap").Checked = true;
                Find<NumericUpDown>(f, "numFilter").Value = 12;
                // OK copies the choices into settings; the device receives them only at
                // DownloadSettings.
                Find<Button>(f, "btnOK").PerformClick();
            });

            settings.DownloadSettings(device);
            var back = ReadFrom(device);
            Assert.Equal(0x0A | 0x40, back.FastEncodersEnabled);
            Assert.Equal(1, back.FastEncodersOptions);
            Assert.Equal(new byte[] { 1, 1 }, new[] { back.UltraEncodersEnabled, back.UltraEncodersSettings });
            // The digital filter value comes back unchanged.
            Assert.Equal(12, back.UltraFastEncodersDigitalFilter);
            main.Dispose();
        }

        // ---- PPM decoder, MCS, counters ----

        [Fact]
        public void PpmDecoderShowsTheChannelValuesReadFromTheDevice()
        {
            var device = new ConnectedDevice();
            var main = MainWindow(device, ReadFrom(device));
            Menu(main, "pPMDecoderToolStripMenuItem_Click");
            var f = Open<frmPPMdecoder>();
            var list = Find<ListView>(f, "lstChannels");
            Assert.Equal(8, list.Items.Count);
            // The cell is set to "?" first, so a "0" afterwards can only have come from the timer
            // handler.
            list.Items[7].SubItems[1].Text = "?";
            typeof(frmPPMdecoder).GetMethod("tmrRefresh_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
            Assert.Equal("0", list.Items[7].SubItems[1].Text);
            Close(f);
            main.Dispose();
        }

        [Fact]
        public void McsChannelsAppliedReachTheDeviceAndReadBack()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            Menu(main, "mCSStatusAndControlToolStripMenuItem_Click");
            var f = Open<frmMCS>();
            var grid = Find<DataGridView>(f, "gridChannels");
            Find<CheckBox>(f, "chkEnabled").Checked = true;
            grid.Rows[3].Cells[1].Value = true;
            grid.Rows[3].Cells[2].Value = "1234";
            // Apply writes to the device at once, so the read back needs no DownloadSettings.
            Find<Button>(f, "btnApply").PerformClick();
            Close(f);

            var back = ReadFrom(device).MCSdata;
            Assert.Equal(1, back.MCS_Enabled);
            Assert.Equal(1, back.channels[3].enabled);
            Assert.Equal(1234, back.channels[3].value);
            main.Dispose();
        }

        [Fact]
        public void CounterValuesAreShownResetAndTheWindowIsReused()
        {
            var device = new KeyboardTestDevice();
            var settings = ReadFrom(device);
            // Option 2 for the fifth counter is shown as "falling" in the edge column.
            settings.DigitalInputCounterOptions[4] = 2;
            device.Counters[4] = 33;
            var main = MainWindow(device, settings);
            Menu(main, "digitalCountersValuesToolStripMenuItem_Click");
            var f = Open<frmCounters>();
            var tick = typeof(frmCounters).GetMethod("tmrRefresh_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            tick.Invoke(f, new object[] { null, null });
            var row = Find<ListView>(f, "lstCounters").Items[4];
            Assert.Equal(new[] { "falling", "33" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text });

            // Reset clears the device counters. The next tick shows 0 in the row object fetched
            // earlier, so the list rows are updated in place.
            Find<Button>(f, "btnReset").PerformClick();
            tick.Invoke(f, new object[] { null, null });
            Assert.Equal(1, device.CounterResets);
            Assert.Equal("0", row.SubItems[2].Text);

            // While the window is open, the menu reuses it, and fCounters still holds the same
            // form.
            Menu(main, "digitalCountersValuesToolStripMenuItem_Click");
            Assert.Same(f, Get(main, "fCounters"));
            Close(f);
            // After the window is closed, the menu builds a new one.
            Menu(main, "digitalCountersValuesToolStripMenuItem_Click");
            var again = (Form)Get(main, "fCounters");
            Assert.NotSame(f, again);
            Close(again);
            main.Dispose();
        }

        // ---- joystick ----

        [Fact]
        public void JoystickMappingReachesTheDeviceAtSendAndReadsBack()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var main = MainWindow(device, settings);
            Modal<frmJoystickMapping>(() => Menu(main, "joystickSettingsToolStripMenuItem_Click"), f =>
            {
                var axes = Find<DataGridView>(f, "gridAxes");
                axes.Rows[2].Cells[1].Value = "5";     // X on pin 4 + 1
                axes.Rows[2].Cells[2].Value = "10";    // low margin 1
                axes.Rows[2].Cells[6].Value = true;    // low end sends a key
                axes.Rows[2].Cells[7].Value = "4";
                axes.Rows[2].Cells[4].Value = "x";     // not a byte: keeps the old value
                var buttons = Find<DataGridView>(f, "gridButtons");
                buttons.Rows[0].Cells[1].Value = "7";
                buttons.Rows[0].Cells[2].Value = true;
                buttons.Rows[0].Cells[3].Value = "8";
                Find<DataGridView>(f, "gridHAT").Rows[1].Cells[1].Value = "9";
                // OK copies the three grids into settings, and DownloadSettings then writes them.
                Find<Button>(f, "btnOK").PerformClick();
            });

            settings.DownloadSettings(device);
            var back = ReadFrom(device);
            Assert.Equal(5, back.JoystickAxisMapping[2]);
            // Column 2 feeds the first margin value; the other three remain 0.
            Assert.Equal(new byte[] { 10, 0, 0, 0 }, back.JoystickMapping.Margins[2].values);
            // Ticking the key column sets LowMappingType to 1 and also turns on key mapping for
            // that axis.
            Assert.Equal(new byte[] { 1, 4, 1 }, new[] { back.JoystickMapping.LowMappingType[2], back.JoystickMapping.LowKeyCode[2], back.JoystickMapping.EnableKeyMapping[2] });
            // The button's press code, its release code and the HAT pin each arrive as typed. The
            // ticked column 2 marks the button as triggered.
            Assert.Equal(new byte[] { 7, 8, 9 }, new[] { back.JoystickButtonsMapping[0], back.JoystickButtonsMappingUp[0], back.JoystickHATpins[1] });
            Assert.True(back.JoystickTriggeredMapping[0]);
            main.Dispose();
        }
    }
}
