/*
 * Fills the pin settings panel for the selected pin from MySettings and MyDevice, and handles
 * several menu commands. RefreshSettingsInner splits the pin's PinFunctions byte into a base
 * function (low six bits) and flag bits. It then sets, in turn, the function options allowed by
 * the pin's capabilities, the PWM and connection signal boxes, the matrix slot, invert and
 * pull-up, the encoder that uses the pin, the counter and analog options, the key mapping, and
 * finally which pages are enabled. The invert and page states depend on the matrix slot found
 * earlier, and key mapping depends on the encoder found. Most menu handlers forward to other
 * handlers. Reboot asks for confirmation and then disconnects, and Binary UDP edits two lists of
 * eight numbers.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pin function codes stored in the low six bits of Settings.PinFunctions. Bit 0x40 enables
        /// the counter and bit 0x80 inverts the pin (pinKeyCodeModifiers.keyModDigIInverted).
        /// </summary>
        private enum pinFunctionsEnum : byte
        {
            /// <summary>
            /// Each function is a single bit, so masking with allFunctions (0x3F) leaves the base
            /// function. For example, 0x82 gives base 2 (digital input) with the invert bit 0x80
            /// set.
            /// </summary>
            pinFunctionInactive = 0,
            pinFunctionSpecial = 1,
            pinFunctionDigitalInput = 2,
            pinFunctionDigitalOutput = 4,
            pinFunctionAnalogInput = 8,
            pinFunctionAnalogOutput = 0x10,
            pinFunctionTriggeredInput = 0x20,
            allFunctions = 0x3F
        }

        /// <summary>
        /// keyModDigIInverted is the invert bit of Settings.PinFunctions. The others apply to
        /// Settings.PinKeyMapping: 3 direct key (0x10 added for key repeat), 5 macro, 9 repeating macro.
        /// </summary>
        private enum pinKeyCodeModifiers : byte
        {
            /// <summary>
            /// The all mask (0x6F) clears the repeat bit 0x10 and bit 0x80 before the mapping is
            /// compared. For example, 0x13 &amp; 0x6F = 0x03, a direct key with repeat.
            /// </summary>
            macroEnabled = 0x05,
            prdhTimerEnabled = 0x09,
            all = 0x6F,
            keyModDigIInverted = 0x80
        }

        /// <summary>
        /// Loads the "Pin settings" panel for the selected pin from MySettings. Runs inside
        /// RefreshSettings, so changeFromRefreshSettings keeps the change handlers from writing back.
        /// </summary>
        private void RefreshSettingsInner()
        {
            // The panel is disabled when disconnected or locked, but it is still filled in below
            // for any selected pin.
            groupSettings.Enabled = connected && currentlySelected > 0 && !MySettings.ConfigurationLocked;
            if (currentlySelected <= 0) return;

            // currentlySelected is the 1-based pin number shown to the user, and 0 means no pin.
            // The settings arrays use the 0-based index.
            int pin = currentlySelected - 1;
            byte function = MySettings.PinFunctions[pin];
            byte baseFunction = (byte)(function & (byte)pinFunctionsEnum.allFunctions);
            bool digIn = baseFunction == (byte)pinFunctionsEnum.pinFunctionDigitalInput;
            bool trigIn = baseFunction == (byte)pinFunctionsEnum.pinFunctionTriggeredInput;
            bool digOut = baseFunction == (byte)pinFunctionsEnum.pinFunctionDigitalOutput;
            bool anIn = baseFunction == (byte)pinFunctionsEnum.pinFunctionAnalogInput;

            groupSettings.Text = Program.UILang.GetText("Pin settings") + " - " + Program.UILang.GetText("Pin ") + currentlySelected;

            // Functions the pin can take
            ePinCap caps = MyDevice.GetPinCapabilities(pin);
            // Each option is enabled only when the pin's capability flags include that function.
            optDigitalIn.Enabled = (caps & ePinCap.digitalInput) > 0;
            optDigitalOut.Enabled = (caps & ePinCap.digitalOutput) > 0;
            optAnalogIn.Enabled = (caps & ePinCap.analogInput) > 0;
            optAnalogOut.Enabled = (caps & ePinCap.analogOutput) > 0;
            // A triggered input needs a pin that supports digital input and a device that supports
            // the feature.
            optTriggeredInput.Enabled = optDigitalIn.Enabled && MyDevice.CheckSupport(ePoKeysDeviceSupport.TriggeredInputs);

            // A base function outside these six, such as pinFunctionSpecial, leaves every option
            // unchecked.
            optInactive.Checked = baseFunction == (byte)pinFunctionsEnum.pinFunctionInactive;
            optDigitalIn.Checked = digIn;
            optTriggeredInput.Checked = trigIn;
            optDigitalOut.Checked = digOut;
            optAnalogIn.Checked = anIn;
            optAnalogOut.Checked = baseFunction == (byte)pinFunctionsEnum.pinFunctionAnalogOutput;
            // The NumericUpDown Value setter throws if the stored length falls outside the
            // control's Minimum to Maximum range.
            numTriggeredLength.Value = MySettings.TriggeredKeyEventLength;
            numTriggeredLength.Visible = trigIn;

            // PWM (pins 17-22, pwm_enabled indexed in reverse) and the connection signal (pins 48 and up)
            bool pwmPin = currentlySelected >= 17 && currentlySelected <= 22;
            frPWM.Visible = pwmPin;
            // The index is reversed: pin 22 reads index 0 and pin 17 reads index 5. The pwmPin
            // test short-circuits so that other pins never index the array.
            chkPWM.Checked = pwmPin && MySettings.pwm_enabled[22 - currentlySelected];
            // With n entries, digital outputs on pins 48 to 47+n qualify, and pin 48 reads index
            // 0. The combined test guards the index used below.
            bool signalPin = currentlySelected >= 48 && currentlySelected < 48 + MySettings.ConnectionStatusData.Length && digOut;
            chkConnectionSignal.Visible = signalPin;
            chkConnectionSignal.Checked = signalPin && MySettings.ConnectionStatusData[currentlySelected - 48];

            // Matrix keyboard row or column slot of this pin
            int matrixSlot = -1;
            // A digital input can fill a matrix column and a digital output a row. Other functions
            // never take a slot.
            bool matrixPin = MySettings.MatrixKeyboardSettings.enabled > 0 && (digIn || digOut);
            frMatrix.Visible = matrixPin;
            cmbMatrix.Items.Clear();
            if (matrixPin)
            {
                byte[] slots = digIn ? MySettings.MatrixKeyboardSettings.col_pins : MySettings.MatrixKeyboardSettings.row_pins;
                int count = digIn ? MySettings.MatrixKeyboardSettings.cols : MySettings.MatrixKeyboardSettings.rows;
                // The loop is bounded by both the configured count and the array length. If a pin
                // appears twice, the first matching slot is kept.
                for (int i = 0; i < count && i < slots.Length; i++)
                {
                    cmbMatrix.Items.Add(Program.UILang.GetText(digIn ? "Column " : "Row ") + (i + 1));
                    // Slots store 0-based pin indices, so they are compared with pin, not
                    // currentlySelected.
                    if (slots[i] == pin && matrixSlot < 0) matrixSlot = i;
                }
            }
            chkMatrixKeyboard.Checked = matrixSlot >= 0;
            if (matrixSlot >= 0) cmbMatrix.SelectedIndex = matrixSlot;

            // Invert: not for matrix pins, and for key-mapped inputs only when allowed in the menu
            bool keyMapped = digIn && MySettings.PinKeyMapping[pin] != 0;
            // Matrix pins are never invertible. A digital input with a key mapping is invertible
            // only when the menu option allows it.
            chkInvert.Enabled = (digIn || trigIn || digOut) && matrixSlot < 0 && (!keyMapped || allowInvertingDirectKeyMappedInputToolStripMenuItem.Checked);
            // The checkbox reflects bit 0x80 even when it is disabled.
            chkInvert.Checked = (function & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0;

            // Bit 2 of the options is set when the pull-up is off
            chk10kPullUp.Visible = digIn || trigIn || anIn;
            // This options byte is shared. Bits 0 and 1 are count edges, bit 2 set means the
            // pull-up is off, and bits 3 to 7 are the analog settings.
            chk10kPullUp.Checked = (MySettings.DigitalInputCounterOptions[pin] & 0x04) == 0;

            // Encoder that uses this pin
            int encoder = -1;
            // The first enabled encoder that has this pin on channel A or B wins.
            for (int i = 0; i < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; i++)
            {
                if ((MySettings.EncoderOptions[i] & (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled) > 0 && (MySettings.EncoderChannelA[i] == pin || MySettings.EncoderChannelB[i] == pin))
                {
                    encoder = i;
                    break;
                }
            }
            if (encoder >= 0)
            {
                // The selector is 1-based, so encoder index 2 shows as 3.
                iEncoderSelection.Value = encoder + 1;
                optChannelA.Checked = MySettings.EncoderChannelA[encoder] == pin;
                // The pin matched A or B, so when it is not on A it is on B.
                optChannelB.Checked = !optChannelA.Checked;
                // Option bit 0x02 marks 4x sampling and bit 0x04 marks 2x sampling for the whole
                // encoder.
                chk4xSampling.Checked = (MySettings.EncoderOptions[encoder] & 2) > 0;
                chk2xSampling.Checked = (MySettings.EncoderOptions[encoder] & 4) > 0;
            }
            else
            {
                chk4xSampling.Checked = false;
                chk2xSampling.Checked = false;
                // Ticking Encoder puts the pin on the selected encoder's free channel: B when A is in use
                int selected = (int)iEncoderSelection.Value - 1;
                optChannelB.Checked = (MySettings.EncoderOptions[selected] & (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled) > 0 && MySettings.EncoderChannelA[selected] != 255;
                optChannelA.Checked = !optChannelB.Checked;
            }
            chkEncoder.Checked = encoder >= 0;
            // The encoder number is locked while the pin is assigned, and the sampling and channel
            // options are usable only in that case.
            iEncoderSelection.Enabled = encoder < 0;
            chk4xSampling.Enabled = encoder >= 0;
            chk2xSampling.Enabled = encoder >= 0;
            optChannelA.Enabled = encoder >= 0;
            optChannelB.Enabled = encoder >= 0;

            // Counter
            chkEnableCounter.Enabled = (caps & ePinCap.digitalCounter) > 0;
            // The counter enable bit is 0x40 of PinFunctions. Rising and falling edges come from
            // bits 0x01 and 0x02 of the options byte.
            chkEnableCounter.Checked = (function & 0x40) > 0;
            chkCountRising.Enabled = chkEnableCounter.Checked;
            chkCountFalling.Enabled = chkEnableCounter.Checked;
            chkCountRising.Checked = (MySettings.DigitalInputCounterOptions[pin] & 0x01) > 0;
            chkCountFalling.Checked = (MySettings.DigitalInputCounterOptions[pin] & 0x02) > 0;
            cmbDirPin.Enabled = chkEnableCounter.Checked;
            lblCountDirPin.Enabled = chkEnableCounter.Checked;
            // An out-of-range direction leaves the combo box's previous selection in place.
            if (MySettings.DigitalInputCounterDirection[pin] < cmbDirPin.Items.Count)
                cmbDirPin.SelectedIndex = MySettings.DigitalInputCounterDirection[pin];

            // Analog input type (bits 6-7) and resolution (bit 3 set: bits 4-5 give the index)
            byte anOptions = MySettings.DigitalInputCounterOptions[pin];
            // Worked example with options 0x98: the type is (0x98 >> 6) & 3 = 2. Bit 3 is set, so
            // the resolution is (0x98 >> 4) & 3 = 1. When bit 3 is clear, resolution 0 is chosen.
            optsADtype[(anOptions >> 6) & 3].Checked = true;
            optsADres[((anOptions & 0x08) > 0) ? ((anOptions >> 4) & 3) : 0].Checked = true;

            // Key mapping
            byte mapping = MySettings.PinKeyMapping[pin];
            // Triggered inputs always map keys, so None and Macro are disabled for them.
            optKeyMapNone.Enabled = !trigIn;
            optKeyMapMacro.Enabled = !trigIn;
            if (trigIn)
            {
                // Triggered inputs keep separate press and release key codes with their modifiers,
                // taken from TriggeredKeyboard.
                RefreshUI_KBSetup(true, false, false, true);
                cmbKeyCode.SelectedIndex = TranslateKeyCodeToIndex(MySettings.TriggeredKeyboard.downKeyCode[pin]);
                RefreshUI_KBModifiers(MySettings.TriggeredKeyboard.downKeyModifier[pin]);
                cmbKeyCodeUp.SelectedIndex = TranslateKeyCodeToIndex(MySettings.TriggeredKeyboard.upKeyCode[pin]);
                RefreshUI_KBModifiersUp(MySettings.TriggeredKeyboard.upKeyModifier[pin]);
            }
            else if (encoder >= 0)
            {
                // Channel A uses option bits 4 (key) and 5 (macro), channel B bits 6 and 7
                bool chA = optChannelA.Checked;
                // Example: with options 0x31, channel A sees 0x31 >> 4 = 3. Bit 0 (key) is set, so
                // the key code is shown. A macro is shown only when bit 1 is set and bit 0 is
                // clear.
                byte options = (byte)(MySettings.EncoderOptions[encoder] >> (chA ? 4 : 6));
                byte keyCode = chA ? MySettings.EncoderKeyCodeDirA[encoder] : MySettings.EncoderKeyCodeDirB[encoder];
                RefreshUI_KBSetup((options & 1) > 0, (options & 2) > 0 && (options & 1) == 0, false);
                if ((options & 1) > 0)
                {
                    cmbKeyCode.SelectedIndex = TranslateKeyCodeToIndex(keyCode);
                    RefreshUI_KBModifiers(chA ? MySettings.EncoderKeyModifierDirA[encoder] : MySettings.EncoderKeyModifierDirB[encoder]);
                }
                else if ((options & 2) > 0 && keyCode < cmbMacros.Items.Count)
                {
                    // The stored value is treated as a macro index and is applied only if it is
                    // within the combo box's items.
                    cmbMacros.SelectedIndex = keyCode;
                }
                chkMacroRepeat.Checked = false;
            }
            else
            {
                // A masked value of 3 is a direct key, and 5 or 9 is a macro.
                bool direct = (mapping & (byte)pinKeyCodeModifiers.all) == 0x03;
                bool macro = (mapping & (byte)pinKeyCodeModifiers.all) == (byte)pinKeyCodeModifiers.macroEnabled
                          || (mapping & (byte)pinKeyCodeModifiers.all) == (byte)pinKeyCodeModifiers.prdhTimerEnabled;
                RefreshUI_KBSetup(direct, macro, direct);
                if (direct)
                {
                    cmbKeyCode.SelectedIndex = TranslateKeyCodeToIndex(MySettings.PinKeyCode[pin]);
                    RefreshUI_KBModifiers(MySettings.PinKeyModifiers[pin]);
                }
                else if (macro && MySettings.PinKeyCode[pin] < cmbMacros.Items.Count)
                {
                    cmbMacros.SelectedIndex = MySettings.PinKeyCode[pin];
                }
                // This compares the unmasked byte, so only a value of exactly 0x09 counts as a
                // repeating macro.
                chkMacroRepeat.Checked = mapping == (byte)pinKeyCodeModifiers.prdhTimerEnabled;
                // Key repeat is bit 0x10 and is shown only for direct keys.
                chkRepeatKeys.Checked = direct && (mapping & 0x10) > 0;
                // The delay is kept as combo index * 50, the rate as the combo index
                if (cmbDelay.Items.Count > 0)
                    cmbDelay.SelectedIndex = Math.Min(MySettings.PinTypeMaticDelay[pin] / 50, cmbDelay.Items.Count - 1);
                if (cmbRepeatRate.Items.Count > 0)
                    cmbRepeatRate.SelectedIndex = Math.Min((int)MySettings.PinRepeatRate[pin], cmbRepeatRate.Items.Count - 1);
            }

            // Pages shown for this pin (RefreshSettings disabled them all before)
            tabKeyMapping.Enabled = (digIn || trigIn) && matrixSlot < 0;
            tabEncodersCounters.Enabled = digIn && matrixSlot < 0;
            tabAnalogInput.Enabled = anIn;
        }

        private void optTriggeredInput_CheckedChanged(object sender, EventArgs e)
        {
            // The event length box beside the option applies to triggered inputs only
            numTriggeredLength.Visible = optTriggeredInput.Checked;
        }

        private void testIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as the IO status menu item, with the same sender and event arguments.
            iOStatausToolStripMenuItem_Click(sender, e);
        }

        private void communicationTimeoutFailsafeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as the failsafe settings menu item.
            failsafeSettingsToolStripMenuItem_Click(sender, e);
        }

        private void rotatorContrlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rotator of this OEM device is driven by the pulse engine
            pulseEngineToolStripMenuItem_Click(sender, e);
        }

        private void simplePulseGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as the pulse engine menu item.
            pulseEngineToolStripMenuItem_Click(sender, e);
        }

        private void rebootDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog offers only Yes and No, so any answer other than No goes on to reboot.
            if (MessageBox.Show(Program.UILang.GetText("The device will restart. Do you want to continue?"), Program.UILang.GetText("Reboot device"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            MyDevice.RebootDevice();
            // After the reboot request the connection is dropped through the disconnect handler,
            // called with null sender and event arguments.
            disconnectToolStripMenuItem_Click(null, null);
        }

        private void oEMParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null result is treated the same as an inactive lock.
            OEMLockData lockData = MyDevice.OEMLock_GetStatus();
            string text = (lockData != null && lockData.lockActive) ? "OEM lock: active" : "OEM lock: not active";
            // The message passes through the language table with the English text as its key.
            MessageBox.Show(Program.UILang.GetText(text), Program.UILang.GetText("OEM parameters"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Edits the binary UDP words (MySettings.BinaryUDPOutputs/Inputs); the device gets them at Send.
        /// </summary>
        private void binaryUDPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is built in code and is modal to this form.
            Form f = new Form();
            f.Text = Program.UILang.GetText("Binary UDP");
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.ClientSize = new System.Drawing.Size(330, 130);
            // Shows the current values as comma-separated text, for example 0,0,0,0,0,0,0,0.
            TextBox txtOut = new TextBox() { Left = 10, Top = 25, Width = 310, Text = string.Join(",", MySettings.BinaryUDPOutputs) };
            TextBox txtIn = new TextBox() { Left = 10, Top = 70, Width = 310, Text = string.Join(",", MySettings.BinaryUDPInputs) };
            Button ok = new Button() { Left = 245, Top = 100, Text = "OK", DialogResult = DialogResult.OK };
            f.Controls.Add(new Label() { Left = 10, Top = 7, Width = 310, Text = Program.UILang.GetText("Outputs (device to host), 8 values:") });
            f.Controls.Add(new Label() { Left = 10, Top = 52, Width = 310, Text = Program.UILang.GetText("Inputs (host to device), 8 values:") });
            f.Controls.AddRange(new Control[] { txtOut, txtIn, ok });
            f.AcceptButton = ok;
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Each entry is trimmed and parsed, so "1, 2" is accepted. An empty entry, a
                    // non-number, a negative number or a value above 65535 throws, and the catch
                    // below handles it.
                    ushort[] outputs = Array.ConvertAll(txtOut.Text.Split(','), s => ushort.Parse(s.Trim()));
                    ushort[] inputs = Array.ConvertAll(txtIn.Text.Split(','), s => ushort.Parse(s.Trim()));
                    // The count is checked after both lists parse, so nothing is assigned unless
                    // both hold exactly 8 values.
                    if (outputs.Length != 8 || inputs.Length != 8) throw new FormatException();
                    MySettings.BinaryUDPOutputs = outputs;
                    MySettings.BinaryUDPInputs = inputs;
                    // The arrays are replaced together and the change flag is set only on success.
                    // The values reach the device at Send.
                    ConfigurationChanged = true;
                }
                catch
                {
                    // After the warning the dialog stays closed and the old values remain.
                    MessageBox.Show(Program.UILang.GetText("Please enter 8 numbers (0-65535) separated by commas."), Program.UILang.GetText("Binary UDP"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
        }
    }
}
