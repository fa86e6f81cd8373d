/*
 * Edits the failsafe part of a shared Settings object in place, and the caller must set MySettings
 * before the form loads. Load fills both list boxes with placeholder rows, creates any missing
 * failsafe arrays and calls RefreshSettings, which rewrites every control from the settings. While
 * that runs, changeFromLoad makes the value and check handlers return early instead of writing
 * back. The double-click handlers toggle one bit and then refresh to redraw the rows.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmFailSafe : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        /// <summary>
        /// True only while RefreshSettings assigns control values, so the handlers fired by those
        /// assignments do not write the values back.
        /// </summary>
        bool changeFromLoad = false;
        public Settings MySettings;

        /// <summary>
        /// bFailSafeEnabled serves both as the on/off flag (nonzero means on) and as the timeout
        /// value.
        /// </summary>
        private void RefreshSettings()
        {
            try
            {
                changeFromLoad = true;

                chkEnableFailsafe.Checked = (MySettings.failSafe.bFailSafeEnabled > 0) ? true : false;
                // NumericUpDown throws when Value exceeds Maximum (255 here), so out-of-range
                // values are reset to 0 in the settings themselves, which also turns failsafe off.
                if (MySettings.failSafe.bFailSafeEnabled > numTimeout.Maximum)
                {
                    MySettings.failSafe.bFailSafeEnabled = 0;
                }
                numTimeout.Value = MySettings.failSafe.bFailSafeEnabled;
                // bFailSafePeripherals is a bit mask: 1 digital outputs, 2 PoExtBus, 4 PWM, 8
                // pulse engine; a mask of 5 ticks digital outputs and PWM.
                chkDigitalOut.Checked = ((MySettings.failSafe.bFailSafePeripherals & 1) > 0) ? true : false;
                chkPoExtBus.Checked = ((MySettings.failSafe.bFailSafePeripherals & 2) > 0) ? true : false;
                chkPWM.Checked = ((MySettings.failSafe.bFailSafePeripherals & 4) > 0) ? true : false;
                chkPulseEngine.Checked = ((MySettings.failSafe.bFailSafePeripherals & 8) > 0) ? true : false;

                for (int i = 0; i < 55; i++)
                {
                    // Pin i+1 is bit i%8 of byte i>>3, so pin 10 (i = 9) is byte 1 bit 1; a set
                    // bit is shown as 0. Rows are replaced by index, so Load must already have
                    // added all 55.
                    lstDigitalOut.Items[i] = Program.UILang.GetText("Pin ") + (i + 1).ToString() + ": " + (((MySettings.failSafe.bFailSafeIO[i >> 3] & (1 << (i % 8))) > 0) ? "0" : "1");
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        // Modules are stored in reverse byte order with output A in the top bit:
                        // module 1 output C (i = 0, j = 2) is byte 9 bit 5. Here a set bit shows
                        // as 1.
                        lstPoExtBus.Items[i * 8 + j] = Program.UILang.GetText("Module ") + (i + 1) + Program.UILang.GetText(" Output ") + (char)('A' + j) + ": " + (((MySettings.failSafe.bFailSafePoExtBus[9 - i] & (1 << (7 - j))) > 0) ? "1" : "0");
                    }
                }
                // PWM indexes run opposite to pins, with pin 17 at index 5 and pin 22 at index 0.
                // These controls keep the NumericUpDown default maximum of 100.
                if(MySettings.failSafe.bFailSafePWM[5] > numPWM17.Maximum)
                {
                    MySettings.failSafe.bFailSafePWM[5] = 0;
                }
                numPWM17.Value = MySettings.failSafe.bFailSafePWM[5];
                if (MySettings.failSafe.bFailSafePWM[4] > numPWM18.Maximum)
                {
                    MySettings.failSafe.bFailSafePWM[4] = 0;
                }
                numPWM18.Value = MySettings.failSafe.bFailSafePWM[4];
                if (MySettings.failSafe.bFailSafePWM[3] > numPWM19.Maximum)
                {
                    MySettings.failSafe.bFailSafePWM[3] = 0;
                }
                numPWM19.Value = MySettings.failSafe.bFailSafePWM[3];
                if (MySettings.failSafe.bFailSafePWM[2] > numPWM20.Maximum)
                {
                    MySettings.failSafe.bFailSafePWM[2] = 0;
                }
                numPWM20.Value = MySettings.failSafe.bFailSafePWM[2];
                if (MySettings.failSafe.bFailSafePWM[1] > numPWM21.Maximum)
                {
                    MySettings.failSafe.bFailSafePWM[1] = 0;
                }
                numPWM21.Value = MySettings.failSafe.bFailSafePWM[1];
                if (MySettings.failSafe.bFailSafePWM[0] > numPWM22.Maximum)
                {
                    MySettings.failSafe.bFailSafePWM[0] = 0;
                }
                numPWM22.Value = MySettings.failSafe.bFailSafePWM[0];

                changeFromLoad = false;

            }
            catch
            {
                // Any exception is reported and the guard is cleared so later edits still reach
                // the settings; controls set before the exception keep their new values.
                MessageBox.Show(Program.UILang.GetText("Failsafe settings error - please notify PoKeys support at support.lanlatix.com"));
                changeFromLoad = false;
                return;
            }
        }
        public frmFailSafe()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Row text added here is only a placeholder; RefreshSettings replaces each row by index.
        /// </summary>
        private void frmFailSafe_Load(object sender, EventArgs e)
        {
            // Add items to ListBox
            for (int i = 0; i < 55; i++)
            {
                lstDigitalOut.Items.Add(Program.UILang.GetText("Pin ") + (i + 1).ToString());
            }
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    lstPoExtBus.Items.Add(Program.UILang.GetText("Module ") + (i + 1) + Program.UILang.GetText(" Output ") + ('A' + j));
                }
            }

            // Settings never read from a device have no failsafe arrays yet.
            if (MySettings.failSafe.bFailSafeIO == null) MySettings.failSafe.bFailSafeIO = new byte[7];
            // Sizes match the indexing in RefreshSettings: 7 bytes give 56 bits for 55 pins, 10
            // bytes hold 10 modules of 8 outputs, and 6 bytes hold PWM pins 17 to 22.
            if (MySettings.failSafe.bFailSafePoExtBus == null) MySettings.failSafe.bFailSafePoExtBus = new byte[10];
            if (MySettings.failSafe.bFailSafePWM == null) MySettings.failSafe.bFailSafePWM = new byte[6];

            RefreshSettings();
        }

        /// <summary>
        /// Enabling stores 1 and disabling stores 0, so an earlier timeout is lost: unchecking at
        /// 20 and then checking again gives 1.
        /// </summary>
        private void chkEnableFailsafe_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            if(!chkEnableFailsafe.Checked)
            {
                MySettings.failSafe.bFailSafeEnabled = 0;
            }
            else
            {
                MySettings.failSafe.bFailSafeEnabled = 1;
            }
            RefreshSettings();
        }

        private void numTimeout_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            // No refresh follows, so the enable checkbox keeps its state until the next refresh,
            // even when 0 is entered.
            MySettings.failSafe.bFailSafeEnabled = (byte)numTimeout.Value;
        }

        /// <summary>
        /// Shared by all four peripheral checkboxes; it rebuilds the whole mask, so digital outputs
        /// plus pulse engine gives 1 + 8 = 9.
        /// </summary>
        private void chkDigitalOut_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePeripherals = (byte)((chkDigitalOut.Checked ? 1 : 0) + (chkPoExtBus.Checked ? 2 : 0) + (chkPWM.Checked ? 4 : 0) + (chkPulseEngine.Checked ? 8 : 0));
        }

        /// <summary>
        /// Refreshing never raises DoubleClick, so no guard is needed; with no row selected the
        /// index is -1 and nothing changes.
        /// </summary>
        private void lstDigitalOut_DoubleClick(object sender, EventArgs e)
        {
            int i = lstDigitalOut.SelectedIndex;
            if (i < 0)
                return;

            // XOR flips a single bit; row 12 toggles byte 1 bit 4.
            MySettings.failSafe.bFailSafeIO[i >> 3] ^= (byte)(1 << (i % 8));

            RefreshSettings();
        }

        private void lstPoExtBus_DoubleClick(object sender, EventArgs e)
        {
            int i = lstPoExtBus.SelectedIndex;
            if (i < 0)
                return;

            // Uses the same reversed layout as the display: row 10 (module 2 output C) toggles
            // byte 8 bit 5.
            MySettings.failSafe.bFailSafePoExtBus[9 - (i >> 3)] ^= (byte)(1 << (7 - (i % 8)));

            RefreshSettings();
        }

        /// <summary>
        /// Each PWM handler stores its duty cycle at the reversed index; the byte cast cannot
        /// overflow because the control stops at 100.
        /// </summary>
        private void numPWM17_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePWM[5] = (byte)numPWM17.Value;
        }

        private void numPWM18_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePWM[4] = (byte)numPWM18.Value;
        }

        private void numPWM19_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePWM[3] = (byte)numPWM19.Value;
        }

        private void numPWM20_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePWM[2] = (byte)numPWM20.Value;
        }

        private void numPWM21_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePWM[1] = (byte)numPWM21.Value;
        }

        private void numPWM22_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
            {
                return;
            }

            MySettings.failSafe.bFailSafePWM[0] = (byte)numPWM22.Value;
        }

        /// <summary>
        /// Edits are already in MySettings, so closing needs no further step here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
