/*
 * Event handlers on the main form that edit the in-memory device settings in MySettings for the
 * selected pin and open the dialogs for device features. Pin edits share one pattern: they do
 * nothing while changeFromRefreshSettings is set or while no pin is selected, use
 * currentlySelected - 1 as the array index, set ConfigurationChanged, and finish with
 * RefreshSettings or RefreshButtons so the controls show the new values. Menu handlers hand
 * MyDevice and usually MySettings to a new form before showing it. Some of them first offer to
 * download pending changes, and several turn off the tmrCheckState timer while a modal dialog is
 * open. Those that can change the configuration call RefreshSettings and RefreshGraphicButtons
 * afterwards.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;



using PoKeys_v2.Sensors;

using PoKeysDevice_DLL;
using PoKeys_v2.Peripherals;
using PoKeys_v2.NetworkDeviceOptions;
using System.ComponentModel;


using PoKeys_v2.Peripherals.PoExtBusSmart;

namespace PoKeys_v2
{
   public partial class Form1 : Form
   {
        /// <summary>
        /// Sets or clears the Win bit in the key-up modifier of a triggered input. Nothing is
        /// written for other pin functions, but the buttons are still redrawn.
        /// </summary>
        private void chkWinUp_Click(object sender, EventArgs e)
        {
            // currentlySelected is 1-based and 0 means no pin, so the > 0 test keeps the index
            // currentlySelected - 1 from becoming -1.
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                // The pin takes key-up modifiers only when its function has the
                // pinFunctionTriggeredInput bit. For any other function the bitwise test gives 0
                // and the modifier arrays stay unchanged.
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    // For any byte mask m, 255 - m equals the complement of m within 8 bits, so
                    // the &= in the else branch clears exactly the bits of WinMask and keeps every
                    // other modifier bit.
                    if (chkWinUp.Checked)
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] |= WinMask;
                    else
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] &= 255 - WinMask;
                }
                RefreshButtons();
            }
        }

        private void pins1234And1516ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void pins1256And1516ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigns the macro chosen in cmbMacros to the selected pin. With chkEncoder checked it
        /// goes to an encoder direction instead of the pin. With chkMacroRepeat on, the pin mapping
        /// becomes prdhTimerEnabled instead of macroEnabled.
        /// </summary>
        private void chkMacroRepeat_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkEncoder.Checked)
                {
                    // The encoder number comes from the iEncoderSelection spinner and is 1-based
                    // like the pin index, so the arrays are indexed with encoderSettingIndex - 1.
                    int encoderSettingIndex = (int)iEncoderSelection.Value;
                        if (optChannelA.Checked)
                        {
                            // Clears bits 4 and 5 of the encoder options, and the next line adds
                            // bit 5. For example, 0x3F becomes 0x0F and then 0x2F. Because the
                            // bits were cleared first, the addition cannot carry into bit 6.
                            MySettings.EncoderOptions[encoderSettingIndex - 1] &= Convert.ToByte("11001111", 2);
                            MySettings.EncoderOptions[encoderSettingIndex - 1] += Convert.ToByte("00100000", 2);
                            // SelectedIndex is cast straight to a byte. With nothing selected, -1
                            // becomes 255 in an unchecked context.
                            MySettings.EncoderKeyCodeDirA[encoderSettingIndex - 1] = (byte)cmbMacros.SelectedIndex;
                        }
                        else
                        {
                            // Direction B uses the upper pair instead: bits 6 and 7 are cleared
                            // and bit 7 is added. For example, 0xFF becomes 0x3F and then 0xBF.
                            MySettings.EncoderOptions[encoderSettingIndex - 1] &= Convert.ToByte("00111111", 2);
                            MySettings.EncoderOptions[encoderSettingIndex - 1] += Convert.ToByte("10000000", 2);
                            MySettings.EncoderKeyCodeDirB[encoderSettingIndex - 1] = (byte)cmbMacros.SelectedIndex;
                        }
                        // In the encoder case the selected pin's own key mapping is reset to 0
                        // while the macro is stored on the encoder.
                        MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                }
                else
                {
                    // Keeps only bit 7 of the pin function and sets the low bits to 2. For
                    // example, 0x85 gives 0x82 and 0x45 gives 0x02, which also clears the counter
                    // bit 6 that chkEnableCounter uses.
                    MySettings.PinFunctions[currentlySelected - 1] = (byte)((MySettings.PinFunctions[currentlySelected - 1] & 0x80) + 2);
                    if (!chkMacroRepeat.Checked)
                        MySettings.PinKeyMapping[currentlySelected - 1] = (byte)pinKeyCodeModifiers.macroEnabled;
                    else
                        MySettings.PinKeyMapping[currentlySelected - 1] = (byte)pinKeyCodeModifiers.prdhTimerEnabled;
                    MySettings.PinKeyCode[currentlySelected - 1] = (byte)cmbMacros.SelectedIndex;
                }
                RefreshSettings();
            }
        }

        private void chkMacroRepeat_Click(object sender, EventArgs e)
        {
        }

        private void frEncoder_Paint(object sender, PaintEventArgs e)
        {

        }

        private void optKeyMapDirect_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning repeat on writes mapping 19 with a repeat rate of 17 and a delay of 100. Turning
        /// it off writes mapping 3. The repeat rate and delay fields keep their last values.
        /// </summary>
        private void chkRepeatKeys_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkRepeatKeys.Checked)
                {
                    MySettings.PinKeyMapping[currentlySelected - 1] = 19;
                    MySettings.PinRepeatRate[currentlySelected - 1] = 17;
                    MySettings.PinTypeMaticDelay[currentlySelected - 1] = 100;
                }
                else
                {
                    MySettings.PinKeyMapping[currentlySelected - 1]  = 3;
                }
                RefreshSettings();
            }
        }

        private void chkRepeatKeys_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the combo index as the repeat rate of the selected pin. The rate label below is
        /// updated even when the guard skips the write.
        /// </summary>
        private void cmbRepeatRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                MySettings.PinRepeatRate[currentlySelected - 1] = (byte)cmbRepeatRate.SelectedIndex;
                RefreshSettings();
                // Focus goes back to the combo after RefreshSettings has rebuilt the controls.
                cmbRepeatRate.Focus();
            }
            // The rate label uses integer division before formatting. For example, the text "30"
            // gives 1000 / 30 = 33 and shows "ms (33.0 kps)", so the decimal is always .0. The
            // combo text must parse as a nonzero integer.
            lblms2.Text = "ms (" + (1000 / Int32.Parse(cmbRepeatRate.Text)).ToString("0.0") + " kps)";
        }

        private void cmbDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                // The delay is stored in steps of 50. Index 2 gives 100. Index 6 gives 300, which
                // the byte cast reduces to 44 unless overflow checking is on.
                MySettings.PinTypeMaticDelay[currentlySelected - 1] = (byte)(cmbDelay.SelectedIndex * 50);
                RefreshSettings();
            }
        }

        /// <summary>
        /// Sets or clears AltGr on the key-down side. The target depends on the pin: a triggered
        /// input updates the triggered key-down modifier, an encoder updates the modifier for the
        /// chosen direction, and any other pin updates the plain pin modifiers.
        /// </summary>
        private void chkAltGr_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkAltGr.Checked)
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] |= AltGrMask;
                    else
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] &= 255 - AltGrMask;
                }
                else
                {
                    ConfigurationChanged = true;
                    if (chkEncoder.Checked)
                    {
                        // The encoder index is taken from the spinner, not from the selected pin,
                        // so the same pin screen can edit different encoders.
                        int enc = (int)iEncoderSelection.Value;
                        if (optChannelA.Checked)
                        {
                            if (chkAltGr.Checked)
                                MySettings.EncoderKeyModifierDirA[enc - 1] |= AltGrMask;
                            else
                                MySettings.EncoderKeyModifierDirA[enc - 1] &= 255 - AltGrMask;
                        }
                        else
                        {
                            if (chkAltGr.Checked)
                                MySettings.EncoderKeyModifierDirB[enc - 1] |= AltGrMask;
                            else
                                MySettings.EncoderKeyModifierDirB[enc - 1] &= 255 - AltGrMask;
                        }
                    }
                    else
                    {
                        int pinSelectionIndex = currentlySelected - 1;
                        if (chkAltGr.Checked)
                            MySettings.PinKeyModifiers[pinSelectionIndex] |= AltGrMask;
                        else
                            MySettings.PinKeyModifiers[pinSelectionIndex] &= 255 - AltGrMask;
                    }
                }

                RefreshButtons();
            }
        }

        /// <summary>
        /// Handles AltGr on the key-up side, which only triggered inputs have. For other pin
        /// functions nothing is written, but the buttons are still redrawn.
        /// </summary>
        private void chkAltGrUp_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkAltGrUp.Checked)
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] |= AltGrMask;
                    else
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] &= 255 - AltGrMask;
                }
                RefreshButtons();
            }

        }

        /// <summary>
        /// Opens the network settings dialog, which edits the same MySettings object. On OK the
        /// edited values are sent to the device by reference and the connection is closed.
        /// </summary>
        private void changeNetworkAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDeviceNetworkSettings f = new frmDeviceNetworkSettings();

            f.device = MyDevice;
            f.MySettings = MySettings;
            f.EnableTimeout();

            f.ShowDialog(this);
            if (f.clickedOK)
            {
                // The configuration is sent before DisconnectDevice, while the connection is still
                // open. connected is set to false right after the send.
                MyDevice.SetNetworkConfiguration2a(ref MySettings.DHCPenabled, ref MySettings.IPaddress, ref MySettings.subnetMask, ref MySettings.GatewayIP, ref MySettings.TCPTimeout, ref MySettings.AdditionalNetworkDeviceSettings);
                connected = false;
                MyDevice.DisconnectDevice();
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// Confirmation is asked only when the option is being turned on. Turning it off is
        /// immediate. The new state is saved to the user settings so it survives a restart.
        /// </summary>
        private void allowInvertingDirectKeyMappedInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!allowInvertingDirectKeyMappedInputToolStripMenuItem.Checked)
            {
                DialogResult res = MessageBox.Show(Program.UILang.GetText("This will enable option to allow inverting for Direct key mapping type of Digital input.\nDo you want to continue?"), Program.UILang.GetText("Allow invert"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.No)
                    return;
            }
            allowInvertingDirectKeyMappedInputToolStripMenuItem.Checked = !allowInvertingDirectKeyMappedInputToolStripMenuItem.Checked;
            Properties.Settings.Default.AllowInvertingDirectMappedInput = allowInvertingDirectKeyMappedInputToolStripMenuItem.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The digital counter enable flag is bit 6 of the pin function byte. Setting it keeps the
        /// other bits, and clearing with 0b10111111 removes only bit 6.
        /// </summary>
        private void chkEnableCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkEnableCounter.Checked)
                    MySettings.PinFunctions[currentlySelected - 1] |= Convert.ToByte("01000000", 2);
                else
                    MySettings.PinFunctions[currentlySelected - 1] &= Convert.ToByte("10111111", 2);
                RefreshSettings();
            }
        }

        /// <summary>
        /// Rising-edge counting is bit 0 of the pin's counter options. 0xFE clears only that bit.
        /// </summary>
        private void chkCountRising_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkCountRising.Checked)
                    MySettings.DigitalInputCounterOptions[currentlySelected - 1] |= 0x01;
                else
                    MySettings.DigitalInputCounterOptions[currentlySelected - 1] &= (0xFE);
                RefreshSettings();
            }
        }

        /// <summary>
        /// Falling-edge counting is bit 1 of the same options byte. 0xFD clears only that bit.
        /// </summary>
        private void chkCountFalling_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkCountFalling.Checked)
                    MySettings.DigitalInputCounterOptions[currentlySelected - 1] |= 0x02;
                else
                    MySettings.DigitalInputCounterOptions[currentlySelected - 1] &= (0xFD);
                RefreshSettings();
            }
        }

        /// <summary>
        /// Keeps a single load window. A new one is created and shown only when none exists or the
        /// old one was disposed; if it is still open, the click does nothing.
        /// </summary>
        private void displayDeviceLoadStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fCPUload == null || fCPUload.IsDisposed)
            {
                fCPUload = new frmCPULoad();
                fCPUload.MyDevice = MyDevice;
                fCPUload.Show(this);
            }
        }

        /// <summary>
        /// Reuses the counters window while it is alive, but calls Show on every click so an
        /// existing window is brought up again.
        /// </summary>
        private void digitalCountersValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fCounters == null || fCounters.IsDisposed)
            {
                fCounters = new frmCounters();
                fCounters.MyDevice = MyDevice;
                fCounters.MySettings = MySettings;
            }
            fCounters.Show(this);
        }

        /// <summary>
        /// On close the device is disconnected first, then Ethernet discovery is stopped.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyDevice.DisconnectDevice();
            MyDevice.StopEthernetDiscovery();
        }

        private void setDeviceSecurityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDeviceSecurity f = new frmDeviceSecurity();

            f.MyDevice = MyDevice;
            f.ShowDialog(this);
        }

        /// <summary>
        /// The Modbus dialog receives the same MySettings object, so any change it makes to those
        /// settings is visible to this form afterwards.
        /// </summary>
        private void modbusConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmModbusConfig c = new frmModbusConfig();

            c.device = MyDevice;
            c.MySettings = MySettings;

            c.ShowDialog(this);
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void i2CBusTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmI2CTest i = new frmI2CTest();
            i.MyDevice = MyDevice;
            i.ShowDialog(this);
        }

        private void wireBusTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm1Wire f = new frm1Wire();
            f.MyDevice = MyDevice;
            f.ShowDialog(this);
        }

        private void mnuTools_Opening(object sender, CancelEventArgs e)
        {
            
        }


        /// <summary>
        /// Stores the combo index as the counter direction entry of the selected pin.
        /// </summary>
        private void cmbDirPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                MySettings.DigitalInputCounterDirection[currentlySelected - 1] = (byte)cmbDirPin.SelectedIndex;
                RefreshSettings();
            }
        }

        private void changeDeviceNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDeviceName f = new frmDeviceName();
            f.device = MyDevice;
            f.ShowDialog(this);
        }

        private void iEncoderSelection_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Close is called after the modal dialog returns, which releases the form.
        /// </summary>
        private void poI2CBusSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPoI2C i = new frmPoI2C();
            i.MyDevice = MyDevice;
            i.ShowDialog(this);
            i.Close();
        }

        /// <summary>
        /// Asks the same question as CheckConfigurationChanged, written out here. Cancel aborts,
        /// Yes downloads through cmdDownload_Click before the dialog opens, and No opens it without
        /// downloading.
        /// </summary>
        private void poExtBusProToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult res;
            if (ConfigurationChanged)
            {
                res = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Cancel)
                    return;
                if (res == DialogResult.Yes)
                    cmdDownload_Click(null, null);
            }

            frmPoNET i = new frmPoNET();
            i.MyDevice = MyDevice;
            // The dialog is given the form's state timer.
            i.updateTimer = tmrCheckState;
            i.RefreshWindow();
            i.ShowDialog(this);
            i.Close();
            // The settings are redrawn after the dialog closes so they show what the dialog
            // changed.
            this.RefreshSettings();
            RefreshGraphicButtons();
        }

       

        /// <summary>
        /// Devices with CORE_WEBINTERFACE support get the dashboard editor, whose constructor takes
        /// the device and settings. Other devices get the older web interface form, which gets them
        /// through properties. Both paths refresh the main form afterwards.
        /// </summary>
        private void webInterfaceConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckConfigurationChanged())
                return;
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CORE_WEBINTERFACE))
            {
                frmDashboardConfig f = new frmDashboardConfig(MyDevice, MySettings);
                f.RefreshWindow();
                f.ShowDialog(this);
                f.Close();
            }
            else
            {
                frmWebInterface i = new frmWebInterface();
                i.MyDevice = MyDevice;
                i.MySettings = MySettings;
                i.RefreshWindow();
                i.ShowDialog(this);
                i.Close();
            }
            RefreshSettings();
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Same unsaved-changes prompt as above. The sensors form receives the shared settings and
        /// the main form is refreshed after it closes.
        /// </summary>
        private void sensorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult res;
            if (ConfigurationChanged)
            {
                res = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Cancel)
                    return;
                if (res == DialogResult.Yes)
                    cmdDownload_Click(null, null);
            }
            
            frmSensors i = new frmSensors();
            i.MyDevice = MyDevice;
            i.MySettings = MySettings;
            i.RefreshWindow();
            i.ShowDialog(this);
            RefreshSettings();
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Flips the menu check and stores it in initOutputs as 1 when checked and 0 when not.
        /// </summary>
        private void initializeOutputsOnStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            initializeOutputsOnStartupToolStripMenuItem.Checked = !initializeOutputsOnStartupToolStripMenuItem.Checked;
            MySettings.initOutputs = (byte)(initializeOutputsOnStartupToolStripMenuItem.Checked ? 1 : 0);
        }

        /// <summary>
        /// Devices that report PULSEENGINE_V2 get the newer dialog with the state timer turned off
        /// while it is open, and the method returns early. Other devices get the older dialog and
        /// the timer keeps running.
        /// </summary>
        private void pulseEngineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.PULSEENGINE_V2))
            {
                frmPulseEngine2 x = new frmPulseEngine2();
                x.MyDevice = MyDevice;
                x.MySettings = MySettings;
                tmrCheckState.Enabled = false;
                x.ShowDialog(this);
                tmrCheckState.Enabled = true;
                x.Close();
                return;
            }

            frmPulseEngine x2 = new frmPulseEngine();
            x2.MyDevice = MyDevice;
            x2.MySettings = MySettings;
            x2.ShowDialog(this);
            x2.Close();
        }

        

        private void enterActivationCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmActivation frm = new frmActivation();
            frm.MyDevice = this.MyDevice;
            frm.ShowDialog(this);
            frm.Close();
        }

        /// <summary>
        /// Starts a firmware change after a Yes answer. The update form is told whether the device
        /// is in its bootloader, and the version display is hidden in that case.
        /// </summary>
        private void updateFirmwareToPoTLog27ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.UILang.GetText("This will change the firmware to PoTLog27 firmware.\nPlease see the manual for details.\nDo you want to continue?"), Program.UILang.GetText("PoTLog27 update"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            
            frmUpdate f = new frmUpdate();
            f.MyDevice = this.MyDevice;
            f.inBootloaderStarted = selectedDevice.deviceData.deviceIsBootloader;
            f.deviceEntry = selectedDevice;
            f.UpdateToPoTLog27 = true;
            if (selectedDevice.deviceData.deviceIsBootloader)
                f.HideVersion();
            // The state timer is off and Program.UpdateInProgress is true for as long as the
            // update dialog is open. Afterwards the device is disconnected, and only then is the
            // timer turned back on.
            tmrCheckState.Enabled = false;
            Program.UpdateInProgress = true;
            f.ShowDialog(this);
            Program.UpdateInProgress = false;
            disconnectToolStripMenuItem_Click(null, null);
            tmrCheckState.Enabled = true;
        }

        private void poTLogSensorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPoTLogStatus f = new frmPoTLogStatus();
            f.MyDevice = MyDevice;
            f.ShowDialog(this);
            f.Close();
        }

        private void failsafeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFailSafe f = new frmFailSafe();
            f.MyDevice = MyDevice;
            f.MySettings = this.MySettings;
            f.ShowDialog(this);
            f.Close();
        }

        private void changeDevicePIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDevicePID f = new frmDevicePID();
            f.device = MyDevice;
            f.ShowDialog(this);
        }

        private void defineDefaultDigitalOutputsValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStartupOptions f = new frmStartupOptions();
            f.MyDevice = MyDevice;
            f.MySettings = this.MySettings;
            f.ShowDialog(this);
            f.Close();
        }

        /// <summary>
        /// Does the same as initializeOutputsOnStartupToolStripMenuItem_Click: it flips the check
        /// and stores 1 or 0 in initOutputs.
        /// </summary>
        private void initializeOutputsOnStartupToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            initializeOutputsOnStartupToolStripMenuItem.Checked = !initializeOutputsOnStartupToolStripMenuItem.Checked;
            MySettings.initOutputs = (byte)(initializeOutputsOnStartupToolStripMenuItem.Checked ? 1 : 0);
        }

        /// <summary>
        /// Opens a modeless window. Each click creates a new instance.
        /// </summary>
        private void poILStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPoIL f = new frmPoIL();
            f.myDevice = this.MyDevice;
            f.Show();
        }

        private void enableFastUSBInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void sensorFailsafeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSensorFailsafe f = new frmSensorFailsafe();
            f.MyDevice = MyDevice;
            f.MySettings = this.MySettings;
            f.ShowDialog(this);
            f.Close();
        }

        /// <summary>
        /// Keeps one log window. It is created only when none exists or the old one was disposed,
        /// and Show is called on every click.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (log == null || log.IsDisposed)
            {
                log = new frmLog();
                log.MyDevice = MyDevice;
            }
            log.Show();
        }

        /// <summary>
        /// Draws each tab label itself. Disabled pages use the system GrayText color and enabled
        /// pages use their own ForeColor, each offset 3 pixels into the tab bounds.
        /// </summary>
        private void PageTab_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;

            TabPage currentPage = tabControl.TabPages[e.Index];

            if (!currentPage.Enabled)
            {
                // The brush is in a using block so it is disposed after each draw call.
                using (SolidBrush brush = new SolidBrush(SystemColors.GrayText))
                {
                    e.Graphics.DrawString(currentPage.Text, currentPage.Font, brush, e.Bounds.X + 3, e.Bounds.Y + 3);
                }
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(currentPage.ForeColor))
                {
                    e.Graphics.DrawString(currentPage.Text, currentPage.Font, brush, (float)e.Bounds.X + 3, (float)e.Bounds.Y + 3);
                }
            }
        }

        /// <summary>
        /// Cancelling the Selecting event keeps disabled pages from being opened by a click or the
        /// keyboard. Drawing them gray only changes how they look.
        /// </summary>
        private void PageTab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!e.TabPage.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Remembers the selected page only when the control has pages.
        /// </summary>
        private void tabPinOptionsControl_Click(object sender, EventArgs e)
        {
            if (tabPinOptionsControl.TabPages.Count > 0)
                currentTabPage = tabPinOptionsControl.SelectedTab;
        }

        /// <summary>
        /// Finds which of the four type radio buttons raised the click and writes its index into
        /// bits 6 and 7 of the pin's counter options, keeping bits 0 to 5. For example, i = 3 adds
        /// 0xC0.
        /// </summary>
        private void optAnInpTypeClick(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (sender == optsADtype[i])
                    {
                        byte state = (byte)(MySettings.DigitalInputCounterOptions[currentlySelected - 1] & 0b00111111);
                        state += (byte)(i << 6);
                        MySettings.DigitalInputCounterOptions[currentlySelected - 1] = state;
                    }
                }

                ConfigurationChanged = true;

            }
        }

        /// <summary>
        /// Matches the sender against the four buttons in optsADres to get the resolution index.
        /// </summary>
        private void optAnInpResClick(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (sender == optsADres[i])
                    {
                        // The mask clears bits 3 to 5 and keeps the bit 2 flag that
                        // chk10kPullUp_Click sets. The index goes into bits 4 and
                        // 5, and bit 3 is added for every choice but the first. For example, i = 2
                        // gives 0x20 + 0x08 = 0x28 on top of the kept bits 6, 7, 0, 1 and 2.
                        byte state = (byte)(MySettings.DigitalInputCounterOptions[currentlySelected - 1] & 0b11000111);
                        state += (byte)(i << 4);
                        if (i > 0)
                            state += 0b00001000;
                        MySettings.DigitalInputCounterOptions[currentlySelected - 1] = state;
                    }
                }

                ConfigurationChanged = true;
            }
        }

        /// <summary>
        /// Clears bit 2 of the pin's counter options and sets it again only when the check box is
        /// not checked.
        /// </summary>
        private void chk10kPullUp_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                byte state = (byte)(MySettings.DigitalInputCounterOptions[currentlySelected - 1] & 0b11111011);
                if (!chk10kPullUp.Checked)
                    state += 0b00000100;
                MySettings.DigitalInputCounterOptions[currentlySelected - 1] = state;
            }
        }

        /// <summary>
        /// The triggered key event length is one value for the whole device, so no pin has to be
        /// selected.
        /// </summary>
        private void numTriggeredLength_ValueChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings)
            {
                MySettings.TriggeredKeyEventLength = (byte)numTriggeredLength.Value;
            }
        }

        private void panRight_Paint(object sender, PaintEventArgs e)
        {

        }

        private void optAnInp420mA_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optAnInp33_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Offers to download pending changes first and stops on Cancel. The state timer is off
        /// while the setup dialog is open, and the main form is refreshed afterwards.
        /// </summary>
        private void easySensorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckConfigurationChanged())
                return;
            frmEasySensorsSetup f = new frmEasySensorsSetup();
            f.MyDevice = MyDevice;
            f.MySettings = MySettings;
            f.RefreshWindow();
            tmrCheckState.Enabled = false;
            f.ShowDialog(this);
            tmrCheckState.Enabled = true;
            RefreshSettings();
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Returns false only when the user cancels. Yes downloads the settings through
        /// cmdDownload_Click and returns true, and No returns true without downloading. With no
        /// pending changes it returns true without asking.
        /// </summary>
        private bool CheckConfigurationChanged()
        {
            if (ConfigurationChanged)
            {
                DialogResult res = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Cancel)
                    return false;
                if (res == DialogResult.Yes)
                    cmdDownload_Click(null, null);
            }
            return true;
        }
        /// <summary>
        /// Chooses a server report editor by device support. UDP_SERVICES is checked first, then
        /// CORE_WEBINTERFACE. Other devices get the web interface form opened on its server reports
        /// tab.
        /// </summary>
        private void serverReportsConfiguraitonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.UDP_SERVICES))
            {
                frmReportServerConfiguration2 configForm = new frmReportServerConfiguration2();
                configForm.MyDevice = MyDevice;
                configForm.MySettings = MySettings;
                configForm.ShowDialog();
            }
            else if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CORE_WEBINTERFACE))
            {
                frmReportServerConfiguration frm = new frmReportServerConfiguration();
                frm.MyDevice = MyDevice;
                frm.MySettings = MySettings;
                frm.ShowDialog();
            }
            else
            {
                frmWebInterface i = new frmWebInterface();
                i.MyDevice = MyDevice;
                i.MySettings = MySettings;
                i.RefreshWindow();
                i.SelectServerReportsTab();
                i.ShowDialog(this);
                i.Close();
            }
            RefreshSettings();
            RefreshGraphicButtons();
        }

        private void delayedStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDelayedStartConfig frm = new frmDelayedStartConfig();
            frm.MyDevice = MyDevice;
            frm.MySettings = MySettings;
            frm.ShowDialog();
        }

        private void setDateAndTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDateTime frm = new frmDateTime();
            frm.mySettings = this.MySettings;
            frm.myDevice = MyDevice;
            frm.ShowDialog();
        }

        /// <summary>
        /// Flips the release update setting and shows it in the menu. Turning it on also turns off
        /// test updates, so at most one of the two is on. Both may be off.
        /// </summary>
        private void checkForPoKeysUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.CheckForUpdates = !Properties.Settings.Default.CheckForUpdates;
            checkForPoKeysUpdatesToolStripMenuItem.Checked = Properties.Settings.Default.CheckForUpdates;
            if (Properties.Settings.Default.CheckForUpdates)
            {
                Properties.Settings.Default.CheckForBeta = false;
                signupForTestUpdatesToolStripMenuItem.Checked = false;
            }
                
            Properties.Settings.Default.Save();
        }

        private void pPMDecoderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPPMdecoder frm = new frmPPMdecoder();
            frm.MyDevice = MyDevice;
            frm.MySettings = MySettings;
            frm.Show();
        }

        /// <summary>
        /// Mirror of the release update handler. Turning test updates on clears the release update
        /// setting and its menu check before the settings are saved.
        /// </summary>
        private void signupForTestUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.CheckForBeta = !Properties.Settings.Default.CheckForBeta;
            signupForTestUpdatesToolStripMenuItem.Checked = Properties.Settings.Default.CheckForBeta;
            if (Properties.Settings.Default.CheckForBeta)
            {
                Properties.Settings.Default.CheckForUpdates = false;
                checkForPoKeysUpdatesToolStripMenuItem.Checked = false;
            }
            Properties.Settings.Default.Save();
        }

        private void mCSStatusAndControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMCS frm = new frmMCS();
            frm.MyDevice = MyDevice;
            frm.MySettings = MySettings;
            frm.Show();
        }

        private void communicationIntervalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmComInterval frm = new frmComInterval();
            frm.MyDevice = MyDevice;            
            frm.MySettings = MySettings;
            frm.Show();
        }

        /// <summary>
        /// Reads the 56-byte misc block from the device, changes only byte 1 to 1 when checked or 0
        /// when not, and writes the block back. Reading first makes the write carry the other bytes
        /// unchanged.
        /// </summary>
        private void enablePCBootSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            enablePCBootSupportToolStripMenuItem.Checked = !enablePCBootSupportToolStripMenuItem.Checked;
            byte[] misc = new byte[56];
            MyDevice.MiscUSB_Get(ref misc);
            misc[1] = (byte)(this.enablePCBootSupportToolStripMenuItem.Checked ? 1 : 0);
            MyDevice.MiscUSB_Set(ref misc);
        }

        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A second menu entry that runs the same handler as delayedStartToolStripMenuItem_Click.
        /// </summary>
        private void delayedStartToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            delayedStartToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The interface selection dialog is given the state timer along with the device and
        /// settings.
        /// </summary>
        private void selectUSBInterfacesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSelectUSBInterfaces frm = new frmSelectUSBInterfaces();
            frm.mySettings = MySettings;
            frm.myDevice = MyDevice;
            frm.updateTimer = tmrCheckState;
            frm.ShowDialog();
        }

        private void writeMacrosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips the LoadFullMacroContents user setting, shows it in the menu and saves it right
        /// away.
        /// </summary>
        private void loadFullMacroContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.LoadFullMacroContents = !Properties.Settings.Default.LoadFullMacroContents;
            loadFullMacroContentsToolStripMenuItem.Checked = Properties.Settings.Default.LoadFullMacroContents;
            Properties.Settings.Default.Save();
        }

        private void fabricCoderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFabricCoder frm = new frmFabricCoder();
            frm.MySettings = MySettings;
            frm.MyDevice = MyDevice;
            frm.updateTimer = tmrCheckState;
            frm.ShowDialog();
        }

       
        private void poExtBusSmartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPoExtBusSmart frm = new frmPoExtBusSmart();
            frm.MySettings = MySettings;
            frm.MyDevice = MyDevice;
            frm.updateTimer = tmrCheckState;
            frm.ShowDialog();
        }

        /// <summary>
        /// The state timer is off while the WS2812 dialog is open and is turned back on when it
        /// returns.
        /// </summary>
        private void wS2812TestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PoKeys_v2.Peripherals.frmWS2812 frm = new PoKeys_v2.Peripherals.frmWS2812();
            frm.MyDevice = MyDevice;
            tmrCheckState.Enabled = false;
            frm.ShowDialog();
            tmrCheckState.Enabled = true;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void dataLoggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDataLogger frm = new frmDataLogger();
            frm.MySettings = MySettings;
            frm.MyDevice = MyDevice;
            tmrCheckState.Enabled = false;
            frm.ShowDialog();
            tmrCheckState.Enabled = true;
        }

        /// <summary>
        /// The timer is turned off before the debug form is even created, and is turned back on
        /// after the modal dialog closes.
        /// </summary>
        private void debugWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tmrCheckState.Enabled = false;
            frmDebug frm = new frmDebug();
            frm.MyDevice = MyDevice;
            frm.MySettings = MySettings;
            frm.ShowDialog();
            tmrCheckState.Enabled = true;
        }

        /// <summary>
        /// UpdateStart is called before the terminal dialog is shown and UpdateStop after it
        /// closes. The state timer is off for that whole span.
        /// </summary>
        private void serialTerminalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tmrCheckState.Enabled = false;
            frmSerialTerminal frm = new frmSerialTerminal();
            frm.myDevice = MyDevice;
            frm.mySettings = MySettings;
            frm.UpdateStart();
            frm.ShowDialog();
            frm.UpdateStop();
            tmrCheckState.Enabled = true;
        }
    }
}
