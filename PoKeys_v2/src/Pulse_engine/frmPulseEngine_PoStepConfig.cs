/*
 * Configures and monitors up to eight stepper drivers attached to a PoKeys device, all held in one
 * shared drivers structure that every device call fills or sends by reference. Load reads the
 * configuration and switches driver communication on if it is off. It then fills the list and the
 * combo boxes and starts a 200 ms timer that refreshes only status. Selecting a row copies that
 * driver's values into the editor group. Each change follows one order: clear the driver's
 * UpdateConfig entry and send it, write the new driver setting, then send a command code in
 * UpdateConfig.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace PoKeys_v2.Pulse_engine
{
    public partial class frmPulseEngine_PoStepConfig : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because Load calls the device straight away
        /// without checking it.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice device;
        /// <summary>
        /// Single buffer shared by every handler: configuration, per-driver settings and live
        /// status all live here, indexed 0 to 7 by axis, so each Get call overwrites what the
        /// others left.
        /// </summary>
        PoKeysDevice_DLL.sPoKeys_PoStepDriversConfig drivers = new PoKeysDevice_DLL.sPoKeys_PoStepDriversConfig();
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread between other events and never
        /// races the button handlers for the drivers buffer.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();

        public frmPulseEngine_PoStepConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before UpdateDriversList, which indexes Items[0] to Items[7] and sub-items up
        /// to Columns.Count - 1 without checking that they exist.
        /// </summary>
        void InitDriversList()
        {
            for (int i = 0; i < 8; i++)
            {
                // Column 0 of each row holds the 1-based axis number; the loop below adds one more
                // empty sub-item per column, so a row has Columns.Count + 1 sub-items (15 for 14
                // columns).
                ListViewItem newItem = new ListViewItem((i + 1).ToString());
                int k;
                for (k = 0; k < lstDrivers.Columns.Count; k++)
                {
                    newItem.SubItems.Add("");
                }

                // Without this the list ignores per-cell colours, and the red background on the
                // faults cell would not show.
                newItem.UseItemStyleForSubItems = false;

                lstDrivers.Items.Add(newItem);
            }
        }

        /// <summary>
        /// Rebuilds all eight rows from the drivers buffer. A slot with I2C address 0 is shown as
        /// empty, and a nonzero DriverType is shown as unused with no readings.
        /// </summary>
        void UpdateDriversList()
        {
            for (int i = 0; i < 8; i++)
            {
                ListViewItem lst = lstDrivers.Items[i];

                if (drivers.AddressI2C[i] == 0)
                {
                    lst.SubItems[1].Text = "--";

                    for (int j = 2; j < lstDrivers.Columns.Count; j++)
                    {
                        lst.SubItems[j].Text = "";
                    }

                    // Resets the faults cell colour so a slot that was red before its address was
                    // cleared does not stay red.
                    lst.SubItems[5].BackColor = lstDrivers.BackColor;

                    continue;
                }

                lst.SubItems[1].Text = drivers.AddressI2C[i].ToString();

                //type
                switch (drivers.DriverType[i])
                {
                    case 0:
                        lst.SubItems[2].Text = "PoStep60";
                        break;
                    default:
                        lst.SubItems[2].Text = "unused";
                        for (int j = 3; j < lstDrivers.Columns.Count; j++)
                        {
                            lst.SubItems[j].Text = "";
                        }
                        continue;
                }

                // SupplyVoltage is in quarter-volt units: a raw 48 displays as 12.
                lst.SubItems[3].Text = ((double)(drivers.SupplyVoltage[i])/ 4.0).ToString();
                lst.SubItems[4].Text = drivers.Temperature[i].ToString();

                string faults = "";
                // Bit i of FaultStatus matches chkFault i in the editor group, and the texts here
                // are the same as those buttons' captions.
                if ((drivers.FaultStatus[i] & (1 << 0)) > 0) faults += "Overtemperature ";
                if ((drivers.FaultStatus[i] & (1 << 1)) > 0) faults += "A overcurrent ";
                if ((drivers.FaultStatus[i] & (1 << 2)) > 0) faults += "B overcurrent ";
                if ((drivers.FaultStatus[i] & (1 << 3)) > 0) faults += "A predriver ";
                if ((drivers.FaultStatus[i] & (1 << 4)) > 0) faults += "B predriver ";
                if ((drivers.FaultStatus[i] & (1 << 5)) > 0) faults += "Low voltage ";
                if ((drivers.FaultStatus[i] & (1 << 6)) > 0) faults += "Stall ";
                if ((drivers.FaultStatus[i] & (1 << 7)) > 0) faults += "Latched stall ";

                if (faults == "")
                {
                    lst.SubItems[5].Text = "none";
                    lst.SubItems[5].BackColor = lstDrivers.BackColor;
                }
                else
                {
                    lst.SubItems[5].Text = faults;
                    lst.SubItems[5].BackColor = System.Drawing.Color.Red;
                }

                string inputs = "";
                // Prints the input byte most significant bit first: a raw 0x05 becomes "00000101".
                for (int j = 0; j < 8; j++)
                {
                    inputs += ((drivers.InputStatus[i] & (1 << (7 - j))) > 0) ? "1" : "0";
                }
                lst.SubItems[6].Text = inputs;

                string status = "";
                switch (drivers.DriverStatus[i])
                {
                    case 1:
                        status = "Sleep";
                        break;
                    case 2:
                        status = "Active";
                        break;
                    case 3:
                        status = "Idle";
                        break;
                    case 4:
                        status = "Overheat";
                        break;
                    case 5:
                        status = "DC mode";
                        break;
                    default:
                        status = "??";
                        break;
                }
                lst.SubItems[7].Text = status;

                string mode = "";
                switch (drivers.DriverMode[i])
                {
                    case 1:
                        mode = "Ext. control";
                        break;
                    case 2:
                        mode = "Step";
                        break;
                    case 3:
                        mode = "DC";
                        break;
                    case 4:
                        mode = "Position";
                        break;
                    case 5:
                        mode = "BINx";
                        break;
                    default:
                        mode = "??";
                        break;
                }
                lst.SubItems[8].Text = mode;

                string steps = "";
                // Only the low nibble holds the step resolution; values 0 to 8 match the
                // cmbStepMode item indices filled in Load.
                switch (drivers.StepMode[i] & 0x0f)
                {
                    case 0:
                        steps = "Full";
                        break;
                    case 1:
                        steps = "1/2";
                        break;
                    case 2:
                        steps = "1/4";
                        break;
                    case 3:
                        steps = "1/8";
                        break;
                    case 4:
                        steps = "1/16";
                        break;
                    case 5:
                        steps = "1/32";
                        break;
                    case 6:
                        steps = "1/64";
                        break;
                    case 7:
                        steps = "1/128";
                        break;
                    case 8:
                        steps = "1/256";
                        break;
                    default:
                        steps = "??";
                        break;
                }
                lst.SubItems[9].Text = steps;

                lst.SubItems[10].Text = drivers.TemperatureLimit[i].ToString();
                // The three current columns go through getCurrent, so they show amperes rounded to
                // one decimal, not raw register values.
                lst.SubItems[11].Text = getCurrent(drivers.Current_FS[i]).ToString("0.0");
                lst.SubItems[12].Text = getCurrent(drivers.Current_Idle[i]).ToString("0.0");
                lst.SubItems[13].Text = getCurrent(drivers.Current_Overheat[i]).ToString("0.0");
            }

        }

        /// <summary>
        /// Decodes a packed current: the high byte is a power-of-two divisor and the low byte a
        /// count of 0.065 A steps. For example 100 (0x0064) gives 6.5 A, and 612 (0x0264) gives 6.5
        /// / 4 = 1.625 A.
        /// </summary>
        double getCurrent(ushort curValue)
        {
            byte multiplier = (byte)(curValue >> 8);
            byte digits = (byte)(curValue & 0xff);

            return ((0.065 * (double)digits) / Math.Pow(2, (double)multiplier));
        }

        /// <summary>
        /// Inverse of getCurrent. It doubles the scaled value while the double stays below 256, up
        /// to three times, which keeps as many low-byte digits as possible. For 1.0 A: 15.38,
        /// 30.77, 61.54, 123.08, stopping at m = 3, which gives 891 and reads back as 0.999 A. The
        /// fraction is truncated; 0 A gives 768, which decodes to 0.
        /// </summary>
        ushort toCurrent(double curValue)
        {
            UInt16 m = 0; //multiplier

            curValue = curValue / 0.065;
            while ((curValue * 2) < 256)
            {
                m++;
                curValue = curValue * 2;

                if (m >= 3) break;
            }

            // Truncating to ushort drops the fraction, so 4.5 A (138.46 after one doubling) is
            // stored as 394 and reads back as 4.485 A.
            return (ushort)((m << 8) + (ushort)curValue);
        }

        private void frmPulseEngine_PoStepConfig_Load(object sender, EventArgs e)
        {
            toCurrent(getCurrent(100));

            device.PEv2_PoStep_ConfigurationGet(ref drivers);

            // When communication is off, it is switched on and every driver gets UpdateConfig 32.
            // The 1.5 s pause gives the device time before the driver settings are read.
            if (drivers.EnablePoStepCommunication == 0)
            {
                drivers.EnablePoStepCommunication = 1;
                for (int i = 0; i < 8; i++)
                {
                    drivers.UpdateConfig[i] = 32;
                }
                device.PEv2_PoStep_ConfigurationSet(ref drivers);
                Thread.Sleep(1500);
            }

            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            device.PEv2_PoStep_StatusGet(ref drivers);

            // No row is selected yet, so UpdateDriverInfo only disables the editor group here.
            // This is why the combo boxes can be filled afterwards.
            InitDriversList();
            UpdateDriversList();
            UpdateDriverInfo();

            cmbDriverType.Items.Add("PoStep60");

            // The item index equals the I2C address: index 0 is "None" (address 0), and indices 1
            // to 126 are the addresses themselves. UpdateDriverInfo and
            // cmbI2C_SelectedIndexChanged rely on this.
            cmbI2C.Items.Add("None");
            for (int i = 1; i < 127; i++)
            {
                cmbI2C.Items.Add(i.ToString());
            }

            // Item indices match DriverMode values 0 to 5, so UpdateDriverInfo can select by raw
            // value.
            cmbDriverMode.Items.Add("Unknown");
            cmbDriverMode.Items.Add("Ext. control");
            cmbDriverMode.Items.Add("Step");
            cmbDriverMode.Items.Add("DC motor");
            cmbDriverMode.Items.Add("Position");
            cmbDriverMode.Items.Add("BINx");
            cmbDriverMode.Enabled = false;

            cmbStepMode.Items.Add("Full step");
            // Adds 1/2 through 1/256 at indices 1 to 8, matching the low nibble of StepMode.
            for (int i = 1; i < 9; i++)
            {
                cmbStepMode.Items.Add("1/" + Math.Pow(2, i).ToString());
            }

            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            refreshTimer.Interval = 200; // in miliseconds
            refreshTimer.Start();
        }

        /// <summary>
        /// Only status is polled. UpdateDriverInfo(false) refreshes the fault buttons and axis
        /// label but leaves the editable fields alone, so values being typed are not overwritten
        /// every 200 ms.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        { 
            device.PEv2_PoStep_StatusGet(ref drivers);
            UpdateDriversList();
            UpdateDriverInfo(false);
        }

        /// <summary>
        /// Bit i lights chkFault i. Those check boxes are flat buttons with AutoCheck off and a red
        /// checked colour, so only this code changes them.
        /// </summary>
        void UpdateFaultDisplay(byte faults)
        {
            CheckBox[] fault = { chkFault0, chkFault1, chkFault2, chkFault3, chkFault4, chkFault5, chkFault6, chkFault7 };

            for (int i = 0; i < 8; i++)
            {
                if ((faults & (1 << i)) > 0)
                {
                    fault[i].Checked = true;
                }
                else
                {
                    fault[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// With bRefreshConfig false only faults and the axis label are updated. With true, every
        /// editor control is reloaded from the buffer for the selected row.
        /// </summary>
        private void UpdateDriverInfo(bool bRefreshConfig = true)
        {
            if (lstDrivers.SelectedItems.Count == 0)
            {
                grDriver.Enabled = false;
                UpdateFaultDisplay(0);
                return;
            }

            // Keeps the SelectedIndexChanged handlers from sending commands to the device while
            // this method sets combo indices. It is cleared at the end, not on the early return
            // above.
            bChangeDuringLoad = true;

            grDriver.Enabled = true;
            int i = lstDrivers.SelectedItems[0].Index;

            UpdateFaultDisplay(drivers.FaultStatus[i]);

            lblAxis.Text = Program.UILang.GetText("Axis") + " " + (i + 1).ToString();

            if (bRefreshConfig)
            {
                // An out-of-range stored value falls back to index 0 rather than throwing from
                // SelectedIndex.
                if (drivers.AddressI2C[i] < cmbI2C.Items.Count)
                {
                    cmbI2C.SelectedIndex = drivers.AddressI2C[i];
                }
                else
                {
                    cmbI2C.SelectedIndex = 0;
                }

                if (drivers.DriverType[i] < cmbDriverType.Items.Count)
                {
                    cmbDriverType.SelectedIndex = drivers.DriverType[i];
                }
                else
                {
                    cmbDriverType.SelectedIndex = 0;
                }

                // A slot with address 0 has no driver, so everything except the address combo is
                // disabled for it.
                bool bEnable = drivers.AddressI2C[i] != 0? true : false;
                cmbDriverType.Enabled = bEnable;
                cmbDriverMode.Enabled = bEnable;
                cmbStepMode.Enabled = bEnable;
                numTempLimit.Enabled = bEnable;
                numCurrentFS.Enabled = bEnable;
                numCurrentIdle.Enabled = bEnable;
                numCurrentOverheat.Enabled = bEnable;
                chkEnable0.Enabled = bEnable;
                chkEnable1.Enabled = bEnable;
                chkEnable2.Enabled = bEnable;
                chkEnable3.Enabled = bEnable;
                chkEnable4.Enabled = bEnable;
                cmdSetTemp.Enabled = bEnable;
                cmdSetCurrentFS.Enabled = bEnable;
                cmdSetCurrentIdle.Enabled = bEnable;
                cmdSetCurrentOverheat.Enabled = bEnable;
                cmdSaveToEEPROM.Enabled = bEnable;

                cmdConfigureRefresh.Enabled = (drivers.AddressI2C[i] != 0) ? true : false;

                if (drivers.DriverMode[i] < cmbDriverMode.Items.Count)
                {
                    cmbDriverMode.SelectedIndex = drivers.DriverMode[i];
                }
                else
                {
                    cmbDriverMode.SelectedIndex = 0;
                }

                if ((drivers.StepMode[i] & 0x0f) < cmbStepMode.Items.Count)
                {
                    cmbStepMode.SelectedIndex = (drivers.StepMode[i] & 0x0f);
                }
                else
                {
                    cmbStepMode.SelectedIndex = 0;
                }

                // NumericUpDown.Value throws when the number is outside Minimum and Maximum. For
                // example, a stored current above 6 A, the maximum of the current boxes, shows as
                // 0 instead.
                try
                {
                    numTempLimit.Value = (decimal)drivers.TemperatureLimit[i];
                }
                catch
                {
                    numTempLimit.Value = 0;
                }
                try
                {
                    numCurrentFS.Value = (decimal)getCurrent(drivers.Current_FS[i]);
                }
                catch
                {
                    numCurrentFS.Value = 0;
                }
                try
                {
                    numCurrentIdle.Value = (decimal)getCurrent(drivers.Current_Idle[i]);
                }
                catch
                {
                    numCurrentIdle.Value = 0;
                }
                try
                {
                    numCurrentOverheat.Value = (decimal)getCurrent(drivers.Current_Overheat[i]);
                }
                catch
                {
                    numCurrentOverheat.Value = 0;
                }

                // The checkboxes show bits 0 to 4 only when bit 7 and bit 5 of UpdateConfig are
                // both clear. For example 0x13 checks Voltage, Temperature and Faults, while 32 or
                // any value of 128 and above leaves all five unchecked.
                if (drivers.UpdateConfig[i] >> 6 < 2 && (drivers.UpdateConfig[i] & 0x20) == 0)
                {
                    chkEnable0.Checked = (drivers.UpdateConfig[i] & 1) > 0;
                    chkEnable1.Checked = (drivers.UpdateConfig[i] & 2) > 0;
                    chkEnable2.Checked = (drivers.UpdateConfig[i] & 4) > 0;
                    chkEnable3.Checked = (drivers.UpdateConfig[i] & 8) > 0;
                    chkEnable4.Checked = (drivers.UpdateConfig[i] & 16) > 0;
                }
                else
                {
                    chkEnable0.Checked = false;
                    chkEnable1.Checked = false;
                    chkEnable2.Checked = false;
                    chkEnable3.Checked = false;
                    chkEnable4.Checked = false;
                }
            }

            bChangeDuringLoad = false;
        }

        private void lstDrivers_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDriverInfo();
        }

        /// <summary>
        /// Sends UpdateConfig 32 to all eight drivers and waits 1.5 s before reading driver
        /// settings back. DoEvents lets the disabled button repaint before the UI thread blocks in
        /// Sleep, during which timer ticks also wait.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            Application.DoEvents();
            for (int i = 0; i < 8; i++)
            {
                drivers.UpdateConfig[i] = 32;
            }

            device.PEv2_PoStep_ConfigurationSet(ref drivers);
            Thread.Sleep(1500);
            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);

            UpdateDriversList();
            UpdateDriverInfo();
            button1.Enabled = true;
        }

        /// <summary>
        /// Re-reads all three blocks into the buffer and redraws. The UpdateCounter of the first
        /// slot goes to the console output.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            device.PEv2_PoStep_ConfigurationGet(ref drivers);
            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            device.PEv2_PoStep_StatusGet(ref drivers);

            UpdateDriversList();
            UpdateDriverInfo();

            Console.WriteLine(drivers.UpdateCounter[0]);
        }

        private void grDriver_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the auto-refresh mask from the five checkboxes as bits 0 to 4. For example
        /// Voltage and Faults give 1 + 16 = 17. The same mask is written to all eight slots, not
        /// just the selected one.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            byte val = 0;
            if (chkEnable0.Checked) val++;
            if (chkEnable1.Checked) val += 2;
            if (chkEnable2.Checked) val += 4;
            if (chkEnable3.Checked) val += 8;
            if (chkEnable4.Checked) val += 16;

            for (int i = 0; i < 8; i++)
            {
                drivers.UpdateConfig[i] = val;
            }

            device.PEv2_PoStep_ConfigurationSet(ref drivers);
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops polling so no tick calls the device after the form has closed.
        /// </summary>
        private void frmPulseEngine_PoStepConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            refreshTimer.Stop();
        }

        /// <summary>
        /// Returns the selected row index, or -1. With no selection it also disables the editor
        /// group and clears the fault display, as UpdateDriverInfo does.
        /// </summary>
        int getSelectedDriver()
        {
            if (lstDrivers.SelectedItems.Count == 0)
            {
                grDriver.Enabled = false;
                UpdateFaultDisplay(0);
                return -1;
            }

            return lstDrivers.SelectedItems[0].Index;
            
        }

        /// <summary>
        /// Set by UpdateDriverInfo while it loads controls; the change handlers return at once
        /// while it is true.
        /// </summary>
        bool bChangeDuringLoad = false;

        private void cmbI2C_SelectedIndexChanged(object sender, EventArgs e)
        {
            //skip this callback if we are loading data manually
            if (bChangeDuringLoad)
                return;

            int i = getSelectedDriver();

            if (i < 0)
                return;

            // Disabling the combo and pumping events keeps a second selection from starting
            // another write while the device is busy.
            cmbI2C.Enabled = false;

            Application.DoEvents();

            if (drivers.AddressI2C[i] == (byte)cmbI2C.SelectedIndex)
                return;
            // The combo index is the address itself, so index 0 writes address 0 and empties the
            // slot. UpdateConfig 32 is sent with it, and after a 0.5 s wait all three blocks are
            // re-read.
            drivers.AddressI2C[i] = (byte)(cmbI2C.SelectedIndex);
            drivers.UpdateConfig[i] = 32;

            device.PEv2_PoStep_ConfigurationSet(ref drivers);
            Thread.Sleep(500);

            device.PEv2_PoStep_ConfigurationGet(ref drivers);
            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            device.PEv2_PoStep_StatusGet(ref drivers);

            UpdateDriversList();
            UpdateDriverInfo();

            cmbI2C.Enabled = true;
        }

        /// <summary>
        /// Writes UpdateConfig 32 for all eight drivers without waiting or reading back.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++)
            {
                drivers.UpdateConfig[i] = 32;
            }

            device.PEv2_PoStep_ConfigurationSet(ref drivers);
        }

        private void cmbDriverMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbStepMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //skip this callback if we are loading data manually
            if (bChangeDuringLoad)
                return;

            int i = getSelectedDriver();

            if (i < 0)
                return;

            // The step mode is written by the same sequence as the Set buttons: clear, send the
            // new value, then send a command with bit 7 set. Here the code is 128 | 4 | 2 = 134,
            // and unlike those buttons nothing is read back.
            drivers.UpdateConfig[i] = 0; //clear any current actions
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            // The combo index is stored directly as StepMode, so the high nibble is cleared.
            drivers.StepMode[i] = (byte)(cmbStepMode.SelectedIndex);
            device.PEv2_PoStep_DriverConfigurationSet(ref drivers);
            
            drivers.UpdateConfig[i] = 128 | 4 | 2;
            device.PEv2_PoStep_ConfigurationSet(ref drivers);
        }

        private void numTempLimit_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numCurrentFS_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numCurrentIdle_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button9_Click(object sender, EventArgs e)
        {
            int i = getSelectedDriver();

            if (i < 0)
                return;

            drivers.UpdateConfig[i] = 0; //clear any current actions
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            // The cast truncates any fraction. The box shows no decimals by default, so the value
            // is a whole degree count.
            drivers.TemperatureLimit[i] = (byte)numTempLimit.Value;
            device.PEv2_PoStep_DriverConfigurationSet(ref drivers);

            // Command code 135. The 200 ms wait before reading driver settings back lets the form
            // show the value the driver now holds, not just the value typed.
            drivers.UpdateConfig[i] = 128 + 7;
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            Thread.Sleep(200);

            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            UpdateDriverInfo();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            int i = getSelectedDriver();

            if (i < 0)
                return;

            drivers.UpdateConfig[i] = 0; //clear any current actions
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            // Converted with toCurrent, so the value read back may be slightly lower: 4.5 A
            // becomes 4.485 A.
            drivers.Current_FS[i] = toCurrent((double)numCurrentFS.Value);
            device.PEv2_PoStep_DriverConfigurationSet(ref drivers);

            // Command code 136, followed by the same 200 ms wait and read-back as the temperature
            // limit.
            drivers.UpdateConfig[i] = 128 + 8;
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            Thread.Sleep(200);

            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            UpdateDriverInfo();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            int i = getSelectedDriver();

            if (i < 0)
                return;

            drivers.UpdateConfig[i] = 0; //clear any current actions
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            // Same sequence as the full-scale current, using the idle current box and command code
            // 137.
            drivers.Current_Idle[i] = toCurrent((double)numCurrentIdle.Value);
            device.PEv2_PoStep_DriverConfigurationSet(ref drivers);

            drivers.UpdateConfig[i] = 128 + 9;
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            Thread.Sleep(200);

            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            UpdateDriverInfo();
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            int i = getSelectedDriver();

            if (i < 0)
                return;

            drivers.UpdateConfig[i] = 0; //clear any current actions
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            // Same sequence again, using the overheat current box and command code 138.
            drivers.Current_Overheat[i] = toCurrent((double)numCurrentOverheat.Value);
            device.PEv2_PoStep_DriverConfigurationSet(ref drivers);

            drivers.UpdateConfig[i] = 128 + 10;
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            Thread.Sleep(200);

            device.PEv2_PoStep_DriverConfigurationGet(ref drivers);
            UpdateDriverInfo();
        }

        /// <summary>
        /// Sends command code 139 to the selected driver after clearing it. The message box appears
        /// straight away, with no wait and no read-back to confirm the driver acted.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            int i = getSelectedDriver();

            if (i < 0)
                return;

            drivers.UpdateConfig[i] = 0; //clear any current actions
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            drivers.UpdateConfig[i] = 128 + 11;
            device.PEv2_PoStep_ConfigurationSet(ref drivers);

            MessageBox.Show(Program.UILang.GetText("PoStep driver was commanded to save settings"), Program.UILang.GetText("Save settings"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
