/*
 * Event handlers on the main form that edit the options of the selected pin and run the menu
 * commands. Pin options include matrix keyboard row and column slots, encoder channels and
 * sampling, PWM, triggered-input keys and modifiers, and the connection signal. Pin handlers read
 * the 1-based currentlySelected pin and write into MySettings. They then call RefreshSettings,
 * RefreshGraphicButtons or RefreshButtons so the controls redraw from the edited data, and several
 * do nothing while changeFromRefreshSettings is set. Most menu commands that open a tool window
 * first offer to send pending edits through cmdDownload_Click when ConfigurationChanged is set,
 * and Cancel abandons the command. Disconnecting, upgrading firmware, starting the bootloader and
 * locking the device all end in disconnectToolStripMenuItem_Click, which drops the connection and
 * enumerates devices again.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;
using System.IO.Ports;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace PoKeys_v2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Puts the selected pin into the matrix keyboard or takes it out, depending on the
        /// checkbox state after the click. A digital-input pin goes into a column slot (col_pins)
        /// and a digital-output pin into a row slot (row_pins). In both arrays 255 marks a free
        /// slot. After any change, RefreshSettings and RefreshGraphicButtons redraw the controls.
        /// </summary>
        private void chkMatrixKeyboard_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Click");
            CheckMatrixKeyboard();
            // A value of 0 means no pin is selected and the handler does nothing. Pin numbers are
            // 1-based, so the array index used below is currentlySelected - 1.
            if (currentlySelected > 0)
            {
                {
                    if (chkMatrixKeyboard.Checked)
                    {
                        // A pin cannot be an encoder input and a matrix pin at once. Setting
                        // chkEncoder.Checked to false raises chkEncoder_CheckedChanged, which
                        // removes this pin from every encoder channel unless
                        // changeFromRefreshSettings is set. chkEncoder_Click is then called
                        // directly as well.
                        if (chkEncoder.Checked)
                        {
                            chkEncoder.Checked = false;
                            chkEncoder_Click(null, null);
                            chkInvert.Enabled = false;
                        }
                        // The pin's own key mapping is reset to 0 before the matrix assignment.
                        // This happens whatever the pin function turns out to be below.
                        MySettings.PinKeyMapping[currentlySelected - 1] = 0;
                        byte pinIndex = (byte)(currentlySelected - 1);
                        // Only the function bits (masked by allFunctions) pick the branch. Any
                        // function other than digital input, digital output or the value 3 matches
                        // no case, and the method ends with no matrix change and no refresh.
                        switch (MySettings.PinFunctions[pinIndex] & (byte)pinFunctionsEnum.allFunctions)
                        {
                            case (byte)pinFunctionsEnum.pinFunctionDigitalInput: //columns

                                // First choice is the slot picked in cmbMatrix, used only when a
                                // slot is selected and that slot is free (255).
                                if (cmbMatrix.SelectedIndex >= 0 && MySettings.MatrixKeyboardSettings.col_pins[cmbMatrix.SelectedIndex] == 255)
                                {
                                    MySettings.MatrixKeyboardSettings.col_pins[cmbMatrix.SelectedIndex] = pinIndex;
                                    // Clears every other column slot that already holds this pin,
                                    // across all 8 slots. Example: pin index 9 sits in slot 2 and
                                    // slot 5 is picked and free; slot 5 becomes 9 and slot 2
                                    // becomes 255.
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if ((i != cmbMatrix.SelectedIndex) && (MySettings.MatrixKeyboardSettings.col_pins[i] == pinIndex)) MySettings.MatrixKeyboardSettings.col_pins[i] = 255;
                                    }
                                    RefreshSettings();
                                    RefreshGraphicButtons();
                                    return;
                                }


                                // Fallback: the first free slot among the first cols columns takes
                                // the pin, with the same duplicate clearing over all 8 slots.
                                // Slots at or beyond cols are never chosen here.
                                for (int i = 0; i < MySettings.MatrixKeyboardSettings.cols; i++)
                                {
                                    if (MySettings.MatrixKeyboardSettings.col_pins[i] == 255)
                                    {
                                        MySettings.MatrixKeyboardSettings.col_pins[i] = pinIndex;
                                        for (int j = 0; j < 8; j++)
                                        {
                                            if ((j != i) && (MySettings.MatrixKeyboardSettings.col_pins[j] == pinIndex))
                                            {
                                                MySettings.MatrixKeyboardSettings.col_pins[j] = 255;
                                            }
                                        }
                                        RefreshSettings();
                                        RefreshGraphicButtons();
                                        return;
                                    }
                                }
                                // No free slot was found, so no column is assigned. The combo is
                                // given a valid selection (0 when none), and
                                // cmbMatrix_SelectedIndexChanged is called before the redraw.
                                if (cmbMatrix.SelectedIndex < 0) cmbMatrix.SelectedIndex = 0;
                                cmbMatrix_SelectedIndexChanged(null, null);


                                RefreshSettings();
                                RefreshGraphicButtons();
                                return;

                            // The value 3 returns at once, without touching the matrix or
                            // refreshing.
                            case 3:
                                return;

                            case (byte)pinFunctionsEnum.pinFunctionDigitalOutput:    //rows

                                // Rows follow the same choice order as columns: the selected slot
                                // when free, then the first free slot among the first rows
                                // entries. Here other row slots that already hold the same pin are
                                // left as they are.
                                if (cmbMatrix.SelectedIndex >= 0 && MySettings.MatrixKeyboardSettings.row_pins[cmbMatrix.SelectedIndex] == 255)
                                {
                                    MySettings.MatrixKeyboardSettings.row_pins[cmbMatrix.SelectedIndex] = pinIndex;
                                    RefreshSettings();
                                    RefreshGraphicButtons();
                                    return;
                                }

                                for (int i = 0; i < MySettings.MatrixKeyboardSettings.rows; i++)
                                {
                                    if (MySettings.MatrixKeyboardSettings.row_pins[i] == 255)
                                    {
                                        MySettings.MatrixKeyboardSettings.row_pins[i] = pinIndex;
                                        RefreshSettings();
                                        RefreshGraphicButtons();
                                        return;
                                    }
                                }
                                // With every active row slot taken, the combo gets a valid
                                // selection and cmbMatrix_SelectedIndexChanged runs; no row is
                                // assigned.
                                if (cmbMatrix.SelectedIndex < 0) cmbMatrix.SelectedIndex = 0;
                                cmbMatrix_SelectedIndexChanged(null, null);

                                RefreshSettings();
                                RefreshGraphicButtons();
                                return;
                        }
                    }
                    else
                    {
                        // Unchecked: removes the pin from the matrix. Only the first matching slot
                        // within the active count (cols or rows) is set back to 255.
                        byte pinIndex = (byte)(currentlySelected - 1);
                        switch (MySettings.PinFunctions[pinIndex] & (byte)pinFunctionsEnum.allFunctions)
                        {
                            case (byte)pinFunctionsEnum.pinFunctionDigitalInput: //columns
                                // Slots at or beyond cols are not searched, so a pin stored there
                                // stays put. The refresh still runs when nothing matched.
                                for (int i = 0; i < MySettings.MatrixKeyboardSettings.cols; i++)
                                {
                                    if (MySettings.MatrixKeyboardSettings.col_pins[i] == pinIndex)
                                    {
                                        MySettings.MatrixKeyboardSettings.col_pins[i] = 255;
                                        RefreshSettings();
                                        RefreshGraphicButtons();
                                        return;
                                    }
                                }
                                RefreshSettings();
                                RefreshGraphicButtons();
                                return;

                            case 3:
                                return;

                            case (byte)pinFunctionsEnum.pinFunctionDigitalOutput:    //rows
                                for (int i = 0; i < MySettings.MatrixKeyboardSettings.rows; i++)
                                {
                                    if (MySettings.MatrixKeyboardSettings.row_pins[i] == pinIndex)
                                    {
                                        MySettings.MatrixKeyboardSettings.row_pins[i] = 255;
                                        RefreshSettings();
                                        RefreshGraphicButtons();
                                        return;
                                    }
                                }
                                RefreshSettings();
                                RefreshGraphicButtons();
                                return;
                        }
                    }
                }
            }
        }

        private void optKeyMapNone_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void chkPWM_CheckedChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Only pins 17 to 22 have a PWM channel. The index runs in reverse: pin 22 uses
        /// pwm_enabled[0] and pin 17 uses pwm_enabled[5]. Clicks on any other pin are ignored.
        /// </summary>
        private void chkPWM_Click(object sender, EventArgs e)
        {
            if (currentlySelected >= 17 && currentlySelected <= 22)
            {
                MySettings.pwm_enabled[22 - currentlySelected] = !MySettings.pwm_enabled[22 - currentlySelected];                
                // When the toggle turns PWM on, optInactive_Click is called with null arguments
                // before the redraw. Turning PWM off skips that call.
                if (MySettings.pwm_enabled[22 - currentlySelected]) optInactive_Click(null, null);
                RefreshSettings();
                RefreshGraphicButtons();
            }
         }

        private void pWMOutputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void optChannelB_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkEncoder_CheckedChanged(object sender, EventArgs e)
        {
            {
                // Runs on every Checked change, including changes made in code. The
                // changeFromRefreshSettings guard stops redraws from writing back into MySettings.
                if ((!changeFromRefreshSettings) && (currentlySelected > 0))
                {
                    ConfigurationChanged = true;
                    
                        if (chkEncoder.Checked)
                        {
                            // iEncoderSelection is 1-based in the UI, so encoder 1 maps to array
                            // index 0.
                            int enc = ((int)iEncoderSelection.Value - 1);

                            // While any of the low four FastEncodersEnabled bits is set, indices 0
                            // to 2 (encoders 1 to 3) cannot be assigned here. Example:
                            // FastEncodersEnabled = 0x01 with encoder 2 selected gives enc = 1 <
                            // 3, so a warning is shown and that encoder's options are cleared.
                            if (((MySettings.FastEncodersEnabled & 0x0F) != 0) && (enc < 3))
                            {
                                MessageBox.Show(Program.UILang.GetText("Encoders 1, 2 and 3 are reserved for fast encoders.\nPlease select index 4 or more!"), Program.UILang.GetText("Fast encoders enabled"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                MySettings.EncoderOptions[enc] = 0;
                                // Setting Checked to false raises this same handler again,
                                // re-entrantly, before the return. The nested call takes the else
                                // branch and removes this pin from all encoder channels.
                                chkEncoder.Checked = false;
                                RefreshSettings();
                                return;
                            }

                            // ORs in EncoderEnabled and leaves any sampling bits already set on
                            // this encoder.
                            MySettings.EncoderOptions[enc] |= (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled;
                            // Stores the pin index as channel B or channel A of the selected
                            // encoder. If the other channel of that encoder held the same pin, it
                            // is set to 255, so one pin never drives both channels. Example: pin 5
                            // as channel A of encoder 4 gives EncoderChannelA[3] = 4.
                            if (optChannelB.Checked)
                            {
                                MySettings.EncoderChannelB[enc] = (byte)(currentlySelected - 1);
                                if (MySettings.EncoderChannelA[enc] == (byte)(currentlySelected - 1))
                                    MySettings.EncoderChannelA[enc] = 255;
                            }
                            else
                            {
                                MySettings.EncoderChannelA[enc] = (byte)(currentlySelected - 1);
                                if (MySettings.EncoderChannelB[enc] == (byte)(currentlySelected - 1))
                                    MySettings.EncoderChannelB[enc] = 255;
                            }
                        }
                        else
                        {
                            // Removes this pin from channel A and channel B of every encoder, not
                            // only the selected one.
                            for (int i = 0; i < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; i++)
                            {
                                if (MySettings.EncoderChannelA[i] == (currentlySelected - 1))
                                    MySettings.EncoderChannelA[i] = 255;
                                if (MySettings.EncoderChannelB[i] == (currentlySelected - 1))
                                    MySettings.EncoderChannelB[i] = 255;
                            }
                            // Only the options of the encoder shown in iEncoderSelection are
                            // zeroed. This also clears its enable and sampling bits.
                            int enc = ((int)iEncoderSelection.Value - 1);
                            MySettings.EncoderOptions[enc] = 0;
                        }
                   
                    
                    RefreshSettings();
                }
            }
        }

        private void chk4xSampling_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 4x and 2x sampling exclude each other. In this code bit 1 (0x02) marks 4x and bit 2
        /// (0x04) marks 2x in EncoderOptions.
        /// </summary>
        private void chk4xSampling_Click(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                {
                    ConfigurationChanged = true;
                    if (chk4xSampling.Checked)
                    {
                        int enc = ((int)iEncoderSelection.Value - 1);
                        if (chk2xSampling.Checked)
                        {
                            // unchecked((byte)~(1 << 2)) is 0xFB, which clears only the 2x bit.
                            // Example: options 0x05 become 0x01 here and 0x03 after the OR below.
                            // chk2xSampling reacts to Click, and setting Checked in code does not
                            // raise Click, so its handler does not run.
                            MySettings.EncoderOptions[enc] &= unchecked((byte)~(1 << 2));
                            chk2xSampling.Checked = false;
                        }
                            MySettings.EncoderOptions[enc] |= (byte)(1 << 1);
                            
                    }
                    else
                    {
                        int enc = ((int)iEncoderSelection.Value - 1);
                        // 0xFD clears only the 4x bit and keeps the other option bits.
                        MySettings.EncoderOptions[enc] &= unchecked((byte)~(1 << 1));
                    }
                    
                    RefreshSettings();
                }
            }
        }

        private void testLCDToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the device, the selected device entry and this form to frmAbout, then shows
            // it modally.
            frmAbout fa = new frmAbout();
            fa.device = MyDevice;
            fa.currentDevice = selectedDevice;
            fa.myParent = this;
            fa.ShowDialog(this);
        }

        /// <summary>
        /// Asks about unsaved edits first: Cancel keeps the connection, Yes sends the settings via
        /// cmdDownload_Click, and No drops them. Several other handlers call this one with null
        /// arguments, so the same prompt can appear there.
        /// </summary>
        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to save new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);
            }

            // Disposes the CPU load window if it is still open and always clears the reference, so
            // a later connect starts from null.
            if (fCPUload != null)
            {
                if (!fCPUload.IsDisposed)
                {
                    fCPUload.Dispose();
                }
                fCPUload = null;
            }
            
            lblDevice.Text = Program.UILang.GetText("Not connected");
            connected = false;
            // Erases both pin panels through temporary Graphics objects taken from CreateGraphics.
            panLeft.CreateGraphics().Clear(panLeft.BackColor);
            panRight.CreateGraphics().Clear(panRight.BackColor);
            // connected is set to false before the device is released, so RefreshGraphicButtons
            // draws the disconnected state. EnumerateDevices then looks for devices again.
            MyDevice.DisconnectDevice();            
            RefreshGraphicButtons();
            EnumerateDevices();
           
        }

        /// <summary>
        /// Opens the matrix keyboard editor modelessly with Show(this), so this method returns
        /// while the window stays open.
        /// </summary>
        private void matrixKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);
                
            }
            frmMatrixKeyboard fmk = new frmMatrixKeyboard();
            fmk.MySettings = MySettings;
            fmk.MyDevice = MyDevice;
            fmk.Show(this);

        }

        /// <summary>
        /// Modal I/O status window. After it closes, stop is set and the form is disposed.
        /// </summary>
        private void iOStatausToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmIO fio = new frmIO();
            fio.myDevice = MyDevice;
            fio.mySettings = MySettings;
            fio.ShowDialog(this);
            fio.stop = true;
            fio.Dispose();
        }

        /// <summary>
        /// Pauses tmrCheckState for the whole modal analog window and turns it back on only after
        /// RefreshSettings has redrawn the controls.
        /// </summary>
        private void analogInputsAndOutputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmAnalogStatus fat = new frmAnalogStatus();
            fat.myDevice = MyDevice;
            fat.mySettings = MySettings;
            tmrCheckState.Enabled = false;
            fat.ShowDialog(this);
            RefreshSettings();
            tmrCheckState.Enabled = true;
            fat.stop = true;
            fat.Dispose();
        }

        /// <summary>
        /// Opens the encoder raw-value window modelessly, unlike most other tool windows here.
        /// </summary>
        private void encoderRAWValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmEncoders fe = new frmEncoders();
            fe.mySettings = MySettings;
            fe.MyDevice = MyDevice;
            fe.Show(this);
            
        }

        /// <summary>
        /// Modal PWM window. No refresh runs after it closes.
        /// </summary>
        private void pWMOutputsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmPWM frmpwm = new frmPWM();
            frmpwm.MyDevice = MyDevice;
            frmpwm.MySettings = MySettings;
            frmpwm.ShowDialog(this);
        }

        private void lCDTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmLCD frmlcd = new frmLCD();
            frmlcd.MyDevice = MyDevice;
            frmlcd.MySettings = MySettings;
            frmlcd.ShowDialog(this);
        }

        /// <summary>
        /// Hands off to the macro editor button handler.
        /// </summary>
        private void editMacrosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            button2_Click(null, null);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets the configuration to empty. The unsaved-changes prompt runs first, so Yes sends
        /// the old settings before they are cleared.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            // Covers 55 pins of function, key mapping, key code, modifiers and counter options,
            // plus 6 joystick axes.
            for (int i = 0; i < 55; i++)
            {
                MySettings.PinFunctions[i] = 0;
                MySettings.PinKeyMapping[i] = 0;
                MySettings.PinKeyCode[i] = 0;
                MySettings.PinKeyModifiers[i] = 0;
                MySettings.DigitalInputCounterOptions[i] = 0;
            }
            for (int i = 0; i < 6; i++)
                MySettings.JoystickAxisMapping[i] = 0;

            for (int i = 0; i < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; i++)
            {
                MySettings.EncoderOptions[i] = 0;
                // 255 marks an encoder channel as unassigned; the channel arrays elsewhere in this
                // file use the same marker.
                MySettings.EncoderChannelA[i] = 255;
                MySettings.EncoderChannelB[i] = 255;
                MySettings.EncoderKeyCodeDirA[i] = 0;
                MySettings.EncoderKeyCodeDirB[i] = 0;
                MySettings.EncoderKeyModifierDirA[i] = 0;
                MySettings.EncoderKeyModifierDirB[i] = 0;
            }
            MySettings.MatrixKeyboardSettings.enabled = 0;
            MySettings.MatrixKeyboardSettings.cols = 0;
            MySettings.MatrixKeyboardSettings.rows = 0;
            // One loop resets 8 column slots (only while i < 8) and 16 row slots to 255. The next
            // loop clears the 128 matrix key codes, modifiers and macro flags.
            for (int i = 0; i < 16; i++)
            {
                if (i < 8) MySettings.MatrixKeyboardSettings.col_pins[i] = 255;
                MySettings.MatrixKeyboardSettings.row_pins[i] = 255;
            }
            for (int i = 0; i < 128; i++)
            {
                MySettings.MatrixKeyboardSettings.keycodes[i] = 0;
                MySettings.MatrixKeyboardSettings.keymodifiers[i] = 0;
                MySettings.MatrixKeyboardSettings.macro_mapped[i] = false;
            }
            MySettings.LCDEnabled = 0;
            for (int i = 0; i < 6; i++) MySettings.pwm_enabled[i] = false;


            MySettings.LEDDisplay1.enabled = false;
            MySettings.LEDDisplay2.enabled = false;

            MySettings.FastEncodersEnabled = 0;
            MySettings.UltraEncodersEnabled = 0;
            MySettings.UltraEncodersSettings = 0;
            RefreshButtons();
            RefreshSettings();
            RefreshGraphicButtons();
            // Marked as changed because only the in-memory settings were reset. Nothing is sent to
            // the device here.
            ConfigurationChanged = true;
        }

        /// <summary>
        /// Loads a .pkc file by XML deserialization of Settings and replaces MySettings with the
        /// result. The unsaved-changes prompt runs before the file dialog, and closing the dialog
        /// with anything but OK leaves MySettings as it was.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            openFileDialog1.Filter = Program.OEM.OEMDeviceName +" configuration|*.pkc";
            DialogResult dr2 = openFileDialog1.ShowDialog();

            if (dr2 !=System.Windows.Forms.DialogResult.OK) return;
           
            XmlSerializer mySerializer = new XmlSerializer(typeof(Settings));
            // To read the file, create a StreamReader. 
            TextReader txtRead = new StreamReader(openFileDialog1.FileName);
            // Call the Deserialize method and cast to the object type.
            XmlTextReader myXmlReader = new XmlTextReader(txtRead);
            // With XmlResolver set to null, the reader does not resolve external resources
            // referenced from the file.
            myXmlReader.XmlResolver = null;
            MySettings = (Settings)mySerializer.Deserialize(myXmlReader);


            txtRead.Close();


            // A file saved for another device type still loads. After the warning, deviceType is
            // overwritten with the connected device's type, so the loaded settings carry the
            // current device type.
            if (MySettings.deviceType != MyDevice.GetDeviceType())
            {
                MessageBox.Show(Program.UILang.GetText("Your device is different than the one used in this configuration file.\nSome settings may not work as expected!"), Program.UILang.GetText("Different device type"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MySettings.deviceType = MyDevice.GetDeviceType();
            }
            RefreshButtons();
            // Only RefreshButtons runs after loading, and the configuration is marked as changed.
            ConfigurationChanged = true;
        }

        /// <summary>
        /// Writes MySettings as XML to the chosen file. FileMode.Create overwrites an existing
        /// file, and ConfigurationChanged is not touched.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = Program.OEM.OEMDeviceName +" configuration|*.pkc";
            DialogResult dr = saveFileDialog1.ShowDialog();

            if (dr != System.Windows.Forms.DialogResult.OK) return;

            XmlSerializer mySerializer = new XmlSerializer(typeof(Settings));
            Stream myStream = new FileStream(saveFileDialog1.FileName, FileMode.Create);
            mySerializer.Serialize(myStream, MySettings);
            myStream.Close();
        }

        /// <summary>
        /// Firmware update sequence: pick an image, then run the updater modally, then disconnect.
        /// A Cancel result from the selector ends it before anything changes.
        /// </summary>
        private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFirmwareSelector ffs = new frmFirmwareSelector();
            ffs.deviceEntry = selectedDevice;
            ffs.RefreshList();
            if (ffs.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) return;


            // tmrCheckState stays off for the whole update and is turned back on only after the
            // disconnect at the end.
            tmrCheckState.Enabled = false;

            frmUpdate fu = new frmUpdate();
            fu.MyDevice = MyDevice;
            // The updater is told whether the device was already in bootloader mode when it
            // started. In that case the version display is also hidden.
            fu.inBootloaderStarted = selectedDevice.deviceData.deviceIsBootloader;
            fu.deviceEntry = selectedDevice;
            fu.selectedUpdate = ffs.selectedUpdate;
            Console.WriteLine("User selected the firmware: HW=" + ffs.selectedUpdate.firmwareHWtype + " Series=" + ffs.selectedUpdate.firmwareSeriesType + " Type=" + ffs.selectedUpdate.firmwareType + " Ver=" + ffs.selectedUpdate.firmwareVersionMajor +"."+ffs.selectedUpdate.firmwareVersionMinor);
            if (selectedDevice.deviceData.deviceIsBootloader) fu.HideVersion();
            // Program.UpdateInProgress stays true only while the modal update dialog is open.
            Program.UpdateInProgress = true;
            fu.ShowDialog(this);
            Program.UpdateInProgress = false;
            // The device is always disconnected after the update, whatever the dialog returned.
            disconnectToolStripMenuItem_Click(null, null);
            tmrCheckState.Enabled = true;
        }

        private void changeUserIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so GetUserID is only called after the dialog returns OK.
            // ShowConnectedDevice runs only when that read also returns true.
            frmUserID ui = new frmUserID();
            ui.device = MyDevice;
            ui.myParent = this;
            // After a successful set the label and the saved settings carry the new ID
            if (ui.ShowDialog(this) == DialogResult.OK && MyDevice.GetUserID(ref MySettings.deviceUserID))
                ShowConnectedDevice();
        }

        private void sendSettingsToDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmdDownload_Click(null, null);
        }

        /// <summary>
        /// Only an explicit Yes continues. The settings are written by DownloadSettings, then
        /// SaveConfigurationAndSetDeviceLock is called, then the device is disconnected.
        /// </summary>
        private void sendSettingsAndLockDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Program.UILang.GetText("This action will lock the device. In order to unlock it, all settings will have to be cleared.\nDo you want to continue?"), Program.UILang.GetText("Device lock"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == System.Windows.Forms.DialogResult.No) return;
            DownloadSettings();
            MyDevice.SaveConfigurationAndSetDeviceLock();
            // The progress bar is reset before the disconnect prompt and redraw.
            progressBar1.Value = 0;
            disconnectToolStripMenuItem_Click(null, null);
            // DownloadSettings turned the timer off; the connect dialog comes back with it.
            tmrCheckState.Enabled = true;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Reads debug value 30 from the device into a 64-byte buffer.
        /// </summary>
        private void button1_Click_3(object sender, EventArgs e)
        {
            byte[] buff = new byte[64];
            MyDevice.GetDebugValueEx(30, ref buff);
        }

        private void lEDDisplaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmLEDDisplay fled = new frmLEDDisplay();
            fled.MyDevice = MyDevice;
            fled.MySettings = MySettings;
            fled.ShowDialog(this);
        }

        /// <summary>
        /// Modal fast-encoder window. Both refresh calls run afterwards, so the pin controls and
        /// the pin drawing show whatever the window changed.
        /// </summary>
        private void enableFastEncodersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmFastEncoders ffe = new frmFastEncoders();
            ffe.MyDevice = MyDevice;
            ffe.mySettings = MySettings;
            ffe.ShowDialog(this);
            RefreshSettings();
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Starts the bootloader first and then runs the normal disconnect path, including its
        /// unsaved-changes prompt.
        /// </summary>
        private void bootIntoBootloaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDevice.StartBootLoader();
            disconnectToolStripMenuItem_Click(null, null);
        }

        private void joystickSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmJoystickMapping fjoy = new frmJoystickMapping();
            fjoy.MyDevice = MyDevice;
            fjoy.MySettings = MySettings;
            fjoy.ShowDialog(this);
            RefreshGraphicButtons();
        }

        /// <summary>
        /// After confirmation, the device configuration is cleared, the view is marked disconnected
        /// and redrawn, and then the device is released and devices are enumerated again. No
        /// unsaved-changes prompt is shown here.
        /// </summary>
        private void clearSettingsInDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Program.UILang.GetText("All device settings will be lost. Do you want to proceed?"), Program.UILang.GetText("Clear settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                MyDevice.ClearConfiguration();
                connected = false;
                RefreshGraphicButtons();
                MyDevice.DisconnectDevice();
                EnumerateDevices();
            }
        }

        /// <summary>
        /// Makes the selected pin a triggered input.
        /// </summary>
        private void optTriggeredInput_Click(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                ConfigurationChanged = true;
                // The comparison masks the function byte with 0x7F, so bit 7 is ignored. A pin
                // whose low seven bits already equal the triggered-input value keeps its whole
                // byte. Any other pin has the whole byte overwritten with 160.
                if ((MySettings.PinFunctions[currentlySelected - 1] & 0x7F) != (byte)pinFunctionsEnum.pinFunctionTriggeredInput)
                {
                    MySettings.PinFunctions[currentlySelected - 1] = 160;
                }
                RefreshSettings();
                // Pins 48 and 49 get a balloon tooltip next to optDigitalIn with the pull-up
                // reminder. Selecting any other pin turns ShowAlways off.
                if ((currentlySelected == 48) || (currentlySelected == 49))
                {
                    toolTip1.Show(Program.UILang.GetText("To use pin 48 or 49 as a digital input or output pin, please add external pull-up resistor!"), optDigitalIn);
                    toolTip1.InitialDelay = 0;
                    toolTip1.IsBalloon = true;
                    toolTip1.ShowAlways = true;
                }
                else toolTip1.ShowAlways = false;
            }
        }

        /// <summary>
        /// Stores the up-key code only when the pin's function byte shares a bit with
        /// pinFunctionTriggeredInput. The combo index goes through TranslateIndexToKeyCode, and
        /// RefreshSettings runs either way.
        /// </summary>
        private void cmbKeyCodeUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    MySettings.TriggeredKeyboard.upKeyCode[currentlySelected - 1] = TranslateIndexToKeyCode(cmbKeyCodeUp.SelectedIndex);
                }
                RefreshSettings();
            }
        }

        /// <summary>
        /// Toggles the connection-signal flag of the selected pin. The index is currentlySelected -
        /// 48 with no range check here, so the method expects pin 48 or higher: pin 48 uses slot 0
        /// and pin 49 uses slot 1.
        /// </summary>
        private void chkConnectionSignal_Click(object sender, EventArgs e)
        {
            MySettings.ConnectionStatusData[currentlySelected - 48] = !MySettings.ConnectionStatusData[currentlySelected - 48];
            RefreshSettings();
            RefreshGraphicButtons();
        }

        private void chkConnectionSignal_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toggles the menu check mark. When it is turned off, lblDevice goes back to the plain
        /// "Connected" text.
        /// </summary>
        private void showTickCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showTickCounterToolStripMenuItem.Checked = !showTickCounterToolStripMenuItem.Checked;
            if (!showTickCounterToolStripMenuItem.Checked)
            {
                lblDevice.Text = Program.UILang.GetText("Connected");
            }
        }

        /// <summary>
        /// Modal auxiliary-output window. It also gets tmrCheckState, and both refresh calls run
        /// after it closes.
        /// </summary>
        private void auxilaryOutputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfigurationChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("Configuration has changed! Do you want to download new settings?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Cancel) return;
                if (dr == System.Windows.Forms.DialogResult.Yes) cmdDownload_Click(null, null);

            }
            frmAux fred = new frmAux();
            fred.MyDevice = MyDevice;
            fred.MySettings = MySettings;
            fred.updateTimer = tmrCheckState;
            fred.ShowDialog(this);
            RefreshSettings();
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Mirror of chk4xSampling_Click: 0xFD clears the 4x bit and unchecks chk4xSampling without
        /// raising its Click handler, then 0x04 sets the 2x bit. Unchecking clears only bit 2.
        /// </summary>
        private void chk2xSampling_Click(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                ConfigurationChanged = true;
                if (chk2xSampling.Checked)
                {
                    int enc = ((int)iEncoderSelection.Value - 1);
                    if (chk4xSampling.Checked)
                    {
                        MySettings.EncoderOptions[enc] &= unchecked((byte)~(1 << 1));
                        chk4xSampling.Checked = false;
                    }
                    MySettings.EncoderOptions[enc] |= (byte)(1 << 2);
                }
                else
                {
                    int enc = ((int)iEncoderSelection.Value - 1);
                    MySettings.EncoderOptions[enc] &= unchecked((byte)~(1 << 2));
                }
                RefreshSettings();
            }
        }

        private void chkShiftUp_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Changes the Ctrl bit of the up-key modifier only for pins whose function shares a bit
        /// with pinFunctionTriggeredInput.
        /// </summary>
        private void chkCtrlUp_Click(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkCtrlUp.Checked)
                    {
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] |= CtrlMask;
                    }
                    else
                    {
                        // For any mask from 0 to 255, 255 minus the mask equals its byte
                        // complement, so only the mask bits are cleared. Example: 255 - 4 = 251
                        // (binary 11111011).
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] &= 255 - CtrlMask;
                    }
                }
                // These modifier handlers finish with RefreshButtons, not RefreshSettings. It runs
                // even when the pin is not a triggered input.
                RefreshButtons();
            }
        }

        /// <summary>
        /// Same as chkCtrlUp_Click, for the Alt bit given by AltMask.
        /// </summary>
        private void chkAltUp_Click(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkAltUp.Checked)
                    {
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] |= AltMask;
                    }
                    else
                    {
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] &= 255 - AltMask;
                    }
                }
                RefreshButtons();
            }
        }

        /// <summary>
        /// Same as chkCtrlUp_Click, for the Shift bit given by ShiftMask.
        /// </summary>
        private void chkShiftUp_Click(object sender, EventArgs e)
        {
            if ((!changeFromRefreshSettings) && (currentlySelected > 0))
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    if (chkShiftUp.Checked)
                    {
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] |= ShiftMask;
                    }
                    else
                    {
                        MySettings.TriggeredKeyboard.upKeyModifier[currentlySelected - 1] &= 255 - ShiftMask;
                    }
                }
                RefreshButtons();
            }
        }
     }
}
