/*
 * Keeps the main form's pin-option tabs and key-mapping controls in step with the loaded settings,
 * and tracks whether a locally attached device is still present. RefreshSettings disables the
 * three option tabs and sets changeFromRefreshSettings. It then calls RefreshSettingsInner, and
 * RefreshTabPages shows only the tabs left enabled, using a placeholder page when none is.
 * WndProc, EnumerateDevices and the rest of the form share the connected flag, the MyDevice object
 * and the stored user ID in MySettings. WndProc uses that ID to find the device again under a new
 * enumeration index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


using System.Diagnostics;

namespace PoKeys_v2
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// One device object serves the whole form, and WndProc disconnects and reconnects it by
        /// index when the device seems lost.
        /// </summary>
        private PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// Its deviceUserID is the value WndProc compares against each enumerated device to
        /// recognise the one the form was using.
        /// </summary>
        private Settings MySettings = new Settings();
        private ProgramSettings MyProgramSettings = new ProgramSettings();
        private byte[] pinState = new byte[55];
        private Stopwatch time = new Stopwatch();

        private cCheckForUpdates updateCheck = new cCheckForUpdates();

        private Image[] EncoderImagesLeftA = new Image[25];
        private Image[] EncoderImagesLeftB = new Image[25];
        private Image[] EncoderImagesRightA = new Image[25];
        private Image[] EncoderImagesRightB = new Image[25];
        private Image[] FastEncoderImagesA = new Image[3];
        private Image[] FastEncoderImagesB = new Image[3];
        private Image[] UltraFastEncoderImages = new Image[3];
        private Image[] MatrixImagesCLeft = new Image[8];
        private Image[] MatrixImagesCRight = new Image[8];
        private Image[] MatrixImagesRLeft = new Image[16];
        private Image[] MatrixImagesRRight = new Image[16];
        private Image[] LCDImages = new Image[7];
        private Image[] LEDImages = new Image[6];

        /// <summary>
        /// Converts between key-code bytes and list indexes for the key combo boxes; see
        /// TranslateKeyCodeToIndex and TranslateIndexToKeyCode.
        /// </summary>
        private CodeTableTranslator keyCodeTranslator = new CodeTableTranslator();

        public Form1()
        {
            InitializeComponent();

            // Called after InitializeComponent, because translation needs the controls to exist
            // first.
            Program.UILang.TranslateForm(this);

            // make sure all tabs are visible in the designer so that they can be positioned and stylized
            // then remove all of them before first use
            tabPinOptionsControl.TabPages.Clear();

            // The radio buttons are gathered into arrays so other code can select or read a choice
            // by array position instead of by control name.
            this.optsADres = new System.Windows.Forms.RadioButton[] {
            this.optAnInp12,
            this.optAnInp14,
            this.optAnInp16,
            this.optAnInp18};

            this.optsADtype = new System.Windows.Forms.RadioButton[] {
            this.optAnInp33,
            this.optAnInpPt1000,
            this.optAnInp010,
            this.optAnInp420mA};
        }
        
        /// <summary>
        /// Tabs are shown or hidden purely from their Enabled flag. A tab that is already present
        /// keeps its position, and a newly added tab goes to the end. For example, if only
        /// tabAnalogInput is shown and tabKeyMapping becomes enabled, key mapping appears after
        /// analog input.
        /// </summary>
        private void RefreshTabPage(System.Windows.Forms.TabPage tab)
        {
            if (tab.Enabled)
                {
                    if (!tabPinOptionsControl.TabPages.Contains(tab))
                        tabPinOptionsControl.TabPages.Add(tab);
                }
            else
                {
                    if (tabPinOptionsControl.TabPages.Contains(tab))
                        tabPinOptionsControl.TabPages.Remove(tab);
                }
        }

        /// <summary>
        /// This method will enable or disable certain tabs on the pin options control depending on the enable flag values on the tabs.
        /// It will attempt to keep the currently selected tab open if it didn't deactivate.
        /// </summary>
        private void RefreshTabPages()
        {
            System.Windows.Forms.TabPage previousSelected = tabPinOptionsControl.SelectedTab;
            // Under Mono, removing the last page while a control on it has the focus throws, so the
            // focus moves to the tab control first.
            if (tabPinOptionsControl.Contains(ActiveControl)) ActiveControl = tabPinOptionsControl;
            // Pages added here are appended in this call order, but only if they were absent
            // before this refresh.
            RefreshTabPage(tabKeyMapping);
            RefreshTabPage(tabEncodersCounters);
            RefreshTabPage(tabAnalogInput);

            // The previous selection is restored only if that page survived the refresh; otherwise
            // the control's own choice of page stands.
            if (previousSelected != null)
                {
                    if (tabPinOptionsControl.TabPages.Contains(previousSelected))
                        {
                            if (tabPinOptionsControl.SelectedTab != previousSelected)
                                tabPinOptionsControl.SelectedTab = previousSelected;
                        }
                }
                
            // The placeholder keeps the control from being empty. When all three tabs are
            // disabled, the count is 0 and tabNoOptions is added. Once any real tab is present
            // alongside it, the count is above 1 and the placeholder is removed.
            if (tabPinOptionsControl.TabPages.Count == 0)
                tabPinOptionsControl.TabPages.Add(tabNoOptions);
            if ((tabPinOptionsControl.TabPages.Count > 1) && (tabPinOptionsControl.TabPages.Contains(tabNoOptions)))
                tabPinOptionsControl.TabPages.Remove(tabNoOptions);
            // Selected again: under Mono a page that becomes selected because the selected one was
            // removed is not drawn until it is selected anew.
            System.Windows.Forms.TabPage shown = tabPinOptionsControl.SelectedTab;
            tabPinOptionsControl.SelectedIndex = -1;
            tabPinOptionsControl.SelectedTab = shown;
        }

        #region RefreshUI

        /// <summary>
        /// Unless both keyMap and macro are false, optKeyMapNone is cleared. The press-side
        /// modifiers and key code follow keyMap, the release-side controls follow keyMapUp, and the
        /// macro list follows macro.
        /// </summary>
        private void RefreshUI_KBSetup(bool keyMap, bool macro, bool repeat, bool keyMapUp = false)
        {
            optKeyMapNone.Checked = !keyMap && !macro;
            optKeyMapDirect.Checked = keyMap;
            optKeyMapMacro.Checked = macro;

            chkShift.Enabled = keyMap;
            chkWin.Enabled = keyMap;
            chkCtrl.Enabled = keyMap;
            chkAlt.Enabled = keyMap;
            chkAltGr.Enabled = keyMap;
            cmbKeyCode.Enabled = keyMap;

            cmbKeyCodeUp.Enabled = keyMapUp;
            chkShiftUp.Enabled = keyMapUp;
            chkWinUp.Enabled = keyMapUp;
            chkCtrlUp.Enabled = keyMapUp;
            chkAltUp.Enabled = keyMapUp;
            chkAltGrUp.Enabled = keyMapUp;
            lblKeyUp.Enabled = keyMapUp;

            cmbMacros.Enabled = macro;
            frRepeat.Enabled = repeat;

            // Only the press-side modifier boxes are cleared here; the release-side boxes keep
            // their state.
            if (!keyMap)
                {
                    chkAltGr.Checked = false;
                    chkAlt.Checked = false;
                    chkCtrl.Checked = false;
                    chkShift.Checked = false;
                    chkWin.Checked = false;
                }
        }

        private void RefreshUI_KBModifiers(byte modifiers)
        {
            // Each box reflects one bit of the modifier byte. If the byte holds only the Ctrl and
            // Shift bits, those two boxes are checked and the other three are cleared.
            chkAlt.Checked = (modifiers & AltMask) > 0;
            chkAltGr.Checked = (modifiers & AltGrMask) > 0;
            chkCtrl.Checked = (modifiers & CtrlMask) > 0;
            chkShift.Checked = (modifiers & ShiftMask) > 0;
            chkWin.Checked = (modifiers & WinMask) > 0;
        }

        private void RefreshUI_KBModifiersUp(byte modifiers)
        {
            chkAltUp.Checked = (modifiers & AltMask) > 0;
            chkAltGrUp.Checked = (modifiers & AltGrMask) > 0;
            chkCtrlUp.Checked = (modifiers & CtrlMask) > 0;
            chkShiftUp.Checked = (modifiers & ShiftMask) > 0;
            chkWinUp.Checked = (modifiers & WinMask) > 0;
        }


        /// <summary>
        /// The translator supplies the mapping both ways, and TranslateIndexToKeyCode is the
        /// reverse lookup through GetKey.
        /// </summary>
        private int TranslateKeyCodeToIndex(byte KeyCode)
        {
            return keyCodeTranslator.GetIndexFromByteCode(KeyCode);
        }

        private byte TranslateIndexToKeyCode(int index)
        {
            return keyCodeTranslator.GetKey(index).KeyCode;
        }

        #endregion
        /// <summary>
        /// This does not enumerate anything; it only marks the form as disconnected and shows the
        /// translated "Not connected" text.
        /// </summary>
        public void EnumerateDevices()
        {
            connected = false;
            lblDevice.Text = Program.UILang.GetText("Not connected");
        }


        protected override void WndProc(ref Message m)
        {
            // Network devices skip all handling here, and their messages go straight to the base
            // handler.
            if (selectedDevice != null)
            {
                if (selectedDevice.deviceType == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.NetworkDevice)
                {
                    base.WndProc(ref m);
                    return;
                }
            }

            try
            {
                // Only message 0x219 is examined, and every other message falls through to the
                // base handler.
                if (m.Msg == 0x219)
                {
                    if (Program.UpdateInProgress)
                    {
                        base.WndProc(ref m);
                        return;
                    }
                    if (connected)
                    {
                        byte uid = 0;
                        // If reading the user ID fails, the device is assumed lost. Every
                        // enumerated device is then connected in turn until one reports the saved
                        // user ID. A match leaves connected true and returns, and devices that do
                        // not match are disconnected again.
                        if (MyDevice.GetUserID(ref uid) == false)
                        {
                            MyDevice.DisconnectDevice();
                            int numberOfDevices = MyDevice.EnumerateDevices();

                            byte devUID = 0;
                            for (int devNO = 0; devNO < numberOfDevices; devNO++)
                            {
                                MyDevice.ConnectToDevice(Handle, devNO);
                                if (MyDevice.GetUserID(ref devUID))
                                {
                                    if (devUID == MySettings.deviceUserID)
                                    {
                                        base.WndProc(ref m);
                                        return;
                                    }
                                }
                                MyDevice.DisconnectDevice();
                            }
                            // No device matched, so unsaved configuration is offered for saving
                            // through the normal save handler, called with null arguments.
                            if (ConfigurationChanged)
                            {
                                DialogResult dialogResult = MessageBox.Show(Program.OEM.OEMDeviceName + Program.UILang.GetText(" device was removed before new configuration was saved. Do you want to save changes?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    cmdSave_Click(null, null);
                                }
                            }
                        }
                        else
                        {
                            base.WndProc(ref m);
                            return;
                        }
                    }
                    // This runs both when not connected and when reconnection failed; it also
                    // refreshes an open connect dialog's device list.
                    connected = false;

                    lblDevice.Text = Program.UILang.GetText("Not connected");
                    if (connectDialog != null)
                        connectDialog.EnumerateDevices(false);
                }
                base.WndProc(ref m);
            }
            catch
            {
            }
        }

        private void RefreshSettings()
        {
            changeFromRefreshSettings = true;
            // All three tabs start disabled, so any tab that RefreshSettingsInner does not enable
            // again is removed by RefreshTabPages.
            tabEncodersCounters.Enabled = false;
            tabKeyMapping.Enabled = false;
            tabAnalogInput.Enabled = false;
            RefreshSettingsInner();

            RefreshTabPages();

            // The flag stays set across both the inner refresh and the tab rebuild and is cleared
            // only after both finish.
            changeFromRefreshSettings = false;
        }
    }
}
