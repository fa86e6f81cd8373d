/*
 * Drives the pulse-engine status and control window. It reads the engine configuration from the
 * device into the shared MySettings.PEv2stat structure, shows it in checkboxes, radio buttons and
 * eight axis rows and tabs, and writes back each change a control makes. The Load handler builds
 * the axis arrays and tabs, so it must run before the refresh timer or any handler that indexes
 * axest, axisConfig or axisTab. updatePulseEngineSetup re-reads status and repaints every setting,
 * and most setters call a device Set method and then it. The changeFromLoad flag stays true while
 * code sets controls, so the change handlers skip writing those values back. A 50 ms timer then
 * polls status to update positions, limit, home and error indicators, the optional graph and the
 * engine state display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmPulseEngine2 : Form
    {
        /// <summary>
        /// Device connection used by every handler; btnSEConfig_Click and btnConfigurePoStep_Click
        /// hand this same object to their dialogs.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// Holds PEv2stat, the one structure that every device call here reads into or writes from,
        /// plus PinFunctions and the smart-board data in PEv2Smart.
        /// </summary>
        public Settings MySettings = new Settings();
        private ctrlAxisTest[] axest;
        private ctrlAxisConfiguration[] axisConfig;
        private byte[] testBuffer;
        private int bufferPlayPointer = 0;
        bool enableBufferFill = false;
        /// <summary>
        /// State names placed so that an array position matches a numeric code: 0 Stopped, 1 Ready,
        /// 2 Running, 10 Homed, 11 and 12 Homing, 13 Homing return, 20 Error and 30 Limit reached,
        /// with empty strings between.
        /// </summary>
        private string[] axisStates = new string[]
        {
        Program.UILang.GetText("Stopped"), Program.UILang.GetText("Ready"), Program.UILang.GetText("Running"), "", "", "", "", "", "", "",
        Program.UILang.GetText("Homed"), Program.UILang.GetText("Homing"), Program.UILang.GetText("Homing"), Program.UILang.GetText("Homing return"), "", "", "", "", "", "",
        Program.UILang.GetText("Error"), "", "", "", "", "", "", "", "", "",
        Program.UILang.GetText("Limit reached")
        };

        /// <summary>
        /// Guard flag: while true, the change handlers return at once, so setting a control from
        /// code does not send the same value back to the device. It starts true so that events
        /// raised by InitializeComponent and early Load steps are ignored.
        /// </summary>
        private bool changeFromLoad = true;

        /// <summary>
        /// One tab page per axis, built in Load; updatePulseEngineSetup enables or disables each
        /// page by axis index.
        /// </summary>
        TabPage[] axisTab;
        /// <summary>
        /// X coordinate of the next graph point, so the graph grows one pixel to the right per
        /// refresh tick while the graph is enabled; button3_Click_2 resets it to 0.
        /// </summary>
        int graphSample = 0;

        /// <summary>
        /// Both point lists grow together, one point per graph tick, and are only emptied by the
        /// Reset button.
        /// </summary>
        List<Point> positionPoints = new List<Point>();
        List<Point> mismatchPoints = new List<Point>();

        /// <summary>
        /// Translation runs after InitializeComponent, because it can only change the texts of
        /// controls that already exist.
        /// </summary>
        public frmPulseEngine2()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Builds the per-axis controls and reads each configuration block from the device. The try
        /// block covers all of this, so a failure part way shows its message and leaves the rest
        /// unbuilt, but the refresh timer is still started at the end.
        /// </summary>
        private void frmPulseEngine_Load( object sender, EventArgs e )
        {
            changeFromLoad = true;
            try
            {
                // Sets the width to 870 so the controls placed at x ≥ 1036 (graph, trigger test
                // and error-input debug) fall outside the visible area.
                Width = 870;
                // The array index is the axis number used in every per-axis device call and in the
                // mask bits (bit i = axis i).
                axest = new ctrlAxisTest[8] { axis1t, axis2t, axis3t, axis4t, axis5t, axis6t, axis7t, axis8t };
                string[] axis = new string[] { "X", "Y", "Z", "A", "B", "C","7", "8"};
                axisTab = new TabPage[8];
                axisConfig = new ctrlAxisConfiguration[8];

                // Combo index 0 is Auto and index n is Pin n, for n from 1 to 55.
                // updatePulseEngineSetup and the charge-pump handlers rely on this layout to
                // convert between index and the stored value.
                cmbChargePumpPin.Items.Add("Auto");
                for (int i = 0; i < 55; i++)
                    cmbChargePumpPin.Items.Add("Pin " + (i + 1).ToString());
                // Backlash settings are read even when the device lacks support. In that case the
                // flag is forced to 0 afterwards, so the checkbox never shows a stale enabled
                // value.
                MyDevice.PEv2_BacklashCompensationSettings_Get(ref MySettings.PEv2stat);
                if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.BacklashCompensation))
                {
                    chkBacklashCompensation.Checked = MySettings.PEv2stat.BacklashCompensationEnabled > 0;
                    // Only values below the control's maximum (125) are copied. A stored value of
                    // 125 or more leaves the designer default of 125, so assigning Value cannot
                    // throw for being out of range.
                    if (MySettings.PEv2stat.BacklashMaximumSpeed < numBacklashSpeed.Maximum)
                        numBacklashSpeed.Value = MySettings.PEv2stat.BacklashMaximumSpeed;
                }
                else
                {
                    chkBacklashCompensation.Checked = false;
                    MySettings.PEv2stat.BacklashCompensationEnabled = 0;
                }
                // Fills EmergencySwitchPin and related fields that the E-stop block further down
                // converts for display.
                MyDevice.PEv2_AdditionalParametersGet(ref MySettings.PEv2stat);

                btnConfigurePoStep.Visible = MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.PoStepDrivers);
                bool supportTorque = MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.TorqueCorrection);
                // Driver settings are read only when the device supports them; ShowDriverSettings
                // below uses the same check and limits them to axes 0 to 3.
                if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.UseStepsPerSec))
                    MyDevice.PK_PEv2_InternalDriversConfigurationGet(ref MySettings.PEv2stat);
                // Each pass selects axis i through param1 and then reads that axis' configuration
                // into the shared PEv2stat. param1 must be set before every per-axis Get or Set
                // call, or the call targets whichever axis was selected last.
                for (int i = 0; i < 8; i++)
                {
                    MySettings.PEv2stat.param1 = (byte)i;
                    MyDevice.PEv2_GetAxisConfiguration(ref MySettings.PEv2stat);
                    axest[i].axisID = (byte)i;
                    axest[i].PEv2stat = MySettings.PEv2stat;


                    axisTab[i] = new TabPage("Axis " + axis[i]);
                    tabAxesSettings.TabPages.Add(axisTab[i]);
                    axisConfig[i] = new ctrlAxisConfiguration();
                    axisTab[i].Controls.Add(axisConfig[i]);
                    axisConfig[i].PEconfig = MySettings.PEv2stat;
                    // Driver settings appear only on tabs 0 to 3 and only when the device reports
                    // UseStepsPerSec support.
                    axisConfig[i].ShowDriverSettings((i < 4) && MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.UseStepsPerSec));
                    axisConfig[i].RefreshSettings(i);
                    // An Apply on any axis tab calls ApplyAxisSettings with that tab's index. The
                    // jog, stop, clear and click events of the matching test row come back to the
                    // handlers below with the same index.
                    axisConfig[i].ApplySettings += new AxisConfiguration_ApplySettings(ApplyAxisSettings);
                    axest[i].AxisTest_PositionCleared += new AxisTest_PositionClearedHandler(frmPulseEngine2_AxisTest_PositionCleared);
                    axest[i].StartJog += new AxisTest_StartJog(frmPulseEngine2_StartJog);
                    axest[i].StopJog += new AxisTest_StopJog(frmPulseEngine2_StopJog);
                    axest[i].ClickControlEvent += new AxisTest_Click(frmPulseEngine2_ClickControlEvent);
                    // Back-off selection in each tab is enabled only when the device reports
                    // torque-correction support.
                    axisConfig[i].EnableBackOffSelection(supportTorque);
                }

                // Device-type specific layout. Type 33 shows four axes and renames the relay
                // boxes, type 32 shows the extra relay 0 box, and every other type hides it.
                switch (MyDevice.GetDeviceType())
                {
                    case 33:
                        // Runs four times and always removes index 4. After each removal the later
                        // tabs shift down, so tabs 4 to 7 go in turn.
                        for (int i = 4; i < 8; i++)
                        {
                            axest[i].Visible = false;
                            tabAxesSettings.TabPages.RemoveAt(4);
                        }

                        chkRelay3.Text = "Fan";
                        chkRelay2.Text = "Plasma";

                        chkRelay0.Visible = true;
                        chkRelay0.Text = "Re1";
                        chkRelay1.Text = "Re2";
                        break;
                    case 32:
                        chkRelay0.Visible = true;
                        break;
                    default:
                        chkRelay0.Visible = false;
                        break;
                }


                // Reads the smart external board configuration before updatePulseEngineSetup,
                // which decides whether that board's buttons are shown.
                MyDevice.PEv2_SE_GetConfiguration(ref MySettings.PEv2Smart);
                updatePulseEngineSetup();
                // updatePulseEngineSetup clears the flag when it finishes. Setting it again keeps
                // the E-stop and probe controls filled below from sending changes; the last line
                // of Load clears it.
                changeFromLoad = true;

                // E-stop pin controls are shown only when the device supports an emergency pin;
                // otherwise numEstop keeps its designer value.
                bool hasEmergencyInput = MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.EmergencyPin);
                lblEstop.Visible = hasEmergencyInput;
                numEstop.Visible = hasEmergencyInput;
                if (hasEmergencyInput)
                {
                    // Converts the stored pin code into the pin number shown. 0 shows 0. Code 1
                    // shows 11 on eDeviceTypes.PoKeys56E and 52 elsewhere. A code v from 10 to 64
                    // shows v − 9 (for example 20 shows pin 11). Any other code shows 0.
                    // numEstop_ValueChanged applies the reverse (+9).
                    int emergencyValue = MySettings.PEv2stat.EmergencySwitchPin;
                    if (emergencyValue == 0)
                        numEstop.Value = 0;
                    else if (emergencyValue == 1)
                    {
                        if (MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.eDeviceTypes.PoKeys56E)
                            numEstop.Value = 11;
                        else
                            numEstop.Value = 52;
                    }
                    else
                    {
                        // On eDeviceTypes.PoKeys56E only codes 10 to 26 pass this first test.
                        // Higher codes up to 64 still reach the general branch and are shown as v
                        // − 9.
                        if ((MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.eDeviceTypes.PoKeys56E) && (emergencyValue >= 10) && (emergencyValue < 27))
                            numEstop.Value = emergencyValue - 9;
                        else if ((emergencyValue >= 10) && (emergencyValue < 65))
                            numEstop.Value = emergencyValue - 9;
                        else
                            numEstop.Value = 0;
                    }
                }
                // Probe list: index 0 is Disabled, indexes 1 to 8 are External 0 to 7, and indexes
                // 9 to 63 are Pin 1 to 55. button10_Click_1 sends the index itself, so Pin 1 goes
                // out as 9.
                cmbProbeInput.Items.Add("Disabled");
                for (int i = 0; i < 8; i++)
                    cmbProbeInput.Items.Add("External " + i);
                for (int i = 1; i <= 55; i++)
                    cmbProbeInput.Items.Add("Pin " + i);
                cmbProbeInput.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                // A device or layout error is shown as a message, and the form still opens with
                // whatever was built up to that point.
                MessageBox.Show(ex.Message);
            }
            // From here on, user changes to controls are written to the device.
            changeFromLoad = false;
            tmrRefresh.Enabled = true;
        }

        /// <summary>
        /// Clicking an axis test row brings up that axis' configuration tab.
        /// </summary>
        private void frmPulseEngine2_ClickControlEvent( int ID )
        {
            tabAxesSettings.SelectedIndex = ID;
        }

        /// <summary>
        /// Jogs axis ID at the speed set on the jog scrollbar, multiplied by direction. It first
        /// checks that the axis configuration has bit 0x04 set and bit 0x08 clear. For example, 5
        /// &amp; 12 = 4 passes and 9 &amp; 12 = 8 does not.
        /// </summary>
        private void frmPulseEngine2_StartJog( int ID, int direction )
        {
            if ((MySettings.PEv2stat.AxesConfig[ID] & 12) != 4)
            {
                // After confirmation the axis is reconfigured and the method returns without
                // moving, so the user has to start the jog again.
                if (MessageBox.Show(Program.UILang.GetText("This function will enable internal motion planner\nin speed mode for the selected axis.\nDo you want to continue?"), Program.UILang.GetText("Jog"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                // Clears bit 0x08 and sets bit 0x04, keeping the other bits; for example 9 becomes
                // (9 & ~8) | 4 = 5.
                MySettings.PEv2stat.AxesConfig[ID] = (byte)((MySettings.PEv2stat.AxesConfig[ID] & ~0x08) | 0x04);
                // A zero reference is written for this axis before the configuration is sent, so
                // the reconfigured axis does not start moving on its own.
                MySettings.PEv2stat.ReferencePositionSpeed[ID] = 0;
                MySettings.PEv2stat.param1 = (byte)ID;
                MyDevice.PEv2_SetAxisConfiguration(ref MySettings.PEv2stat);
                axisConfig[ID].RefreshSettings( ID );
                return;
            }
            // The scrollbar runs from 1 to 100 (shown as %). With value 50 and MaxSpeed 10, speed
            // = 50 · 10 · 10 = 5000, then multiplied by direction. The Move call sends the
            // reference values of all eight axes, so the other entries of ReferencePositionSpeed
            // are sent as they stand.
            int speed = (int)(hScrollJogSpeed.Value * MySettings.PEv2stat.MaxSpeed[ID] * 10);
            MySettings.PEv2stat.ReferencePositionSpeed[ID] = direction * speed;
            MyDevice.PEv2_Move(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Zeroes only this axis' reference and resends the whole array, so other jogging axes keep
        /// their speeds.
        /// </summary>
        private void frmPulseEngine2_StopJog( int ID )
        {
            MySettings.PEv2stat.ReferencePositionSpeed[ID] = 0;
            MyDevice.PEv2_Move(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Raised by an axis test row when its position is cleared; sends the position values held
        /// in PEv2stat to the device.
        /// </summary>
        void frmPulseEngine2_AxisTest_PositionCleared( object sender, EventArgs e )
        {
            MyDevice.PEv2_SetPositions(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Re-reads status and external outputs from the device, then sets every setting control
        /// from PEv2stat and enables or disables it by the lock box and the generator type. Most
        /// setters call it after a device Set so the window shows what the device reports.
        /// </summary>
        void updatePulseEngineSetup()
        {
            bool locked = chkLock.Checked;
            // Suppresses the change handlers while checkboxes, combos and numerics are set below;
            // cleared again at the end.
            changeFromLoad = true;
            MyDevice.PEv2_GetStatus(ref MySettings.PEv2stat);
            MyDevice.PEv2_ExternalOutputsGet(ref MySettings.PEv2stat);

            // On eDeviceTypes.PoKeys56E only bit 0x40 of the generator type is kept, so the low
            // nibble reads as external (0) and bit 0x80 is cleared. This changes the local copy
            // only and is not sent here.
            if (MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.eDeviceTypes.PoKeys56E)
            {
                numChannels.Value = 4;
                MySettings.PEv2stat.PulseGeneratorType = (byte)(MySettings.PEv2stat.PulseGeneratorType & 0x40);
            }

            chkenablePE.Checked = MySettings.PEv2stat.PulseEngineEnabled > 0;
            chkEnableChargePump.Checked = MySettings.PEv2stat.ChargePumpEnabled > 0;

            // Values of 10 and above code a pin: index = value − 9, so 62 selects index 53, "Pin
            // 53". An index past the list end makes the setter throw, and the empty catch then
            // leaves the current selection.
            if (MySettings.PEv2stat.ChargePumpEnabled >= 10)
            {
                try
                {
                    cmbChargePumpPin.SelectedIndex = MySettings.PEv2stat.ChargePumpEnabled - 9;
                }
                catch
                {

                }
            }
            else
                cmbChargePumpPin.SelectedIndex = 0; //Auto mode

            // The pin can be chosen only while the charge pump is enabled and the settings are
            // unlocked.
            cmbChargePumpPin.Enabled = chkEnableChargePump.Checked && (!locked);
            chkInvertEmergency.Checked = MySettings.PEv2stat.EmergencySwitchPolarity > 0;
            // Basic options
            chkenablePE.Enabled = !locked;
            chkEnableChargePump.Enabled = !locked;
            chkInvertEmergency.Enabled = !locked;
            chkEmergency.Enabled = !locked;
            numEstop.Enabled = !locked;
            // Backlash controls need both device support and an unlocked window; the speed box
            // follows the checkbox's enabled state.
            chkBacklashCompensation.Enabled = MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.BacklashCompensation) && !locked;
            numBacklashSpeed.Enabled = chkBacklashCompensation.Enabled;
            // Pulse generator options
            bool PEconfigured = MySettings.PEv2stat.PulseEngineEnabled > 0;
            // The low nibble of PulseGeneratorType selects the generator, as the case comments
            // show: 0 external, 1 integrated, 2 smart external. Bit 0x80 is the extended IO option
            // and bit 0x40 is the DIR/STEP swap. Low-nibble values above 2 match no case and leave
            // the radio buttons as they were.
            bool enableGeneratorConfig = ((MySettings.PEv2stat.PulseGeneratorType & 0x0f) == 0);
            switch (MySettings.PEv2stat.PulseGeneratorType & 0x0f)
            {
                case 0: //external motion generator
                    optPulseGenExt.Checked = true;
                    // In external mode PulseEngineEnabled holds the channel count; only 1 to 8 is
                    // copied, matching numChannels' range.
                    if ((MySettings.PEv2stat.PulseEngineEnabled > 0) && (MySettings.PEv2stat.PulseEngineEnabled <= 8))
                        numChannels.Value = MySettings.PEv2stat.PulseEngineEnabled;
                    chkExternalSwitchInputs.Checked = (MySettings.PEv2stat.PulseGeneratorType & 0x80) > 0;
                    chkSwapDirStep.Checked = (MySettings.PEv2stat.PulseGeneratorType & 0x40) > 0;                    
                    // Aux outputs can be used only when extended IO is on.
                    frAuxilaryOutputs.Enabled = chkExternalSwitchInputs.Checked;
                    btnInitExternal.Visible = false;
                    btnSEConfig.Visible = false;
                    break;
                case 1: //integrated motion generator
                    optPulseGenInt.Checked = true;
                    btnInitExternal.Visible = false;
                    btnSEConfig.Visible = false;
                    chkSwapDirStep.Checked = false;
                    break;
                case 2: //external smart motion generator
                    optPulseGenSmartExternal.Checked = true;
                    btnInitExternal.Visible = true;
                    btnSEConfig.Visible = true;
                    chkSwapDirStep.Checked = false;
                    break;
            }
            // Channel count, extended IO and swap can be edited only in external mode with the
            // engine enabled. The 56E block further down turns some of them off again.
            grGenType.Enabled = !locked;
            chkExternalSwitchInputs.Enabled = PEconfigured && enableGeneratorConfig;
            numChannels.Enabled = PEconfigured && enableGeneratorConfig;
            chkSwapDirStep.Enabled = PEconfigured && enableGeneratorConfig;

            //Axis config
            chkStoppedPower.Checked = (MySettings.PEv2stat.AxisEnabledStatesMask & 0x01) > 0;
            chkLimitTriggeredPower.Checked = (MySettings.PEv2stat.AxisEnabledStatesMask & 0x02) > 0;
            chkEmergencyPower.Checked = (MySettings.PEv2stat.AxisEnabledStatesMask & 0x04) > 0;
            chkStoppedChargePump.Checked = (MySettings.PEv2stat.AxisEnabledStatesMask & 0x10) > 0;
            chkLimitChargePump.Checked = (MySettings.PEv2stat.AxisEnabledStatesMask & 0x20) > 0;
            chkEmergencyChargePump.Checked = (MySettings.PEv2stat.AxisEnabledStatesMask & 0x40) > 0;
            chkStoppedPower.Enabled = !locked;
            chkLimitTriggeredPower.Enabled = !locked;
            chkEmergencyPower.Enabled = !locked;
            chkStoppedChargePump.Enabled = !locked;
            chkLimitChargePump.Enabled = !locked;
            chkEmergencyChargePump.Enabled = !locked;
            //Aux. outputs
            if (MyDevice.GetDeviceType() == 32)
            {
                // Type 32 packs all eight boxes into ExternalOCOutputs: relay 1 = 0x01, relay 3 =
                // 0x02, relay 2 = 0x04, OC1 to OC4 = 0x08 to 0x40, relay 0 = 0x80.
                // chkRelay1_CheckedChanged writes the same layout back.
                chkRelay0.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b10000000) > 0;
                chkRelay1.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00000001) > 0;
                chkRelay2.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00000100) > 0;
                chkRelay3.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00000010) > 0;
                chkOC1.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00001000) > 0;
                chkOC2.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00010000) > 0;
                chkOC3.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00100000) > 0;
                chkOC4.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b01000000) > 0;
            }
            else if (MyDevice.GetDeviceType() == 33)
            {
                // Type 33 uses a different order: relay 3 = 0x01, relay 0 = 0x02, relay 1 = 0x04,
                // relay 2 = 0x80; the OC bits are the same as type 32.
                chkRelay0.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00000010) > 0;
                chkRelay1.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00000100) > 0;
                chkRelay2.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b10000000) > 0;
                chkRelay3.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00000001) > 0;
                chkOC1.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00001000) > 0;
                chkOC2.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00010000) > 0;
                chkOC3.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b00100000) > 0;
                chkOC4.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0b01000000) > 0;
            }
            else
            {
                // Other types keep relays 1 to 3 in bits 0 to 2 of ExternalRelayOutputs and OC1 to
                // OC4 in bits 0x08 to 0x40 of ExternalOCOutputs.
                chkRelay1.Checked = (MySettings.PEv2stat.ExternalRelayOutputs & 0x01) > 0;
                chkRelay2.Checked = (MySettings.PEv2stat.ExternalRelayOutputs & 0x02) > 0;
                chkRelay3.Checked = (MySettings.PEv2stat.ExternalRelayOutputs & 0x04) > 0;
                chkOC1.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0x08) > 0;
                chkOC2.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0x10) > 0;
                chkOC3.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0x20) > 0;
                chkOC4.Checked = (MySettings.PEv2stat.ExternalOCOutputs & 0x40) > 0;
            }

            // This runs after the lock-based enabling above, so on eDeviceTypes.PoKeys56E these
            // controls stay disabled even when unlocked.
            if (MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.eDeviceTypes.PoKeys56E)
            {
                chkEmergency.Enabled = false;
                chkExternalSwitchInputs.Enabled = false;
                numChannels.Enabled = false;
                optPulseGenSmartExternal.Enabled = false;
                optPulseGenInt.Enabled = false;
            }

            for (int i = 0; i < 8; i++)
            {
                // An axis is usable when its index is below the channel count in external mode, or
                // below 3 in integrated mode. Smart external (2) leaves all eight enabled. For
                // example, external with 4 channels enables axes 0 to 3 and disables 4 to 7.
                if (((MySettings.PEv2stat.PulseGeneratorType & 0x0f) == 0 && (i >= MySettings.PEv2stat.PulseEngineEnabled)) ||
                    ((MySettings.PEv2stat.PulseGeneratorType & 0x0f) == 1 && (i >= 3)))
                {
                    axisTab[i].Enabled = false;
                    axest[i].Enabled = false;
                }
                else
                {
                    axisTab[i].Enabled = true;
                    axest[i].Enabled = true;
                    // Homing can be selected only when any of the switch-config bits 0x04, 0x08 or
                    // 0x10 (mask 28) is set; otherwise the box is also unchecked, so btnHome_Click
                    // cannot include the axis.
                    if ((MySettings.PEv2stat.AxesSwitchConfig[i] & 28) > 0)
                        axest[i].chkHome.Enabled = true;
                    else
                    {
                        axest[i].chkHome.Enabled = false;
                        axest[i].chkHome.Checked = false;
                    }
                }

                // Refreshes every axis, disabled ones included, so their rows and tabs also show
                // the values just read.
                axest[i].RefreshStatus();
                axest[i].RefreshConfiguration();
                axisConfig[i].RefreshSettings(i);
            }
            changeFromLoad = false;
        }

        /// <summary>
        /// Called from an axis tab's Apply. That tab has already written into PEv2stat, so only the
        /// axis index has to be selected before the configuration, backlash and, where supported,
        /// driver settings are sent.
        /// </summary>
        void ApplyAxisSettings( int ID )
        {
            MySettings.PEv2stat.param1 = (byte)ID;
            MyDevice.PEv2_SetAxisConfiguration(ref MySettings.PEv2stat);
            MyDevice.PEv2_BacklashCompensationSettings_Set(ref MySettings.PEv2stat);
            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.UseStepsPerSec))
                MyDevice.PK_PEv2_InternalDriversConfigurationSet(ref MySettings.PEv2stat);

            // Re-reads the tab from PEv2stat so it shows the values after the device calls.
            axisConfig[ID].RefreshSettings(ID);
        }

        /// <summary>
        /// Adds one point to each trace and redraws the whole graph on every call, so the work
        /// grows with the number of samples since the last Reset.
        /// </summary>
        void RefreshGraph()
        {
            int ax = 7;
            int posMax, posMin;
            if (!Int32.TryParse(txtPos1.Text, out posMax) || !Int32.TryParse(txtPos2.Text, out posMin))
                return;
            graphSample++;

            // Only axis index 7 is plotted. With posMin 0, posMax 1000000 and a 195-pixel-high
            // box, position 1000000 lands at y=5 and position 0 lands at about y=190. A tick where
            // either text box does not parse as an integer is skipped.
            int posY = 5 + (int)((posMax - MySettings.PEv2stat.CurrentPosition[ax]) * (0.95 * picGraph.Height) / (posMax - posMin));

            // Clamped to at least 1 so the division in the next line cannot divide by zero or flip
            // the sign; the clamp is stored back into the smart configuration.
            if (MySettings.PEv2Smart.config.maxDismatchValue[ax] < 1)
                MySettings.PEv2Smart.config.maxDismatchValue[ax] = 1;

            // Zero mismatch sits at half height; a mismatch equal to the maximum reaches y = 0 and
            // its negative reaches the full height. With a 195-pixel box the half is 97 (integer
            // division), so a mismatch of half the maximum lands at about y = 48.
            int dispY = (int)((picGraph.Height / 2) * (1.0f - (float)MySettings.PEv2Smart.status.curDismatchValue[ax] / MySettings.PEv2Smart.config.maxDismatchValue[ax]));

            positionPoints.Add(new Point(graphSample, posY));
            mismatchPoints.Add(new Point(graphSample, dispY));

            Graphics g;
            // Draws directly on the control rather than in a Paint handler, so the picture is not
            // redrawn if the window is covered; the next tick paints it again.
            g = picGraph.CreateGraphics();
            g.Clear(Color.White);
            for (int i = 1; i < graphSample; i++)
            {
                g.DrawLine(Pens.Black, positionPoints[i - 1], positionPoints[i]);
                g.DrawLine(Pens.Blue, mismatchPoints[i - 1], mismatchPoints[i]);
            }
            g.Dispose();
        }

        /// <summary>
        /// Reset button: starts both traces over at x = 0; the picture itself is cleared on the
        /// next graph tick.
        /// </summary>
        private void button3_Click_2( object sender, EventArgs e )
        {
            graphSample = 0;
            positionPoints.Clear();
            mismatchPoints.Clear();
        }

        /// <summary>
        /// Starts at −1, a value the status byte can never take, so the first call always draws.
        /// </summary>
        int prevErrorStatus = -1;

        /// <summary>
        /// Draws eight 18 × 18 squares, 20 pixels apart, numbered 1 to 8 beneath. Square i is
        /// filled red when bit i of ErrorInputStatus is clear. Drawing happens only when the byte
        /// differs from the last one drawn.
        /// </summary>
        void ShowErrorInputs(ref PoKeysDevice_DLL.sPoKeysPEv2 status)
        {
            if (prevErrorStatus != status.ErrorInputStatus)
            {
                Graphics g = picErrorInputs.CreateGraphics();
                g.Clear(this.BackColor);
                for(int i=0;i<8;i++)
                {
                    if((status.ErrorInputStatus & (1<<i)) == 0)
                        g.FillRectangle(Brushes.Red, 1 + (i * 20), 1, 18, 18);
                    g.DrawRectangle(Pens.Black, 1 + (i * 20), 1, 18, 18);
                    g.DrawString((i+1).ToString(), this.Font, Brushes.Black, 5 + (i * 20), 22);
                }
            }
            prevErrorStatus = status.ErrorInputStatus;
        }

        /// <summary>
        /// Runs every 50 ms once Load enables it. Each tick reads the engine status, and the smart
        /// board status when that generator is selected, then updates the indicators from it.
        /// </summary>
        private void tmrRefresh_Tick( object sender, EventArgs e )
        {
            MyDevice.PEv2_GetStatus(ref MySettings.PEv2stat);
            if (optPulseGenSmartExternal.Checked)
                MyDevice.PEv2_SE_GetStatus(ref MySettings.PEv2Smart);

            ShowErrorInputs(ref MySettings.PEv2stat);
            
            for (int i = 0; i < 8; i++)
            {
                axest[i].lblPosition.Text = MySettings.PEv2stat.CurrentPosition[i].ToString();
                // Bit i of each status byte belongs to axis i; a set bit shows red and a clear one
                // resets to the form colour.
                axest[i].lblLimitP.BackColor = (MySettings.PEv2stat.LimitStatusP & (1 << i)) > 0 ? Color.Red : BackColor;
                axest[i].lblLimitM.BackColor = (MySettings.PEv2stat.LimitStatusN & (1 << i)) > 0 ? Color.Red : BackColor;
                axest[i].lblHome.BackColor = (MySettings.PEv2stat.HomeStatus & (1 << i)) > 0 ? Color.Red : BackColor;
                axest[i].RefreshStatus();
            }
            // The override box follows the device on every tick, whatever the last click did.
            chkLimitOverride.Checked = MySettings.PEv2stat.LimitOverride > 0;
            if (chkEnableGraph.Checked) //graph option enabled
                RefreshGraph();

            // The group box title shows the raw state code, while lblState shows the name chosen
            // by the switch below.
            groupBox1.Text = Program.UILang.GetText("State: ") + MySettings.PEv2stat.PulseEngineState;
            // Checked only while the state is 101, which the switch below shows as emergency stop;
            // chkEmergency_Click relies on this.
            chkEmergency.Checked = MySettings.PEv2stat.PulseEngineState == 101;
            // Maps the state code onto one of the radio buttons and a label. Some codes share a
            // button, for example 20, 30 and 31 all select Running. Codes not listed here only
            // change the label and keep the previous button.
            switch (MySettings.PEv2stat.PulseEngineState)
            {
                case 0:
                    optStateSTOP.Checked = true;
                    lblState.Text = "Stopped";
                    break;

                case 21:
                    optStateHoming.Checked = true;
                    lblState.Text = "Homing";
                    break;

                case 10:
                    lblState.Text = "Jogging";
                    optStateJogging.Checked = true;
                    break;

                case 11: // jog or homing stopping...
                    optStateSTOP.Checked = true;
                    lblState.Text = "Stopping";
                    break;

                case 30: //probing done
                    optStateRunning.Checked = true;
                    lblState.Text = "Probe complete";
                    break;

                case 20: //homing done
                    optStateRunning.Checked = true;
                    lblState.Text = "Home complete";
                    break;

                case 31:
                    optStateRunning.Checked = true;
                    lblState.Text = "Probing";
                    break;

                case 32:
                    optStateErr.Checked = true;
                    lblState.Text = "Probe error";
                    break;

                case 3:
                    optStateRunning.Checked = true;
                    lblState.Text = "Running";
                    break;

                case 100:
                    lblState.Text = "Limit stop";
                    optStateErr.Checked = true;
                    break;

                case 101:
                    lblState.Text = "Emergency stop";
                    optStateErr.Checked = true;
                    break;

                case 110:
                    optStateSTOP.Checked = true;
                    lblState.Text = "Not ready";
                    break;

                default:
                    lblState.Text = "Unknown state";
                    break;
            }
        }

        private void optStateSTOP_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
        }

        private void optStateInternal_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
        }

        private void optStateBuffer_CheckedChanged( object sender, EventArgs e )
        {

        }

        private void optStateJogging_CheckedChanged( object sender, EventArgs e )
        {

        }
        
        private void lblX_DoubleClick( object sender, EventArgs e )
        {
        }

        private void button1_Click( object sender, EventArgs e )
        {

        }

        private void button3_Click( object sender, EventArgs e )
        {

        }

        private void button2_Click( object sender, EventArgs e )
        {

        }

        private void button4_Click( object sender, EventArgs e )
        {

        }

        private void button5_Click( object sender, EventArgs e )
        {

        }

        private void optStateHoming_CheckedChanged( object sender, EventArgs e )
        {
        }

        private void button3_Click_1( object sender, EventArgs e )
        {

        }

        private void button6_Click( object sender, EventArgs e )
        {

        }

        private void button7_Click( object sender, EventArgs e )
        {

        }

        private void UpdateSwitchConfiguration( object sender, EventArgs e )
        {
        }

        private void lblY_Click( object sender, EventArgs e )
        {
        }

        private void lblY_DoubleClick( object sender, EventArgs e )
        {
        }

        private void lblZ_DoubleClick( object sender, EventArgs e )
        {
        }

        private void chkkb48CNC_CheckedChanged( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Enables or disables the engine by setting PulseEngineEnabled to the channel count for
        /// the current generator (the numChannels value for external, 3 for integrated, 8 for
        /// smart), or to 0 when unchecked. It then sends the setup and repaints.
        /// </summary>
        private void chkenablePE_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;

            if (chkenablePE.Checked)
            {
                if (optPulseGenExt.Checked)
                {
                    MySettings.PEv2stat.PulseEngineEnabled = (byte)numChannels.Value;
                    PoKeysDevice_DLL.eDeviceTypes type = (PoKeysDevice_DLL.eDeviceTypes)MyDevice.GetDeviceType();
                    if (type == PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNC)
                    {
                        // PinFunctions is indexed from 0, so index n is pin n + 1. These changes
                        // only alter MySettings and are not sent to the device by this method.
                        MySettings.PinFunctions[8] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                        MySettings.PinFunctions[9] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                        MySettings.PinFunctions[10] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                    }
                }
                else if (optPulseGenInt.Checked)
                {
                    MySettings.PEv2stat.PulseEngineEnabled = 3;
                    // Sets bit 0x01 in the configuration of axes 0 to 2 and keeps their other
                    // bits.
                    for (int i = 0; i < 3; i++)
                        MySettings.PEv2stat.AxesConfig[i] |= 1;

                    for (int i = 31; i < 37; i++)
                        MySettings.PinFunctions[i] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalInput;
                    MySettings.PinFunctions[46] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalInput;
                    MySettings.PinFunctions[49] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalInput;
                    MySettings.PinFunctions[50] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalInput;
                    MySettings.PinFunctions[51] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalInput;
                    for (int i = 37; i < 40; i++)
                        MySettings.PinFunctions[i] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                    MySettings.PinFunctions[45] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                    MySettings.PinFunctions[47] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                    MySettings.PinFunctions[48] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
                }
                else if (optPulseGenSmartExternal.Checked)
                {
                    MySettings.PEv2stat.PulseEngineEnabled = 8;
                }

                // Index 52 is pin 53, the last combo entry, which
                // chkEnableChargePump_CheckedChanged selects on most device types.
                if (chkEnableChargePump.Checked && (!chkExternalSwitchInputs.Checked))
                    MySettings.PinFunctions[52] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;
            }
            else
                MySettings.PEv2stat.PulseEngineEnabled = 0;

            // Sent in every case, including disabling, and followed by a repaint from the device
            // status.
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        /// <summary>
        /// Save configuration button. Saves only after the user confirms, and stops the 50 ms
        /// status polling while the save runs.
        /// </summary>
        private void button6_Click_1( object sender, EventArgs e )
        {
            if (MessageBox.Show(Program.UILang.GetText("Please ensure that all the axes are stopped. If in motion, saving settings may disrupt the normal operation.\nPress OK to continue"),
                Program.UILang.GetText("Saving configuration"),MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                tmrRefresh.Enabled = false;
                frmWait frm = new frmWait();
                frm.Show();
                frm.SetMessage(Program.UILang.GetText("Please wait while saving settings..."));
                MyDevice.SaveConfiguration();
                frm.SetProgress(1, 2);
                // Blocks the UI thread for one second before closing the wait window and
                // restarting polling.
                System.Threading.Thread.Sleep(1000);
                frm.Close();
                tmrRefresh.Enabled = true;
            }
        }

        private void button7_Click_1( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Sends an x, y, z speed triple through PE_Move, with 10 as the call's second argument.
        /// </summary>
        void SetSpeed( int x, int y, int z )
        {
            PoKeysDevice_DLL.s3DPoint MyPoint = new PoKeysDevice_DLL.s3DPoint(x, y, z);
            MyDevice.PE_Move(ref MyPoint, 10);
        }

        private void button10_Click( object sender, EventArgs e )
        {
        }

        private void button11_Click( object sender, EventArgs e )
        {
        }

        private void lblX_Click( object sender, EventArgs e )
        {

        }

        private void button19_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Turning the charge pump on selects a default pin by device type (index 16 on
        /// eDeviceTypes.PoKeys56E, 45 on eDeviceTypes.PoKeysLCD128X64GU, 53 otherwise). It then
        /// marks that pin as a digital output and stores 9 + index, so index 53 stores 62.
        /// </summary>
        private void chkEnableChargePump_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;

            if (chkEnableChargePump.Checked)
            {
                // Set so the combo's SelectedIndexChanged, raised by the assignment below, returns
                // early instead of sending a second setup.
                changeFromLoad = true;
                if (MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.eDeviceTypes.PoKeys56E)
                    cmbChargePumpPin.SelectedIndex = 16;
                else if (MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.eDeviceTypes.PoKeysLCD128X64GU)
                {
                    cmbChargePumpPin.SelectedIndex = 45;
                }
                else
                    cmbChargePumpPin.SelectedIndex = 53;

                changeFromLoad = true;

                // SelectedIndex n is Pin n, whose PinFunctions index is n − 1; for example index
                // 53 sets PinFunctions[52].
                MySettings.PinFunctions[cmbChargePumpPin.SelectedIndex - 1] = (int)PoKeysDevice_DLL.ePoKeysPinFunction.DigitalOutput;

                MySettings.PEv2stat.ChargePumpEnabled = (byte)(9 + cmbChargePumpPin.SelectedIndex);
            }
            else
                MySettings.PEv2stat.ChargePumpEnabled = 0;

            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        private void button20_Click( object sender, EventArgs e )
        {

        }

        private void chkMPGjog_CheckedChanged( object sender, EventArgs e )
        {
        }

        private void numMultiplier_ValueChanged( object sender, EventArgs e )
        {
        }

        private void cmbMPGx_SelectedIndexChanged( object sender, EventArgs e )
        {
        }

        private void cmbMPGy_SelectedIndexChanged( object sender, EventArgs e )
        {
            
        }

        private void cmbMPGz_SelectedIndexChanged( object sender, EventArgs e )
        {
            
        }

        /// <summary>
        /// Writes 1 for inverted and 0 for normal polarity, then sends the setup and repaints.
        /// </summary>
        private void chkInvertEmergency_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            MySettings.PEv2stat.EmergencySwitchPolarity = (byte)(chkInvertEmergency.Checked ? 1 : 0);
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        private void button21_Click( object sender, EventArgs e )
        {
        }

        private void ctrlAxisProperty1_Load( object sender, EventArgs e )
        {

        }

        private void label11_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// In external mode the channel count is stored in PulseEngineEnabled itself, so a change
        /// here both resizes and keeps enabling the engine.
        /// </summary>
        private void numChannels_ValueChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            MySettings.PEv2stat.PulseEngineEnabled = (byte)numChannels.Value;
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();

        }

        /// <summary>
        /// Switches to the integrated generator (low nibble 1) and keeps the upper flag bits. The
        /// home and limit pins for axes 0 to 2 are then set only in MySettings after the setup has
        /// been sent, so this method does not send them to the device.
        /// </summary>
        private void optPulseGenInt_Click( object sender, EventArgs e )
        {            
            MySettings.PEv2stat.PulseGeneratorType = (byte)((MySettings.PEv2stat.PulseGeneratorType & 0xf0) | 1);
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);

            MySettings.PEv2stat.PinHomeSwitch[0] = 47;
            MySettings.PEv2stat.PinHomeSwitch[1] = 50;
            MySettings.PEv2stat.PinHomeSwitch[2] = 51;
            MySettings.PEv2stat.PinLimitMSwitch[0] = 35;
            MySettings.PEv2stat.PinLimitMSwitch[1] = 36;
            MySettings.PEv2stat.PinLimitMSwitch[2] = 37;
            MySettings.PEv2stat.PinLimitPSwitch[0] = 32;
            MySettings.PEv2stat.PinLimitPSwitch[1] = 33;
            MySettings.PEv2stat.PinLimitPSwitch[2] = 34;
            updatePulseEngineSetup();
        }

        /// <summary>
        /// Clears the low nibble to select the external generator and keeps the 0x40 and 0x80
        /// flags.
        /// </summary>
        private void optPulseGenExt_Click( object sender, EventArgs e )
        {
            MySettings.PEv2stat.PulseGeneratorType = (byte)(MySettings.PEv2stat.PulseGeneratorType & 0xf0);
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        private void optPulseGenExt_CheckedChanged( object sender, EventArgs e )
        {
        }

        private void optPulseGenInt_CheckedChanged( object sender, EventArgs e )
        {
        }

        private void chkExternalSwitchInputs_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            // Replaces bit 0x80 and leaves the other bits; for example 0x41 with the box checked
            // becomes 0xC1.
            MySettings.PEv2stat.PulseGeneratorType = (byte)((MySettings.PEv2stat.PulseGeneratorType & 0x7f) + (chkExternalSwitchInputs.Checked ? 0x80 : 0));
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        /// <summary>
        /// First Move button: parses each axis' first reference box, writes 0 and shows "0" for any
        /// text that is not an integer, and sends all eight references in one Move call.
        /// </summary>
        private void button1_Click_1( object sender, EventArgs e )
        {
            int speed = 0;
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    speed = Int32.Parse(axest[i].txtRef1.Text);
                }
                catch
                {
                    speed = 0;
                }
                axest[i].txtRef1.Text = speed.ToString();
                MySettings.PEv2stat.ReferencePositionSpeed[i] = speed;
            }
            MyDevice.PEv2_Move(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Second Move button: same steps as button1_Click_1 but reads each axis' second reference
        /// box.
        /// </summary>
        private void button2_Click_1( object sender, EventArgs e )
        {
            int speed = 0;
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    speed = Int32.Parse(axest[i].txtRef2.Text);
                }
                catch
                {
                    speed = 0;
                }
                axest[i].txtRef2.Text = speed.ToString();
                MySettings.PEv2stat.ReferencePositionSpeed[i] = speed;
            }
            MyDevice.PEv2_Move(ref MySettings.PEv2stat);
        }

        private void axis1t_AxisTest_ModeChanged( object sender, EventArgs e )
        {
            
        }

        private void axis1t_AxisTest_PositionCleared( object sender, EventArgs e )
        {
          
        }

        /// <summary>
        /// Requests the opposite of the override state the device last reported, whatever the
        /// checkbox shows. The state setup value sent with it is 0, the same value the STOP button
        /// sends.
        /// </summary>
        private void chkLimitOverride_Click( object sender, EventArgs e )
        {
            MySettings.PEv2stat.PulseEngineStateSetup = 0;
            MySettings.PEv2stat.LimitOverrideSetup = (byte)(MySettings.PEv2stat.LimitOverride > 0 ? 0 : 1);
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
        }

        private void chkLimitOverride_CheckedChanged( object sender, EventArgs e )
        {

        }

        private void hScrollJogSpeed_Scroll( object sender, ScrollEventArgs e )
        {
        }

        /// <summary>
        /// The label shows the scrollbar value as a percentage; jogging and probing read the value
        /// directly, not this text.
        /// </summary>
        private void hScrollJogSpeed_ValueChanged( object sender, EventArgs e )
        {
            lblJogSpeed.Text = hScrollJogSpeed.Value.ToString() + " %";
        }

        private void axis1t_Load( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Shared by all six power and charge-pump boxes: the whole mask is rebuilt from the six
        /// boxes. For example, Stopped power plus Emergency charge pump gives 0x01 + 0x40 = 0x41.
        /// </summary>
        private void chkStoppedPower_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            MySettings.PEv2stat.AxisEnabledStatesMask = (byte)((chkStoppedPower.Checked ? 0x01 : 0) +
                                                                (chkLimitTriggeredPower.Checked ? 0x02 : 0) +
                                                                (chkEmergencyPower.Checked ? 0x04 : 0) +
                                                                (chkStoppedChargePump.Checked ? 0x10 : 0) +
                                                                (chkLimitChargePump.Checked ? 0x20 : 0) +
                                                                (chkEmergencyChargePump.Checked ? 0x40 : 0));
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Shared by every relay and OC box. Rebuilds the output bytes with the device-type layout
        /// that updatePulseEngineSetup reads, then sends them.
        /// </summary>
        private void chkRelay1_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            if (MyDevice.GetDeviceType() == 32)
            {
                MySettings.PEv2stat.ExternalOCOutputs = (byte)((chkRelay3.Checked ? 0b00000010 : 0) +
                                                                (chkRelay2.Checked ? 0b00000100 : 0) +
                                                                (chkRelay1.Checked ? 0b00000001 : 0) + 
                                                                (chkRelay0.Checked ? 0b10000000 : 0) +
                                                                (chkOC1.Checked ? 0b00001000 : 0) + 
                                                                (chkOC2.Checked ? 0b00010000 : 0) +  
                                                                (chkOC3.Checked ? 0b00100000 : 0) +  
                                                                (chkOC4.Checked ? 0b01000000 : 0));
            }
            else if (MyDevice.GetDeviceType() == 33)
            {
                MySettings.PEv2stat.ExternalOCOutputs = (byte)((chkRelay3.Checked ? 0b00000001 : 0) +
                                                                (chkRelay2.Checked ? 0b10000000 : 0) +
                                                                (chkRelay1.Checked ? 0b00000100 : 0) +
                                                                (chkRelay0.Checked ? 0b00000010 : 0) +
                                                                (chkOC1.Checked ? 0b00001000 : 0) +
                                                                (chkOC2.Checked ? 0b00010000 : 0) +
                                                                (chkOC3.Checked ? 0b00100000 : 0) +
                                                                (chkOC4.Checked ? 0b01000000 : 0));

            }
            else
            {
                MySettings.PEv2stat.ExternalRelayOutputs = (byte)((chkRelay1.Checked ? 0x01 : 0) +
                                                                    (chkRelay2.Checked ? 0x02 : 0) +
                                                                    (chkRelay3.Checked ? 0x04 : 0));

                MySettings.PEv2stat.ExternalOCOutputs = (byte)((chkOC1.Checked ? 0x08 : 0) +
                                                    (chkOC2.Checked ? 0x10 : 0) +
                                                    (chkOC3.Checked ? 0x20 : 0) +
                                                    (chkOC4.Checked ? 0x40 : 0));
            }
            MyDevice.PEv2_ExternalOutputsSet(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Writes device-type defaults for the generator, channel count and E-stop pin, sends the
        /// setup, then a basic configuration for each enabled axis. It then reboots the engine,
        /// asks for state 3, and saves the configuration to the device.
        /// </summary>
        void LoadDefaults()
        {
            int devType = MyDevice.GetDeviceType();

            MySettings.PEv2stat.EmergencySwitchPolarity = 0;
            switch( (PoKeysDevice_DLL.eDeviceTypes)devType )
            {
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNC:
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNCdigital:
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNCdigitalInputs:
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNCencoderAdded:
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNCanalog:
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56CNCmini:
                    MySettings.PEv2stat.PulseEngineEnabled = 3;
                    MySettings.PEv2stat.PulseGeneratorType = 1;
                    MySettings.PEv2stat.EmergencySwitchPin = 51;
                    break;
                case PoKeysDevice_DLL.eDeviceTypes.PoKeysLCD128X64GU:
                    MySettings.PEv2stat.PulseEngineEnabled = 8;
                    MySettings.PEv2stat.PulseGeneratorType = 128;
                    MySettings.PEv2stat.EmergencySwitchPin = 51;
                    break;
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys56E:
                    MySettings.PEv2stat.PulseEngineEnabled = 4;
                    MySettings.PEv2stat.PulseGeneratorType = 0;
                    MySettings.PEv2stat.EmergencySwitchPin = 0;
                    break;
                case PoKeysDevice_DLL.eDeviceTypes.PoKeys57CNC:
                    MySettings.PEv2stat.PulseEngineEnabled = 4;
                    MySettings.PEv2stat.PulseGeneratorType = 0;
                    MySettings.PEv2stat.EmergencySwitchPin = 0;
                    break;
                default:
                    MySettings.PEv2stat.PulseEngineEnabled = 3;
                    MySettings.PEv2stat.PulseGeneratorType = 1;
                    MySettings.PEv2stat.EmergencySwitchPin = 0;
                    break;
            }
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            // Configures axes 0 to PulseEngineEnabled − 1, for example 0 to 2 when the default is
            // 3 channels. Configuration value 5 has bit 0x04 set and 0x08 clear, so
            // frmPulseEngine2_StartJog can jog these axes without reconfiguring them.
            for (int i = 0; i < MySettings.PEv2stat.PulseEngineEnabled; i++)
            {
                MySettings.PEv2stat.AxesConfig[i] = 5;
                MySettings.PEv2stat.AxesSwitchConfig[i] = 0;

                MySettings.PEv2stat.MaxSpeed[i] = 10;
                MySettings.PEv2stat.MaxAcceleration[i] = 0.01f;
                MySettings.PEv2stat.MaxDecceleration[i] = 0.01f;

                MySettings.PEv2stat.HomingSpeed[i] = 50;
                MySettings.PEv2stat.HomingReturnSpeed[i] = 20;


                MySettings.PEv2stat.param1 = (byte)i;
                MyDevice.PEv2_SetAxisConfiguration(ref MySettings.PEv2stat);
            }
            MyDevice.PEv2_RebootEngine(ref MySettings.PEv2stat);
            MySettings.PEv2stat.PulseEngineStateSetup = 3;
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
            MyDevice.PEv2_GetStatus(ref MySettings.PEv2stat);
            // Only one retry is made with the inverted polarity, and its result is not checked.
            if (MySettings.PEv2stat.PulseEngineState != 3)
            {
                //emergency stop probably active, invert polarity
                MySettings.PEv2stat.EmergencySwitchPolarity = 1;
                MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
                MySettings.PEv2stat.PulseEngineStateSetup = 3;
                MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
            }
            // Polling is stopped for the save and the half-second wait.
            tmrRefresh.Enabled = false;
            MyDevice.SaveConfiguration();
            System.Threading.Thread.Sleep(500);
            tmrRefresh.Enabled = true;
        }

        /// <summary>
        /// Repaints with the new lock state. When unlocking while the engine is disabled, it first
        /// offers to load the defaults.
        /// </summary>
        private void chkLock_CheckedChanged( object sender, EventArgs e )
        {
            if (chkLock.Checked == false)
            {
                if (MySettings.PEv2stat.PulseEngineEnabled == 0)
                {
                    DialogResult dr = MessageBox.Show("Do you want to load default settings?", "Pulse engine default settings", MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        LoadDefaults();
                        updatePulseEngineSetup();
                        return;
                    }
                }
            }
            updatePulseEngineSetup();
        }

        /// <summary>
        /// Builds the homing mask from the checked home boxes of the enabled axes. The low nibble
        /// of PulseEngineEnabled limits the loop, so checks on higher axes are ignored. For
        /// example, axes 0 and 2 checked give 0x05.
        /// </summary>
        private void btnHome_Click( object sender, EventArgs e )
        {
            byte mask = 0;
            for (int i = 0; i < (MySettings.PEv2stat.PulseEngineEnabled & 0xf); i++)
            {
                if (axest[i].chkHome.Checked == true)
                    mask |= (byte)(1 << i);
            }
            MySettings.PEv2stat.HomingStartMaskSetup = mask;
            MyDevice.PEv2_StartHoming(ref MySettings.PEv2stat);
            // After homing starts, each axis configuration is read back in turn (param1 selects
            // the axis) and its tab is refreshed.
            for (int i = 0; i < 8; i++)
            {
                MySettings.PEv2stat.param1 = (byte)i;
                MyDevice.PEv2_GetAxisConfiguration(ref MySettings.PEv2stat);
                axisConfig[i].RefreshSettings(i);
            }

            updatePulseEngineSetup();
        }

        /// <summary>
        /// These three state buttons and the Escape key send a requested state code: 3 for Running,
        /// 0 for STOP and 10 for Jogging.
        /// </summary>
        private void optStateRunning_Click( object sender, EventArgs e )
        {
            MySettings.PEv2stat.PulseEngineStateSetup = 3;
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
        }

        private void optStateSTOP_Click( object sender, EventArgs e )
        {
            MySettings.PEv2stat.PulseEngineStateSetup = 0;
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
        }

        private void optStateJogging_Click( object sender, EventArgs e )
        {
            MySettings.PEv2stat.PulseEngineStateSetup = 10;
            MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
        }

        private void button18_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Selects the smart external generator (low nibble 2) and keeps the upper flag bits.
        /// </summary>
        private void optPulseGenSmartExternal_Click( object sender, EventArgs e )
        {
            MySettings.PEv2stat.PulseGeneratorType = (byte)((MySettings.PEv2stat.PulseGeneratorType & 0xf0) | 2);
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        private void optPulseGenSmartExternal_CheckedChanged( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Reads the whole chosen file into memory and passes it to the device to initialise the
        /// smart external board, with a wait window shown meanwhile.
        /// </summary>
        private void btnInitExternal_Click( object sender, EventArgs e )
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.Cancel)
                return;
            System.IO.BinaryReader br = new System.IO.BinaryReader(System.IO.File.Open(ofd.FileName, System.IO.FileMode.Open));
            long length = br.BaseStream.Length;
            byte[] binData = br.ReadBytes((int)length);
            br.Close();

            frmWait frm = new frmWait();
            frm.SetMessage("Please wait while initializing...");
            frm.Show();
            // Lets the wait window paint before the call that blocks the UI thread.
            Application.DoEvents();
            if (MyDevice.PEv2_InitSmartExternalBoard(ref binData))
            {
                frm.Close();
                MessageBox.Show("Board initialized");
            }
            else
            {
                frm.Close();
                MessageBox.Show("Error initializing the board!");
            }
        }

        private void chkEmergency_CheckedChanged( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// AutoCheck is off, so clicking does not toggle the box; it is checked only while the tick
        /// shows state 101. A click then requests state 3.
        /// </summary>
        private void chkEmergency_Click( object sender, EventArgs e )
        {
            if (chkEmergency.Checked == true)
            {
                MySettings.PEv2stat.PulseEngineStateSetup = 3;
                MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
            }
        }

        /// <summary>
        /// The smart configuration dialog works on this form's device and settings objects, so
        /// polling is stopped while it is open and restarted after it closes.
        /// </summary>
        private void btnSEConfig_Click( object sender, EventArgs e )
        {
            Pulse_engine.frmSmartPEConfig frm = new Pulse_engine.frmSmartPEConfig();
            frm.MyDevice = MyDevice;
            frm.MySettings = MySettings;
            tmrRefresh.Enabled = false;
            frm.ShowDialog();

            tmrRefresh.Enabled = true;
        }

        private void axis6t_Load( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Runs from form creation, as the designer enables it. It sends a raw request and shows
        /// bytes 8, 10 and 11 of the reply and two 32-bit integers read from offsets 12 and 16.
        /// </summary>
        private void tmrTriggerRefresh_Tick( object sender, EventArgs e )
        {
            byte[] inputData = new byte[64];
            byte[] outputData = new byte[64];

            MyDevice.SendRequestExFull(0x85, 53, 0, 0, 0, ref outputData, ref inputData);

            label5.Text = "P=" + inputData[8].ToString() + " W=" + inputData[10].ToString();
            label6.Text = "Act=" + inputData[11].ToString();
            label7.Text = BitConverter.ToInt32(inputData, 12).ToString();
            label8.Text = BitConverter.ToInt32(inputData, 16).ToString();
        }

        /// <summary>
        /// The Prepare, Force prepare, Trigger and Release buttons each send the same raw request
        /// with a different sub-code (48, 49, 50 and 51) and ignore the reply.
        /// </summary>
        private void button4_Click_1( object sender, EventArgs e )
        {
            byte[] inputData = new byte[64];
            MyDevice.SendRequest(0x85, 48, 0, 0, 0, ref inputData, 0);
        }

        private void button6_Click_2( object sender, EventArgs e )
        {
            byte[] inputData = new byte[64];
            MyDevice.SendRequest(0x85, 49, 0, 0, 0, ref inputData, 0);
        }

        private void button5_Click_1( object sender, EventArgs e )
        {
            byte[] inputData = new byte[64];
            MyDevice.SendRequest(0x85, 50, 0, 0, 0, ref inputData, 0);
        }

        private void button7_Click_2( object sender, EventArgs e )
        {
            byte[] inputData = new byte[64];
            MyDevice.SendRequest(0x85, 51, 0, 0, 0, ref inputData, 0);
        }

        /// <summary>
        /// Sends the new enable flag, then refreshes all eight tabs so each one shows it.
        /// </summary>
        private void chkBacklashCompensation_CheckedChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            MySettings.PEv2stat.BacklashCompensationEnabled = (byte)(chkBacklashCompensation.Checked ? 1 : 0);
            MyDevice.PEv2_BacklashCompensationSettings_Set(ref MySettings.PEv2stat);
            for (int i = 0; i < 8; i++ )
            {
                axisConfig[i].RefreshSettings(i);
            }
        }

        private void tabAxesSettings_SelectedIndexChanged( object sender, EventArgs e )
        {

        }

        private void btnConfigurePoStep_Click( object sender, EventArgs e )
        {
            Pulse_engine.frmPulseEngine_PoStepConfig frm = new Pulse_engine.frmPulseEngine_PoStepConfig();
            frm.device = MyDevice;
            frm.ShowDialog();
        }

        /// <summary>
        /// Replaces bit 0x40 (mask 0b10111111 keeps the rest); for example 0x80 with the box
        /// checked becomes 0xC0.
        /// </summary>
        private void chkSwapDirStep_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad)
                return;
            MySettings.PEv2stat.PulseGeneratorType = (byte)((MySettings.PEv2stat.PulseGeneratorType & 0b10111111) + (chkSwapDirStep.Checked ? 0b01000000 : 0));
            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        private void groupBox1_Enter( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Shows the error-input byte as eight binary digits with bit 7 first; for example 5 shows
        /// "00000101". It uses the value from the last status read and does not query the device.
        /// </summary>
        private void button9_Click( object sender, EventArgs e )
        {
            byte status = MySettings.PEv2stat.ErrorInputStatus;
            string errorInput = "";
            for (int i = 0; i < 8; i++)
            {
                if ((status & (1 << i)) > 0)
                    errorInput = "1" + errorInput;
                else
                    errorInput = "0" + errorInput;
            }

            label9.Text = errorInput;
        }

        /// <summary>
        /// Index 0 (Auto) stores 1; Pin n stores 9 + n, so Pin 53 stores 62. updatePulseEngineSetup
        /// turns a value of 10 or more back into index value − 9.
        /// </summary>
        private void cmbChargePumpPin_SelectedIndexChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            if (cmbChargePumpPin.SelectedIndex == 0)
                MySettings.PEv2stat.ChargePumpEnabled = 1;
            else
                MySettings.PEv2stat.ChargePumpEnabled = (byte)(9 + cmbChargePumpPin.SelectedIndex);

            MyDevice.PEv2_SetupPulseEngine(ref MySettings.PEv2stat);
            updatePulseEngineSetup();
        }

        private void numEstop_ValueChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            // Pin 0 stays 0; any other pin n is stored as n + 9, so pin 11 becomes 20. This is the
            // reverse of the mapping in Load and is sent with the additional parameters, not the
            // engine setup.
            byte newEstopVal = (byte)numEstop.Value;
            if (newEstopVal > 0)
                newEstopVal += 9;
            MySettings.PEv2stat.EmergencySwitchPin = newEstopVal;
            MyDevice.PEv2_AdditionalParametersSet(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler whichever control has focus and always
        /// requests state 0, as the STOP button does.
        /// </summary>
        private void frmPulseEngine2_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Escape)
            {
                MySettings.PEv2stat.PulseEngineStateSetup = 0;
                MyDevice.PEv2_SetState(ref MySettings.PEv2stat);
            }
        }

        private void lblEstop_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// The control's 0 to 125 range fits in the byte it is cast to.
        /// </summary>
        private void numBacklashSpeed_ValueChanged( object sender, EventArgs e )
        {
            if (changeFromLoad)
                return;
            MySettings.PEv2stat.BacklashMaximumSpeed = (byte)numBacklashSpeed.Value;
            MyDevice.PEv2_BacklashCompensationSettings_Set(ref MySettings.PEv2stat);
        }

        /// <summary>
        /// Starts probing. The start mask takes bit i for each axis whose probe box is checked, the
        /// input is the combo index and the polarity comes from Inv. The speed is the scrollbar
        /// value divided by 100, so 50 gives 0.5.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            MySettings.PEv2stat.ProbeStartMaskSetup = 0;
            MySettings.PEv2stat.ProbeInput = (byte)cmbProbeInput.SelectedIndex;
            MySettings.PEv2stat.ProbeInputPolarity = (byte)(chkProbeInvert.Checked ? 1 : 0);
            MySettings.PEv2stat.ProbeSpeed = hScrollJogSpeed.Value/100.0f;
            int maxPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (axest[i].chkProbe.Checked)
                    MySettings.PEv2stat.ProbeStartMaskSetup |= (byte)(1 << i);

                // Each axis' second reference box sets its maximum probe position; text that is
                // not an integer becomes 0 and the box shows "0".
                try
                {
                    maxPosition = Int32.Parse(axest[i].txtRef2.Text);
                }
                catch
                {
                    maxPosition = 0;
                }
                axest[i].txtRef2.Text = maxPosition.ToString();
                MySettings.PEv2stat.ProbeMaxPosition[i] = maxPosition;
            }            
            MyDevice.PEv2_StartProbing(ref MySettings.PEv2stat);
        }
    }
}
