/*
 * Runs the main form's periodic device poll and the handlers that edit one pin's configuration.
 * Each tick of tmrCheckState does one of two things. With no device connected, it runs the connect
 * procedure. With a device connected, it reads load status, the tick counter and a 56-byte input
 * report, then redraws the pin labels when any pin bit changed. The click handlers write a
 * function, key mapping, encoder channel, modifier or matrix slot for the pin in currentlySelected
 * into MySettings, set ConfigurationChanged, and call a refresh method. Most handlers skip all
 * writes while changeFromRefreshSettings is set or while currentlySelected is 0.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// Main program form
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Both branches can change connected. When the connected branch finds a USB device gone,
        /// it only clears connected, and the connect dialog appears on the next tick through the
        /// first branch.
        /// </summary>
        private void tmrCheckState_Tick(object sender, EventArgs e)
        {         
                       
            #region "Managing disconnected state"
            
            // While Program.UpdateInProgress is set, a disconnected tick does nothing and leaves
            // the timer running.
            if (!connected && !Program.UpdateInProgress) //not connected, try to connect
            {
                // The timer is stopped before the blocking connect and the modal dialog so this
                // branch cannot be entered again while they run. Every exit path below, including
                // cancel, turns it back on.
                tmrCheckState.Enabled = false;
                
                // The dialog is disposed and set to null at the end of every attempt, so in
                // practice each attempt builds a new one.
                if (connectDialog == null)
                {
                    connectDialog = new frmConnect();
                }

                // The dialog gets the form's device, settings and demo flag before it enumerates
                // or connects anything.
                connectDialog.MyDevice = MyDevice;
                connectDialog.MySettings = MySettings;
                connectDialog.MyProgramSettings = MyProgramSettings;
                connectDialog.DEMO_MODE = DEMO_MODE;

                // A nonzero Program.autoConnectSerial asks for a direct connect to that serial
                // number without user interaction.
                if (Program.autoConnectSerial != 0)
                {
                    // On success the dialog's result fields are filled as if the user had picked
                    // this device and pressed connect. The dialog is never shown, and the code
                    // below treats it like a normal choice.
                    if (connectDialog.MyDevice.ConnectToDevice(Program.autoConnectSerial, 1))
                    {
                        connectDialog.clickedConnect = true;
                        connectDialog.selectedDevice = new clsPoKeysDeviceEntry();
                        connectDialog.selectedDevice.AddDeviceDetails(connectDialog.MyDevice);
                        connectDialog.selectedDevice.statusValid = true;
                        connectDialog.selectedDevice.deviceAvailable = true;
                    }
                    else
                    {
                        // If the serial does not connect, this falls back to the interactive list,
                        // the same path used when no serial is given.
                        connectDialog.EnumerateDevices(true);
                        connectDialog.ShowDialog(this);
                    }                  
                }
                else
                {
                    connectDialog.EnumerateDevices(true);
                    connectDialog.ShowDialog(this);
                }

                // Cancel closes the form and asks the application to exit. Control still continues
                // to the dispose and timer lines at the end of this branch.
                if (connectDialog.cancel)
                {
                    Close();
                    Application.Exit();
                }
                else if (connectDialog.clickedConnect) //selected device and pressed connect
                {
                    connectDialog.clickedConnect = false;
                    // From here on the form works with the device entry chosen in the dialog. Its
                    // type, index, serial and network address drive the connect calls below.
                    selectedDevice = connectDialog.selectedDevice;

                    bool linkOpened = false;

                    // In demo mode MyDevice is replaced by a demo device of the chosen demoType
                    // before the link is opened, so the calls below go to that object.
                    if (DEMO_MODE)
                    {
                        MyDevice = new PoKeysDevice_DLL.PoKeysDeviceDEMO(selectedDevice.demoType);
                    }

                    // USB devices open by their enumeration index together with the form's window
                    // handle. Every other connection type goes through the network path.
                    if (selectedDevice.deviceType == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB)
                    {
                        linkOpened = MyDevice.ConnectToDevice(Handle, selectedDevice.deviceIndex);
                    }
                    else
                    {
                        // Program.useUDP is turned into the 1/0 value that iUseUDP takes. It must
                        // be set before ConnectToNetworkDevice.
                        MyDevice.iUseUDP = Program.useUDP ? 1 : 0;
                        linkOpened = MyDevice.ConnectToNetworkDevice(selectedDevice.GetDeviceNetworkAddress());
                    }
                    
                    // A failed link only shows an error message. The flow still goes on to the
                    // form's ConnectToDevice, and that call's failure path does the cleanup.
                    if (!linkOpened)
                    {
                        MessageBox.Show(Program.UILang.GetText("Connection was aborted. Please try again."), Program.UILang.GetText("Aborted connection"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    Activate();

                    Console.WriteLine("Ok, main window here, continuing with connect procedure");

                    // This is the form's own parameterless ConnectToDevice, not the device method.
                    // If it fails while the fast interface was in use, it is retried once over
                    // HID; any other failure goes straight to teardown.
                    if (!ConnectToDevice())
                    {
                        if (MyDevice.iUseFastInterface > 0)
                        {
                            MyDevice.bPreferHIDconnection = true;
                            MyDevice.DisconnectDevice();
                            // The retry sets the HID preference, drops the link and reopens the
                            // device by serial with 0 as the second argument (the auto-connect
                            // call passes 1). It then reruns the form's connect procedure, and ||
                            // stops at the first failure.
                            if (!MyDevice.ConnectToDevice((int) this.selectedDevice.GetDeviceSerial(), 0)
                                    || !ConnectToDevice())
                            {
                                // Configuration not OK, disconnect device
                                Application.DoEvents();

                                // Teardown order: dispose the dialog, clear ConfigurationChanged
                                // before calling the disconnect menu handler directly, reset the
                                // progress bar, then restart the timer so the next tick offers the
                                // dialog again.
                                connectDialog.Dispose();
                                connectDialog = null;

                                ConfigurationChanged = false;
                                disconnectToolStripMenuItem_Click(null, null);
                                progressBar1.Value = 0;

                                tmrCheckState.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            // Same teardown as the HID retry failure, with a 500 ms pause first.
                            Application.DoEvents();
                            Thread.Sleep(500);
                            connectDialog.Dispose();
                            connectDialog = null;

                            ConfigurationChanged = false;
                            disconnectToolStripMenuItem_Click(null, null);
                            progressBar1.Value = 0;

                            tmrCheckState.Enabled = true;
                            return;
                        }
                    }
                }

                // Common exit for cancel, for success and for a dialog closed without connecting:
                // dispose the dialog, bring the main window forward and restart polling.
                connectDialog.Dispose();
                connectDialog = null;

                Activate();
                tmrCheckState.Enabled = true;
                return;
            }

            #endregion

            #region "Managing connected state"

            if (connected)
            {
                // The device report fills this 56-byte buffer. Only bytes 0 to 6 are decoded into
                // pin states below.
                byte[] report_in_buffer = new byte[56];
                
                DetectMach();

                bool state_changed = false;

                // The stopwatch spans everything from here to the end of GetFullDeviceReportIn:
                // tick counter, load status, latency text, labels and the report read. Its time
                // feeds the running statistics below.
                Stopwatch timeAnalysis = new Stopwatch();
                timeAnalysis.Reset();
                timeAnalysis.Start();

                long elapsed = time.ElapsedMilliseconds;

                UInt32 tickTimer = 0;
                //check device state

                if (!MyDevice.Connected())
                {
                    // A lost Ethernet link is recovered in place. A lost USB link only clears
                    // connected.
                    if (selectedDevice.deviceType == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.Ethernet)
                    {
                        //if ethernet, try to reconnect

                        lblDevice.Text = Program.UILang.GetText("Reconnecting...");

                        // The timer is off during discovery and the Yes/No loop so the loop cannot
                        // be entered again. It is turned back on before the return, whatever the
                        // user answers.
                        tmrCheckState.Enabled = false;
                        
                        // Discovery runs while this handler sleeps 3 seconds, then is stopped.
                        // This handler blocks for that whole time.
                        MyDevice.StartEthernetDiscovery(5000, false);
                        Thread.Sleep(3000);
                        MyDevice.StopEthernetDiscovery();

                        bool reconnected = true;

                        // Each failed reconnect asks the user. Yes tries again with no limit, and
                        // No ends the loop with reconnected set to false.
                        while (!MyDevice.ConnectToNetworkDevice(selectedDevice.GetDeviceNetworkAddress()))
                        {
                            System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("The connection to the device was lost? Attempt to reconnect?"), Program.UILang.GetText("Connection lost"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                            if (res == System.Windows.Forms.DialogResult.No)
                            {
                                reconnected = false;
                                break;
                            }                            
                        }

                        // When the user gives up, connected becomes false, and the next tick takes
                        // the disconnected branch and shows the connect dialog.
                        connected = reconnected;

                        if (connected)
                        {
                            lblDevice.Text = Program.UILang.GetText("Connected to ") + Program.OEM.OEMDeviceName + " (" + MySettings.deviceUserID + " / Ser. " + MySettings.deviceSerial + ")";
                        }
                        
                        tmrCheckState.Enabled = true;
                        return;
                    }

                    //for USB just disconect
                    connected = false;
                    // USB: only the flag is cleared. Reconnecting is left to the connect dialog on
                    // the next tick.
                    return;
                }

                // tickTimer stays 0 if the device leaves the ref value untouched. It is only shown
                // when the tick-counter menu item is checked.
                MyDevice.GetTickCounter(ref tickTimer);

                byte status = 0;
                MyDevice.GetLoadStatus(ref status);

                // Command latency is shown only for Ethernet connections. For USB the latency
                // label keeps its last text.
                if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.Ethernet)
                {
                    toolStripLatency.Text = MyDevice.GetLastCommandLatency().ToString() + " ms";
                }
               
                // The load value is clamped to 100 before it reaches the progress bar. Example:
                // 130 becomes 100 and shows "maximum performance", while 80 still counts as OK.
                if (status > 100) status = 100;
                if(status <= 80)
                {
                    lblLoadStatusComment.Text = "OK";
                    lblLoadStatusComment.ForeColor = lblKey.ForeColor;
                    // Only the listed PoKeys55 and PoKeys56 types get a scan-rate hint appended to
                    // "OK". Any other type shows plain "OK".
                    switch (MyDevice.GetDeviceType())
                    {
                        case PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys55v1:
                        case PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys55v2:
                        case PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys55v3:
                            lblLoadStatusComment.Text += Program.UILang.GetText(" [~5 kHz scanrate]");
                            break;
                        case PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys56U:
                        case PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys56E:
                            lblLoadStatusComment.Text += Program.UILang.GetText(" [~10 kHz scanrate]");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    lblLoadStatusComment.Text = Program.UILang.GetText("Device at maximum performance");
                    
                }
                loadStatusProgress.Value = status;
                // When the tick-counter option is on, lblDevice shows the counter instead of the
                // device name on every tick.
                if (showTickCounterToolStripMenuItem.Checked) lblDevice.Text = Program.UILang.GetText("Connected [Tick timer: ") + tickTimer.ToString() + "]";
                
                MyDevice.GetFullDeviceReportIn(ref report_in_buffer);

                timeAnalysis.Stop();
                // Running mean of the measured time. Example: mean 10 ms over 4 samples, new
                // sample 20 ms gives (10·4 + 20) / 5 = 12 ms.
                timeAnalysis_average = (timeAnalysis_average * timeAnalysis_samples + timeAnalysis.ElapsedMilliseconds) / (timeAnalysis_samples + 1);
                // This keeps a running mean of squared deviations from the already updated mean,
                // so it is in ms² with no square root taken. Both values use timeAnalysis_samples
                // before it is incremented.
                timeAnalysis_std = (timeAnalysis_std * timeAnalysis_samples + Math.Pow((timeAnalysis.ElapsedMilliseconds - timeAnalysis_average), 2.0)) / (timeAnalysis_samples + 1);
                timeAnalysis_samples += 1;

                // Bit b of report byte i is pin index i·8 + b. Example: byte 1 = 0x04 sets bit 2,
                // so pinState[10] becomes 1.
                for (int i = 0; i < 7; i++)
                {
                    for (int b = 0; b < 8; b++)
                    {
                        // Indexes stop at 54, so byte 6 gives pins 48 to 54 and its bit 7 is
                        // ignored.
                        if (i * 8 + b < 55)
                        {
                            if ((report_in_buffer[i] & (1 << b)) > 0)
                            {
                                if (pinState[i * 8 + b] != 1)
                                {
                                    pinState[i * 8 + b] = 1;
                                    state_changed = true;
                                }
                            }
                            else
                            {
                                if (pinState[i * 8 + b] != 0)
                                {
                                    pinState[i * 8 + b] = 0;
                                    state_changed = true;
                                }
                            }
                        }
                    }
                }
                // Labels are redrawn only when at least one pin changed since the last tick.
                if (state_changed)
                {
                    RefreshPinLabels();                    
                }
            }
            #endregion
        }

        /// <summary>
        /// Change pin funciton: GPIO Inactive
        /// </summary>
        private void optInactive_Click(object sender, EventArgs e)
        {
            // currentlySelected is 1-based, so pin number n is stored at PinFunctions[n - 1]. The
            // whole function byte is replaced, which drops any extra flag bits on it.
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionInactive;
                RefreshSettings();
            }
        }

        /// <summary>
        /// Change pin funciton: Analog INPUT
        /// </summary>
        private void optAnalogIn_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionAnalogInput;
                RefreshSettings();
            }
        }

        /// <summary>
        /// Change pin funciton: Analog Output
        /// </summary>
        private void optAnalogOut_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionAnalogOutput;
                RefreshSettings();
            }
        }

        /// <summary>
        /// Change pin funciton: Digital Input
        /// </summary>
        private void optDigitalIn_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;

                MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionDigitalInput;
                RefreshSettings();

                // The pull-up warning for digital input is limited to PoKeys55 v1 to v3.
                if ((MyDevice.GetDeviceType() == PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys55v1) || (MyDevice.GetDeviceType() == PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys55v2)|| (MyDevice.GetDeviceType() == PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys55v3))
                {
                    // For pins 48 and 49 a balloon tooltip is shown and the method returns with
                    // ShowAlways left true. Any other pin turns ShowAlways off again.
                    if ((currentlySelected == 49) || (currentlySelected == 48))
                    {
                        toolTip1.Show(Program.UILang.GetText("To use pin 48 or 49 as a digital input or output pin, please add external pull-up resistor!"), optDigitalIn);
                        toolTip1.InitialDelay = 0;
                        toolTip1.IsBalloon = true;
                        toolTip1.ShowAlways = true;
                        return;
                    }
                }
                          toolTip1.ShowAlways = false;
            }
        }

        /// <summary>
        /// Change pin funciton: Digital output
        /// </summary>
        private void optDigitalOut_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;

                MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionDigitalOutput;
                RefreshSettings();

                // Unlike the input handler, the output handler warns about pins 48 and 49 on every
                // device type.
                if ((currentlySelected == 49) || (currentlySelected == 48))
                {
                    toolTip1.Show(Program.UILang.GetText("To use pin 48 or 49 as a digital input or output pin, please add external pull-up resistor!"), optDigitalOut);
                    toolTip1.InitialDelay = 0;
                    toolTip1.IsBalloon = true;
                    toolTip1.ShowAlways = true;
                    return;
                }
                toolTip1.ShowAlways = false;
            }
        }

        private void showDeviceDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void viewDigitalIOStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void viewAnalogInputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }        

        private void cmdTools_Click(object sender, EventArgs e)
        {
        }

        private void panRight_MouseMove(object sender, MouseEventArgs e)
        {
            // Rows are 20 pixels tall and counted up from the top as pin 55. Example: y = 45 gives
            // row 2 and pin 53. Only pins above 28 live on this panel.
            int index = e.Y / 20;
            index = 55 - index;
            // A new row redraws the buttons with the hover mark. Any other case, including a move
            // within the same row, resets mouseOverIndex to 0, so the next move over that row
            // redraws again.
            if (index != mouseOverIndex && connected && index > 28)
            {
                mouseOverIndex = index;
                CreateButtons();
            }
            else mouseOverIndex = 0; 
        }

        private void panRight_MouseUp(object sender, MouseEventArgs e)
        {
            // A locked configuration ignores all pin selection clicks.
            if (MySettings.ConfigurationLocked) return;

            // Same row-to-pin mapping as the mouse-move handler. Example: y = 0 to 19 selects pin
            // 55.
            int index = e.Y / 20;

            index = 55 - index;

            if (index != currentlySelected && connected && index > 28)
            {
                // Pin capabilities are asked by zero-based index. A pin reported as NotAvailable
                // cannot become the selected pin.
                PoKeysDevice_DLL.ePinCap pinCaps = MyDevice.GetPinCapabilities(index - 1);

                if (connected)
                { // device was already connected
                    if (pinCaps == PoKeysDevice_DLL.ePinCap.NotAvailable)
                    {
                        return; //pin not available, select nothing
                    }
                }

                currentlySelected = index;
                RefreshSettings();
            }            
        }

        private void optKeyMapDirect_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                // Any earlier key code and mapping for the pin are cleared before the new mode is
                // set.
                MySettings.PinKeyCode[currentlySelected - 1] = 0;
                MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                ConfigurationChanged = true;
                if (chkEncoder.Checked)
                {
                    // iEncoderSelection is 1-based. Channel A keeps its mode in EncoderOptions
                    // bits 4 and 5: masking with 255 − 48 = 207 clears both, and 16 sets direct
                    // mode. Channel B uses bits 6 and 7, cleared by 255 − 192 = 63, with 64 for
                    // direct mode.
                    int encoder = (int)iEncoderSelection.Value;
                    if(optChannelA.Checked)
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 48;
                        MySettings.EncoderOptions[encoder - 1] |= 16;
                    }
                    else
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 192;
                        MySettings.EncoderOptions[encoder - 1] |= 64;                        
                    }
                    //direct mapping not used for encoders
                    MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                }
                else
                {
                    // A plain pin gets the inverted modifier ORed into its function byte and key
                    // mapping 3.
                    MySettings.PinFunctions[currentlySelected - 1] |= (byte)pinKeyCodeModifiers.keyModDigIInverted;
                    MySettings.PinKeyMapping[currentlySelected - 1] = 3;
                }
                RefreshSettings();
            }
        }

        private void optKeyMapNone_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                // For an encoder pin, only that channel's two mode bits are cleared. Any other
                // bits in EncoderOptions stay as they were.
                if (chkEncoder.Checked)
                {
                    int encoder = (int)iEncoderSelection.Value;
                    if (optChannelA.Checked)
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 48;
                    }
                    else
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 192;
                    }
                    MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                }
                else
                {
                    // A plain pin's function byte is replaced with digital input, which also drops
                    // any modifier bits ORed into it earlier.
                    MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionDigitalInput;
                    MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                }
                RefreshSettings();
            }
        }

        private void optKeyMapMacro_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                MySettings.PinKeyCode[currentlySelected - 1] = 0;
                MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                ConfigurationChanged = true;
                // Encoder macro mode uses 32 for channel A (bit 5) and 128 for channel B (bit 7),
                // after the same two-bit clear as direct mode.
                if (chkEncoder.Checked)
                {
                    int encoder = (int)iEncoderSelection.Value;
                    if (optChannelA.Checked)
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 48;
                        MySettings.EncoderOptions[encoder - 1] |= 32;
                    }
                    else
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 192;
                        MySettings.EncoderOptions[encoder - 1] |= 128;
                    }
                    //direct mapping not used for encoders
                    MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                }
                else
                {
                    // Order matters: the function byte is set to digital input first, then the
                    // inverted modifier is ORed in, then chkInvert is checked so it matches.
                    MySettings.PinFunctions[currentlySelected - 1] = (byte)pinFunctionsEnum.pinFunctionDigitalInput;
                    MySettings.PinKeyMapping[currentlySelected - 1] = (byte)pinKeyCodeModifiers.macroEnabled;
                    MySettings.PinFunctions[currentlySelected - 1] |= (byte)pinKeyCodeModifiers.keyModDigIInverted;
                    chkInvert.Checked = true;
                }
                RefreshSettings();
            }
        }

        private void chkEncoder_Click(object sender, EventArgs e)
        {
        }

        private void optChannelA_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkEncoder.Checked)
                {
                    // The chosen pin becomes channel A. If it was channel B, B takes A's old pin,
                    // so the two swap. Example: A = 5, B = 7, pin index 7 chosen: B becomes 5 and
                    // A becomes 7.
                    int encoder = (int)(iEncoderSelection.Value) - 1;
                    if (MySettings.EncoderChannelB[encoder] == (currentlySelected - 1))
                    {
                        MySettings.EncoderChannelB[encoder] = MySettings.EncoderChannelA[encoder];
                    }
                    MySettings.EncoderChannelA[encoder] = (byte)(currentlySelected - 1);
                    // If both channels end up on one pin, B is set to 255, which marks it
                    // unassigned. Example: A = B = 3 and pin index 3 chosen leaves A = 3 and B =
                    // 255.
                    if (MySettings.EncoderChannelB[encoder] == MySettings.EncoderChannelA[encoder])
                    {
                        MySettings.EncoderChannelB[encoder] = 255;
                    }

                    RefreshSettings();
                }
            }
        }

        private void optChannelB_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;

                if (chkEncoder.Checked)
                {
                    int encoder = (int)(iEncoderSelection.Value) - 1;
                    // Mirror of the channel A handler. If the pin held channel A, A takes B's old
                    // pin, and a clash with B leaves A at 255.
                    if (MySettings.EncoderChannelA[encoder] == (currentlySelected - 1))
                    {
                        MySettings.EncoderChannelA[encoder] = MySettings.EncoderChannelB[encoder];
                    }
                    MySettings.EncoderChannelB[encoder] = (byte)(currentlySelected - 1);
                    if (MySettings.EncoderChannelA[encoder] == MySettings.EncoderChannelB[encoder])
                    {
                        MySettings.EncoderChannelA[encoder] = 255;
                    }
                    RefreshSettings();
                }
            }
        }

        private void chkCtrl_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                // A pin with the triggered-input function bit keeps its modifiers in
                // TriggeredKeyboard.downKeyModifier. Every other pin uses the encoder or per-pin
                // modifier arrays below.
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0) //it is a special type keyboard mapping
                {
                    ConfigurationChanged = true;
                    if (chkCtrl.Checked)
                    {
                        // OR sets only the Ctrl bit, so the other modifier bits in the byte stay
                        // as they were.
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] |= CtrlMask;
                    }
                    else
                    {
                        // 255 - CtrlMask clears only the Ctrl bit and keeps the other modifiers.
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] &= 255 - CtrlMask;
                    }
                }
                else  //it is used like regular pin
                {
                    ConfigurationChanged = true;
                    // An encoder keeps separate modifiers for each direction: channel A writes
                    // EncoderKeyModifierDirA and channel B writes EncoderKeyModifierDirB, indexed
                    // by the 1-based encoder number minus one.
                    if (chkEncoder.Checked)
                    {
                        int encoder = (int)iEncoderSelection.Value;
                        if (optChannelA.Checked)
                        {
                            if (chkCtrl.Checked)
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] |= CtrlMask;
                            else
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] &= 255 - CtrlMask;
                        }
                        else
                        {
                            if (chkCtrl.Checked)
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] |= CtrlMask;
                            else
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] &= 255 - CtrlMask;
                        }
                    }
                    else
                    {
                        // A plain pin stores its modifiers in PinKeyModifiers at the zero-based
                        // pin index.
                        int pin = currentlySelected - 1;

                        if (chkCtrl.Checked)
                        {
                            MySettings.PinKeyModifiers[pin] |= CtrlMask;
                        }
                        else
                        {
                            MySettings.PinKeyModifiers[pin] &= 255 - CtrlMask;
                        }
                    }
                }

                // Modifier changes only call RefreshButtons, not RefreshSettings, after the write.
                RefreshButtons();
            }
        }

        /// <summary>
        /// Same three-way choice as the Ctrl handler (triggered input, encoder direction, plain
        /// pin), applied to AltMask.
        /// </summary>
        private void chkAlt_Click(object sender, EventArgs e)
        {            
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {                
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkAlt.Checked)
                    {
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] |= AltMask;
                    }
                    else
                    {
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] &= 255 - AltMask;
                    }
                }
                else  //it is used like regular pin
                {
                    ConfigurationChanged = true;
                    if (chkEncoder.Checked)
                    {
                        int encoder = (int)iEncoderSelection.Value;                       
                        if (optChannelA.Checked)
                        {
                            if (chkAlt.Checked)
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] |= AltMask;
                            else
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] &= 255 - AltMask;
                        }
                        else
                        {
                            if (chkAlt.Checked)
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] |= AltMask;
                            else
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] &= 255 - AltMask;
                        }
                    }
                    else
                    {
                        int pin = currentlySelected - 1;

                        if (chkAlt.Checked)
                        {
                            MySettings.PinKeyModifiers[pin] |= AltMask;
                        }
                        else
                        {
                            MySettings.PinKeyModifiers[pin] &= 255 - AltMask;
                        }
                    }
                }

                RefreshButtons();
            }
        }

        /// <summary>
        /// Same pattern as Ctrl and Alt, applied to ShiftMask. Setting ORs the mask in and clearing
        /// ANDs with 255 minus the mask.
        /// </summary>
        private void chkShift_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkShift.Checked)
                    {
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] |= ShiftMask;
                    }
                    else
                    {
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] &= 255 - ShiftMask;
                    }
                }
                else
                {
                    ConfigurationChanged = true;
                    if (chkEncoder.Checked)
                    {
                        int encoder = (int)iEncoderSelection.Value;
                        if (optChannelA.Checked)
                        {
                            if (chkShift.Checked)
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] |= ShiftMask;
                            else
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] &= 255 - ShiftMask;
                        }
                        else
                        {
                            if (chkShift.Checked)
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] |= ShiftMask;
                            else
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] &= 255 - ShiftMask;
                        }
                    }
                    else
                    {
                        int pin = currentlySelected - 1;

                        if (chkShift.Checked)
                        {
                            MySettings.PinKeyModifiers[pin] |= ShiftMask;
                        }
                        else
                        {
                            MySettings.PinKeyModifiers[pin] &= 255 - ShiftMask;
                        }
                    }
                }

                RefreshButtons();
            }
        }

        /// <summary>
        /// Same pattern again for WinMask. Like the other modifier handlers, it ends with
        /// RefreshButtons only.
        /// </summary>
        private void chkWin_Click(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkWin.Checked)
                    {
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] |= WinMask;
                    }
                    else
                    {
                        MySettings.TriggeredKeyboard.downKeyModifier[currentlySelected - 1] &= 255 - WinMask;
                    }
                }
                else  //it is used like regular pin
                {
                    ConfigurationChanged = true;
                    if (chkEncoder.Checked)
                    {
                        int encoder = (int)iEncoderSelection.Value;
                        if (optChannelA.Checked)
                        {
                            if (chkWin.Checked)
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] |= WinMask;
                            else
                                MySettings.EncoderKeyModifierDirA[(encoder - 1)] &= 255 - WinMask;
                        }
                        else
                        {
                            if (chkWin.Checked)
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] |= WinMask;
                            else
                                MySettings.EncoderKeyModifierDirB[(encoder - 1)] &= 255 - WinMask;
                        }
                    }
                    else
                    {
                        int pin = currentlySelected - 1;

                        if (chkWin.Checked)
                        {
                            MySettings.PinKeyModifiers[pin] |= WinMask;
                        }
                        else
                        {
                            MySettings.PinKeyModifiers[pin] &= 255 - WinMask;
                        }
                    }
                }

                RefreshButtons();
            }
        }        

        private void viewAnalogRAWValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void optDigitalIn_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmdGetMacroNames_Click(object sender, EventArgs e)
        {
            // The list is rebuilt with exactly 64 entries, one per macro slot, so a list index is
            // always a macro slot number.
            cmbMacros.Items.Clear();

            for (int i = 0; i < 64; i++)
            {
                if (MySettings.Macros[i].Active)
                {
                    // The name is cleared before the device call fills it through ref. Only active
                    // slots are read from the device.
                    MySettings.Macros[i].Name = "";
                    MyDevice.GetMacroName((byte)i, ref MySettings.Macros[i].Name);

                    // Entries are labelled with 1-based numbers. Example: slot 0 shows as "[1]
                    // name". Inactive slots still take a place so the indexes stay aligned.
                    cmbMacros.Items.Add("[" + (i + 1).ToString() + "] " + MySettings.Macros[i].Name);
                }
                else
                {
                    cmbMacros.Items.Add(Program.UILang.GetText("empty"));
                }
            }

            // MacroNamesRead is set before the refreshes so they run with the names already read.
            MacroNamesRead = true;
            RefreshSettings();
            
            RefreshGraphicButtons();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The macro editor works on the form's device and settings. After it closes, the list
            // is rebuilt from MySettings names without asking the device again.
            frmMacros form = new frmMacros();
            form.MyDevice = this.MyDevice;
            form.MySettings = this.MySettings;
            form.ShowDialog(this);

            // The selection is saved before Clear, which resets it, and restored afterwards. This
            // works because the rebuilt list again holds 64 entries.
            int index = cmbMacros.SelectedIndex;
            this.cmbMacros.Items.Clear();

            for(int i = 0;i < 64; i++)
            {
                if(MySettings.Macros[i].Active)
                {
                    cmbMacros.Items.Add("[" + (i + 1).ToString() + "] " + MySettings.Macros[i].Name);
                }
                else
                {
                    cmbMacros.Items.Add(Program.UILang.GetText("empty"));
                }
            }
            cmbMacros.SelectedIndex = index;
        }

        private void cmbMacros_Click(object sender, EventArgs e)
        {
        }

        private void cmbMacros_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                if (chkEncoder.Checked)
                {
                    int encoder = (int)iEncoderSelection.Value;
                    if (optChannelA.Checked)
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 48;
                        MySettings.EncoderOptions[encoder - 1] |= 32;
                        // The combo index is stored directly as the macro slot, which relies on
                        // the 64-entry list built above.
                        MySettings.EncoderKeyCodeDirA[encoder - 1] = (byte)(cmbMacros.SelectedIndex);
                    }
                    else
                    {
                        MySettings.EncoderOptions[encoder - 1] &= 255 - 192;
                        MySettings.EncoderOptions[encoder - 1] |= 128;
                        MySettings.EncoderKeyCodeDirB[encoder - 1] = (byte)(cmbMacros.SelectedIndex);
                    }
                    //direct mapping not used for encoders
                    MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                }
                else
                {
                    // Bit 7 of the old function byte is kept and the low bits become 2. Example:
                    // 0x84 becomes 0x82, and 0x04 becomes 0x02.
                    MySettings.PinFunctions[currentlySelected - 1] = (byte)((MySettings.PinFunctions[currentlySelected - 1] & 128) + 2);      //digital input

                    // chkMacroRepeat picks the mapping: unchecked stores macroEnabled and checked
                    // stores prdhTimerEnabled.
                    if(!chkMacroRepeat.Checked) MySettings.PinKeyMapping[currentlySelected - 1] = (byte)pinKeyCodeModifiers.macroEnabled;  //retriggerable macro
                    else MySettings.PinKeyMapping[currentlySelected - 1] = (byte)pinKeyCodeModifiers.prdhTimerEnabled;  //repeating macro
                        
                    MySettings.PinKeyCode[currentlySelected - 1] = (byte)(cmbMacros.SelectedIndex);
                }
                RefreshSettings();
            }
        }

        private void optKeyMapMacro_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tmrAnalog_Tick(object sender, EventArgs e)
        {
        }

        private void optAnalogIn_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void groupSettings_Enter(object sender, EventArgs e)
        {
        }

        private void setupMatrixKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void editMacrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void chkCtrl_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbMatrix_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means no slot is selected, and nothing is done.
            int slot = cmbMatrix.SelectedIndex;

            if (slot < 0) return;

            if (currentlySelected > 0)
            {
                if (chkMatrixKeyboard.Checked)
                {
                    byte pinIndex = (byte)(currentlySelected - 1);

                    // The masked function decides the role: a digital input pin fills column slots
                    // and a digital output pin fills row slots. Any other function changes nothing
                    // and only refreshes.
                    switch (MySettings.PinFunctions[pinIndex] & (byte)pinFunctionsEnum.allFunctions)
                    {
                        case (byte)pinFunctionsEnum.pinFunctionDigitalInput:
                        {
                            //check if already set
                            for (int m = 0; m < MySettings.MatrixKeyboardSettings.cols; m++)
                            {
                                // Only the first cols entries are searched. If the pin already
                                // sits in another slot, it swaps with the target slot. Example:
                                // col_pins = [3, 9] and pin 3 put into slot 1 gives [9, 3].
                                if(MySettings.MatrixKeyboardSettings.col_pins[m] == pinIndex)
                                {
                                    if(m != slot)
                                    {
                                        //swap with 
                                        MySettings.MatrixKeyboardSettings.col_pins[m] = MySettings.MatrixKeyboardSettings.col_pins[slot];
                                        MySettings.MatrixKeyboardSettings.col_pins[slot] = pinIndex;
                                        
                                        RefreshGraphicButtons();
                                        // A swap returns early, so it does not clear bit 7 of the
                                        // function byte and skips the final refresh.
                                        return;
                                    }
                                }
                            }


                            // A pin not found in another slot is written into the slot, replacing
                            // whatever pin was there.
                            MySettings.MatrixKeyboardSettings.col_pins[slot] = pinIndex;
                            // AND with 127 clears bit 7 (value 128) of the pin's function byte and
                            // keeps bits 0 to 6.
                            MySettings.PinFunctions[pinIndex] &= 127;
                            RefreshGraphicButtons();
                        }
                        break;
                        case (byte)pinFunctionsEnum.pinFunctionDigitalOutput:
                        {
                            //check if already set
                            for (int m = 0; m < MySettings.MatrixKeyboardSettings.rows; m++)
                            {
                                if (MySettings.MatrixKeyboardSettings.row_pins[m] == pinIndex)
                                {
                                    if (m != slot)
                                    {
                                        //swap with 
                                        MySettings.MatrixKeyboardSettings.row_pins[m] = MySettings.MatrixKeyboardSettings.row_pins[slot];
                                        MySettings.MatrixKeyboardSettings.row_pins[slot] = pinIndex;
                                        
                                        RefreshGraphicButtons();
                                        return;
                                    }
                                }
                            }

                            // Same placement for rows, searching the first rows entries of
                            // row_pins.
                            MySettings.MatrixKeyboardSettings.row_pins[slot] = pinIndex;
                            MySettings.PinFunctions[pinIndex] &= 127;
                            RefreshGraphicButtons();
                        }
                        break;
                    }
                }
            }
            // Also reached after the breaks above, so a placement without a swap refreshes twice.
            RefreshGraphicButtons();
        }

        private void chkMatrixKeyboard_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Goes through all 16 row slots and all 8 column slots and frees any slot whose pin no
        /// longer fits its role. 255 marks a slot as unused.
        /// </summary>
        private void CheckMatrixKeyboard()
        {

            //check for impossible selections

            for (int i = 0; i < 16; i++)
            {
                int value = MySettings.MatrixKeyboardSettings.row_pins[i];
                if (value != 255)
                {
                    // Any stored pin at or above 55 is out of range and its slot is freed.
                    if (value < 55)
                    {
                        // A row slot stays only while its pin's function byte has bit value 4 set.
                        // Otherwise the slot is freed.
                        if ((MySettings.PinFunctions[value] & 4) == 0)
                        {
                            MySettings.MatrixKeyboardSettings.row_pins[i] = 255;
                        }
                    }
                    else
                    {
                        //wrong value
                        MySettings.MatrixKeyboardSettings.row_pins[i] = 255;
                    }
                }
            }

            for (int i = 0; i < 8; i++)
            {

                int value = MySettings.MatrixKeyboardSettings.col_pins[i];
                if (value != 255)
                {
                    if (value < 55)
                    {
                        if ((MySettings.PinFunctions[value] & 2) == 0)
                        {
                            MySettings.MatrixKeyboardSettings.col_pins[i] = 255;
                        }
                    }
                    else
                    {
                        //wrong value
                        MySettings.MatrixKeyboardSettings.col_pins[i] = 255;
                    }
                }
            }
        }
    }
}
