/*
 * Sets up the main form, connects to a PoKeys device, and handles the per-pin editors in the left
 * panel. Form1_Load fills the menus, combo boxes and default settings, and may switch to a demo
 * device. ConnectToDevice reads the device's settings into MySettings, shows or hides menu items
 * by the board's reported capabilities and lock state, then starts a backup thread that rotates up
 * to ten settings files. The pin handlers write into MySettings, set ConfigurationChanged and
 * redraw. DownloadSettings and cmdDownload_Click send the settings back and save them on the
 * device. Long device operations report progress through UpdateStatus.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs once at startup. The window title, language menu, demo device, combo-box contents
        /// and default encoder and joystick settings must all be in place before EnumerateDevices
        /// and the update check run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            AddLog("Application startup");
            this.Text = Program.OEM.OEMDeviceName + Program.UILang.GetText(" configuration v") + "4.7.15f";
            lblDevice.Text = Program.UILang.GetText("Not connected");
            textBox1.Text = Program.OEM.OEM_copyright;
            linkLabel1.Text = Program.OEM.OEM_www;
            // The debug menu appears only when the application is started with an argument
            // containing "DEBUG".
            debugToolStripMenuItem.Visible = Program.showDebug;
            updateFirmwareToPoTLog27ToolStripMenuItem.Text = Program.UILang.GetText("Update firmware to ") + Program.OEM.OEMDeviceName27;
            bootIntoBootloaderToolStripMenuItem.Visible = !Program.OEM.bDisableFirmwareUpgrade;
            upgradeFirmwareToolStripMenuItem.Visible = !Program.OEM.bDisableFirmwareUpgrade;
            checkForPoKeysUpdatesToolStripMenuItem.Visible = !Program.OEM.bDisableSoftwareUpdates;
            signupForTestUpdatesToolStripMenuItem.Visible = !Program.OEM.bDisableSoftwareUpdates;

            LoadEncoderImages();
            LoadMatrixImages();
            LoadLCDImages();
            LoadLEDImages();
            LoadAuxImages();
            LoadOtherImages();
            AddLog("Images loaded");

            time.Start();

            AddLog("Loading program settings...");
            string additionalIPs = Properties.Settings.Default.addIPs;
            if (additionalIPs.Length > 0 && additionalIPs.Substring(0, 1) == "|")
            {
                additionalIPs = additionalIPs.Substring(1);
            }
            MyProgramSettings.additionalDevices = additionalIPs.Split('|');
            allowInvertingDirectKeyMappedInputToolStripMenuItem.Checked = Properties.Settings.Default.AllowInvertingDirectMappedInput;

            // Menu items are added in the same order as UIlanguages. LanguageSelection_Click
            // relies on this when it matches item positions to list positions.
            foreach (string language in Program.UILang.UIlanguages)
            {
                ToolStripMenuItem languageItem = new ToolStripMenuItem(language);
                mnuLanguage.DropDownItems.Add(languageItem);
                if (language == Properties.Settings.Default.UILanguage)
                {
                    languageItem.Checked = true;
                }
                languageItem.Click += LanguageSelection_Click;
            }
            // With no saved language, the first language is marked. This assumes the menu holds at
            // least one item.
            if (Properties.Settings.Default.UILanguage == "")
            {
                ((ToolStripMenuItem)mnuLanguage.DropDownItems[0]).Checked = true;
            }

            // GetCommandLineArgs includes the program's own path as its first element, so that
            // path is matched against "demo" too. Any argument that contains the text counts, not
            // only an exact match.
            foreach (string argument in Environment.GetCommandLineArgs())
            {
                if (argument.Contains("demo"))
                {
                    DEMO_MODE = true;
                }
            }
            if (DEMO_MODE)
            {
                AddLog("Demo mode start");
                this.Text = Program.OEM.OEMDeviceName + Program.UILang.GetText(" - Demonstration mode");
                MyDevice = new PoKeysDeviceDEMO(31);
            }

            AddLog("Initialization continues");
            // The 55 pins here match the 55 "Pin n" entries added to cmbDirPin below.
            MySettings.pinNum = 55;
            for (int axis = 0; axis < 6; axis++)
            {
                MySettings.JoystickMapping.Margins[axis] = new cMargins();
            }

            CreateButtons();
            EnumerateDevices();

            keyCodeTranslator.InitTables();
            int keyCount = keyCodeTranslator.GetNumberOfKeys();
            // Both key combo boxes get the same list in translator order. A combo index is passed
            // straight to TranslateIndexToKeyCode, so the order must not change.
            for (int keyIndex = 0; keyIndex < keyCount; keyIndex++)
            {
                cmbKeyCode.Items.Add(keyCodeTranslator.GetKey(keyIndex).KeyName);
                cmbKeyCodeUp.Items.Add(keyCodeTranslator.GetKey(keyIndex).KeyName);
            }

            cmbDelay.Items.Add("0");
            cmbDelay.Items.Add("250");
            cmbDelay.Items.Add("500");
            cmbDelay.Items.Add("750");
            cmbDelay.Items.Add("1000");

            // Gives 200 entries, from 5 up to 1000 in steps of 5. Index 0 is 5 and index 199 is
            // 1000.
            for (int rate = 5; rate <= 1000; rate += 5)
            {
                cmbRepeatRate.Items.Add(rate);
            }

            for (int encoder = 0; encoder < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; encoder++)
            {
                MySettings.EncoderChannelA[encoder] = 255;
                MySettings.EncoderChannelB[encoder] = 255;
            }

            // This timer is paused by DownloadSettings and started again at the end of
            // cmdDownload_Click.
            tmrCheckState.Enabled = true;

            // "None" takes index 0, so combo index n stands for pin n counted from 1. For example,
            // index 3 shows "Pin 3".
            cmbDirPin.Items.Add(Program.UILang.GetText("None"));
            for (int pin = 0; pin < 55; pin++)
            {
                cmbDirPin.Items.Add(Program.UILang.GetText("Pin ") + (pin + 1).ToString());
            }

            AddLog("Initialization complete!");
            checkForPoKeysUpdatesToolStripMenuItem.Checked = Properties.Settings.Default.CheckForUpdates;
            signupForTestUpdatesToolStripMenuItem.Checked = Properties.Settings.Default.CheckForBeta;
            loadFullMacroContentsToolStripMenuItem.Checked = Properties.Settings.Default.LoadFullMacroContents;
            // The update check starts only after the saved update preferences have been copied
            // into the menu checkmarks.
            updateCheck.StartCheck();
        }

        /// <summary>
        /// Marks only the clicked language by comparing each position in UIlanguages with the
        /// clicked text. The choice is saved at once, but texts translated in Form1_Load keep their
        /// old language until restart.
        /// </summary>
        private void LanguageSelection_Click(object sender, EventArgs e)
        {
            string selectedLanguage = (sender as ToolStripMenuItem).Text;
            for (int index = 0; index < mnuLanguage.DropDownItems.Count; index++)
            {
                (mnuLanguage.DropDownItems[index] as ToolStripMenuItem).Checked = Program.UILang.UIlanguages[index] == selectedLanguage;
            }
            Properties.Settings.Default.UILanguage = selectedLanguage;
            Properties.Settings.Default.Save();
            MessageBox.Show(Program.UILang.GetText("Please restart the application in order for the change to take effect!"), "Language changed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Visibility is set on every call, so an item hidden for one board shows again when a
        /// board that supports it connects.
        /// </summary>
        private void ShowOption(ToolStripItem obj, ePoKeysDeviceSupport option)
        {
            obj.Visible = MyDevice.CheckSupport(option);
        }

        /// <summary>
        /// Returns false and disconnects if ReadSettings fails. On success it sets up menus, the
        /// macro list and the lock state, shows the firmware version in the title, redraws and
        /// starts the backup. The PoKeys56U version re-read can also return false, but only after
        /// the menus have been changed and before connected is set.
        /// </summary>
        private bool ConnectToDevice()
        {
            int serial = 0;
            // The handler is added only when none is attached yet. DownloadSettings makes the same
            // check, so repeated connects and downloads never add UpdateStatus twice.
            if (MySettings.updateStatus == null)
            {
                MySettings.updateStatus += new UpdateStatusDelegate(UpdateStatus);
            }

            if (MySettings.ReadSettings(MyDevice))
            {
                poTLogSensorsToolStripMenuItem.Visible = MyDevice.GetDeviceType() == 20 || MyDevice.GetDeviceType() == 21;

                ShowOption(communicationIntervalToolStripMenuItem, (ePoKeysDeviceSupport)55);
                ShowOption(enablePCBootSupportToolStripMenuItem, (ePoKeysDeviceSupport)55);
                ShowOption(wS2812TestToolStripMenuItem, (ePoKeysDeviceSupport)64);
                ShowOption(binaryUDPToolStripMenuItem, ePoKeysDeviceSupport.BinaryUDP);
                ShowOption(pPMDecoderToolStripMenuItem, (ePoKeysDeviceSupport)51);
                ShowOption(mCSStatusAndControlToolStripMenuItem, ePoKeysDeviceSupport.MCSOutputs);
                ShowOption(simplePulseGeneratorToolStripMenuItem, (ePoKeysDeviceSupport)53);
                ShowOption(analogInputsAndOutputsToolStripMenuItem, (ePoKeysDeviceSupport)18);
                ShowOption(joystickSettingsToolStripMenuItem, ePoKeysDeviceSupport.Joystick);
                // Shown when the board reports either of the two encoder capabilities.
                enableFastEncodersToolStripMenuItem.Visible = MyDevice.CheckSupport(ePoKeysDeviceSupport.FastEncoders) || MyDevice.CheckSupport(ePoKeysDeviceSupport.UltraFastEncoderSettings);
                ShowOption(digitalCountersValuesToolStripMenuItem, (ePoKeysDeviceSupport)3);
                ShowOption(toolStripMenuItem14, (ePoKeysDeviceSupport)3);
                ShowOption(encoderRAWValuesToolStripMenuItem, ePoKeysDeviceSupport.EncoderMapping);
                ShowOption(toolStripMenuItem13, ePoKeysDeviceSupport.EncoderMapping);
                ShowOption(toolStripMenuItem7, ePoKeysDeviceSupport.Macros);
                ShowOption(loadFullMacroContentsToolStripMenuItem, ePoKeysDeviceSupport.Macros);
                ShowOption(editMacrosToolStripMenuItem1, ePoKeysDeviceSupport.Macros);
                ShowOption(matrixKeyboardToolStripMenuItem, ePoKeysDeviceSupport.MatrixKeyboard);
                ShowOption(pWMOutputsToolStripMenuItem1, ePoKeysDeviceSupport.PWM);
                ShowOption(lCDTestToolStripMenuItem, ePoKeysDeviceSupport.LCDSupport);
                ShowOption(lEDDisplaysToolStripMenuItem, ePoKeysDeviceSupport.LEDDisplaySupport);
                ShowOption(failsafeSettingsToolStripMenuItem, ePoKeysDeviceSupport.AdvancedFailsafeSettings);
                ShowOption(delayedStartToolStripMenuItem, ePoKeysDeviceSupport.DelayedStart);
                ShowOption(delayedStartToolStripMenuItem1, ePoKeysDeviceSupport.DelayedStart);
                ShowOption(auxilaryOutputsToolStripMenuItem, ePoKeysDeviceSupport.AuxilaryBus);
                ShowOption(sensorsToolStripMenuItem, ePoKeysDeviceSupport.LCDWebServerCosm);
                ShowOption(easySensorsToolStripMenuItem, ePoKeysDeviceSupport.EasySensors);
                ShowOption(serverReportsConfiguraitonToolStripMenuItem, ePoKeysDeviceSupport.ReportServerSettings);
                ShowOption(setDateAndTimeToolStripMenuItem, (ePoKeysDeviceSupport)49);
                ShowOption(setDeviceSecurityToolStripMenuItem, (ePoKeysDeviceSupport)62);
                ShowOption(changeNetworkAddressToolStripMenuItem, (ePoKeysDeviceSupport)62);
                ShowOption(webInterfaceConfigurationToolStripMenuItem, ePoKeysDeviceSupport.LCDWebServerReports);
                ShowOption(modbusConfigurationToolStripMenuItem, ePoKeysDeviceSupport.Modbus);
                ShowOption(initializeOutputsOnStartupToolStripMenuItem, ePoKeysDeviceSupport.StartOutputs);
                ShowOption(starupBehaviourToolStripMenuItem, ePoKeysDeviceSupport.StartOutputs);
                ShowOption(defineDefaultDigitalOutputsValuesToolStripMenuItem, ePoKeysDeviceSupport.StartOutputValues);
                ShowOption(wireBusTestToolStripMenuItem, (ePoKeysDeviceSupport)22);
                ShowOption(i2CBusTestToolStripMenuItem, (ePoKeysDeviceSupport)21);
                ShowOption(poI2CBusSettingsToolStripMenuItem, (ePoKeysDeviceSupport)21);
                ShowOption(toolStripMenuItem16, (ePoKeysDeviceSupport)21);
                ShowOption(poExtBusProToolStripMenuItem, (ePoKeysDeviceSupport)17);
                ShowOption(updateFirmwareToPoTLog27ToolStripMenuItem, (ePoKeysDeviceSupport)26);
                ShowOption(enterActivationCodeToolStripMenuItem, (ePoKeysDeviceSupport)23);
                ShowOption(pulseEngineToolStripMenuItem, ePoKeysDeviceSupport.PULSEENGINE_V2);
                ShowOption(changeDeviceNameToolStripMenuItem, (ePoKeysDeviceSupport)25);
                ShowOption(menuUSBinterface, ePoKeysDeviceSupport.FastUSB);
                ShowOption(selectUSBInterfacesToolStripMenuItem, ePoKeysDeviceSupport.USBConfiguration);
                ShowOption(sensorFailsafeSettingsToolStripMenuItem, (ePoKeysDeviceSupport)38);
                ShowOption(changeDevicePIDToolStripMenuItem, (ePoKeysDeviceSupport)33);
                ShowOption(displayDeviceLoadStatusToolStripMenuItem, (ePoKeysDeviceSupport)24);
                // Uses |= so that the item stays visible if the USBConfiguration check already
                // showed it. It must come after that ShowOption call, which overwrites Visible.
                selectUSBInterfacesToolStripMenuItem.Visible |= MyDevice.CheckSupport((ePoKeysDeviceSupport)59);

                // Comes after the ShowOption call for this item, so the OEM settings can only hide
                // it, never show it.
                if (!Program.OEM.PoTLogAvailable || Program.OEM.bDisableFirmwareUpgrade)
                {
                    updateFirmwareToPoTLog27ToolStripMenuItem.Visible = false;
                }

                // When the capability is missing, the PoIL item keeps whatever visibility it
                // already had.
                if (MyDevice.CheckSupport((ePoKeysDeviceSupport)36))
                {
                    sPoILStatus poilStatus = default(sPoILStatus);
                    MyDevice.PoILGetState(ref poilStatus);
                    poILStatusToolStripMenuItem.Visible = poilStatus.MasterEnableStatus != 0u;
                }

                // MacroNamesRead stays false when the board has no macro support. When it does,
                // the combo gets exactly 64 entries so that combo index equals macro index; for
                // example, active macro 0 named "Init" shows as "[1] Init".
                MacroNamesRead = false;
                cmbMacros.Items.Clear();
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.Macros))
                {
                    for (int macro = 0; macro < 64; macro++)
                    {
                        if (MySettings.Macros[macro].Active)
                        {
                            cmbMacros.Items.Add("[" + (macro + 1) + "] " + MySettings.Macros[macro].Name);
                        }
                        else
                        {
                            cmbMacros.Items.Add(Program.UILang.GetText("empty"));
                        }
                    }
                    MacroNamesRead = true;
                }

                initializeOutputsOnStartupToolStripMenuItem.Checked = MySettings.initOutputs > 0;
                enablePCBootSupportToolStripMenuItem.Checked = MySettings.MiscUSBSettings[1] > 0;

                // A locked configuration disables file operations, macro and peripheral editing,
                // sending settings, firmware upgrades and identity changes.
                newToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                openToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                saveToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                editMacrosToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                editMacrosToolStripMenuItem1.Enabled = !MySettings.ConfigurationLocked;
                peripherialSetupToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                sendSettingsAndLockDeviceToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                sendSettingsToDeviceToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                bootIntoBootloaderToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                upgradeFirmwareToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                poExtBusProToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                changeDeviceNameToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                // A locked configuration also hides the failsafe item on boards that support it.
                failsafeSettingsToolStripMenuItem.Visible = MyDevice.CheckSupport(ePoKeysDeviceSupport.AdvancedFailsafeSettings) && !MySettings.ConfigurationLocked;
                changeDevicePIDToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;
                defineDefaultDigitalOutputsValuesToolStripMenuItem.Enabled = !MySettings.ConfigurationLocked;

                if (!MySettings.ConfigurationLocked)
                {
                    cmdDownload.Text = Program.UILang.GetText("Send to device");
                    cmdDownload.Enabled = true;
                }
                else
                {
                    cmdDownload.Text = Program.UILang.GetText("Device locked");
                    cmdDownload.Enabled = false;
                }
            }
            else
            {
                MyDevice.DisconnectDevice();
                MessageBox.Show(Program.UILang.GetText("There was a problem connecting to the device. Code: sload0"), Program.UILang.GetText("Problem connecting to the device"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            string firmwareVersion = "";
            int versionMajor = 0;
            int versionMinor = 0;
            // The return value is ignored here. If the call fails, serial and the version stay 0
            // and the title shows "v1.0.0".
            MyDevice.GetDeviceIDEx(ref serial, ref versionMajor, ref versionMinor);
            // The upper nibble of the major byte plus one gives the first number and the lower
            // nibble gives the second. For example, major 67 and minor 12 give 67/16+1 = 5 and
            // 67%16 = 3, so "v5.3.12".
            firmwareVersion = "v" + (versionMajor / 16 + 1) + "." + (versionMajor % 16) + "." + versionMinor;
            this.Text = Program.OEM.OEMDeviceName + Program.UILang.GetText(" configuration v") + "4.7.15f (device: " + serial + " " + firmwareVersion + ")";

            int deviceType = MyDevice.GetDeviceType();
            if (deviceType == PoKeysDevice_DLL.PoKeysDevice.PoKeysDeviceType.PoKeys56U)
            {
                int major = 0;
                int minor = 0;
                if (!MyDevice.GetDeviceIDEx(ref serial, ref major, ref minor))
                {
                    return false;
                }
                // A major byte of 32 reads as "v3.0.x" by the format above. On a PoKeys56U with
                // minor below 10, the bootloader and firmware upgrade items are disabled even when
                // the configuration is not locked.
                if (major == 32 && minor < 10)
                {
                    bootIntoBootloaderToolStripMenuItem.Enabled = false;
                    upgradeFirmwareToolStripMenuItem.Enabled = false;
                }
            }

            // Type codes of 100 and above show the OEM menu. Within it, only codes 100 and 107
            // each show one more item.
            if (deviceType >= 100)
            {
                oEMToolStripMenuItem.Visible = true;
                fabricCoderToolStripMenuItem.Visible = deviceType == 100;
                rotatorContrlToolStripMenuItem.Visible = deviceType == 107;
            }
            else
            {
                oEMToolStripMenuItem.Visible = false;
            }

            // The panLeft mouse handlers respond to hovering and clicks only after this flag is
            // set.
            connected = true;
            panLeft.CreateGraphics().Clear(panLeft.BackColor);
            panRight.CreateGraphics().Clear(panRight.BackColor);
            RefreshGraphicButtons();
            // ConfigurationChanged is cleared after the graphic refresh and before RefreshButtons,
            // so the freshly read settings count as unchanged.
            ConfigurationChanged = false;
            RefreshButtons();

            // The backup runs on a separate thread. It is skipped for locked configurations and
            // when an argument containing "noBackup" is given.
            if (!MySettings.ConfigurationLocked && !Program.bSkipBackup)
            {
                // The thread serializes the same MySettings object that the UI thread goes on
                // editing after this method returns.
                saveBackupSettingsThread = new Thread(new ThreadStart(BackupSettingsTask));
                saveBackupSettingsThread.Start();
            }

            progressBar1.Value = 0;
            // The serial is stored last, so the label built by ShowConnectedDevice uses the value
            // just read.
            MySettings.deviceSerial = serial;
            ShowConnectedDevice();
            return true;
        }

        private void ShowConnectedDevice()
        {
            lblDevice.Text = Program.UILang.GetText("Connected to ") + selectedDevice.deviceID + " (" + MySettings.deviceUserID + " / Ser. " + MySettings.deviceSerial + ")";
            // A trailing dot on the label marks a connection through the fast interface.
            if (MyDevice.iUseFastInterface > 0)
            {
                lblDevice.Text += ".";
            }
        }

        /// <summary>
        /// Keeps up to ten backups. backup10 is deleted, then files move down from 9→10 to 1→2, and
        /// the current settings go to backup1. Moving from the highest number down means no move
        /// finds its target already present. For example, backup1..3 become backup2..4 and a new
        /// backup1 is written. A gap stops nothing: if only backup4 exists, it simply moves to
        /// backup5.
        /// </summary>
        private void BackupSettingsTask()
        {
            // The folder is named after the OEM device name inside the user's local application
            // data folder, and is created when missing.
            string backupFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Program.OEM.OEMDeviceName + "\\";
            if (!Directory.Exists(backupFolder))
            {
                Directory.CreateDirectory(backupFolder);
            }

            int backupCount = 10;
            if (File.Exists(backupFolder + "backup" + backupCount + ".pkc"))
            {
                File.Delete(backupFolder + "backup" + backupCount + ".pkc");
            }
            for (int index = backupCount - 1; index > 0; index--)
            {
                if (File.Exists(backupFolder + "backup" + index + ".pkc"))
                {
                    string sourceFile = backupFolder + "backup" + index + ".pkc";
                    File.Move(sourceFile, backupFolder + "backup" + (index + 1) + ".pkc");
                }
            }

            string backupFile = backupFolder + "backup1.pkc";
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // FileMode.Create overwrites backup1 if it is still there.
            Stream stream = new FileStream(backupFile, FileMode.Create);
            serializer.Serialize(stream, MySettings);
            stream.Close();
        }

        private void cmdConnect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the chosen key code into MySettings for the selected pin (currentlySelected
        /// counts from 1, and 0 means none). A triggered-input pin gets its key-down code.
        /// Otherwise the code goes to the chosen encoder direction when the encoder box is ticked,
        /// or to the pin's own key code. The changeFromRefreshSettings check stops RefreshSettings
        /// from re-entering this handler while it fills the controls.
        /// </summary>
        private void cmbKeyCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                if ((MySettings.PinFunctions[currentlySelected - 1] & (byte)pinFunctionsEnum.pinFunctionTriggeredInput) > 0)
                {
                    ConfigurationChanged = true;
                    MySettings.TriggeredKeyboard.downKeyCode[currentlySelected - 1] = TranslateIndexToKeyCode(cmbKeyCode.SelectedIndex);
                }
                else
                {
                    ConfigurationChanged = true;
                    if (chkEncoder.Checked)
                    {
                        // The encoder selector counts from 1, so a value of 3 writes index 2.
                        int encoder = (int)iEncoderSelection.Value;
                        if (optChannelA.Checked)
                        {
                            MySettings.EncoderKeyCodeDirA[encoder - 1] = TranslateIndexToKeyCode(cmbKeyCode.SelectedIndex);
                        }
                        else
                        {
                            MySettings.EncoderKeyCodeDirB[encoder - 1] = TranslateIndexToKeyCode(cmbKeyCode.SelectedIndex);
                        }
                    }
                    else
                    {
                        int pin = currentlySelected - 1;
                        MySettings.PinKeyCode[pin] = TranslateIndexToKeyCode(cmbKeyCode.SelectedIndex);
                    }
                }
                RefreshSettings();
            }
        }

        /// <summary>
        /// Adds or removes the AltMask bits in the selected pin's key modifiers. It redraws only
        /// the buttons, not the whole settings panel.
        /// </summary>
        private void chkAlt_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                int pin = currentlySelected - 1;
                if (chkAlt.Checked)
                {
                    // Bit 4 of the modifiers is Alt. 255 - AltMask clears only that bit.
                    MySettings.PinKeyModifiers[pin] |= AltMask;
                }
                else
                {
                    MySettings.PinKeyModifiers[pin] &= 255 - AltMask;
                }
                RefreshButtons();
            }
        }

        /// <summary>
        /// Same pattern as chkAlt_CheckedChanged, using WinMask on the selected pin's modifiers.
        /// </summary>
        private void chkWin_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings && currentlySelected > 0)
            {
                ConfigurationChanged = true;
                int pin = currentlySelected - 1;
                if (chkWin.Checked)
                {
                    // Bit 8 of the modifiers is Win. 255 - WinMask clears only that bit.
                    MySettings.PinKeyModifiers[pin] |= WinMask;
                }
                else
                {
                    MySettings.PinKeyModifiers[pin] &= 255 - WinMask;
                }
                RefreshButtons();
            }
        }

        /// <summary>
        /// Progress callback for settings reads and downloads, which run on the UI thread. Progress
        /// is clamped to 0..1 and scaled to the bar: 0.5 with Maximum 100 gives 50, and 1.3 gives
        /// 100. DoEvents lets the form repaint during the long operation.
        /// </summary>
        private void UpdateStatus(string text, double progress)
        {
            lblDevice.Text = Program.UILang.GetText(text);
            if (progress > 1d)
            {
                progress = 1d;
            }
            if (progress < 0d)
            {
                progress = 0d;
            }
            progressBar1.Value = (int)(progress * progressBar1.Maximum);
            progressBar1.Update();
            progressBar1.Refresh();
            Console.WriteLine(text);
            Application.DoEvents();
        }

        /// <summary>
        /// Disables the settings group, the send button and the state timer, and repaints before
        /// sending, so no edit or timer tick runs during the transfer. It re-enables none of them;
        /// cmdDownload_Click turns the button and timer back on afterwards.
        /// </summary>
        private void DownloadSettings()
        {
            groupSettings.Enabled = false;
            cmdDownload.Enabled = false;
            groupSettings.Refresh();
            tmrCheckState.Enabled = false;
            this.Refresh();
            Application.DoEvents();

            if (MySettings.updateStatus == null)
            {
                MySettings.updateStatus += new UpdateStatusDelegate(UpdateStatus);
            }
            MySettings.DownloadSettings(MyDevice);
            ConfigurationChanged = false;
        }

        /// <summary>
        /// Sends the settings, then asks the device to store them. A failed save only shows a
        /// message, and the form is restored the same way on both paths.
        /// </summary>
        private void cmdDownload_Click(object sender, EventArgs e)
        {
            DownloadSettings();

            lblDevice.Text = Program.UILang.GetText("Saving settings...");
            lblDevice.Update();
            Application.DoEvents();
            tmrCheckState.Enabled = false;

            if (!MyDevice.SaveConfiguration())
            {
                MessageBox.Show(Program.UILang.GetText("An error occured while saving the configuration. Please try again."), Program.UILang.GetText("Error while saving"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Unlike ShowConnectedDevice, this label uses the OEM device name and never adds the
            // fast-interface dot.
            lblDevice.Text = Program.UILang.GetText("Connected to ") + Program.OEM.OEMDeviceName + " (" + MySettings.deviceUserID + " / Ser. " + MySettings.deviceSerial + ")";
            Thread.Sleep(500);
            cmdDownload.Enabled = true;
            progressBar1.Value = 0;
            this.Refresh();
            tmrCheckState.Enabled = true;
            RefreshGraphicButtons();
            RefreshSettings();
        }

        /// <summary>
        /// A pin used as a matrix keyboard row or column cannot be inverted: the box is forced off
        /// and nothing is stored. Unchecking it raises this handler once more; that call finds the
        /// same pin and returns without a change.
        /// </summary>
        private void chkInvert_CheckedChanged(object sender, EventArgs e)
        {
            if (!changeFromRefreshSettings)
            {
                if (currentlySelected > 0)
                {
                    if (MySettings.MatrixKeyboardSettings.enabled > 0)
                    {
                        for (int col = 0; col < MySettings.MatrixKeyboardSettings.cols; col++)
                        {
                            if (MySettings.MatrixKeyboardSettings.col_pins[col] == currentlySelected - 1)
                            {
                                chkInvert.Checked = false;
                                return;
                            }
                        }
                        for (int row = 0; row < MySettings.MatrixKeyboardSettings.rows; row++)
                        {
                            if (MySettings.MatrixKeyboardSettings.row_pins[row] == currentlySelected - 1)
                            {
                                chkInvert.Checked = false;
                                return;
                            }
                        }
                    }
                    ConfigurationChanged = true;
                    // Bit 7 (value 128) of the pin function byte follows the checkbox while the
                    // other bits are kept. For example, 0x82 unchecked becomes 0x02, and 0x02
                    // checked becomes 0x82.
                    MySettings.PinFunctions[currentlySelected - 1] &= 127;
                    MySettings.PinFunctions[currentlySelected - 1] |= (byte)(chkInvert.Checked ? 128 : 0);
                }
                RefreshSettings();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem_Click(sender, e);
        }

        private void cmdLoad_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link text set from Program.OEM.OEM_www in Form1_Load, through the shell.
            Process.Start(linkLabel1.Text);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The pin buttons are drawn again on every paint of the panel.
        /// </summary>
        private void panLeft_Paint(object sender, PaintEventArgs e)
        {
            CreateButtons();
        }

        private void panLeft_MouseMove(object sender, MouseEventArgs e)
        {
            // Each row of the panel is 20 pixels high, and the hover index counts from 1. For
            // example, y = 45 gives row 2 and index 3. Only indices below 29, rows 0 to 27, react,
            // and only while connected.
            int row = e.Y / 20;
            if (row + 1 != mouseOverIndex && connected && row + 1 < 29)
            {
                mouseOverIndex = row + 1;
                CreateButtons();
                return;
            }
            mouseOverIndex = 0;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Moving over the form outside the panel clears the hover highlight.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            mouseOverIndex = 0;
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Selects the clicked pin unless the configuration is locked. GetPinCapabilities takes the
        /// row counted from 0, while currentlySelected counts from 1. Pins reported as NotAvailable
        /// cannot be selected, and clicking the already selected row does nothing.
        /// </summary>
        private void panLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (MySettings.ConfigurationLocked)
            {
                return;
            }
            int row = e.Y / 20;
            if (row + 1 != currentlySelected && connected && row + 1 < 29)
            {
                ePinCap capabilities = MyDevice.GetPinCapabilities(row);
                if (connected && capabilities == ePinCap.NotAvailable)
                {
                    return;
                }
                currentlySelected = row + 1;
                RefreshSettings();
            }
        }

        /// <summary>
        /// Warns once per session about each Mach version by setting its flag before showing the
        /// message. Mach3 must match the process name exactly, ignoring case, while Mach4 matches
        /// any name longer than five characters that starts with "mach4", such as "Mach4GUI". A
        /// process named exactly "mach4" is not matched.
        /// </summary>
        private void DetectMach()
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                // A process that ends after GetProcesses has no name any more: it is skipped.
                string name;
                try { name = process.ProcessName; } catch (InvalidOperationException) { continue; }
                if (name.ToLower() == "mach3" && !bMach3WarningShowed)
                {
                    bMach3WarningShowed = true;
                    MessageBox.Show("PoKeys application detected Mach3 running in parallel.\nParallel use of PoKeys configuration application and PoKeys plugin for Mach3 is not supported!.\n\nClose Mach3 or PoKeys configuration application.", "Parallel use of device detected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (name.Length > 5 && name.ToLower().Substring(0, 5) == "mach4" && !bMach4WarningShowed)
                {
                    bMach4WarningShowed = true;
                    MessageBox.Show("PoKeys application detected Mach4 running in parallel.\nParallel use of PoKeys configuration application and PoKeys plugin for Mach4 is not supported!.\n\nClose Mach4 or PoKeys configuration application.", "Parallel use of device detected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
}
