/*
 * Tests drive the main window's Device menu and the forms it opens against a ConnectedDevice, then
 * read the device or the Settings back to check what each form wrote. Most tests fill a form's
 * private controls by name through the TestUi helpers and press its buttons. Menu clicks and
 * button handlers that open modal dialogs block until those dialogs close. DeviceMenuDialogs
 * answers them from a WinForms timer, which keeps ticking inside the modal message loop, and
 * records message-box texts for later asserts. Values that only reach the device at send are
 * checked through SendAndReadBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PoKeys_v2;
using PoKeys_v2.NetworkDeviceOptions;
using PoKeysDevice_DLL;
using Xunit;
using static PoKeys_v2.Tests.TestUi;

namespace PoKeys_v2.Tests
{
    /// <summary>
    /// The Device menu jobs (user ID, name, PID, security, date and time, network, Modbus, web
    /// interface and dashboard, report server, start-up, delayed start, USB interface, PoIL,
    /// activation, debug tools, binary UDP, reboot, OEM parameters), each form opened with the
    /// fields its Form1 handler sets.
    /// </summary>
    public class DeviceMenuTests
    {
        /// <summary>
        /// Binding flags used for every reflective lookup below, so private designer fields and
        /// protected On* methods of the forms can be reached as well as public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Answers, in order, the modal dialogs (forms and message boxes) a tested path opens.
        /// A dialog beyond the given answers is cancelled and counted in Unexpected.
        /// </summary>
        sealed class DeviceMenuDialogs : IDisposable
        {
            /// <summary>
            /// Answers still to give. Each is consumed by the next new modal form, in the order the
            /// tested path opens them.
            /// </summary>
            readonly Queue<Action<Form>> answers;
            /// <summary>
            /// Forms already handled, plus those open when the helper was built, so a form is never
            /// answered twice and earlier windows are never touched.
            /// </summary>
            readonly List<Form> seen = new List<Form>();
            /// <summary>
            /// A WinForms timer ticks on the UI thread. It also fires while a ShowDialog loop is
            /// running, which is what lets it answer a dialog the test thread is blocked on. Every
            /// 30 ms it checks for new forms.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 30 };
            /// <summary>Text of each message box answered, in order.</summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Count of modal forms that found no answer left and were cancelled. A test asserting
            /// 0 proves the path opened no extra dialog.
            /// </summary>
            public int Unexpected;

            /// <summary>
            /// Starts polling at once, so it must be built before the call that opens the first
            /// dialog. The using block then ends the polling.
            /// </summary>
            public DeviceMenuDialogs(params Action<Form>[] answers)
            {
                this.answers = new Queue<Action<Form>>(answers);
                // Snapshot of already-open forms (the main window, a form under test) so they are
                // never mistaken for a dialog to answer.
                foreach (Form f in Application.OpenForms) seen.Add(f);
                timer.Tick += Tick;
                timer.Start();
            }

            void Tick(object sender, EventArgs e)
            {
                // Copied with ToArray because an answer closes a form and would change OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Only visible modal forms count. A form just shown but not yet visible is
                    // picked up on a later tick.
                    if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                    // Marked seen before answering: setting DialogResult only closes the form
                    // later, so the form can still be in OpenForms on the next tick.
                    seen.Add(f);
                    // Message boxes on this path are forms that keep their text in a private
                    // msgbox_text field. Any form with that field has its text logged, whatever
                    // answer it gets, including a cancel.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    if (text != null) Messages.Add((string)text.GetValue(f));
                    // With no answer left, the form is cancelled rather than left open, so the
                    // blocked call returns and the test can fail on Unexpected instead of hanging.
                    if (answers.Count > 0) answers.Dequeue()(f);
                    else { Unexpected++; f.DialogResult = DialogResult.Cancel; }
                    // At most one dialog per tick. A dialog opened by this answer is found on a
                    // later tick and gets the next queued answer.
                    return;
                }
            }

            /// <summary>
            /// True once every queued answer was used. A dialog the path never opened leaves this
            /// false.
            /// </summary>
            public bool AllAnswered { get { return answers.Count == 0; } }

            /// <summary>
            /// Stops the polling only. Forms it answered are not disposed here.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Makes an answer that only sets DialogResult. On a modal form that closes it and hands
        /// the value back to ShowDialog, e.g. Yes or No for a question box.
        /// </summary>
        static Action<Form> Reply(DialogResult r)
        {
            // The lambda captures r, so each Reply keeps its own result.
            return f => f.DialogResult = r;
        }

        /// <summary>Clicks a main-window menu item (raises the Click its designer wires).</summary>
        static void ClickMenu(Form1 f, string item)
        {
            // Menu items are private designer fields of Form1, read by field name. A wrong name
            // makes GetField return null and the cast or Invoke throws.
            ToolStripMenuItem mi = (ToolStripMenuItem)typeof(Form1).GetField(item, Any).GetValue(f);
            // ToolStripItem.OnClick is protected, so it is invoked by reflection. It raises Click,
            // which runs the handler on this thread, and a modal dialog there blocks this call
            // until it is answered.
            typeof(ToolStripItem).GetMethod("OnClick", Any).Invoke(mi, new object[] { EventArgs.Empty });
            // Lets messages posted by the handler (repaints, deferred events) run before the test
            // asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Turns a fixed-size, zero-padded ASCII buffer into its text. Every NUL is removed, not
        /// only the trailing ones, e.g. "Pa\0\0" gives "Pa".
        /// </summary>
        static string Ascii(byte[] b)
        {
            return Encoding.ASCII.GetString(b).Replace("\0", "");
        }

        // ---- User ID, name, PID, security ----

        [Fact]
        public void ChangeUserIdSetsTheDeviceAndTheMainWindowShowsIt()
        {
            // The device starts with user ID 3, so the dialog must show 3 before the test changes
            // it to 42.
            var device = new ConnectedDevice();
            device.SetUserID(3);
            var settings = ReadFrom(device);
            Form1 main = MainWindow(device, settings);
            // Form1 is given a device entry in selectedDevice before the menu handler runs,
            // because the handler is run outside a normal connect.
            typeof(Form1).GetField("selectedDevice", Any).SetValue(main, new clsPoKeysDeviceEntry());
            int shown = -1;
            // The one answer reads the value the dialog opened with, types 42 and presses OK, all
            // while ClickMenu is blocked.
            using (var dialogs = new DeviceMenuDialogs(d =>
            {
                NumericUpDown num = Find<NumericUpDown>(d, "numValue");
                shown = (int)num.Value;
                num.Value = 42;
                Click(d, "cmdOK");
            }))
            {
                ClickMenu(main, "changeUserIDToolStripMenuItem");
                Assert.True(dialogs.AllAnswered);
            }

            // Checked in three places: the device, the Settings copy, and the main window's device
            // label, which shows the new ID before the serial part.
            byte id = 0;
            device.GetUserID(ref id);
            Assert.Equal(3, shown);
            Assert.Equal(42, id);
            Assert.Equal(42, settings.deviceUserID);
            Assert.Contains("(42 / Ser.", ((Label)typeof(Form1).GetField("lblDevice", Any).GetValue(main)).Text);
            main.Dispose();
        }

        [Fact]
        public void DeviceNameFormRenamesTheDevice()
        {
            var device = new ConnectedDevice();
            // The name form needs only its device field. OK writes the typed name straight to the
            // device.
            var f = new frmDeviceName();
            f.device = device;
            Open(f);
            Find<TextBox>(f, "txtName").Text = "Bench box";
            Click(f, "cmdOK");

            Assert.Equal("Bench box", device.GetDeviceName());
            f.Dispose();
        }

        [Fact]
        public void DevicePidFormSetsTheChosenPidAndAsksToReplug()
        {
            var device = new ConnectedDevice();
            var f = new frmDevicePID();
            f.device = device;
            Open(f);
            // Index 3 of cmbIDs is expected to become PID 3 on the device.
            Find<ComboBox>(f, "cmbIDs").SelectedIndex = 3;
            // OK on the PID form shows a message about unplugging. The test answers OK and checks
            // that the text mentions it.
            using (var dialogs = new DeviceMenuDialogs(Reply(DialogResult.OK)))
            {
                Click(f, "cmdOK");
                Assert.True(dialogs.AllAnswered);
                Assert.Contains("unplug", dialogs.Messages[0]);
            }

            byte pid = 0;
            device.GetDevicePID(ref pid);
            Assert.Equal(3, pid);
            f.Dispose();
        }

        [Theory]
        [InlineData("secret", true)]
        [InlineData("guess", false)]
        public void PasswordSetBySecurityFormIsAskedForAtConnect(string typed, bool connects)
        {
            // First half: the security form stores "secret" with the level at index 2, and OK
            // writes it to the device.
            var device = new ConnectedDevice();
            var f = new frmDeviceSecurity();
            f.MyDevice = device;
            Open(f);
            Find<TextBox>(f, "txtPassword").Text = "secret";
            Find<ComboBox>(f, "cmbLevel").SelectedIndex = 2;
            Click(f, "cmdOK");
            f.Dispose();

            // The connect asks in frmUserPassword; a wrong one gets Retry/Cancel, and Cancel disconnects.
            Action<Form> enter = d =>
            {
                Find<MaskedTextBox>(d, "maskedTextBox1").Text = typed;
                Find<Button>(d, "button1").PerformClick();
            };
            // A right password connects after one dialog. A wrong one adds a Retry/Cancel box, and
            // the queued Cancel makes ReadSettings give up and return false.
            var answers = connects ? new[] { enter } : new[] { enter, Reply(DialogResult.Cancel) };
            var settings = new Settings();
            settings.pinNum = 55;
            using (var dialogs = new DeviceMenuDialogs(answers))
            {
                // ReadSettings connects to the device, so the password dialog opens inside this
                // call.
                Assert.Equal(connects, settings.ReadSettings(device));
                Assert.True(dialogs.AllAnswered);
                Assert.Equal(0, dialogs.Unexpected);
                if (!connects) Assert.Contains("Wrong user password", dialogs.Messages[0]);
            }
        }

        // ---- Date and time ----

        [Fact]
        public void DateTimeFormSetsTheChosenDateAndTime()
        {
            var device = new ConnectedDevice();
            var f = new frmDateTime();
            f.mySettings = new Settings();
            f.myDevice = device;
            Open(f);
            // chkUpdate is cleared before the date and time are typed.
            Find<CheckBox>(f, "chkUpdate").Checked = false;
            Find<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2021, 3, 4));
            Find<MaskedTextBox>(f, "txtTime").Text = "10:20:30";
            // button2 sends the chosen date and typed time to the device's clock.
            Click(f, "button2");

            DateTime rtc = DateTime.MinValue;
            device.RTC_Get(ref rtc);
            // The read-back may trail the value set, so up to ten seconds later is accepted.
            Assert.InRange(rtc, new DateTime(2021, 3, 4, 10, 20, 30), new DateTime(2021, 3, 4, 10, 20, 40));
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void DateTimeFormWritesTheDstRegionAndShowsItAgain()
        {
            var device = new ConnectedDevice();
            var f = new frmDateTime();
            f.mySettings = new Settings();
            f.myDevice = device;
            Open(f);
            // No button is pressed: choosing index 4 is enough for the region to reach the device,
            // and the test expects the pair 10 and 1 read back from it.
            Find<ComboBox>(f, "cmbDSTOptions").SelectedIndex = 4;
            f.Close();
            f.Dispose();

            int dst = 0, dstEnd = 0;
            device.RTC_GetDSTOptions(ref dst, ref dstEnd);
            Assert.Equal(10, dst);
            Assert.Equal(1, dstEnd);

            // A fresh form reads the region back from the device and selects index 4 again, so the
            // write and the read use the same mapping.
            var again = new frmDateTime();
            again.mySettings = new Settings();
            again.myDevice = device;
            Open(again);
            Assert.Equal(4, Find<ComboBox>(again, "cmbDSTOptions").SelectedIndex);
            again.Close();
            again.Dispose();
        }

        [Fact]
        public void DateTimeFormStopsReadingTheClockWhenClosed()
        {
            var f = new frmDateTime();
            f.mySettings = new Settings();
            f.myDevice = new ConnectedDevice();
            Open(f);
            // tmrRefresh is private and polls the clock while the form is open. Closing must stop
            // it, or it would keep calling a device the form no longer owns.
            Timer tmr = (Timer)typeof(frmDateTime).GetField("tmrRefresh", Any).GetValue(f);
            Assert.True(tmr.Enabled);
            f.Close();
            Assert.False(tmr.Enabled);
            f.Dispose();
        }

        // ---- Network settings ----

        static frmDeviceNetworkSettings OpenNetworkSettings(PoKeysDevice device, Settings settings)
        {
            // Fills the fields the network form reads and calls EnableTimeout before Open shows
            // it.
            var f = new frmDeviceNetworkSettings();
            f.device = device;
            f.MySettings = settings;
            f.EnableTimeout();
            return Open(f);
        }

        [Fact]
        public void NetworkSettingsReachTheDeviceWithTheAdvancedFlags()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            // Subnet and gateway are set in the settings only. The dialog never changes them, and
            // they must survive the write unchanged.
            settings.IPaddress = new byte[] { 10, 0, 0, 50 };
            settings.subnetMask = new byte[] { 255, 255, 255, 0 };
            settings.GatewayIP = new byte[] { 10, 0, 0, 1 };
            Form1 main = MainWindow(device, settings);
            using (var dialogs = new DeviceMenuDialogs(f =>
            {
                Find<RadioButton>(f, "optFixedIP").Checked = true;
                Find<MaskedTextBox>(f, "txtIPaddr").Text = "192.168.001.020";
                Find<TextBox>(f, "txtTimeout").Text = "5";
                // btnAdvanced is pressed before the advanced check boxes are set.
                Find<Button>(f, "btnAdvanced").PerformClick();
                Find<CheckBox>(f, "chkDisableDiscovery").Checked = true;
                Find<CheckBox>(f, "chkDisableIPChange").Checked = true;
                Find<Button>(f, "cmdOK").PerformClick();
            }))
            {
                ClickMenu(main, "changeNetworkAddressToolStripMenuItem");
                Assert.True(dialogs.AllAnswered);
            }
            main.Dispose();

            var read = ReadFrom(device);
            Assert.Equal(0, read.DHCPenabled);
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, read.IPaddress);
            Assert.Equal(new byte[] { 255, 255, 255, 0 }, read.subnetMask);
            Assert.Equal(new byte[] { 10, 0, 0, 1 }, read.GatewayIP);
            // The timeout typed as 5 is expected back as 50, tenfold.
            Assert.Equal(50, read.TCPTimeout);
            // The two advanced boxes ticked are expected to give flag byte 0xA5.
            Assert.Equal(0xA5, read.AdditionalNetworkDeviceSettings);

            // Opened again, the boxes show what the device holds
            var again = OpenNetworkSettings(device, read);
            Assert.True(Find<CheckBox>(again, "chkDisableDiscovery").Checked);
            Assert.False(Find<CheckBox>(again, "chkDisableAutoIP").Checked);
            // OK with nothing changed must write back the same address, gateway and flag byte.
            // This shows the read and the write agree.
            Click(again, "cmdOK");
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, read.IPaddress);
            Assert.Equal(new byte[] { 10, 0, 0, 1 }, read.GatewayIP);
            Assert.Equal(0xA5, read.AdditionalNetworkDeviceSettings);
            again.Dispose();
        }

        [Theory]
        [InlineData("txtIPaddr", "300.001.001.001", "Invalid IP address")]
        [InlineData("txtTimeout", "x", "Invalid timeout value")]
        public void NetworkSettingsRefuseABadValue(string box, string text, string message)
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var f = OpenNetworkSettings(device, settings);
            Find<RadioButton>(f, "optFixedIP").Checked = true;
            // Control is enough here since only Text is set, and one test covers both a masked and
            // a plain box. Octet 300 is over 255, and "x" is not a number.
            Find<Control>(f, box).Text = text;
            using (var dialogs = new DeviceMenuDialogs(Reply(DialogResult.OK)))
            {
                Click(f, "cmdOK");
                Assert.Equal(message, dialogs.Messages.Single());
            }
            // A refused value leaves clickedOK false and the form open, so the user can correct
            // the box.
            Assert.False(f.clickedOK);
            Assert.True(f.Visible);
            f.Close();
            f.Dispose();
        }

        // ---- Modbus ----

        [Fact]
        public void ModbusSettingsReachTheDeviceAtSend()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var f = new frmModbusConfig();
            f.device = device;
            f.MySettings = settings;
            Open(f);
            // The timeout typed as 3 is expected back as 30 after send.
            Find<TextBox>(f, "txtModbusPort").Text = "1502";
            Find<TextBox>(f, "txtModbusTimeout").Text = "3";
            Find<CheckBox>(f, "chkIORead").Checked = true;
            Find<CheckBox>(f, "chkEncodersWrite").Checked = true;
            Click(f, "button1");
            f.Dispose();

            // These values go only into Settings. SendAndReadBack writes them and reads the device
            // again.
            var read = SendAndReadBack(settings, device);
            Assert.Equal(1502, read.Modbus.ModbusPort);
            Assert.Equal(30, read.Modbus.ModbusTimeout);
            Assert.Equal((uint)eModbusAccess.access_IO, read.Modbus.ReadAccess);
            Assert.Equal((uint)eModbusAccess.access_Encoders, read.Modbus.WriteAccess);
        }

        [Fact]
        public void ModbusFormKeepsABadPortForCorrection()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            ushort before = settings.Modbus.ModbusPort;
            var f = new frmModbusConfig();
            f.device = device;
            f.MySettings = settings;
            Open(f);
            // 70000 is above 65535, the largest ushort port. The form shows a message, stays open,
            // and leaves the stored port unchanged.
            Find<TextBox>(f, "txtModbusPort").Text = "70000";
            using (var dialogs = new DeviceMenuDialogs(Reply(DialogResult.OK)))
            {
                Click(f, "button1");
                Assert.True(dialogs.AllAnswered);
            }
            Assert.True(f.Visible);
            Assert.Equal(before, settings.Modbus.ModbusPort);
            f.Close();
            f.Dispose();
        }

        // ---- Web interface and dashboard ----

        static frmDashboardConfig OpenDashboard(PoKeysDevice device, Settings settings)
        {
            // RefreshWindow fills the lists from the settings before the form is shown.
            var f = new frmDashboardConfig(device, settings);
            f.RefreshWindow();
            return Open(f);
        }

        static void DashboardItem(Settings s, int slot, string label)
        {
            // Marks a slot as used with source 1, and the slot number as its parameter.
            s.DashboardItemsEx[slot].Source = 1;
            s.DashboardItemsEx[slot].SourceParam = (byte)slot;
            // The label buffer is 13 bytes. A longer label makes CopyTo throw, and a shorter one
            // stays zero-padded.
            s.DashboardItemsEx[slot].Label = new byte[13];
            Encoding.ASCII.GetBytes(label).CopyTo(s.DashboardItemsEx[slot].Label, 0);
        }

        static void SelectRow(ListView lst, int row)
        {
            // Selecting a row raises the ListView's selection events. DoEvents lets them run so
            // the move and remove buttons update.
            lst.Items[row].Selected = true;
            Application.DoEvents();
        }

        [Fact]
        public void DashboardItemAddedIsSentToTheDevice()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var f = OpenDashboard(device, settings);
            // Anonymous access and the new item only reach the device when button1 sends them,
            // which the read-back after closing checks.
            Find<CheckBox>(f, "chkAnon").Checked = true;
            Click(f, "btnAddNew");
            Assert.Equal(1, Find<ListView>(f, "lstItems").Items.Count);
            Click(f, "button1");
            f.Close();
            f.Dispose();

            var read = ReadFrom(device);
            Assert.Equal(1, read.DashboardItemsEx[0].Source);
            // A new item gets the label "Untitled" and takes the first free slot, here 0.
            Assert.Equal("Untitled", Ascii(read.DashboardItemsEx[0].Label));
            Assert.Equal(1, read.webSettings.allowAnonymousAccess);
        }

        [Fact]
        public void DashboardMoveDownAndUpKeepTheMovedItemSelected()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            // Items in slots 0, 5 and 9 show as rows 0, 1 and 2. A move swaps two used slots, not
            // neighbouring slot numbers.
            DashboardItem(settings, 0, "A");
            DashboardItem(settings, 5, "B");
            DashboardItem(settings, 9, "C");
            var f = OpenDashboard(device, settings);
            ListView lst = Find<ListView>(f, "lstItems");
            SelectRow(lst, 0);

            // Moving row 0 down swaps the contents of slots 0 and 5. The selection follows the
            // item to row 1.
            Click(f, "btnMoveDown");
            Assert.Equal("B", Ascii(settings.DashboardItemsEx[0].Label));
            Assert.Equal("A", Ascii(settings.DashboardItemsEx[5].Label));
            Assert.Equal(1, lst.SelectedIndices[0]);

            Click(f, "btnMoveUp");
            Assert.Equal("A", Ascii(settings.DashboardItemsEx[0].Label));
            Assert.Equal(0, lst.SelectedIndices[0]);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void DashboardRemoveClearsTheItemInTheLastSlot()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            // The last slot is used so removal is checked at the array's upper edge. Row 1 is that
            // slot, since slot 3 sorts first.
            int last = settings.DashboardItemsEx.Length - 1;
            DashboardItem(settings, 3, "keep");
            DashboardItem(settings, last, "drop");
            var f = OpenDashboard(device, settings);
            ListView lst = Find<ListView>(f, "lstItems");
            SelectRow(lst, 1);
            Click(f, "btnRemove");

            // Removing clears only the selected slot's source to 0. Slot 3 keeps its item.
            Assert.Equal(0, settings.DashboardItemsEx[last].Source);
            Assert.Equal(1, settings.DashboardItemsEx[3].Source);
            Assert.Equal(1, lst.Items.Count);

            // the one item left can be moved neither up nor down
            SelectRow(lst, 0);
            Assert.False(Find<Button>(f, "btnMoveUp").Enabled);
            Assert.False(Find<Button>(f, "btnMoveDown").Enabled);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void DashboardCustomUnitAndWebUserAreEditedInTheirDialogs()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            DashboardItem(settings, 0, "T");
            // With Unit 200 the selected item's custom-unit dialog edits CustomUnits[0], which the
            // asserts below check.
            settings.DashboardItemsEx[0].Unit = 200;
            Encoding.ASCII.GetBytes("psig").CopyTo(settings.CustomUnits[0].simpleText, 0);
            Encoding.ASCII.GetBytes("degC&deg").CopyTo(settings.CustomUnits[0].HTMLcode, 0);
            var f = OpenDashboard(device, settings);
            SelectRow(Find<ListView>(f, "lstItems"), 0);

            string[] shown = null;
            using (var dialogs = new DeviceMenuDialogs(d =>
            {
                shown = new[] { Find<TextBox>(d, "txtShort").Text, Find<TextBox>(d, "txtHTML").Text };
                Find<TextBox>(d, "txtShort").Text = "Pa";
                Find<TextBox>(d, "txtHTML").Text = "degC";
                Find<Button>(d, "cmdOK").PerformClick();
            }))
            {
                Click(f, "btnEditCustom");
                Assert.True(dialogs.AllAnswered);
            }
            // the old text is shown without its padding, and a shorter new text leaves none of it
            Assert.Equal(new[] { "psig", "degC&deg" }, shown);
            Assert.Equal("Pa", Ascii(settings.CustomUnits[0].simpleText));
            Assert.Equal("degC", Ascii(settings.CustomUnits[0].HTMLcode));

            ListView users = Find<ListView>(f, "lstUsers");
            // Row 1 is chosen so the edit must land in webUsers[1], not the first entry.
            users.Items[1].Selected = true;
            using (var dialogs = new DeviceMenuDialogs(d =>
            {
                Find<TextBox>(d, "txtUsername").Text = "admin";
                Find<TextBox>(d, "txtPassword").Text = "pw";
                Find<Button>(d, "cmdOK").PerformClick();
            }))
            {
                // OnDoubleClick is protected, so it is invoked by reflection. It runs the list's
                // double-click handler, which opens the user dialog modally.
                typeof(Control).GetMethod("OnDoubleClick", Any).Invoke(users, new object[] { EventArgs.Empty });
                Assert.True(dialogs.AllAnswered);
            }
            Assert.Equal("admin", Ascii(settings.webUsers[1].userName));
            Assert.Equal("pw", Ascii(settings.webUsers[1].password));
            // The list row shows the new user name right away, without the window being refreshed.
            Assert.Equal("admin", users.Items[1].Text);
            f.Close();
            f.Dispose();
        }

        static frmWebInterface OpenWebInterface(PoKeysDevice device, Settings settings)
        {
            var f = new frmWebInterface();
            f.MyDevice = device;
            f.MySettings = settings;
            f.RefreshWindow();
            return Open(f);
        }

        [Fact]
        public void WebInterfaceSPortalBoxFollowsTheSelectedItem()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            // Item 0 has access bit 0x40, item 1 has only 0x02. The box should follow the item
            // selected.
            settings.dashboardItems[0].itemType = 1;
            settings.dashboardItems[0].accessRights = 0x40;
            settings.dashboardItems[1].itemType = 1;
            settings.dashboardItems[1].accessRights = 0x02;
            var f = OpenWebInterface(device, settings);
            ListBox lst = Find<ListBox>(f, "lstDashboard");
            CheckBox sportal = Find<CheckBox>(f, "chkSPortal");

            lst.SelectedIndex = 0;
            Assert.True(sportal.Checked);
            lst.SelectedIndex = 1;
            Assert.False(sportal.Checked);
            // Moving the selection must not write the box's state into either item. Both access
            // values stay as set.
            Assert.Equal(0x02, settings.dashboardItems[1].accessRights);
            Assert.Equal(0x40, settings.dashboardItems[0].accessRights);
            f.Close();
            f.Dispose();
        }

        [Theory]
        [InlineData("12", 1, 11)]
        [InlineData("56", 0, 0)]
        public void WebInterfaceDigitalInputPinIsAskedInTheTextInput(string typed, int itemType, int sensorID)
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var f = OpenWebInterface(device, settings);
            // Row 2 is the item the menu fills, as the asserts on dashboardItems[2] check.
            Find<ListBox>(f, "lstDashboard").SelectedIndex = 2;
            ToolStripMenuItem item = (ToolStripMenuItem)typeof(frmWebInterface).GetField("digitalInputPinToolStripMenuItem", Any).GetValue(f);
            Action<Form> enter = d =>
            {
                Find<TextBox>(d, "txtInput").Text = typed;
                Find<Button>(d, "cmdOK").PerformClick();
            };
            // Pin 12 is stored as type 1 with sensor 11, one less than typed. Pin 56 is refused
            // with a message, and the item stays at type 0, sensor 0.
            bool inRange = itemType > 0;
            using (var dialogs = new DeviceMenuDialogs(inRange ? new[] { enter } : new[] { enter, Reply(DialogResult.OK) }))
            {
                typeof(ToolStripItem).GetMethod("OnClick", Any).Invoke(item, new object[] { EventArgs.Empty });
                Assert.True(dialogs.AllAnswered);
                if (!inRange) Assert.Equal("Pin ID out of range!", dialogs.Messages.Single());
            }
            Assert.Equal(itemType, settings.dashboardItems[2].itemType);
            Assert.Equal(sensorID, settings.dashboardItems[2].sensorID);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void WebInterfaceCustomHeaderIsEditedWithWindowsLineEnds()
        {
            var device = new ConnectedDevice();
            var f = OpenWebInterface(device, ReadFrom(device));
            FieldInfo header = typeof(frmWebInterface).GetField("customHeader", Any);
            // The header is kept with bare line feeds. The edit dialog must show it with CR-LF, as
            // a TextBox needs for separate lines.
            header.SetValue(f, "GET / HTTP/1.1\nHost: a");
            using (var dialogs = new DeviceMenuDialogs(d =>
            {
                TextBox txt = Find<TextBox>(d, "txtHeader");
                Assert.Equal("GET / HTTP/1.1\r\nHost: a", txt.Text);
                txt.Text = "PUT /x HTTP/1.1\r\nHost: b";
                Find<Button>(d, "cmdOK").PerformClick();
            }))
            {
                // The button handler is private and invoked directly, with a null sender it does
                // not use.
                typeof(frmWebInterface).GetMethod("cmdReportCustom_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.True(dialogs.AllAnswered);
            }
            // CR-LF from the text box is stored back as a bare line feed.
            Assert.Equal("PUT /x HTTP/1.1\nHost: b", header.GetValue(f));
            f.Close();
            f.Dispose();
        }

        // ---- Report server ----

        [Fact]
        public void ReportServerHttpHeaderIsReadBackAndPutIsKept()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            // Request type 32 puts 1 in the bits from bit 5 up. The form then shows the HTTP panel
            // and the data format box.
            settings.ReportsServerSettings.bRequestType = 32;
            settings.ReportsServerSettings.bRequestHeader = new byte[250];
            Encoding.ASCII.GetBytes("POST /api/in.php HTTP/1.1\r\nHost: example.com\r\nContent-Type: text/plain\r\n\r\nt=").CopyTo(settings.ReportsServerSettings.bRequestHeader, 0);
            var f = new frmReportServerConfiguration();
            f.MyDevice = device;
            f.MySettings = settings;
            Open(f);
            // The destination shown is the Host value followed by the request path, taken from the
            // stored header.
            Assert.Equal("example.com/api/in.php", Find<TextBox>(f, "txtReportHTTPDestination").Text);
            Assert.True(Find<Panel>(f, "panHTTP").Visible);
            Assert.True(Find<ComboBox>(f, "cmbDataFormat").Enabled);

            // a new content type keeps the data header text
            Find<TextBox>(f, "txtReportHTTPContentType").Text = "text/csv";
            // Changing the content type rewrites only its header line. The blank line and the data
            // header "t=" after it are kept.
            Assert.EndsWith("Content-Type: text/csv\r\n\r\nt=", Ascii(settings.ReportsServerSettings.bRequestHeader));

            Find<RadioButton>(f, "optHTTP_PUT").Checked = true;
            Application.DoEvents();
            // Choosing PUT stores 2 in the bits from bit 5. The request line is rebuilt with PUT,
            // and the host and path are kept.
            Assert.Equal(2, settings.ReportsServerSettings.bRequestType >> 5);
            Assert.True(Find<RadioButton>(f, "optHTTP_PUT").Checked);
            Assert.StartsWith("PUT /api/in.php HTTP/1.1\r\nHost: example.com\r\n", Encoding.ASCII.GetString(settings.ReportsServerSettings.bRequestHeader));
            Assert.Equal("example.com/api/in.php", Find<TextBox>(f, "txtReportHTTPDestination").Text);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void ReportServerRawDataHeaderAndFormatAreStored()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            // Request type 1 with an empty header. The data header "v=" is stored after an empty
            // header block ending in two CR-LF pairs.
            settings.ReportsServerSettings.bRequestType = 1;
            settings.ReportsServerSettings.bRequestHeader = new byte[250];
            var f = new frmReportServerConfiguration();
            f.MyDevice = device;
            f.MySettings = settings;
            Open(f);
            Find<TextBox>(f, "txtReportDataHeader").Text = "v=";
            Assert.Equal("\r\n\r\nv=", Ascii(settings.ReportsServerSettings.bRequestHeader));

            Find<ComboBox>(f, "cmbDataFormat").SelectedIndex = 1;
            // Data format index 1 goes into the bits from bit 2, so the type becomes 1 | 4 = 5 and
            // its low bits are kept.
            Assert.Equal(1 | (1 << 2), settings.ReportsServerSettings.bRequestType);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void ReportServerAddressIsSentToTheDevice()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            settings.ReportsServerSettings.bRequestType = 2;
            var f = new frmReportServerConfiguration2();
            f.MyDevice = device;
            f.MySettings = settings;
            Open(f);
            // Zero-padded octets are parsed as with the network form, to 192, 168, 1, 30.
            Find<Control>(f, "txtReportServerIP").Text = "192.168.001.030";
            Find<Control>(f, "txtReportServerPort").Text = "8080";
            Click(f, "cmdSendToDevice");
            f.Close();
            f.Dispose();

            sPoKeysReportsServerSettings rs = new sPoKeysReportsServerSettings();
            device.GetReportsServerSettings(ref rs);
            Assert.Equal(new byte[] { 192, 168, 1, 30 }, rs.bServerIP);
            Assert.Equal(8080, rs.iPortNumber);
            // Sending writes the address and port but keeps request type 2 as it was.
            Assert.Equal(2, rs.bRequestType);
        }

        [Fact]
        public void ReportServerFormClosesWhenNewSettingsAreRefused()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            settings.ReportsServerSettings.bRequestType = 32;
            var f = new frmReportServerConfiguration2();
            f.MyDevice = device;
            f.MySettings = settings;
            using (var dialogs = new DeviceMenuDialogs(Reply(DialogResult.No)))
            {
                // Show, not the Open helper: the form asks its question while it is being shown.
                // The queued No refuses the new settings.
                f.Show();
                Assert.True(dialogs.AllAnswered);
            }
            Application.DoEvents();
            // After No, the type stays 32 and the form has closed.
            Assert.Equal(32, settings.ReportsServerSettings.bRequestType);
            Assert.False(f.Visible);
            f.Dispose();
        }

        // ---- Start-up, delayed start, USB interface ----

        [Fact]
        public void StartupOutputValuesReachTheDeviceAtSend()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var f = new frmStartupOptions();
            f.MyDevice = device;
            f.MySettings = settings;
            Open(f);
            CheckedListBox lst = Find<CheckedListBox>(f, "lstItems");
            // Item n sets bit n % 8 of byte n / 8: item 2 gives 0x04 in byte 0, and item 54 gives
            // bit 6 of byte 6, 0x40.
            lst.SetItemChecked(2, true);
            lst.SetItemChecked(54, true);
            Click(f, "cmdOK");
            f.Dispose();

            var read = SendAndReadBack(settings, device);
            Assert.Equal(0x04, read.initOutputValues[0]);
            Assert.Equal(0x40, read.initOutputValues[6]);
        }

        [Fact]
        public void InitializeOutputsMenuTogglesTheSetting()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            Form1 main = MainWindow(device, settings);
            // Each click flips initOutputs in the settings, 0 to 1 and back. The first value
            // reaches the device only at send.
            ClickMenu(main, "initializeOutputsOnStartupToolStripMenuItem");
            Assert.Equal(1, settings.initOutputs);
            Assert.Equal(1, SendAndReadBack(settings, device).initOutputs);
            ClickMenu(main, "initializeOutputsOnStartupToolStripMenuItem");
            Assert.Equal(0, settings.initOutputs);
            main.Dispose();
        }

        [Fact]
        public void DelayedStartReachesTheDeviceAtSend()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            var f = new frmDelayedStartConfig();
            f.MyDevice = device;
            f.MySettings = settings;
            Open(f);
            Find<NumericUpDown>(f, "numValue").Value = 7;
            Click(f, "cmdOK");
            f.Dispose();

            Assert.Equal(7, SendAndReadBack(settings, device).delayedStart);
        }

        [Fact]
        public void ComIntervalAndPcBootSupportShareTheMiscUsbBlock()
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            Form1 main = MainWindow(device, settings);
            // PC boot support is switched on through the menu first, so the COM interval write
            // that follows must keep it.
            ClickMenu(main, "enablePCBootSupportToolStripMenuItem");

            var f = new frmComInterval();
            f.MyDevice = device;
            f.MySettings = settings;
            Open(f);
            Find<NumericUpDown>(f, "numValue").Value = 9;
            Click(f, "cmdOK");
            f.Dispose();

            // The block read is 56 bytes: byte 0 holds the COM interval, byte 1 the boot flag.
            byte[] misc = new byte[56];
            device.MiscUSB_Get(ref misc);
            Assert.Equal(9, misc[0]);
            Assert.Equal(1, misc[1]);
            Assert.Equal(9, settings.MiscUSBSettings[0]);

            // Switching boot support off writes byte 1 as 0 and keeps the interval in byte 0, so
            // each writer must keep the other's byte.
            ClickMenu(main, "enablePCBootSupportToolStripMenuItem");
            device.MiscUSB_Get(ref misc);
            Assert.Equal(9, misc[0]);
            Assert.Equal(0, misc[1]);
            main.Dispose();
        }

        [Fact]
        public void SelectedUsbInterfacesAreWrittenToTheDevice()
        {
            var device = new ConnectedDevice();
            // All four low interfaces start enabled. Unchecking item 1 clears bit 1, so 0x0F
            // becomes 0x0D.
            device.USBConfigurationSet(0x0F);
            var settings = ReadFrom(device);
            var timer = new Timer();
            var f = new frmSelectUSBInterfaces();
            f.mySettings = settings;
            f.myDevice = device;
            // The form is handed a timer to restart. It must be enabled after OK, and the test
            // disposes it since the form does not own it.
            f.updateTimer = timer;
            Open(f);
            CheckedListBox lst = Find<CheckedListBox>(f, "lstItems");
            Assert.True(lst.GetItemChecked(1));
            lst.SetItemChecked(1, false);
            using (var dialogs = new DeviceMenuDialogs(Reply(DialogResult.OK)))
            {
                Click(f, "cmdOK");
                Assert.True(dialogs.AllAnswered);
            }
            f.Dispose();

            byte cfg = 0;
            device.USBConfigurationGet(ref cfg);
            Assert.Equal(0x0D, cfg);
            Assert.Equal(0x0D, settings.USBconfiguration);
            Assert.True(timer.Enabled);
            timer.Dispose();
        }

        // ---- PoIL, activation, debug tools ----

        [Fact]
        public void PoILStatusShowsTheMasterState()
        {
            // The stand-in hands back the PoIL state it holds: the master is enabled (state 1)
            var device = new ConnectedDevice();
            // exPoIL is private to PoKeysDevice. The state set there with master status 1 is what
            // the form reads back and shows in its status label.
            typeof(PoKeysDevice).GetField("exPoIL", Any).SetValue(device, new sPoILStatus { MasterEnableStatus = 1 });
            var f = new frmPoIL();
            f.myDevice = device;
            Open(f);
            Assert.Equal("PoIL master: enabled (1)", Find<Label>(f, "lblStatus").Text);
            f.Close();
            f.Dispose();
        }

        [Theory]
        [InlineData("0123-4567-89AB-CDEF", false, new[] { "The following options are activated:\nNo options activated" })]
        [InlineData("0123-4567", true, new[] { "Invalid key!", "The following options are activated:\nNo options activated" })]
        [InlineData("ZZZZ-0000-0000-0000", true, new string[0])]
        public void ActivationKeyIsCheckedAndAWellFormedOneActivatesNothing(string key, bool staysOpen, string[] messages)
        {
            var device = new ConnectedDevice();
            var f = new frmActivation();
            f.MyDevice = device;
            Open(f);
            Find<TextBox>(f, "txtKey").Text = key;
            // One OK is queued for each message expected. Unexpected 0 then shows no other dialog
            // appeared.
            using (var dialogs = new DeviceMenuDialogs(messages.Select(m => Reply(DialogResult.OK)).ToArray()))
            {
                Click(f, "button1");
                Assert.Equal(0, dialogs.Unexpected);
                Assert.Equal(messages.Length, dialogs.Messages.Count);
                // StartsWith is used because the activation message goes on after the listed
                // options.
                for (int i = 0; i < messages.Length; i++) Assert.StartsWith(messages[i], dialogs.Messages[i]);
            }
            // A well-formed key closes the form after the options message. A short key shows
            // "Invalid key!" first and keeps it open. A key with non-hex groups shows nothing and
            // keeps it open.
            Assert.Equal(staysOpen, f.Visible);
            f.Close();
            f.Dispose();
        }

        /// <summary>A device whose debug value starts with the bytes 01 02 FF FF.</summary>
        class DebugValueDevice : ConnectedDevice
        {
            public override bool GetDebugValueEx(byte valueIndex, ref byte[] value)
            {
                // Copies into the caller's buffer, so that buffer must hold at least four bytes or
                // CopyTo throws. The bytes after those four keep their values.
                new byte[] { 1, 2, 0xFF, 0xFF }.CopyTo(value, 0);
                return true;
            }
        }

        [Fact]
        public void DebugWindowShowsTheDebugValueInHex()
        {
            var f = new frmDebug();
            f.MyDevice = new DebugValueDevice();
            f.MySettings = new Settings();
            Open(f);
            string text = Find<TextBox>(f, "txtValues").Text;
            // The text starts with row offset 00 and the four bytes in hex, then zeros. A CR-LF
            // line starting at offset 48 is also expected.
            Assert.StartsWith("00: 01 02 FF FF 00", text);
            Assert.Contains("\r\n48: 00", text);
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void SerialTerminalSendsTheTypedText()
        {
            var f = new frmSerialTerminal();
            f.myDevice = new ConnectedDevice();
            f.mySettings = new Settings();
            // UpdateStart runs before Open and UpdateStop before Close. The send clears the input
            // box once the text has gone out.
            f.UpdateStart();
            Open(f);
            Click(f, "cmdSetBaud");
            Find<TextBox>(f, "txtSend").Text = "hello";
            Click(f, "cmdSend");
            Assert.Equal("", Find<TextBox>(f, "txtSend").Text);
            f.UpdateStop();
            f.Close();
            f.Dispose();
        }

        [Fact]
        public void TestIOMenuOpensTheIOWindow()
        {
            var device = new ConnectedDevice();
            Form1 main = MainWindow(device, ReadFrom(device));
            Type opened = null;
            // The dialog's type is noted, and it is cancelled so the menu call returns.
            using (var dialogs = new DeviceMenuDialogs(d => { opened = d.GetType(); d.DialogResult = DialogResult.Cancel; }))
            {
                ClickMenu(main, "testIOToolStripMenuItem");
                Assert.True(dialogs.AllAnswered);
            }
            Assert.Equal(typeof(frmIO), opened);
            main.Dispose();
        }

        // ---- Binary UDP, reboot, OEM parameters ----

        [Theory]
        [InlineData("1,2,3,4,5,6,7,8", true)]
        [InlineData("1,2,3", false)]
        public void BinaryUdpWordsAreEditedForSend(string outputs, bool accepted)
        {
            var device = new ConnectedDevice();
            var settings = ReadFrom(device);
            ushort[] before = (ushort[])settings.BinaryUDPOutputs.Clone();
            Form1 main = MainWindow(device, settings);
            Action<Form> enter = d =>
            {
                // The dialog's controls are found by type, not name: its first TextBox takes the
                // outputs, its second the inputs, and Single requires exactly one Button.
                TextBox[] boxes = d.Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = outputs;
                boxes[1].Text = "9,9,9,9,9,9,9,9";
                d.Controls.OfType<Button>().Single().PerformClick();
            };
            // Eight values are accepted. Three are refused with a message, answered OK, and the
            // outputs are left as they were.
            using (var dialogs = new DeviceMenuDialogs(accepted ? new[] { enter } : new[] { enter, Reply(DialogResult.OK) }))
            {
                ClickMenu(main, "binaryUDPToolStripMenuItem");
                Assert.True(dialogs.AllAnswered);
            }
            if (accepted)
            {
                var read = SendAndReadBack(settings, device);
                Assert.Equal(new ushort[] { 1, 2, 3, 4, 5, 6, 7, 8 }, read.BinaryUDPOutputs);
                Assert.Equal(9, read.BinaryUDPInputs[7]);
            }
            else
                Assert.Equal(before, settings.BinaryUDPOutputs);
            main.Dispose();
        }

        [Theory]
        [InlineData(DialogResult.Yes, true)]
        [InlineData(DialogResult.No, false)]
        public void RebootAsksThenDisconnects(DialogResult answer, bool disconnects)
        {
            var device = new ConnectedDevice();
            Form1 main = MainWindow(device, ReadFrom(device));
            Label lblDevice = (Label)typeof(Form1).GetField("lblDevice", Any).GetValue(main);
            // The label is set by hand so a change to "Not connected" can only come from the
            // reboot path.
            lblDevice.Text = "Connected";
            using (var dialogs = new DeviceMenuDialogs(Reply(answer)))
            {
                ClickMenu(main, "rebootDeviceToolStripMenuItem");
                Assert.True(dialogs.AllAnswered);
                Assert.Equal(0, dialogs.Unexpected);
            }
            // Yes reboots and disconnects. No leaves the label as it was.
            Assert.Equal(disconnects ? "Not connected" : "Connected", lblDevice.Text);
            main.Dispose();
        }

        [Fact]
        public void OemParametersShowTheLockState()
        {
            var device = new ConnectedDevice();
            Form1 main = MainWindow(device, ReadFrom(device));
            using (var dialogs = new DeviceMenuDialogs(Reply(DialogResult.OK)))
            {
                ClickMenu(main, "oEMParametersToolStripMenuItem");
                // The menu only reports the lock state in one message box, which is answered OK.
                Assert.Equal("OEM lock: not active", dialogs.Messages.Single());
            }
            main.Dispose();
        }
    }
}
