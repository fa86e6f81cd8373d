/*
 * Holds the state of a Windows Forms window whose class is split across partial declarations. It
 * has bit-flag constants for keyboard modifiers, private references to its many controls, menu
 * items, dialogs and a timer, and fields for connection, selection, timing, images and a
 * background thread. No field in this declaration is given a control instance, so each control
 * field stays null until something assigns it, and code that reads one must run after that
 * assignment. The only behaviour here is Dispose, which releases the component container when
 * disposing is true and then always hands over to Form's own disposal. A Win32 SendMessage import
 * is also declared so that a window message can be sent straight to a window handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Threading;


namespace PoKeys_v2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each modifier flag uses its own bit, so several can be combined into one byte with
        /// bitwise OR and tested with AND. For example, Ctrl plus Shift gives 0x01 | 0x02 = 0x03,
        /// and (0x03 &amp; AltMask) is 0, so Alt is not set in that value.
        /// </summary>
        const byte CtrlMask = 0x01;
        const byte ShiftMask = 0x02;
        const byte AltMask = 0x04;
        /// <summary>
        /// Win is bit 3, so Ctrl plus Win gives 0x01 | 0x08 = 0x09, and testing that value against
        /// WinMask returns 0x08, which is non-zero.
        /// </summary>
        const byte WinMask = 0x08;
        /// <summary>
        /// AltGr uses bit 6 (0x40), which leaves bits 4 and 5 (0x10 and 0x20) unused by these
        /// constants. A byte with all five flags set is 0x01 | 0x02 | 0x04 | 0x08 | 0x40 = 0x4F.
        /// </summary>
        const byte AltGrMask = 0x40;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control and component field below is declared without an initializer, so it is
        /// null until assigned. The fully qualified type names mean these declarations do not
        /// depend on the using directives at the top.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupSettings;
        private System.Windows.Forms.CheckBox chkShift;
        private System.Windows.Forms.CheckBox chkAlt;
        private System.Windows.Forms.CheckBox chkCtrl;
        private System.Windows.Forms.ComboBox cmbKeyCode;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.CheckBox chkInvert;
        private System.Windows.Forms.Button cmdDownload;
        private System.Windows.Forms.CheckBox chkWin;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton optDigitalIn;
        private System.Windows.Forms.RadioButton optInactive;
        private System.Windows.Forms.RadioButton optKeyMapNone;
        private System.Windows.Forms.RadioButton optKeyMapDirect;
        private System.Windows.Forms.RadioButton optKeyMapMacro;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cmbMacros;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
        /// Tick handler can read and change controls directly without Invoke. A handler that runs
        /// slowly, however, blocks the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer tmrCheckState;
        private System.Windows.Forms.RadioButton optDigitalOut;
        private System.Windows.Forms.RadioButton optAnalogOut;
        private System.Windows.Forms.RadioButton optAnalogIn;
        private System.Windows.Forms.RadioButton optChannelB;
        private System.Windows.Forms.RadioButton optChannelA;
        /// <summary>
        /// A NumericUpDown holds a decimal Value that is kept within Minimum and Maximum. Setting
        /// Value outside that range throws ArgumentOutOfRangeException, and using the value as an
        /// integer index needs an explicit conversion.
        /// </summary>
        private System.Windows.Forms.NumericUpDown iEncoderSelection;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control's ContextMenuStrip
        /// property and the user right-clicks that control, or when Show is called on it. This
        /// makes it separate from the window's MenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuTools;
        private System.Windows.Forms.ToolStripMenuItem showDeviceDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewDigitalIOStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewAnalogInputsToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkEncoder;
        private System.Windows.Forms.ToolStripMenuItem viewAnalogRAWValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuDisconnect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkMatrixKeyboard;
        private System.Windows.Forms.ComboBox cmbMatrix;
        private System.Windows.Forms.Panel frMatrix;
        private System.Windows.Forms.Panel frEncoder;
        private System.Windows.Forms.Panel frPWM;
        private System.Windows.Forms.CheckBox chkPWM;
        private System.Windows.Forms.ToolStripMenuItem setupMatrixKeyboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMacrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pWMOutputsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.CheckBox chk4xSampling;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem testLCDToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem editMacrosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem peripherialSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matrixKeyboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lCDTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem iOStatausToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analogInputsAndOutputsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pWMOutputsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem encoderRAWValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeUserIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyboardLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishQWERTYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendSettingsAndLockDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lEDDisplaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableFastEncodersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bootIntoBootloaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joystickSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSettingsInDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.RadioButton optTriggeredInput;
        private System.Windows.Forms.Label lblKeyUp;
        private System.Windows.Forms.ComboBox cmbKeyCodeUp;
        private System.Windows.Forms.CheckBox chkWinUp;
        private System.Windows.Forms.CheckBox chkShiftUp;
        private System.Windows.Forms.CheckBox chkAltUp;
        private System.Windows.Forms.CheckBox chkCtrlUp;
        private System.Windows.Forms.CheckBox chkConnectionSignal;
        private System.Windows.Forms.ToolStripMenuItem showTickCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem auxilaryOutputsToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chk2xSampling;
        private System.Windows.Forms.CheckBox chkMacroRepeat;
        private System.Windows.Forms.CheckBox chkRepeatKeys;
        private System.Windows.Forms.GroupBox frRepeat;
        private System.Windows.Forms.ComboBox cmbDelay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblms1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbRepeatRate;
        private System.Windows.Forms.Label lblms2;
        private System.Windows.Forms.CheckBox chkAltGrUp;
        private System.Windows.Forms.CheckBox chkAltGr;
        private System.Windows.Forms.ToolStripMenuItem changeNetworkAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allowInvertingDirectKeyMappedInputToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkCountFalling;
        private System.Windows.Forms.CheckBox chkCountRising;
        private System.Windows.Forms.CheckBox chkEnableCounter;
        private System.Windows.Forms.ToolStripMenuItem displayDeviceLoadStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem digitalCountersValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem sendSettingsToDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDeviceSecurityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modbusConfigurationToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblLoadStatus;
        /// <summary>
        /// Setting a ToolStripProgressBar's Value outside its Minimum to Maximum range throws
        /// ArgumentOutOfRangeException, so any progress count must be clamped or scaled before it
        /// is assigned.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar loadStatusProgress;
        private System.Windows.Forms.ToolStripStatusLabel lblLoadStatusComment;
        private System.Windows.Forms.ToolStripMenuItem i2CBusTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poI2CBusSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wireBusTestToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbDirPin;
        private System.Windows.Forms.Label lblCountDirPin;
        private System.Windows.Forms.ToolStripMenuItem changeDeviceNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poExtBusProToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripStatusLabel toolStripLatency;
        private System.Windows.Forms.ToolStripMenuItem webInterfaceConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pulseEngineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterActivationCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareToPoTLog27ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poTLogSensorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem failsafeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeDevicePIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem starupBehaviourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem initializeOutputsOnStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defineDefaultDigitalOutputsValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poILStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuUSBinterface;
        private System.Windows.Forms.ToolStripMenuItem sensorFailsafeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        /// <summary>
        /// The TabControl's pages can be switched through SelectedTab or SelectedIndex. Removing a
        /// page from its TabPages collection keeps the TabPage object alive as long as a field such
        /// as currentTabPage still refers to it.
        /// </summary>
        private System.Windows.Forms.TabControl tabPinOptionsControl;
        private System.Windows.Forms.TabPage tabKeyMapping;
        private System.Windows.Forms.TabPage tabEncodersCounters;
        private System.Windows.Forms.TabPage tabNoOptions;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chk10kPullUp;
        private System.Windows.Forms.TabPage tabAnalogInput;
        private System.Windows.Forms.RadioButton optAnInp420mA;
        private System.Windows.Forms.RadioButton optAnInp010;
        private System.Windows.Forms.RadioButton optAnInpPt1000;
        private System.Windows.Forms.RadioButton optAnInp33;
        private System.Windows.Forms.RadioButton optAnInp18;
        private System.Windows.Forms.RadioButton optAnInp16;
        private System.Windows.Forms.RadioButton optAnInp14;
        private System.Windows.Forms.RadioButton optAnInp12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numTriggeredLength;
        private System.Windows.Forms.ToolStripMenuItem easySensorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverReportsConfiguraitonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delayedStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem mnuLanguage;
        private System.Windows.Forms.ToolStripMenuItem setDateAndTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForPoKeysUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pPMDecoderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem signupForTestUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mCSStatusAndControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationIntervalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enablePCBootSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem delayedStartToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem selectUSBInterfacesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFullMacroContentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oEMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poExtBusSmartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wS2812TestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataLoggerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialTerminalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oEMParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem binaryUDPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fabricCoderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotatorContrlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simplePulseGeneratorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationTimeoutFailsafeToolStripMenuItem;

        /// <summary>
        /// Both indices start at 0 rather than at a sentinel such as -1. As a result, a value of 0
        /// cannot by itself tell "first item" apart from "nothing chosen or hovered yet".
        /// </summary>
        int currentlySelected = 0;
        int mouseOverIndex = 0;
        /// <summary>
        /// The connection state starts as false and is private, so only code inside this class can
        /// change it.
        /// </summary>
        private bool connected = false;
        /// <summary>
        /// This flag starts as false; while it is true, code that checks it can tell changes made
        /// during a settings refresh apart from changes made by the user.
        /// </summary>
        bool changeFromRefreshSettings = false;
        /// <summary>
        /// There is no initializer, so this reference is null until a device entry is assigned.
        /// Accessing its members before then throws NullReferenceException.
        /// </summary>
        clsPoKeysDeviceEntry selectedDevice;
        bool MacroNamesRead = false;
        /// <summary>
        /// Both form references start as null and need to be created before use. A form that has
        /// been closed after Show is disposed and cannot be shown again through the same reference.
        /// </summary>
        frmConnect connectDialog;
        frmLog log;
        /// <summary>
        /// There is no initializer, but as a class field this bool still defaults to false, just
        /// like the fields around it that are set to false explicitly.
        /// </summary>
        bool ConfigurationChanged;
        /// <summary>
        /// Both flags are declared in one statement and both start as false, so each one records
        /// separately whether its own warning has been shown.
        /// </summary>
        bool bMach3WarningShowed = false, bMach4WarningShowed = false;

        //panel digital input
        Image none, noneR, D_in, D_inR, DTrig_in, DTrig_inR, D_out, D_outR, D_outPWR, D_outPWRR, A_in, A_inR, A_out, A_outR, tipke, imgJoystick, imgPWM, imgSensor, AuxCLK, AuxData, AuxLatch;

        /// <summary>
        /// These three running statistics all start at zero. Because the sample count is a double,
        /// dividing by it while it is still 0 gives NaN or Infinity instead of throwing
        /// DivideByZeroException as integer division would.
        /// </summary>
        double timeAnalysis_average = 0;
        double timeAnalysis_std = 0;
        double timeAnalysis_samples = 0;
        /// <summary>
        /// This is null until a frmCPULoad instance is assigned.
        /// </summary>
        frmCPULoad fCPUload;

        /// <summary>
        /// The explicit null is the same as the default for a reference field, so a null check on
        /// fCounters is how code can tell whether that form currently exists.
        /// </summary>
        frmCounters fCounters = null;

        /// <summary>
        /// This starts as false, so the first toggle of the flag makes it true.
        /// </summary>
        bool blinkcaption = false;
        /// <summary>
        /// This is null until a page is assigned to it. It holds a TabPage object and is
        /// independent of whether that page is currently inside the TabControl.
        /// </summary>
        TabPage currentTabPage;

        /// <summary>
        /// Both arrays are null until they are created, and their lengths are fixed at that point.
        /// Indexing past the end throws IndexOutOfRangeException, and an element that was never
        /// filled is null.
        /// </summary>
        RadioButton[] optsADres;
        RadioButton[] optsADtype;

        /// <summary>
        /// This is public, so code outside the class can read and set it. It defaults to false.
        /// </summary>
        public bool DEMO_MODE = false;
        /// <summary>
        /// This counter defaults to 0 as an int field. Incrementing it past int.MaxValue wraps
        /// around to a negative number in an unchecked context.
        /// </summary>
        int tmpProgCnt;

        /// <summary>
        /// This imports Win32 SendMessage from user32.dll. The call sends a message to the window
        /// identified by hWnd and does not return until that window's procedure has processed it,
        /// then returns the procedure's result. The Unicode CharSet has no effect here because no
        /// parameter is a string.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern uint SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        /// <summary>
        /// This is null until a Thread is assigned. A Thread object can be started only once, and
        /// calling Start again on it throws ThreadStateException, so running the work again needs a
        /// new instance.
        /// </summary>
        Thread saveBackupSettingsThread;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when the call comes from Dispose() and false when it comes from
            // the finalizer. Managed objects such as the component container are touched only in
            // the first case, and the null check covers the case where no container was ever
            // created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it, such as
                // timers, tool tips and menus that were created with it.
                components.Dispose();
            }
            // This runs whether or not disposing is true, so Form can release its window handle
            // and its own resources. It comes after the container is disposed so that components
            // are released before the form itself.
            base.Dispose(disposing);
        }
    }
}
