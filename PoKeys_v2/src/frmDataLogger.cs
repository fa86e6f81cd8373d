/*
 * A window that finds the configured pins, enabled encoders and occupied EasySensor slots on a
 * device, shows their live values in a grouped list with checkboxes, and writes the checked ones
 * to a delimited text file at a fixed interval. Load builds the item list, polls once, then starts
 * a thread that calls UpdateStates about every 20 ms for as long as the form is open. Record reads
 * the delimiter, decimal symbol and interval, copies the checked items, writes a header and starts
 * a stopwatch; from then on the poll thread appends rows inside updateLock. Stop clears bRecording
 * under that lock, waits for any row being written, then closes the file. Closing the form runs
 * Stop before ending the poll thread, and a UI timer shows the row count every 100 ms.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// Device reads run on a background thread while recording setup and teardown run on the UI
    /// thread; the two meet through updateLock, bRecording and bWritingLog.
    /// </summary>
    public class frmDataLogger : Form
    {
        private IContainer components = null;
        private ObjectListView lstItems;
        private OLVColumn colName;
        private OLVColumn colValue;
        private OLVColumn colType;
        private Label label1;
        private TextBox txtLogFile;
        private Button cmdSelectFile;
        private Label label2;
        private NumericUpDown numInterval;
        private Label label3;
        private Button cmdRecord;
        private Button cmdStop;
        private Label label4;
        private ComboBox cmbFileFormat;
        private ComboBox cmbDecimals;
        private ComboBox cmbDelimiter;
        private Label lblStatus;

        public Settings MySettings;
        public ProgramSettings MyProgramSettings;

        /// <summary>
        /// All device reads and configuration queries in this form go through this instance.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        /// <summary>
        /// Every pin, encoder and sensor found in Load; this is the list shown whenever no
        /// recording is running.
        /// </summary>
        List<cDatalogItem> items = new List<cDatalogItem>();
        /// <summary>
        /// A copy of the checked items, taken when Record is pressed; its order sets both the
        /// header and the column order of each row.
        /// </summary>
        List<cDatalogItem> recItems = new List<cDatalogItem>();

        /// <summary>
        /// Indexed by 0-based pin; filled once in Load by GetAllPinConfiguration and read only
        /// there.
        /// </summary>
        byte[] pinConfig = new byte[56];
        byte[] pinAddConfig = new byte[56];

        /// <summary>
        /// Indexed by pin number minus one, so pin 5 is pinState[4].
        /// </summary>
        bool[] pinState = new bool[56];
        /// <summary>
        /// One entry per sensor slot, indexed by sensor number minus one.
        /// </summary>
        PoKeysDevice_DLL.sPoKeysEasySensor[] sensors = new PoKeysDevice_DLL.sPoKeysEasySensor[100];
        int[] encVals1_13 = new int[13];
        int[] encVals14_26 = new int[13];
        int[] analogIn = new int[7];

        /// <summary>
        /// Indexed by pin number minus one, like pinState.
        /// </summary>
        int[] counterIn = new int[56];
        /// <summary>
        /// Written into the first column of each log row.
        /// </summary>
        uint tickCounter = 0;

        /// <summary>
        /// Held while bRecording is checked and a row is written, and while Stop clears bRecording,
        /// so a row is never started against a writer that Stop is closing.
        /// </summary>
        object updateLock = new object();

        /// <summary>
        /// Cleared in FormClosing to end the poll loop.
        /// </summary>
        bool bRunning = true;
        Thread updateThread;

        string logDelimiter = "\t";
        System.Diagnostics.Stopwatch recordTimer;
        /// <summary>
        /// Stopwatch time in ms at which the next row is due; reset to 0 at Record.
        /// </summary>
        double recordedTime = 0;
        int logInterval = 1000;
        /// <summary>
        /// Open only between Record and Stop; set to null after Stop closes it.
        /// </summary>
        TextWriter tw;
        System.Windows.Forms.Timer recordTimerStatus;
        /// <summary>
        /// Index of the chosen file format; the combo offers only CSV.
        /// </summary>
        int fileType = 0;
        /// <summary>
        /// Holds the decimal symbol chosen at Record; only sensor values, the only fractional
        /// values in a row, use it.
        /// </summary>
        NumberFormatInfo nfi;
        bool bRecording;
        /// <summary>
        /// Counts rows written since Record; shown by recordTimer_Tick.
        /// </summary>
        int logRecords = 0;
        bool bWritingLog;
        /// <summary>
        /// Translation runs after InitializeComponent because it works on the controls that call
        /// creates.
        /// </summary>
        public frmDataLogger()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Polls roughly every 20 ms plus device read time, until bRunning is cleared.
        /// </summary>
        private void RefreshDataTask()
        {
            while (bRunning && true)
            {
                UpdateStates();

                Thread.Sleep(20);
            }
        }

        private void RefreshListTask()
        {
            while (bRunning && true)
            {
                UpdateStates();

                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs on the poll thread: reads all values, appends a log row when due, then refreshes
        /// the values shown in the list.
        /// </summary>
        private void UpdateStates()
        {
            // The &= operator on bool does not short-circuit, so every read below still runs after
            // an earlier one fails, and bSuccess ends false if any of them failed.
            bool bSuccess = true;
            bSuccess &= MyDevice.GetTickCounter(ref tickCounter);
            bSuccess &= MyDevice.BlockGetInputAll55(ref pinState);
            bSuccess &= MyDevice.GetEncoders1_13_RAWValue(ref encVals1_13);
            bSuccess &= MyDevice.GetEncoders14_26_RAWValue(ref encVals14_26);
            bSuccess &= MyDevice.GetAllAnalogInputs(ref analogIn);
            bSuccess &= MyDevice.GetDigitalCountersValues(ref counterIn);
            // Reads values for all 100 sensor slots starting at slot 0.
            bSuccess &= MyDevice.EasySensorsValueGet(ref sensors, 0, 100);

            // If any device read fails, neither the log nor the list changes, and recordedTime
            // does not advance, so the due row is written on the next successful poll.
            if (!bSuccess) return;

            // Scratch values shared by the log loop and the list loop below.
            int encVal = 0;
            int aIn = 0;

            // A row is due once the stopwatch passes recordedTime, which then advances by one
            // fixed interval instead of restarting from now, so rows stay on a 0, 1000, 2000 ms
            // grid at a 1000 ms interval. After a stall, each later poll writes one row until the
            // schedule catches up.
            lock (updateLock)
            if (bRecording && recordTimer.ElapsedMilliseconds >= recordedTime)
            {
                recordedTime += logInterval;
                logRecords++;

                // While this is set, cmdStop_Click waits before closing the writer.
                bWritingLog = true;

                StringBuilder sb = new StringBuilder();

                // Each row starts with the device tick counter, not the stopwatch time.
                sb.Append(tickCounter);

                // Walking recItems keeps the values in the same order as the header written by
                // cmdRecord_Click.
                foreach (cDatalogItem item in recItems)
                {
                    sb.Append(logDelimiter);

                    switch (item.iType)
                    {
                        // Types 0 and 1 both read a pin state; an item with pin number 5 logs
                        // pinState[4] as "1" or "0".
                        case 0:
                        case 1:
                            sb.Append((pinState[item.iParam - 1] ? "1" : "0"));
                            break;
                        case 2:
                            // Analog items carry their pin number, so pin 41 maps to analogIn[0];
                            // the 7-entry array covers pins 41 to 47.
                            aIn = analogIn[item.iParam - 41];
                            sb.Append(aIn.ToString());
                            break;
                        case 3:
                            // Counter items use their 1-based pin number, so pin 5 reads
                            // counterIn[4].
                            sb.Append(counterIn[item.iParam - 1].ToString());
                            break;
                        case 10:
                            encVal = item.iParam;
                            // Encoder numbers are 1-based and split across two arrays: encoder 13
                            // is encVals1_13[12], encoder 14 is encVals14_26[0].
                            if (encVal <= 13) sb.Append(encVals1_13[encVal - 1].ToString());
                            else sb.Append(encVals14_26[encVal - 14].ToString());
                            break;
                        case 20:
                            // sensorValue is in hundredths, so 2345 is logged as "23.45" or
                            // "23,45" depending on nfi.
                            sb.Append(((double)sensors[item.iParam - 1].sensorValue / 100.0).ToString("0.00", nfi));
                            break;
                    }
                }

                tw.WriteLine(sb.ToString());

                bWritingLog = false;
            }

            // All items get fresh values here, including ones hidden from the list while
            // recording.
            foreach (cDatalogItem item in items)
            {
                switch (item.iType)
                {
                    case 0:
                    case 1:
                        item.value = (pinState[item.iParam - 1] ? "1" : "0");
                        break;
                    case 2:
                        aIn = analogIn[item.iParam - 41];
                        // The raw value is scaled so 4095 reads 3.30 V; 2048 shows as "2048 [1.65
                        // V]".
                        item.value = aIn.ToString() + " [" + (3.3 * (double)aIn / 4095).ToString("0.00") + " V]";
                        break;
                    case 3:
                        item.value = counterIn[item.iParam - 1].ToString();
                        break;
                    case 10:
                        encVal = item.iParam;
                        if (encVal <= 13) item.value = encVals1_13[encVal - 1].ToString();
                        else item.value = encVals14_26[encVal - 14].ToString();
                        break;
                    case 20:
                        // The list uses the current culture here, while the log row uses nfi.
                        item.value = ((double)sensors[item.iParam - 1].sensorValue / 100.0).ToString("0.00");
                        break;
                }
            }
        }

        /// <summary>
        /// Setup order matters: the combos are filled first, then the items are found and bound to
        /// the list, one poll fills their values, and only then does the poll thread start reading
        /// the same arrays.
        /// </summary>
        private void frmDataLogger_Load(object sender, EventArgs e)
        {
            cmbFileFormat.Items.Add("CSV");
            cmbFileFormat.SelectedIndex = 0;

            cmbDecimals.Items.Add(".");
            cmbDecimals.Items.Add(", (comma as decimal symbol)");
            cmbDecimals.SelectedIndex = 0;

            cmbDelimiter.Items.Add("Tab");
            cmbDelimiter.Items.Add("Space");
            cmbDelimiter.Items.Add(";");
            cmbDelimiter.Items.Add(",");
            cmbDelimiter.Items.Add("|");
            cmbDelimiter.SelectedIndex = 0;

            // The result is only written to the console; loading continues either way.
            if (MyDevice.ActivateFastInterface())
                Console.WriteLine("Fast USB activated!");

            MyDevice.GetAllPinConfiguration(ref pinConfig, ref pinAddConfig);

            // pinConfig holds 56 entries, so this loop assumes GetPinCount returns at most 56.
            for (int i = 0; i < MyDevice.GetPinCount(); i++)
            {
                // Pins with a zero configuration or with no capabilities get no list entry.
                if ((pinConfig[i] != 0) && (MyDevice.GetPinCapabilities(i) != PoKeysDevice_DLL.ePinCap.PIN_CAP_NONE))
                {
                    string pinType = "Pin";
                    int pinNumType = 0;
                    // Only the low 7 bits select the pin function; the top bit is masked off.
                    switch ((PoKeysDevice_DLL.ePinCap)(pinConfig[i] & 0x7F))
                    {
                        case PoKeysDevice_DLL.ePinCap.PIN_CAP_DIGITAL_IN:
                            pinType = "Digital input";
                            pinNumType = 1;
                            break;
                        case PoKeysDevice_DLL.ePinCap.PIN_CAP_DIGITAL_OUT:
                            pinType = "Digital output";
                            pinNumType = 1;
                            break;
                        case PoKeysDevice_DLL.ePinCap.PIN_CAP_ANALOG_IN:
                            pinType = "Analog input";
                            pinNumType = 2;
                            break;
                        case PoKeysDevice_DLL.ePinCap.PIN_CAP_RESERVED:
                            break;
                    }
                    // A counter setting overrides the pin type, so the item is read from
                    // counterIn.
                    if ((pinAddConfig[i] & 0x03) > 0)
                    {
                        pinType = "Digital counter";
                        pinNumType = 3;
                    }
                    // iParam is the 1-based pin number; other configured functions keep iType 0
                    // and are read as pin states.
                    cDatalogItem item = new cDatalogItem("Pins", i + 1, pinType, pinNumType);
                    items.Add(item);
                }
            }

            // Only the low four bits of this value are tested below.
            byte fastEncodersConfig = 0;
            MyDevice.GetFastEncodersStatus(ref fastEncodersConfig);

            byte ufeOpt1 = 0;
            byte ufeOpt2 = 0;
            MyDevice.GetUltraFastEncodersSettings(ref ufeOpt2, ref ufeOpt1);

            // 26 encoders match the two 13-entry encoder arrays read in UpdateStates.
            for (int i = 0; i < 26; i++)
            {
                byte option = 0;
                byte sensitivity = 0;
                byte divider = 0;
                MyDevice.GetEncoderSettings((byte)i, ref option, ref sensitivity, ref divider);

                // An encoder is listed if bit 0 of its options is set, if fast encoders are on and
                // it is among the first three, or if it is the 26th and ultra-fast encoder options
                // are set.
                if (((option & (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled) > 0) || (((fastEncodersConfig & 0x0f) > 0) && (i < 3)) || ((ufeOpt2 > 0) && (i == 25)))
                {
                    // iParam is the 1-based encoder number, which UpdateStates uses to choose
                    // between encVals1_13 and encVals14_26.
                    cDatalogItem item = new cDatalogItem("Encoders", i + 1, "Encoder", 10);
                    items.Add(item);
                }
            }

            // 100 slots match the size of the sensors array and the range read in UpdateStates.
            for (int i = 0; i < 100; i++)
            {
                PoKeysDevice_DLL.sPoKeysEasySensor currSensor = new PoKeysDevice_DLL.sPoKeysEasySensor();
                MyDevice.EasySensorsSetupGet(ref currSensor, (byte)i);
                // Sensor types 0 and 255 are treated as empty slots.
                if ((currSensor.sensorType != 0) && (currSensor.sensorType != 255))
                {
                    // iParam is the 1-based slot number, so slot 0 is item 1 and reads sensors[0].
                    cDatalogItem item = new cDatalogItem("EasySensor", i + 1, "Sensor", 20);
                    items.Add(item);
                }
            }

            // Rows are grouped by sType, giving the groups "Pins", "Encoders" and "EasySensor".
            colName.GroupKeyGetter = delegate (object rowObject)
            {
                cDatalogItem I = (cDatalogItem)rowObject;
                return I.sType;
                    };

            lstItems.Objects = items;
            lstItems.BuildGroups(colName, SortOrder.Ascending);

            // One poll before the thread starts so the list shows values at once.
            UpdateStates();

            // A thread made this way is a foreground thread, so it keeps running until FormClosing
            // stops it.
            updateThread = new Thread(new ThreadStart(RefreshDataTask));
            updateThread.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on the UI thread, so the cmdStop_Click call below runs on the same thread as a
        /// normal Stop press.
        /// </summary>
        private void frmDataLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing bRunning ends the poll loop; the log file is closed before the thread is
            // stopped.
            bRunning = false;

            // The sender and event arguments are not read by cmdStop_Click, so null is passed.
            cmdStop_Click(null, null);

            updateThread.Abort();
            // Join blocks until the poll thread has exited.
            updateThread.Join();

            Application.DoEvents();
        }

        /// <summary>
        /// The order below matters: settings are read, then the file is opened and the header
        /// written, and bRecording is set only after the writer, stopwatch and recordedTime are
        /// ready, since the poll thread uses them as soon as it sees the flag.
        /// </summary>
        private void cmdRecord_Click(object sender, EventArgs e)
        {
            fileType = cmbFileFormat.SelectedIndex;

            // Tab and Space are spelled out in the list; other entries are used as the delimiter
            // literally.
            switch (cmbDelimiter.SelectedItem.ToString())
            {
                case "Tab":
                    logDelimiter = "\t";
                    break;
                case "Space":
                    logDelimiter = " ";
                    break;
                default:
                    logDelimiter = cmbDelimiter.SelectedItem.ToString();
                    break;
            }

            // A fresh NumberFormatInfo, not the current culture, so only the chosen decimal symbol
            // differs from the defaults.
            if (cmbDecimals.SelectedIndex == 0)
            {
                nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";
            }
            else
            {
                nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ",";
            }

            // The control limits this to 5..5000 ms; an interval shorter than one poll cycle
            // yields one row per poll.
            logInterval = (int)numInterval.Value;

            // bSelected is bound to the list checkboxes through CheckedAspectName, so this picks
            // up exactly the checked rows.
            recItems.Clear();
            foreach (cDatalogItem item in items)
            {
                if (item.bSelected) recItems.Add(item);
            }

            // With nothing checked, no file is opened and no recording state changes.
            if (recItems.Count == 0)
            {
                MessageBox.Show("No items selected to record!");
                return;
            }

            try
            {
                // A StreamWriter built from a path creates the file or overwrites an existing one;
                // an empty or unusable path throws and lands in the catch below.
                tw = new StreamWriter(txtLogFile.Text);
                tw.Write("Timestamp");
                foreach (cDatalogItem item in recItems)
                {
                    // Header names are sType plus number, such as "Pins5" or "Encoders14", in the
                    // same order as the row values.
                    tw.Write(logDelimiter + item.sType + item.iParam.ToString());
                }
                // The header ends with "\n", while rows end with WriteLine's Environment.NewLine.
                tw.Write("\n");
            }
            catch
            {
                // Recording does not start; the settings controls stay enabled.
                MessageBox.Show("Failed to open the log file!");
                return;
            }

            // While recording, the list shows only the recorded items; Stop restores the full
            // list.
            lstItems.Objects = recItems;

            recordTimer = new Stopwatch();
            recordTimer.Start();
            // With recordedTime at 0, the first row is written on the next poll.
            recordedTime = 0;
            bRecording = true;
            logRecords = 0;

            // Settings controls are disabled while recording so the file's columns and format
            // cannot change mid-file.
            UpdateGUI();

            // A new timer is made for each recording; Stop stops it.
            recordTimerStatus = new System.Windows.Forms.Timer();
            recordTimerStatus.Interval = 100;
            recordTimerStatus.Tick += new EventHandler(recordTimer_Tick);
            recordTimerStatus.Start();
        }

        /// <summary>
        /// Reading logRecords here takes no lock, so the shown count may trail the file by a row.
        /// </summary>
        void recordTimer_Tick(object sender, EventArgs e)
        {
            // logRecords is incremented on the poll thread and shown here every 100 ms on the UI
            // thread.
            if (bRecording) lblStatus.Text = "Status: recording " + logRecords;
        }

        /// <summary>
        /// Call after each change of bRecording: Record and Stop are mutually exclusive, and all
        /// settings and the item list are locked while recording.
        /// </summary>
        private void UpdateGUI()
        {
            cmdRecord.Enabled = !bRecording;
            cmdStop.Enabled = bRecording;
            lstItems.Enabled = !bRecording;
            txtLogFile.Enabled = !bRecording;
            cmdSelectFile.Enabled = !bRecording;
            numInterval.Enabled = !bRecording;
            cmbDecimals.Enabled = !bRecording;
            cmbDelimiter.Enabled = !bRecording;
            cmbFileFormat.Enabled = !bRecording;
        }

        /// <summary>
        /// Shutdown order: stop new rows, wait for the current one, close the file, then restore
        /// the UI.
        /// </summary>
        private void cmdStop_Click(object sender, EventArgs e)
        {
            // Also called from FormClosing, where no recording may be active.
            if (!bRecording) return;

            // Taking updateLock waits for a row that is being written to finish; after this the
            // poll thread starts no new row, because it tests bRecording inside the same lock.
            lock (updateLock) bRecording = false;

            while (bWritingLog) ;

            // Closing the writer flushes buffered rows to disk, so the file may lack its last rows
            // until this runs.
            tw.Close();
            tw = null;

            recordTimerStatus.Stop();

            lblStatus.Text = "Status: idle";

            // Shows all discovered items again; their values kept updating during the recording.
            lstItems.Objects = items;

            UpdateGUI();
        }

        /// <summary>
        /// Wired to cmdSelectFile; the path box changes only when the dialog returns OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();

            DialogResult res = saveDlg.ShowDialog();

            if (res != DialogResult.OK) return;

            txtLogFile.Text = saveDlg.FileName;
        }

        private void cmbDecimals_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblStatus_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds and places the controls; the list checkboxes bind to each item's bSelected, the
        /// three columns show iParam, sName and value, numInterval spans 5 to 5000 ms with 1000 as
        /// the start value, and Stop starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDataLogger));
            this.label1 = new Label();
            this.txtLogFile = new TextBox();
            this.cmdSelectFile = new Button();
            this.label2 = new Label();
            this.numInterval = new NumericUpDown();
            this.label3 = new Label();
            this.cmdRecord = new Button();
            this.cmdStop = new Button();
            this.label4 = new Label();
            this.cmbFileFormat = new ComboBox();
            this.cmbDecimals = new ComboBox();
            this.cmbDelimiter = new ComboBox();
            this.lblStatus = new Label();
            this.lstItems = new ObjectListView();
            this.colName = new OLVColumn();
            this.colType = new OLVColumn();
            this.colValue = new OLVColumn();
            ((ISupportInitialize)(this.numInterval)).BeginInit();
            ((ISupportInitialize)(this.lstItems)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 467);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Log file:";
            // 
            // txtLogFile
            // 
            this.txtLogFile.Location = new Point(63, 464);
            this.txtLogFile.Name = "txtLogFile";
            this.txtLogFile.Size = new Size(538, 20);
            this.txtLogFile.TabIndex = 2;
            // 
            // cmdSelectFile
            // 
            this.cmdSelectFile.Location = new Point(607, 464);
            this.cmdSelectFile.Name = "cmdSelectFile";
            this.cmdSelectFile.Size = new Size(98, 20);
            this.cmdSelectFile.TabIndex = 3;
            this.cmdSelectFile.Text = "Select";
            this.cmdSelectFile.UseVisualStyleBackColor = true;
            this.cmdSelectFile.Click += new EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 498);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Log interval:";
            // 
            // numInterval
            // 
            this.numInterval.Location = new Point(96, 496);
            this.numInterval.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numInterval.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new Size(100, 20);
            this.numInterval.TabIndex = 5;
            this.numInterval.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(202, 498);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "ms";
            // 
            // cmdRecord
            // 
            this.cmdRecord.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.cmdRecord.Location = new Point(418, 509);
            this.cmdRecord.Name = "cmdRecord";
            this.cmdRecord.Size = new Size(141, 35);
            this.cmdRecord.TabIndex = 7;
            this.cmdRecord.Text = "Record";
            this.cmdRecord.UseVisualStyleBackColor = true;
            this.cmdRecord.Click += new EventHandler(this.cmdRecord_Click);
            // 
            // cmdStop
            // 
            this.cmdStop.Enabled = false;
            this.cmdStop.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.cmdStop.Location = new Point(576, 509);
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Size = new Size(130, 35);
            this.cmdStop.TabIndex = 7;
            this.cmdStop.Text = "Stop";
            this.cmdStop.UseVisualStyleBackColor = true;
            this.cmdStop.Click += new EventHandler(this.cmdStop_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 527);
            this.label4.Name = "label4";
            this.label4.Size = new Size(42, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Format:";
            // 
            // cmbFileFormat
            // 
            this.cmbFileFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFileFormat.FormattingEnabled = true;
            this.cmbFileFormat.Location = new Point(63, 524);
            this.cmbFileFormat.Name = "cmbFileFormat";
            this.cmbFileFormat.Size = new Size(133, 21);
            this.cmbFileFormat.TabIndex = 9;
            // 
            // cmbDecimals
            // 
            this.cmbDecimals.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDecimals.DropDownWidth = 200;
            this.cmbDecimals.FormattingEnabled = true;
            this.cmbDecimals.Location = new Point(202, 524);
            this.cmbDecimals.Name = "cmbDecimals";
            this.cmbDecimals.Size = new Size(96, 21);
            this.cmbDecimals.TabIndex = 9;
            this.cmbDecimals.SelectedIndexChanged += new EventHandler(this.cmbDecimals_SelectedIndexChanged);
            // 
            // cmbDelimiter
            // 
            this.cmbDelimiter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDelimiter.FormattingEnabled = true;
            this.cmbDelimiter.Location = new Point(304, 524);
            this.cmbDelimiter.Name = "cmbDelimiter";
            this.cmbDelimiter.Size = new Size(96, 21);
            this.cmbDelimiter.TabIndex = 9;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(264, 498);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(59, 13);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "Status: idle";
            this.lblStatus.Click += new EventHandler(this.lblStatus_Click);
            // 
            // lstItems
            // 
            this.lstItems.AllColumns.Add(this.colName);
            this.lstItems.AllColumns.Add(this.colType);
            this.lstItems.AllColumns.Add(this.colValue);
            this.lstItems.CellEditUseWholeCell = false;
            this.lstItems.CheckBoxes = true;
            this.lstItems.CheckedAspectName = "bSelected";
            this.lstItems.Columns.AddRange(new ColumnHeader[] {
            this.colName,
            this.colType,
            this.colValue});
            this.lstItems.Cursor = Cursors.Default;
            this.lstItems.FullRowSelect = true;
            this.lstItems.GridLines = true;
            this.lstItems.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstItems.Location = new Point(12, 12);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new Size(692, 437);
            this.lstItems.TabIndex = 0;
            this.lstItems.UseAlternatingBackColors = true;
            this.lstItems.UseCompatibleStateImageBehavior = false;
            this.lstItems.UseNotifyPropertyChanged = true;
            this.lstItems.View = View.Details;
            // 
            // colName
            // 
            this.colName.AspectName = "iParam";
            this.colName.IsEditable = false;
            this.colName.Text = "Log item";
            this.colName.Width = 149;
            // 
            // colType
            // 
            this.colType.AspectName = "sName";
            this.colType.IsEditable = false;
            this.colType.Text = "Type";
            this.colType.Width = 142;
            // 
            // colValue
            // 
            this.colValue.AspectName = "value";
            this.colValue.Groupable = false;
            this.colValue.IsEditable = false;
            this.colValue.Text = "Value";
            this.colValue.Width = 360;
            // 
            // frmDataLogger
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(716, 556);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmbDelimiter);
            this.Controls.Add(this.cmbDecimals);
            this.Controls.Add(this.cmbFileFormat);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdStop);
            this.Controls.Add(this.cmdRecord);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdSelectFile);
            this.Controls.Add(this.txtLogFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstItems);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataLogger";
            this.Text = "PoKeys Data logger";
            this.FormClosing += new FormClosingEventHandler(this.frmDataLogger_FormClosing);
            this.Load += new EventHandler(this.frmDataLogger_Load);
            ((ISupportInitialize)(this.numInterval)).EndInit();
            ((ISupportInitialize)(this.lstItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
