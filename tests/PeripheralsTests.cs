/*
 * Tests for the Peripherals windows (LCD, LED matrix, WS2812, PoExtBus, PoExtBus Smart, PoNET,
 * I2C, 1-Wire, analog and digital I/O) and for the PoExtBus Smart bootloader updater. Each test
 * builds a ConnectedDevice subclass that records or injects data and sets device and Settings
 * objects on the form. It opens the form, drives it through named controls with the shared TestUi
 * helpers, and checks three places: the recorded calls, the device's own getters, and a fresh
 * ConnectedDevice after Settings.DownloadSettings. Forms that take an updateTimer are checked to
 * switch it off while open and back on after closing. The file's own helpers raise protected mouse
 * events, sample screen pixels and pump messages until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PoKeys_v2;
using PoKeys_v2.Peripherals.PoExtBusSmart;
using PoKeysDevice_DLL;
using Xunit;
using static PoKeys_v2.Tests.TestUi;

namespace PoKeys_v2.Tests
{
    /// <summary>
    /// The Peripherals menu jobs: each form opened as its Form1 handler opens it, driven through its
    /// controls, then what reached MySettings, the device or the screen is checked.
    /// </summary>
    public class PeripheralsTests
    {
        /// <summary>The connected stand-in, with what the tests need to see or feed in.</summary>
        class PeripheralsDevice : ConnectedDevice
        {
            /// <summary>
            /// Text log of LCD, matrix LED and SetPinData calls in call order, so a test can
            /// compare the whole sequence with one Assert.Equal.
            /// </summary>
            public List<string> Calls = new List<string>();
            /// <summary>
            /// Colours from the last WS2812_Update, cut to the count passed in; null until the
            /// first update.
            /// </summary>
            public uint[] WS2812;
            /// <summary>
            /// Copy of the last PoExtBus data array, cloned so later changes by the form do not
            /// alter what the test saw.
            /// </summary>
            public byte[] AuxData;
            /// <summary>
            /// PoNET module slot mapped to four bytes in the order addr1, addr2, n, options1; slots
            /// without an entry fall through to the base device.
            /// </summary>
            public Dictionary<byte, byte[]> PoNETModules = new Dictionary<byte, byte[]>();
            /// <summary>
            /// I2C addresses reported as present on top of whatever the base scan reports.
            /// </summary>
            public int[] I2CFound = new int[0];
            public byte[] OneWireWritten;
            /// <summary>
            /// Seven analog input values copied out by GetAllAnalogInputs; AnalogReads counts those
            /// calls so a test can tell whether polling is still running.
            /// </summary>
            public int[] Analog = new int[7];
            public int AnalogReads;

            public override bool LCDGotoXY(byte x, byte y) { Calls.Add("goto " + x + "," + y); return base.LCDGotoXY(x, y); }
            public override bool LCDPrint(string text) { Calls.Add("print " + text); return base.LCDPrint(text); }
            /// <summary>
            /// The matrix LED overrides only log and return true; the base class is not called.
            /// </summary>
            public override bool MatrixLED1SetPixel(byte row, byte column, bool value) { Calls.Add("led1 " + row + "," + column + "," + value); return true; }
            public override bool MatrixLED2SetPixel(byte row, byte column, bool value) { Calls.Add("led2 " + row + "," + column + "," + value); return true; }
            /// <summary>
            /// Only the first count colours are kept, so a count of 3 gives a three-element array
            /// whatever the array size.
            /// </summary>
            public override bool WS2812_Update(uint[] colors, int count) { WS2812 = colors.Take(count).ToArray(); return true; }
            public override bool AuxilaryBusSetData(byte enabled, byte[] data) { AuxData = (byte[])data.Clone(); return base.AuxilaryBusSetData(enabled, data); }
            public override bool PoNET_GetModuleSettings(byte i, ref byte addr1, ref byte addr2, ref byte n, ref byte options1)
            {
                byte[] m;
                // TryGetValue keeps unknown slots on the base behaviour, so an empty dictionary
                // behaves like the plain device.
                if (!PoNETModules.TryGetValue(i, out m)) return base.PoNET_GetModuleSettings(i, ref addr1, ref addr2, ref n, ref options1);
                addr1 = m[0]; addr2 = m[1]; n = m[2]; options1 = m[3];
                return true;
            }
            public override bool I2CReadBusScanResults(ref byte status, ref bool[] devicePresent)
            {
                base.I2CReadBusScanResults(ref status, ref devicePresent);
                // The base scan fills devicePresent first; the listed addresses are then forced
                // true, so the result is the union of both.
                foreach (int a in I2CFound) devicePresent[a] = true;
                return true;
            }
            public override bool prot1WireStartWriteAndRead(byte writeCount, byte readCount, byte[] data)
            {
                // Only the first writeCount bytes are kept, because the data array can be longer
                // than what is actually written.
                OneWireWritten = data.Take(writeCount).ToArray();
                return base.prot1WireStartWriteAndRead(writeCount, readCount, data);
            }
            public override bool GetAllAnalogInputs(ref int[] values)
            {
                AnalogReads++;
                // Copies the shorter of the two lengths, so a longer caller array keeps its extra
                // entries and a shorter one is not overrun.
                Array.Copy(Analog, values, Math.Min(Analog.Length, values.Length));
                return true;
            }
            /// <summary>
            /// Logged as "pin &lt;index&gt;=&lt;function&gt;" and passed to the base, so the pin
            /// setting also takes effect on the device.
            /// </summary>
            public override bool SetPinData(byte pinID, byte pinFunction) { Calls.Add("pin " + pinID + "=" + pinFunction); return base.SetPinData(pinID, pinFunction); }
        }

        /// <summary>
        /// A device in bootloader on the PoExtBus (I2C address 0x31) that answers the ObmeMex
        /// bootloader requests: identify, erase, write frames, finish (length and byte-sum check),
        /// start application. Its answer is handed back by the stand-in's I2C read of that address.
        /// </summary>
        class BootloaderDevice : ConnectedDevice
        {
            /// <summary>
            /// Identity reported in the identify answer; erase and start requests must carry it
            /// back in bytes 1 to 4 to be accepted.
            /// </summary>
            public const uint ID = 0x12345678;
            /// <summary>
            /// Bytes received through write requests; it is cleared on each erase request and is
            /// compared with the sent image after a successful update.
            /// </summary>
            public List<byte> Image = new List<byte>();
            /// <summary>
            /// Length taken from the last erase request; stays -1 until an erase arrives, so a
            /// finish without an erase never matches.
            /// </summary>
            public int ErasedLength = -1;
            public bool Started;
            /// <summary>
            /// Flags that make the device answer erase or write with a nonzero status, or alter the
            /// stored bytes after each write.
            /// </summary>
            public bool RefuseErase, RefuseWrite, CorruptFrame;

            public override bool I2CStartWrite(byte address, byte length, byte[] data)
            {
                // Only address 0x31 is treated as the bootloader; every other write goes straight
                // to the base device.
                if (address != 0x31) return base.I2CStartWrite(address, length, data);
                byte[] answer = new byte[9];
                answer[0] = 0x1A;
                // The answer echoes the request byte, so the reader can match the reply to its
                // request.
                answer[1] = data[0];
                switch (data[0])
                {
                    case 0xF0:
                        // The 3 placed in answer[3] is the value the listing test expects as
                        // versionBootloader; the ID follows in bytes 5 to 8.
                        answer[2] = 7; answer[3] = 3;
                        BitConverter.GetBytes(ID).CopyTo(answer, 5);
                        break;
                    case 0xF1:
                        answer[2] = data[1];
                        // Status 1 refuses the erase, either when RefuseErase is set or when the
                        // ID at data[1..4] differs from ID.
                        answer[3] = (byte)(RefuseErase || BitConverter.ToUInt32(data, 1) != ID ? 1 : 0);
                        // Erase length is three little-endian bytes; for the 12-byte image in the
                        // updater test, data[5]=12, data[6]=0, data[7]=0 gives 12.
                        ErasedLength = data[5] | (data[6] << 8) | (data[7] << 16);
                        Image.Clear();
                        break;
                    case 0xF2:
                        answer[2] = data[1];
                        answer[3] = (byte)(RefuseWrite ? 1 : 0);
                        // The frame number in data[1..2] times 5 must equal the bytes held so far,
                        // so only the next frame in order is appended and a repeated or skipped
                        // frame is dropped. Payload starts at data[3] and has length-3 bytes.
                        if ((data[1] | (data[2] << 8)) * 5 == Image.Count) Image.AddRange(data.Skip(3).Take(length - 3));
                        // Toggles bit 0 of the first stored byte on every write request, so the
                        // stored image differs from the one sent.
                        if (CorruptFrame) Image[0] ^= 1;
                        break;
                    case 0xF3:
                        byte sum = 0;
                        // The byte sum wraps at 256; for the test image (i*37 for i = 1..12) the
                        // sum 2886 becomes 70.
                        foreach (byte b in Image) sum += b;
                        answer[2] = data[1];
                        // Status 0 only when the wrapped sum equals data[1], the Int32 at
                        // data[2..5] equals the stored length, and that length equals the erased
                        // length; any mismatch gives 1.
                        answer[3] = (byte)(sum == data[1] && BitConverter.ToInt32(data, 2) == Image.Count && Image.Count == ErasedLength ? 0 : 1);
                        break;
                    case 0xF5:
                        // Started is true only when the start request carries the ID, so a start
                        // after a refused update leaves it false.
                        Started = BitConverter.ToUInt32(data, 1) == ID;
                        break;
                }
                // The 9-byte reply, not the request, is passed to the base write for this address.
                return base.I2CStartWrite(address, (byte)answer.Length, answer);
            }
        }

        [Fact]
        public void LcdSettingsReachTheDeviceAtSendAndTheTestTextIsWritten()
        {
            var device = new PeripheralsDevice();
            var settings = new Settings();
            // frmLCD starts with the LCD disabled, so the test sets the mode before writing text.
            var f = Open(new frmLCD { MyDevice = device, MySettings = settings });
            Assert.False(Find<Button>(f, "cmdWrite").CanSelect);   // LCD disabled: no test write
            Find<ComboBox>(f, "cmbMode").SelectedIndex = 2;
            Find<NumericUpDown>(f, "numRows").Value = 4;
            Find<NumericUpDown>(f, "numCols").Value = 20;
            Find<TextBox>(f, "txtText").Text = "Hello";
            Find<NumericUpDown>(f, "numX").Value = 3;
            Find<NumericUpDown>(f, "numY").Value = 2;
            // The write happens at once on the device, while mode and size are only checked in
            // Settings and in a later download.
            Click(f, "cmdWrite");
            Close(f);

            // Position boxes 3 and 2 reach LCDGotoXY unchanged, and the goto comes before the
            // print.
            Assert.Equal(new[] { "goto 3,2", "print Hello" }, device.Calls);
            Assert.Equal(new byte[] { 2, 4, 20 }, new[] { settings.LCDEnabled, settings.LCDRows, settings.LCDCols });
            // A fresh device receives the settings only through DownloadSettings, which shows that
            // mode, rows and columns travel through Settings.
            var send = new ConnectedDevice();
            settings.DownloadSettings(send);
            byte mode = 0, rows = 0, cols = 0;
            send.LCDGetSettings(ref mode, ref rows, ref cols);
            Assert.Equal(new byte[] { 2, 4, 20 }, new[] { mode, rows, cols });
        }

        [Theory]
        [InlineData(1, 4, 20, 1, 4, 20)]
        [InlineData(7, 9, 0, 0, 4, 1)]     // unknown mode shows Disabled, sizes kept within the boxes
        public void LcdFormShowsTheStoredSettings(byte mode, byte rows, byte cols, int shownMode, int shownRows, int shownCols)
        {
            // In the second case, mode 7 is expected to show index 0; rows 9 is brought down to 4
            // and columns 0 up to 1 by the box limits.
            var settings = new Settings { LCDEnabled = mode, LCDRows = rows, LCDCols = cols };
            var f = Open(new frmLCD { MyDevice = new PeripheralsDevice(), MySettings = settings });
            Assert.Equal(shownMode, Find<ComboBox>(f, "cmbMode").SelectedIndex);
            Assert.Equal(shownRows, Find<NumericUpDown>(f, "numRows").Value);
            Assert.Equal(shownCols, Find<NumericUpDown>(f, "numCols").Value);
            Assert.Equal(mode, settings.LCDEnabled);    // opening the form changes nothing
            Close(f);
        }

        [Theory]
        [InlineData(0, "led1 2,4,True")]
        [InlineData(1, "led2 2,4,True")]
        public void LedDisplaySettingsReachTheDeviceAtSendAndAPixelIsLit(int display, string call)
        {
            var device = new PeripheralsDevice();
            var settings = new Settings();
            var f = Open(new frmLEDDisplay { MyDevice = device, MySettings = settings });
            // Only the second display is enabled, so after the download the first must read back
            // disabled.
            Find<CheckBox>(f, "chkEnabled2").Checked = true;
            Find<NumericUpDown>(f, "numRows2").Value = 5;
            Find<NumericUpDown>(f, "numCols2").Value = 7;
            Find<ComboBox>(f, "cmbDisplay").SelectedIndex = display;
            // Row 3 and column 5 in the boxes reach the device as 2,4, so the boxes count from 1
            // and the device from 0.
            Find<NumericUpDown>(f, "numRow").Value = 3;
            Find<NumericUpDown>(f, "numCol").Value = 5;
            Find<CheckBox>(f, "chkPixelOn").Checked = true;
            Click(f, "cmdSetPixel");
            Close(f);

            Assert.Equal(new[] { call }, device.Calls);
            var send = new ConnectedDevice();
            settings.DownloadSettings(send);
            // en1 starts true and en2 false, so each assertion proves that the download overwrote
            // the value.
            bool en1 = true, en2 = false;
            byte r1 = 0, c1 = 0, r2 = 0, c2 = 0;
            send.MatrixLEDGetSettings(ref en1, ref r1, ref c1, ref en2, ref r2, ref c2);
            Assert.False(en1);
            Assert.True(en2);
            Assert.Equal(new byte[] { 5, 7 }, new[] { r2, c2 });
        }

        [Fact]
        public void Ws2812TestSendsTheColourToEveryLed()
        {
            var device = new PeripheralsDevice();
            var f = Open(new PoKeys_v2.Peripherals.frmWS2812 { MyDevice = device });
            Find<NumericUpDown>(f, "numCount").Value = 3;
            // Red 0x12, green 0x34, blue 0x56 are expected packed as 0x123456, red in the high
            // byte.
            Find<Panel>(f, "pnlColor").BackColor = Color.FromArgb(0x12, 0x34, 0x56);
            Click(f, "cmdSetAll");
            Assert.Equal(new uint[] { 0x123456, 0x123456, 0x123456 }, device.WS2812);
            // Off sends zero to the same three LEDs instead of an empty list.
            Click(f, "cmdOff");
            Assert.Equal(new uint[] { 0, 0, 0 }, device.WS2812);
            Close(f);
        }

        [Fact]
        public void PoExtBusOutputsReachTheDeviceAndTheTimerIsHandedBack()
        {
            var device = new PeripheralsDevice();
            var settings = new Settings();
            // PoExtBus bytes run in reverse module order, with output A in bit 7. A list index
            // works out as (9 - byte) * 8 + (7 - bit), so byte 8 bit 5 gives index 10 and byte 9
            // bit 7 gives index 0.
            settings.auxBytes[8] = 0x20;     // module 2, output C
            var timer = new Timer { Enabled = true };
            var f = Open(new frmAux { MyDevice = device, MySettings = settings, updateTimer = timer });
            // The form switches the update timer off while it is open; the timer is checked again
            // after Close.
            Assert.False(timer.Enabled);
            var list = Find<CheckedListBox>(f, "lstOutputs");
            Assert.Equal(new[] { 10 }, list.CheckedIndices.Cast<int>());
            Find<CheckBox>(f, "chkEnabled").Checked = true;
            // Checking an item writes all PoExtBus data to the device at once, with no separate
            // send.
            list.SetItemChecked(0, true);    // module 1, output A
            Assert.Equal(0x80, device.AuxData[9]);
            Assert.Equal(0x20, device.AuxData[8]);
            byte enabled = 0;
            device.AuxilaryBusGetData(ref enabled);
            Assert.Equal(1, enabled);
            Assert.Equal(1, settings.PoExtBusEnabled);
            // Unchecking index 10 clears only bit 5 of byte 8, leaving module 1's output in byte
            // 9.
            list.SetItemChecked(10, false);
            Assert.Equal(0, device.AuxData[8]);
            Click(f, "cmdAllOff");
            // All off writes ten zero bytes and clears every check in the list.
            Assert.Equal(new byte[10], device.AuxData);
            Assert.Empty(list.CheckedIndices.Cast<int>());
            Close(f);
            Assert.True(timer.Enabled);
        }

        [Fact]
        public void PoExtBusSmartListsADeviceInBootloaderAndOffersItsUpdate()
        {
            var settings = new Settings();
            var timer = new Timer { Enabled = true };
            var f = Open(new frmPoExtBusSmart { MyDevice = new BootloaderDevice(), MySettings = settings, updateTimer = timer });
            Assert.False(timer.Enabled);
            // The scan finds BootloaderDevice by its answer to the identify request at address
            // 0x31.
            Click(f, "cmdFind");
            var list = Find<ListBox>(f, "lstDevices");
            var entry = Assert.IsType<PoExtBusSmartDeviceEntry>(list.Items.Cast<object>().Single());
            Assert.Equal(BootloaderDevice.ID, entry.deviceID);
            Assert.True(entry.bootloader);
            Assert.Equal(3, entry.versionBootloader);
            // Update stays disabled until a list entry is selected.
            Assert.False(Find<Button>(f, "cmdUpdate").Enabled);
            list.SelectedIndex = 0;
            Assert.True(Find<Button>(f, "cmdUpdate").Enabled);
            // The PoCAN box writes Settings directly, with no send step.
            Find<CheckBox>(f, "chkPoCAN").Checked = true;
            Assert.Equal(1, settings.PoCANenabled);
            Close(f);
            Assert.True(timer.Enabled);
        }

        [Theory]
        [InlineData("", true, "Update complete")]
        [InlineData("erase", false, "Erase failed")]
        [InlineData("write", false, "Write failed at byte 0")]
        [InlineData("check", false, "Firmware check failed")]
        [InlineData("empty", false, "No firmware image")]
        public void PoExtBusSmartUpdaterLoadsTheImageThroughTheBootloader(string fault, bool ok, string status)
        {
            // Each fault name sets one BootloaderDevice flag; "empty" sets none and instead passes
            // a zero-length image.
            var device = new BootloaderDevice { RefuseErase = fault == "erase", RefuseWrite = fault == "write", CorruptFrame = fault == "check" };
            // ListDevices on the bus gives the entry whose busInterface the updater then talks
            // through.
            var bus = new PoExtBusSmartBus { dev = device };
            var entry = bus.ListDevices().Single();
            // Twelve bytes of (byte)(i*37): 37, 74, 111, ... with wrap at 256, summing to 70 mod
            // 256.
            byte[] image = fault == "empty" ? new byte[0] : Enumerable.Range(1, 12).Select(i => (byte)(i * 37)).ToArray();

            var updater = new ObmeMexBootloaderInterface_v2_updater(entry.busInterface, image, entry);
            // The test polls bUpdateInProgress afterwards, so the update can run off the calling
            // thread; the 5 s cap keeps a stalled update from hanging the test.
            updater.StartUpdate(null);
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (updater.bUpdateInProgress && sw.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(5);

            Assert.Equal(ok, updater.bUpdateOK);
            Assert.Equal(status, updater.statusText);
            // The application start request is expected only after a successful update.
            Assert.Equal(ok, device.Started);
            if (ok)
            {
                // Image equality shows that every frame arrived once and in order.
                Assert.Equal(image, device.Image);
                Assert.Equal(100, updater.progress);
            }
        }

        [Fact]
        public void PoNetListsTheModulesInUseAndHandsTheTimerBack()
        {
            var device = new PeripheralsDevice();
            var timer = new Timer { Enabled = true };
            var f = new frmPoNET { MyDevice = device, updateTimer = timer };
            // RefreshWindow runs before the form is shown, as Form1 does, so the first listing
            // happens with no modules.
            f.RefreshWindow();
            Open(f);
            Assert.False(timer.Enabled);
            var list = Find<ListView>(f, "lstModules");
            Assert.Empty(list.Items);
            // With no module in use the status label holds some message; once a module is listed
            // it is empty.
            Assert.NotEqual("", Find<Label>(f, "lblStatus").Text);

            // Module slot 2 is reported with addr1 0x10, addr2 0x11, count 4 and options 0x01.
            device.PoNETModules[2] = new byte[] { 0x10, 0x11, 4, 0x01 };
            Click(f, "cmdRefresh");
            var item = list.Items.Cast<ListViewItem>().Single();
            // Slot 2 is shown as "3" (counted from 1); addresses and options are shown in hex, the
            // count in decimal.
            Assert.Equal(new[] { "3", "0x10", "0x11", "4", "0x01" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("", Find<Label>(f, "lblStatus").Text);
            Close(f);
            Assert.True(timer.Enabled);
        }

        [Fact]
        public void PoI2CBusIsSwitchedOnTheDevice()
        {
            var device = new PeripheralsDevice();
            // The bus is switched on before opening, so the box shows the device state and not a
            // default.
            device.I2CSetStatus(true);
            var f = Open(new frmPoI2C { MyDevice = device });
            var chk = Find<CheckBox>(f, "chkEnabled");
            Assert.True(chk.Checked);
            // Unchecking switches the bus off on the device at once.
            chk.Checked = false;
            bool on = true;
            device.I2CGetStatus(ref on);
            Assert.False(on);
            Close(f);
        }

        [Fact]
        public void I2CTestScansWritesAndReadsBack()
        {
            // The base scan is extended so that 0x20 and 0x51 appear present.
            var device = new PeripheralsDevice { I2CFound = new[] { 0x20, 0x51 } };
            var f = Open(new frmI2CTest { MyDevice = device });
            Click(f, "cmdScan");
            var found = Find<ListBox>(f, "lstFound");
            // Found addresses are listed as 0x-prefixed hex, in ascending order.
            Assert.Equal(new[] { "0x20", "0x51" }, found.Items.Cast<object>().Select(o => o.ToString()));
            found.SelectedIndex = 1;
            // Selecting a found address copies it into the address box.
            Assert.Equal(0x51, Find<NumericUpDown>(f, "numAddress").Value);

            // Spaces and commas separate bytes, a 0x prefix and lower case are accepted; the three
            // bytes are 0x01, 0xA0 and 0xFF.
            Find<TextBox>(f, "txtWrite").Text = "01 a0,0xFF";
            Click(f, "cmdWrite");
            Find<NumericUpDown>(f, "numReadCount").Value = 3;
            Click(f, "cmdRead");
            // Reading three bytes is expected to give back the written bytes in upper-case hex
            // separated by spaces.
            Assert.Equal("01 A0 FF", Find<TextBox>(f, "txtRead").Text);
            Close(f);
        }

        [Theory]
        [InlineData("zz")]
        [InlineData("FF 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10 11 12 13 14 15 16 17 18 19 1A 1B 1C 1D 1E 1F 20")]
        public void I2CTestRefusesBadWriteData(string text)
        {
            var device = new PeripheralsDevice();
            var f = Open(new frmI2CTest { MyDevice = device });
            Find<NumericUpDown>(f, "numAddress").Value = 0x20;
            Find<TextBox>(f, "txtWrite").Text = text;
            Click(f, "cmdWrite");
            Click(f, "cmdRead");
            Assert.Equal("00", Find<TextBox>(f, "txtRead").Text);   // nothing was written
            Close(f);
        }

        [Fact]
        public void OneWireTestSwitchesTheBusAndWritesAndReads()
        {
            var device = new PeripheralsDevice();
            var f = Open(new frm1Wire { MyDevice = device });
            // Checking the box switches the 1-Wire bus on the device at once.
            Find<CheckBox>(f, "chkEnabled").Checked = true;
            bool on = false;
            device.prot1WireGetStatus(ref on);
            Assert.True(on);
            Find<TextBox>(f, "txtWrite").Text = "CC 44";
            Find<NumericUpDown>(f, "numReadCount").Value = 2;
            Click(f, "cmdSend");
            // Only the two bytes of the text are sent, recorded through writeCount.
            Assert.Equal(new byte[] { 0xCC, 0x44 }, device.OneWireWritten);
            // Two read bytes from the device are shown as "00 00".
            Assert.Equal("00 00", Find<TextBox>(f, "txtRead").Text);
            Close(f);
        }

        [Fact]
        public void AnalogStatusShowsLiveValuesUntilClosed()
        {
            var device = new PeripheralsDevice();
            device.Analog[0] = 1000;
            device.Analog[6] = 9999;
            var f = Open(new frmAnalogStatus { myDevice = device, mySettings = new Settings() });
            // The form polls the inputs by itself; WaitFor pumps messages until the first read has
            // happened.
            WaitFor(() => device.AnalogReads > 0);
            // Analog[0] feeds lblValue1, so the labels count from 1.
            Assert.Equal("1000", Find<Label>(f, "lblValue1").Text);
            Assert.Equal("4095", Find<Label>(f, "lblValue7").Text);   // shown within the range

            // Form.Close is called directly here, without TestUi.Close, so the polling can be
            // watched after closing before Dispose.
            f.Close();
            int reads = device.AnalogReads;
            // Reads that stop changing over 300 ms of pumping show that polling ends when the form
            // closes.
            Pump(300);
            Assert.Equal(reads, device.AnalogReads);
            f.Dispose();
        }

        [Fact]
        public void AnalogStatusSetsTheOutputAndTheRCFilter()
        {
            var device = new PeripheralsDevice();
            var settings = new Settings();
            settings.PinFunctions[42] = 0x10;     // pin 43: analog output
            // The filter value is put on the device before opening, so the box shows the device
            // value.
            device.SetAnalogRCFilterValue(7);
            var f = Open(new frmAnalogStatus { myDevice = device, mySettings = settings });
            Assert.Equal(7, Find<NumericUpDown>(f, "numRCFilter").Value);
            Assert.Equal("Pin 43", Find<ComboBox>(f, "cmbOutPin").SelectedItem.ToString());
            Find<NumericUpDown>(f, "numOutValue").Value = 1234;
            Click(f, "cmdSetOutput");
            int value = 0;
            // Pin 43 is index 42; the value written by Set output is read back from that index.
            device.GetAnalogInput(42, ref value);
            Assert.Equal(1234, value);

            Find<NumericUpDown>(f, "numRCFilter").Value = 25;
            // The filter goes to both the device and Settings.AnalogRCFilter.
            Click(f, "cmdSetFilter");
            uint filter = 0;
            device.GetAnalogRCFilterValue(ref filter);
            Assert.Equal(25u, filter);
            Assert.Equal(25u, settings.AnalogRCFilter);
            Close(f);
        }

        [Fact]
        public void AnalogOutputIsOfferedOnlyWithAnAnalogOutputPin()
        {
            var f = Open(new frmAnalogStatus { myDevice = new PeripheralsDevice(), mySettings = new Settings() });
            // With default Settings no pin is an analog output, so Set output cannot be selected.
            Assert.False(Find<Button>(f, "cmdSetOutput").CanSelect);
            Close(f);
        }

        /// <summary>
        /// OnMouseDown is protected, so reflection calls it with one click at (x, y) and no wheel
        /// delta.
        /// </summary>
        static void MouseDown(Control c, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        [Fact]
        public void DigitalIOControlsOutputsAndShowsPinStates()
        {
            var device = new PeripheralsDevice();
            var settings = new Settings();
            // The grid is expected to have 8 cells of 30 px per row, starting at x = 50: index 9
            // is row 9/8 = 1, column 9%8 = 1, so its cell starts at (80, 30), and the +5 lands
            // inside it.
            settings.PinFunctions[9] = (byte)ePoKeysPinFunction.DigitalOutput;     // pin 10: digital output (row 1, column 1)
            settings.PinFunctions[2] = (byte)ePoKeysPinFunction.DigitalInput;     // pin 3: digital input
            // The output is set high before opening, so each later check shows whether the form
            // changed it.
            device.SetOutput(9, true);
            var f = Open(new frmIO { myDevice = device, mySettings = settings });
            var pic = Find<PictureBox>(f, "pictureBox1");

            MouseDown(pic, MouseButtons.Left, 50 + 30 + 5, 30 + 5);
            bool state = false;
            device.GetInput(9, ref state);
            Assert.True(state);    // no output control yet: the click does nothing

            Find<CheckBox>(f, "chkOutputControl").Checked = true;
            // Turning output control on sends a pin setting only for the digital output pin, as
            // the single logged call "pin 9=4".
            Assert.Equal(new[] { "pin 9=4" }, device.Calls);
            device.GetInput(9, ref state);
            Assert.False(state);   // output control starts from all outputs low

            // Left click sets the output high and right click sets it low; a click on input pin 3
            // changes nothing.
            MouseDown(pic, MouseButtons.Left, 50 + 30 + 5, 30 + 5);
            device.GetInput(9, ref state);
            Assert.True(state);
            MouseDown(pic, MouseButtons.Left, 50 + 2 * 30 + 5, 5);     // pin 3 is an input
            device.GetInput(2, ref state);
            Assert.False(state);
            MouseDown(pic, MouseButtons.Right, 50 + 30 + 5, 30 + 5);
            device.GetInput(9, ref state);
            Assert.False(state);

            // The grid shows the pin state read from the device: pin 3 green when its input is high.
            device.SetOutput(2, true);
            // 400 ms of pumping lets the form's refresh read the new state and repaint before the
            // screen is sampled.
            Pump(400);
            // Sampled 10 px into pin 3's cell (row 0, column 2), which must show LawnGreen for a
            // high input.
            Assert.Equal(Color.LawnGreen.ToArgb(), ScreenPixel(pic, 50 + 2 * 30 + 10, 10).ToArgb());
            device.SetOutput(2, false);
            Pump(400);
            Assert.Equal(Color.White.ToArgb(), ScreenPixel(pic, 50 + 2 * 30 + 10, 10).ToArgb());
            Close(f);
        }

        static Color ScreenPixel(Control c, int x, int y)
        {
            // CopyFromScreen takes screen coordinates, so the control point is converted first;
            // the result depends on the form being visible and uncovered.
            Point p = c.PointToScreen(new Point(x, y));
            using (var bmp = new Bitmap(1, 1))
            {
                // A 1x1 bitmap receives exactly one screen pixel, which is then read back.
                using (var g = Graphics.FromImage(bmp)) g.CopyFromScreen(p, Point.Empty, new Size(1, 1));
                return bmp.GetPixel(0, 0);
            }
        }

        static void WaitFor(Func<bool> done)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            // Pumps messages and sleeps in 10 ms steps until the condition holds or 3 s pass; a
            // timeout does not throw, so the next assertion reports it.
            while (!done() && sw.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // One last DoEvents handles messages posted by the step that met the condition.
            Application.DoEvents();
        }
    }
}
