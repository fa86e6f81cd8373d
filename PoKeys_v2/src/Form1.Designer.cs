namespace PoKeys_v2
{
	using System;
	using System.Threading;
	using System.Windows.Forms;
	
	public partial class Form1 : System.Windows.Forms.Form
	{		
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdDownload = new System.Windows.Forms.Button();
			this.groupSettings = new System.Windows.Forms.GroupBox();
			this.numTriggeredLength = new System.Windows.Forms.NumericUpDown();
			this.chk10kPullUp = new System.Windows.Forms.CheckBox();
			this.tabPinOptionsControl = new System.Windows.Forms.TabControl();
			this.tabKeyMapping = new System.Windows.Forms.TabPage();
			this.frRepeat = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.lblms2 = new System.Windows.Forms.Label();
			this.lblms1 = new System.Windows.Forms.Label();
			this.cmbRepeatRate = new System.Windows.Forms.ComboBox();
			this.cmbDelay = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chkRepeatKeys = new System.Windows.Forms.CheckBox();
			this.cmbKeyCode = new System.Windows.Forms.ComboBox();
			this.chkWinUp = new System.Windows.Forms.CheckBox();
			this.chkCtrl = new System.Windows.Forms.CheckBox();
			this.chkAltGrUp = new System.Windows.Forms.CheckBox();
			this.chkCtrlUp = new System.Windows.Forms.CheckBox();
			this.chkAltUp = new System.Windows.Forms.CheckBox();
			this.optKeyMapNone = new System.Windows.Forms.RadioButton();
			this.chkWin = new System.Windows.Forms.CheckBox();
			this.chkShift = new System.Windows.Forms.CheckBox();
			this.chkAltGr = new System.Windows.Forms.CheckBox();
			this.chkShiftUp = new System.Windows.Forms.CheckBox();
			this.chkAlt = new System.Windows.Forms.CheckBox();
			this.cmbMacros = new System.Windows.Forms.ComboBox();
			this.chkMacroRepeat = new System.Windows.Forms.CheckBox();
			this.cmbKeyCodeUp = new System.Windows.Forms.ComboBox();
			this.optKeyMapDirect = new System.Windows.Forms.RadioButton();
			this.lblKeyUp = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.lblKey = new System.Windows.Forms.Label();
			this.optKeyMapMacro = new System.Windows.Forms.RadioButton();
			this.tabEncodersCounters = new System.Windows.Forms.TabPage();
			this.cmbDirPin = new System.Windows.Forms.ComboBox();
			this.chkEnableCounter = new System.Windows.Forms.CheckBox();
			this.frEncoder = new System.Windows.Forms.Panel();
			this.chk4xSampling = new System.Windows.Forms.CheckBox();
			this.chkEncoder = new System.Windows.Forms.CheckBox();
			this.iEncoderSelection = new System.Windows.Forms.NumericUpDown();
			this.optChannelB = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.optChannelA = new System.Windows.Forms.RadioButton();
			this.chk2xSampling = new System.Windows.Forms.CheckBox();
			this.lblCountDirPin = new System.Windows.Forms.Label();
			this.chkCountRising = new System.Windows.Forms.CheckBox();
			this.chkCountFalling = new System.Windows.Forms.CheckBox();
			this.tabNoOptions = new System.Windows.Forms.TabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.tabAnalogInput = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.optAnInp33 = new System.Windows.Forms.RadioButton();
			this.optAnInpPt1000 = new System.Windows.Forms.RadioButton();
			this.optAnInp420mA = new System.Windows.Forms.RadioButton();
			this.optAnInp010 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optAnInp12 = new System.Windows.Forms.RadioButton();
			this.optAnInp18 = new System.Windows.Forms.RadioButton();
			this.optAnInp14 = new System.Windows.Forms.RadioButton();
			this.optAnInp16 = new System.Windows.Forms.RadioButton();
			this.chkConnectionSignal = new System.Windows.Forms.CheckBox();
			this.frPWM = new System.Windows.Forms.Panel();
			this.chkPWM = new System.Windows.Forms.CheckBox();
			this.frMatrix = new System.Windows.Forms.Panel();
			this.cmbMatrix = new System.Windows.Forms.ComboBox();
			this.chkMatrixKeyboard = new System.Windows.Forms.CheckBox();
			this.optAnalogOut = new System.Windows.Forms.RadioButton();
			this.optAnalogIn = new System.Windows.Forms.RadioButton();
			this.optDigitalOut = new System.Windows.Forms.RadioButton();
			this.optTriggeredInput = new System.Windows.Forms.RadioButton();
			this.optDigitalIn = new System.Windows.Forms.RadioButton();
			this.optInactive = new System.Windows.Forms.RadioButton();
			this.chkInvert = new System.Windows.Forms.CheckBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblDevice = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.panLeft = new System.Windows.Forms.Panel();
			this.panRight = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.tmrCheckState = new System.Windows.Forms.Timer(this.components);
			this.mnuTools = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.showDeviceDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuDisconnect = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.setupMatrixKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.viewDigitalIOStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewAnalogInputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewAnalogRAWValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pWMOutputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testLCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.editMacrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.editMacrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.peripherialSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.matrixKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lCDTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lEDDisplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wS2812TestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.auxilaryOutputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.poExtBusSmartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.poExtBusProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
			this.i2CBusTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.poI2CBusSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wireBusTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.iOStatausToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.analogInputsAndOutputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pWMOutputsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.encoderRAWValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enableFastEncodersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pPMDecoderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mCSStatusAndControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.simplePulseGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
			this.digitalCountersValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			this.joystickSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.easySensorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sensorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.poTLogSensorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
			this.failsafeSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sensorFailsafeSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.keyboardLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishQWERTYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allowInvertingDirectKeyMappedInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.checkForPoKeysUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.signupForTestUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadFullMacroContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendSettingsToDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendSettingsAndLockDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.showTickCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.displayDeviceLoadStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.bootIntoBootloaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.upgradeFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateFirmwareToPoTLog27ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearSettingsInDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rebootDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.starupBehaviourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.initializeOutputsOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defineDefaultDigitalOutputsValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.delayedStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuUSBinterface = new System.Windows.Forms.ToolStripMenuItem();
			this.enablePCBootSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationIntervalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.delayedStartToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationTimeoutFailsafeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
			this.selectUSBInterfacesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
			this.oEMParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeUserIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeDevicePIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeDeviceNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setDateAndTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
			this.changeNetworkAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.modbusConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.webInterfaceConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serverReportsConfiguraitonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setDeviceSecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.binaryUDPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.enterActivationCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataLoggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.poILStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pulseEngineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.debugWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serialTerminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oEMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fabricCoderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rotatorContrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lblLoadStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.loadStatusProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.lblLoadStatusComment = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripLatency = new System.Windows.Forms.ToolStripStatusLabel();
			this.panel1.SuspendLayout();
			this.groupSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTriggeredLength)).BeginInit();
			this.tabPinOptionsControl.SuspendLayout();
			this.tabKeyMapping.SuspendLayout();
			this.frRepeat.SuspendLayout();
			this.tabEncodersCounters.SuspendLayout();
			this.frEncoder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.iEncoderSelection)).BeginInit();
			this.tabNoOptions.SuspendLayout();
			this.tabAnalogInput.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.frPWM.SuspendLayout();
			this.frMatrix.SuspendLayout();
			this.mnuTools.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdDownload);
			this.panel1.Controls.Add(this.groupSettings);
			this.panel1.Controls.Add(this.progressBar1);
			this.panel1.Controls.Add(this.lblDevice);
			this.panel1.Location = new System.Drawing.Point(172, 15);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(272, 586);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// cmdDownload
			// 
			this.cmdDownload.Enabled = false;
			this.cmdDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdDownload.Location = new System.Drawing.Point(36, 43);
			this.cmdDownload.Name = "cmdDownload";
			this.cmdDownload.Size = new System.Drawing.Size(186, 26);
			this.cmdDownload.TabIndex = 6;
			this.cmdDownload.Text = "Send to device";
			this.cmdDownload.UseVisualStyleBackColor = true;
			this.cmdDownload.Click += new System.EventHandler(this.cmdDownload_Click);
			// 
			// groupSettings
			// 
			this.groupSettings.Controls.Add(this.numTriggeredLength);
			this.groupSettings.Controls.Add(this.chk10kPullUp);
			this.groupSettings.Controls.Add(this.tabPinOptionsControl);
			this.groupSettings.Controls.Add(this.chkConnectionSignal);
			this.groupSettings.Controls.Add(this.frPWM);
			this.groupSettings.Controls.Add(this.frMatrix);
			this.groupSettings.Controls.Add(this.optAnalogOut);
			this.groupSettings.Controls.Add(this.optAnalogIn);
			this.groupSettings.Controls.Add(this.optDigitalOut);
			this.groupSettings.Controls.Add(this.optTriggeredInput);
			this.groupSettings.Controls.Add(this.optDigitalIn);
			this.groupSettings.Controls.Add(this.optInactive);
			this.groupSettings.Controls.Add(this.chkInvert);
			this.groupSettings.Enabled = false;
			this.groupSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupSettings.Location = new System.Drawing.Point(1, 75);
			this.groupSettings.Name = "groupSettings";
			this.groupSettings.Size = new System.Drawing.Size(266, 499);
			this.groupSettings.TabIndex = 4;
			this.groupSettings.TabStop = false;
			this.groupSettings.Text = "Pin settings";
			this.groupSettings.Enter += new System.EventHandler(this.groupSettings_Enter);
			// 
			// numTriggeredLength
			// 
			this.numTriggeredLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.numTriggeredLength.Location = new System.Drawing.Point(194, 64);
			this.numTriggeredLength.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numTriggeredLength.Name = "numTriggeredLength";
			this.numTriggeredLength.Size = new System.Drawing.Size(39, 20);
			this.numTriggeredLength.TabIndex = 31;
			this.toolTip1.SetToolTip(this.numTriggeredLength, "Lenth of triggered input event (0 = default)");
			this.numTriggeredLength.ValueChanged += new System.EventHandler(this.numTriggeredLength_ValueChanged);
			// 
			// chk10kPullUp
			// 
			this.chk10kPullUp.AutoSize = true;
			this.chk10kPullUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chk10kPullUp.Location = new System.Drawing.Point(12, 65);
			this.chk10kPullUp.Name = "chk10kPullUp";
			this.chk10kPullUp.Size = new System.Drawing.Size(78, 17);
			this.chk10kPullUp.TabIndex = 30;
			this.chk10kPullUp.Text = "10k pull-up";
			this.chk10kPullUp.UseVisualStyleBackColor = true;
			this.chk10kPullUp.Click += new System.EventHandler(this.chk10kPullUp_Click);
			// 
			// tabPinOptionsControl
			// 
			this.tabPinOptionsControl.Controls.Add(this.tabKeyMapping);
			this.tabPinOptionsControl.Controls.Add(this.tabEncodersCounters);
			this.tabPinOptionsControl.Controls.Add(this.tabNoOptions);
			this.tabPinOptionsControl.Controls.Add(this.tabAnalogInput);
			this.tabPinOptionsControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tabPinOptionsControl.Location = new System.Drawing.Point(5, 150);
			this.tabPinOptionsControl.Name = "tabPinOptionsControl";
			this.tabPinOptionsControl.SelectedIndex = 0;
			this.tabPinOptionsControl.Size = new System.Drawing.Size(257, 345);
			this.tabPinOptionsControl.TabIndex = 10;
			this.tabPinOptionsControl.Click += new System.EventHandler(this.tabPinOptionsControl_Click);
			// 
			// tabKeyMapping
			// 
			this.tabKeyMapping.BackColor = System.Drawing.Color.Transparent;
			this.tabKeyMapping.Controls.Add(this.frRepeat);
			this.tabKeyMapping.Controls.Add(this.cmbKeyCode);
			this.tabKeyMapping.Controls.Add(this.chkWinUp);
			this.tabKeyMapping.Controls.Add(this.chkCtrl);
			this.tabKeyMapping.Controls.Add(this.chkAltGrUp);
			this.tabKeyMapping.Controls.Add(this.chkCtrlUp);
			this.tabKeyMapping.Controls.Add(this.chkAltUp);
			this.tabKeyMapping.Controls.Add(this.optKeyMapNone);
			this.tabKeyMapping.Controls.Add(this.chkWin);
			this.tabKeyMapping.Controls.Add(this.chkShift);
			this.tabKeyMapping.Controls.Add(this.chkAltGr);
			this.tabKeyMapping.Controls.Add(this.chkShiftUp);
			this.tabKeyMapping.Controls.Add(this.chkAlt);
			this.tabKeyMapping.Controls.Add(this.cmbMacros);
			this.tabKeyMapping.Controls.Add(this.chkMacroRepeat);
			this.tabKeyMapping.Controls.Add(this.cmbKeyCodeUp);
			this.tabKeyMapping.Controls.Add(this.optKeyMapDirect);
			this.tabKeyMapping.Controls.Add(this.lblKeyUp);
			this.tabKeyMapping.Controls.Add(this.button2);
			this.tabKeyMapping.Controls.Add(this.lblKey);
			this.tabKeyMapping.Controls.Add(this.optKeyMapMacro);
			this.tabKeyMapping.Location = new System.Drawing.Point(4, 22);
			this.tabKeyMapping.Name = "tabKeyMapping";
			this.tabKeyMapping.Padding = new System.Windows.Forms.Padding(3);
			this.tabKeyMapping.Size = new System.Drawing.Size(249, 319);
			this.tabKeyMapping.TabIndex = 0;
			this.tabKeyMapping.Text = "Key mapping";
			// 
			// frRepeat
			// 
			this.frRepeat.Controls.Add(this.label8);
			this.frRepeat.Controls.Add(this.lblms2);
			this.frRepeat.Controls.Add(this.lblms1);
			this.frRepeat.Controls.Add(this.cmbRepeatRate);
			this.frRepeat.Controls.Add(this.cmbDelay);
			this.frRepeat.Controls.Add(this.label5);
			this.frRepeat.Controls.Add(this.chkRepeatKeys);
			this.frRepeat.Enabled = false;
			this.frRepeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.frRepeat.Location = new System.Drawing.Point(3, 113);
			this.frRepeat.Name = "frRepeat";
			this.frRepeat.Size = new System.Drawing.Size(243, 92);
			this.frRepeat.TabIndex = 23;
			this.frRepeat.TabStop = false;
			this.frRepeat.Text = "Key repeat options";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(33, 66);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(61, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "repeat after";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblms2
			// 
			this.lblms2.AutoSize = true;
			this.lblms2.Location = new System.Drawing.Point(162, 66);
			this.lblms2.Name = "lblms2";
			this.lblms2.Size = new System.Drawing.Size(20, 13);
			this.lblms2.TabIndex = 25;
			this.lblms2.Text = "ms";
			// 
			// lblms1
			// 
			this.lblms1.AutoSize = true;
			this.lblms1.Location = new System.Drawing.Point(178, 39);
			this.lblms1.Name = "lblms1";
			this.lblms1.Size = new System.Drawing.Size(20, 13);
			this.lblms1.TabIndex = 25;
			this.lblms1.Text = "ms";
			// 
			// cmbRepeatRate
			// 
			this.cmbRepeatRate.FormattingEnabled = true;
			this.cmbRepeatRate.Location = new System.Drawing.Point(97, 63);
			this.cmbRepeatRate.Name = "cmbRepeatRate";
			this.cmbRepeatRate.Size = new System.Drawing.Size(58, 21);
			this.cmbRepeatRate.TabIndex = 24;
			this.cmbRepeatRate.SelectedIndexChanged += new System.EventHandler(this.cmbRepeatRate_SelectedIndexChanged);
			// 
			// cmbDelay
			// 
			this.cmbDelay.FormattingEnabled = true;
			this.cmbDelay.Location = new System.Drawing.Point(97, 36);
			this.cmbDelay.Name = "cmbDelay";
			this.cmbDelay.Size = new System.Drawing.Size(77, 21);
			this.cmbDelay.TabIndex = 24;
			this.cmbDelay.SelectedIndexChanged += new System.EventHandler(this.cmbDelay_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(25, 39);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(69, 13);
			this.label5.TabIndex = 23;
			this.label5.Text = "for more than";
			// 
			// chkRepeatKeys
			// 
			this.chkRepeatKeys.AutoSize = true;
			this.chkRepeatKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkRepeatKeys.Location = new System.Drawing.Point(14, 19);
			this.chkRepeatKeys.Name = "chkRepeatKeys";
			this.chkRepeatKeys.Size = new System.Drawing.Size(141, 17);
			this.chkRepeatKeys.TabIndex = 22;
			this.chkRepeatKeys.Text = "Repeat key if held down";
			this.chkRepeatKeys.UseVisualStyleBackColor = true;
			this.chkRepeatKeys.CheckedChanged += new System.EventHandler(this.chkRepeatKeys_CheckedChanged);
			this.chkRepeatKeys.Click += new System.EventHandler(this.chkRepeatKeys_Click);
			// 
			// cmbKeyCode
			// 
			this.cmbKeyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKeyCode.DropDownWidth = 150;
			this.cmbKeyCode.Enabled = false;
			this.cmbKeyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbKeyCode.FormattingEnabled = true;
			this.cmbKeyCode.Location = new System.Drawing.Point(3, 63);
			this.cmbKeyCode.Name = "cmbKeyCode";
			this.cmbKeyCode.Size = new System.Drawing.Size(81, 21);
			this.cmbKeyCode.TabIndex = 8;
			this.cmbKeyCode.SelectedIndexChanged += new System.EventHandler(this.cmbKeyCode_SelectedIndexChanged);
			// 
			// chkWinUp
			// 
			this.chkWinUp.AutoSize = true;
			this.chkWinUp.Enabled = false;
			this.chkWinUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkWinUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkWinUp.Image = global::PoKeys_v2.Properties.Resources.win;
			this.chkWinUp.Location = new System.Drawing.Point(215, 87);
			this.chkWinUp.Name = "chkWinUp";
			this.chkWinUp.Size = new System.Drawing.Size(28, 16);
			this.chkWinUp.TabIndex = 18;
			this.chkWinUp.UseVisualStyleBackColor = true;
			this.chkWinUp.Click += new System.EventHandler(this.chkWinUp_Click);
			// 
			// chkCtrl
			// 
			this.chkCtrl.AutoSize = true;
			this.chkCtrl.Enabled = false;
			this.chkCtrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkCtrl.Location = new System.Drawing.Point(89, 67);
			this.chkCtrl.Name = "chkCtrl";
			this.chkCtrl.Size = new System.Drawing.Size(37, 17);
			this.chkCtrl.TabIndex = 12;
			this.chkCtrl.Text = "ctrl";
			this.chkCtrl.UseVisualStyleBackColor = true;
			this.chkCtrl.CheckedChanged += new System.EventHandler(this.chkCtrl_CheckedChanged);
			this.chkCtrl.Click += new System.EventHandler(this.chkCtrl_Click);
			// 
			// chkAltGrUp
			// 
			this.chkAltGrUp.AutoSize = true;
			this.chkAltGrUp.Enabled = false;
			this.chkAltGrUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAltGrUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkAltGrUp.Location = new System.Drawing.Point(167, 87);
			this.chkAltGrUp.Name = "chkAltGrUp";
			this.chkAltGrUp.Size = new System.Drawing.Size(46, 17);
			this.chkAltGrUp.TabIndex = 11;
			this.chkAltGrUp.Text = "alt gr";
			this.chkAltGrUp.UseVisualStyleBackColor = true;
			this.chkAltGrUp.Click += new System.EventHandler(this.chkAltGrUp_Click);
			// 
			// chkCtrlUp
			// 
			this.chkCtrlUp.AutoSize = true;
			this.chkCtrlUp.Enabled = false;
			this.chkCtrlUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkCtrlUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkCtrlUp.Location = new System.Drawing.Point(215, 66);
			this.chkCtrlUp.Name = "chkCtrlUp";
			this.chkCtrlUp.Size = new System.Drawing.Size(37, 17);
			this.chkCtrlUp.TabIndex = 12;
			this.chkCtrlUp.Text = "ctrl";
			this.chkCtrlUp.UseVisualStyleBackColor = true;
			this.chkCtrlUp.Click += new System.EventHandler(this.chkCtrlUp_Click);
			// 
			// chkAltUp
			// 
			this.chkAltUp.AutoSize = true;
			this.chkAltUp.Enabled = false;
			this.chkAltUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAltUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkAltUp.Location = new System.Drawing.Point(136, 87);
			this.chkAltUp.Name = "chkAltUp";
			this.chkAltUp.Size = new System.Drawing.Size(34, 17);
			this.chkAltUp.TabIndex = 11;
			this.chkAltUp.Text = "alt";
			this.chkAltUp.UseVisualStyleBackColor = true;
			this.chkAltUp.Click += new System.EventHandler(this.chkAltUp_Click);
			// 
			// optKeyMapNone
			// 
			this.optKeyMapNone.AutoSize = true;
			this.optKeyMapNone.Checked = true;
			this.optKeyMapNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optKeyMapNone.Location = new System.Drawing.Point(4, 2);
			this.optKeyMapNone.Name = "optKeyMapNone";
			this.optKeyMapNone.Size = new System.Drawing.Size(49, 17);
			this.optKeyMapNone.TabIndex = 1;
			this.optKeyMapNone.TabStop = true;
			this.optKeyMapNone.Text = "none";
			this.optKeyMapNone.UseVisualStyleBackColor = true;
			this.optKeyMapNone.CheckedChanged += new System.EventHandler(this.optKeyMapNone_CheckedChanged);
			this.optKeyMapNone.Click += new System.EventHandler(this.optKeyMapNone_Click);
			// 
			// chkWin
			// 
			this.chkWin.AutoSize = true;
			this.chkWin.Enabled = false;
			this.chkWin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkWin.Image = global::PoKeys_v2.Properties.Resources.win;
			this.chkWin.Location = new System.Drawing.Point(89, 87);
			this.chkWin.Name = "chkWin";
			this.chkWin.Size = new System.Drawing.Size(28, 16);
			this.chkWin.TabIndex = 18;
			this.chkWin.UseVisualStyleBackColor = true;
			this.chkWin.Click += new System.EventHandler(this.chkWin_Click);
			// 
			// chkShift
			// 
			this.chkShift.Enabled = false;
			this.chkShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkShift.Image = global::PoKeys_v2.Properties.Resources.shift;
			this.chkShift.Location = new System.Drawing.Point(89, 47);
			this.chkShift.Name = "chkShift";
			this.chkShift.Size = new System.Drawing.Size(28, 20);
			this.chkShift.TabIndex = 10;
			this.chkShift.UseVisualStyleBackColor = true;
			this.chkShift.Click += new System.EventHandler(this.chkShift_Click);
			// 
			// chkAltGr
			// 
			this.chkAltGr.AutoSize = true;
			this.chkAltGr.Enabled = false;
			this.chkAltGr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAltGr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkAltGr.Location = new System.Drawing.Point(39, 87);
			this.chkAltGr.Name = "chkAltGr";
			this.chkAltGr.Size = new System.Drawing.Size(46, 17);
			this.chkAltGr.TabIndex = 11;
			this.chkAltGr.Text = "alt gr";
			this.chkAltGr.UseVisualStyleBackColor = true;
			this.chkAltGr.Click += new System.EventHandler(this.chkAltGr_Click);
			// 
			// chkShiftUp
			// 
			this.chkShiftUp.Enabled = false;
			this.chkShiftUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkShiftUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkShiftUp.Image = global::PoKeys_v2.Properties.Resources.shift;
			this.chkShiftUp.Location = new System.Drawing.Point(215, 45);
			this.chkShiftUp.Name = "chkShiftUp";
			this.chkShiftUp.Size = new System.Drawing.Size(29, 17);
			this.chkShiftUp.TabIndex = 10;
			this.chkShiftUp.UseVisualStyleBackColor = true;
			this.chkShiftUp.CheckedChanged += new System.EventHandler(this.chkShiftUp_CheckedChanged);
			this.chkShiftUp.Click += new System.EventHandler(this.chkShiftUp_Click);
			// 
			// chkAlt
			// 
			this.chkAlt.AutoSize = true;
			this.chkAlt.Enabled = false;
			this.chkAlt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkAlt.Location = new System.Drawing.Point(9, 87);
			this.chkAlt.Name = "chkAlt";
			this.chkAlt.Size = new System.Drawing.Size(34, 17);
			this.chkAlt.TabIndex = 11;
			this.chkAlt.Text = "alt";
			this.chkAlt.UseVisualStyleBackColor = true;
			this.chkAlt.Click += new System.EventHandler(this.chkAlt_Click);
			// 
			// cmbMacros
			// 
			this.cmbMacros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMacros.Enabled = false;
			this.cmbMacros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbMacros.FormattingEnabled = true;
			this.cmbMacros.Location = new System.Drawing.Point(9, 235);
			this.cmbMacros.Name = "cmbMacros";
			this.cmbMacros.Size = new System.Drawing.Size(137, 21);
			this.cmbMacros.TabIndex = 8;
			this.cmbMacros.SelectedIndexChanged += new System.EventHandler(this.cmbMacros_SelectedIndexChanged);
			this.cmbMacros.Click += new System.EventHandler(this.cmbMacros_Click);
			// 
			// chkMacroRepeat
			// 
			this.chkMacroRepeat.AutoSize = true;
			this.chkMacroRepeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkMacroRepeat.Location = new System.Drawing.Point(146, 214);
			this.chkMacroRepeat.Name = "chkMacroRepeat";
			this.chkMacroRepeat.Size = new System.Drawing.Size(88, 17);
			this.chkMacroRepeat.TabIndex = 21;
			this.chkMacroRepeat.Text = "repeat macro";
			this.chkMacroRepeat.UseVisualStyleBackColor = true;
			this.chkMacroRepeat.CheckedChanged += new System.EventHandler(this.chkMacroRepeat_CheckedChanged);
			this.chkMacroRepeat.Click += new System.EventHandler(this.chkMacroRepeat_Click);
			// 
			// cmbKeyCodeUp
			// 
			this.cmbKeyCodeUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKeyCodeUp.DropDownWidth = 150;
			this.cmbKeyCodeUp.Enabled = false;
			this.cmbKeyCodeUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbKeyCodeUp.FormattingEnabled = true;
			this.cmbKeyCodeUp.Location = new System.Drawing.Point(127, 61);
			this.cmbKeyCodeUp.Name = "cmbKeyCodeUp";
			this.cmbKeyCodeUp.Size = new System.Drawing.Size(81, 21);
			this.cmbKeyCodeUp.TabIndex = 8;
			this.cmbKeyCodeUp.SelectedIndexChanged += new System.EventHandler(this.cmbKeyCodeUp_SelectedIndexChanged);
			// 
			// optKeyMapDirect
			// 
			this.optKeyMapDirect.AutoSize = true;
			this.optKeyMapDirect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optKeyMapDirect.Location = new System.Drawing.Point(4, 24);
			this.optKeyMapDirect.Name = "optKeyMapDirect";
			this.optKeyMapDirect.Size = new System.Drawing.Size(116, 17);
			this.optKeyMapDirect.TabIndex = 1;
			this.optKeyMapDirect.Text = "Direct key mapping";
			this.optKeyMapDirect.UseVisualStyleBackColor = true;
			this.optKeyMapDirect.CheckedChanged += new System.EventHandler(this.optKeyMapDirect_CheckedChanged);
			this.optKeyMapDirect.Click += new System.EventHandler(this.optKeyMapDirect_Click);
			// 
			// lblKeyUp
			// 
			this.lblKeyUp.AutoSize = true;
			this.lblKeyUp.Enabled = false;
			this.lblKeyUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKeyUp.Location = new System.Drawing.Point(127, 45);
			this.lblKeyUp.Name = "lblKeyUp";
			this.lblKeyUp.Size = new System.Drawing.Size(43, 13);
			this.lblKeyUp.TabIndex = 7;
			this.lblKeyUp.Text = "Key up:";
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.button2.Location = new System.Drawing.Point(150, 235);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(82, 21);
			this.button2.TabIndex = 19;
			this.button2.Text = "Edit macros";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lblKey
			// 
			this.lblKey.AutoSize = true;
			this.lblKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKey.Location = new System.Drawing.Point(1, 47);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(57, 13);
			this.lblKey.TabIndex = 7;
			this.lblKey.Text = "Key down:";
			// 
			// optKeyMapMacro
			// 
			this.optKeyMapMacro.AutoSize = true;
			this.optKeyMapMacro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optKeyMapMacro.Location = new System.Drawing.Point(4, 213);
			this.optKeyMapMacro.Name = "optKeyMapMacro";
			this.optKeyMapMacro.Size = new System.Drawing.Size(102, 17);
			this.optKeyMapMacro.TabIndex = 1;
			this.optKeyMapMacro.Text = "Keyboard macro";
			this.optKeyMapMacro.UseVisualStyleBackColor = true;
			this.optKeyMapMacro.CheckedChanged += new System.EventHandler(this.optKeyMapMacro_CheckedChanged);
			this.optKeyMapMacro.Click += new System.EventHandler(this.optKeyMapMacro_Click);
			// 
			// tabEncodersCounters
			// 
			this.tabEncodersCounters.BackColor = System.Drawing.SystemColors.Control;
			this.tabEncodersCounters.Controls.Add(this.cmbDirPin);
			this.tabEncodersCounters.Controls.Add(this.chkEnableCounter);
			this.tabEncodersCounters.Controls.Add(this.frEncoder);
			this.tabEncodersCounters.Controls.Add(this.lblCountDirPin);
			this.tabEncodersCounters.Controls.Add(this.chkCountRising);
			this.tabEncodersCounters.Controls.Add(this.chkCountFalling);
			this.tabEncodersCounters.Location = new System.Drawing.Point(4, 22);
			this.tabEncodersCounters.Name = "tabEncodersCounters";
			this.tabEncodersCounters.Padding = new System.Windows.Forms.Padding(3);
			this.tabEncodersCounters.Size = new System.Drawing.Size(249, 319);
			this.tabEncodersCounters.TabIndex = 2;
			this.tabEncodersCounters.Text = "Encoders/Counters";
			// 
			// cmbDirPin
			// 
			this.cmbDirPin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbDirPin.FormattingEnabled = true;
			this.cmbDirPin.Location = new System.Drawing.Point(154, 31);
			this.cmbDirPin.Name = "cmbDirPin";
			this.cmbDirPin.Size = new System.Drawing.Size(84, 21);
			this.cmbDirPin.TabIndex = 33;
			this.cmbDirPin.SelectedIndexChanged += new System.EventHandler(this.cmbDirPin_SelectedIndexChanged);
			// 
			// chkEnableCounter
			// 
			this.chkEnableCounter.AutoSize = true;
			this.chkEnableCounter.Enabled = false;
			this.chkEnableCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkEnableCounter.Location = new System.Drawing.Point(8, 10);
			this.chkEnableCounter.Name = "chkEnableCounter";
			this.chkEnableCounter.Size = new System.Drawing.Size(99, 17);
			this.chkEnableCounter.TabIndex = 30;
			this.chkEnableCounter.Text = "Enable Counter";
			this.chkEnableCounter.UseVisualStyleBackColor = true;
			this.chkEnableCounter.CheckedChanged += new System.EventHandler(this.chkEnableCounter_CheckedChanged);
			// 
			// frEncoder
			// 
			this.frEncoder.Controls.Add(this.chk4xSampling);
			this.frEncoder.Controls.Add(this.chkEncoder);
			this.frEncoder.Controls.Add(this.iEncoderSelection);
			this.frEncoder.Controls.Add(this.optChannelB);
			this.frEncoder.Controls.Add(this.label4);
			this.frEncoder.Controls.Add(this.optChannelA);
			this.frEncoder.Controls.Add(this.chk2xSampling);
			this.frEncoder.Location = new System.Drawing.Point(5, 62);
			this.frEncoder.Name = "frEncoder";
			this.frEncoder.Size = new System.Drawing.Size(255, 52);
			this.frEncoder.TabIndex = 27;
			this.frEncoder.Paint += new System.Windows.Forms.PaintEventHandler(this.frEncoder_Paint);
			// 
			// chk4xSampling
			// 
			this.chk4xSampling.AutoSize = true;
			this.chk4xSampling.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chk4xSampling.Location = new System.Drawing.Point(204, 33);
			this.chk4xSampling.Name = "chk4xSampling";
			this.chk4xSampling.Size = new System.Drawing.Size(37, 17);
			this.chk4xSampling.TabIndex = 4;
			this.chk4xSampling.Text = "4x";
			this.chk4xSampling.UseVisualStyleBackColor = true;
			this.chk4xSampling.CheckedChanged += new System.EventHandler(this.chk4xSampling_CheckedChanged);
			this.chk4xSampling.Click += new System.EventHandler(this.chk4xSampling_Click);
			// 
			// chkEncoder
			// 
			this.chkEncoder.AutoSize = true;
			this.chkEncoder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkEncoder.Location = new System.Drawing.Point(3, 18);
			this.chkEncoder.Name = "chkEncoder";
			this.chkEncoder.Size = new System.Drawing.Size(66, 17);
			this.chkEncoder.TabIndex = 3;
			this.chkEncoder.Text = "Encoder";
			this.chkEncoder.UseVisualStyleBackColor = true;
			this.chkEncoder.CheckedChanged += new System.EventHandler(this.chkEncoder_CheckedChanged);
			this.chkEncoder.Click += new System.EventHandler(this.chkEncoder_Click);
			// 
			// iEncoderSelection
			// 
			this.iEncoderSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.iEncoderSelection.Location = new System.Drawing.Point(72, 16);
			this.iEncoderSelection.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.iEncoderSelection.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.iEncoderSelection.Name = "iEncoderSelection";
			this.iEncoderSelection.Size = new System.Drawing.Size(40, 20);
			this.iEncoderSelection.TabIndex = 0;
			this.iEncoderSelection.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.iEncoderSelection.ValueChanged += new System.EventHandler(this.iEncoderSelection_ValueChanged);
			// 
			// optChannelB
			// 
			this.optChannelB.AutoSize = true;
			this.optChannelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optChannelB.Location = new System.Drawing.Point(118, 28);
			this.optChannelB.Name = "optChannelB";
			this.optChannelB.Size = new System.Drawing.Size(74, 17);
			this.optChannelB.TabIndex = 2;
			this.optChannelB.TabStop = true;
			this.optChannelB.Text = "Channel B";
			this.optChannelB.UseVisualStyleBackColor = true;
			this.optChannelB.CheckedChanged += new System.EventHandler(this.optChannelB_CheckedChanged);
			this.optChannelB.Click += new System.EventHandler(this.optChannelB_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(188, 1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Sampling:";
			// 
			// optChannelA
			// 
			this.optChannelA.AutoSize = true;
			this.optChannelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optChannelA.Location = new System.Drawing.Point(118, 10);
			this.optChannelA.Name = "optChannelA";
			this.optChannelA.Size = new System.Drawing.Size(74, 17);
			this.optChannelA.TabIndex = 2;
			this.optChannelA.TabStop = true;
			this.optChannelA.Text = "Channel A";
			this.optChannelA.UseVisualStyleBackColor = true;
			this.optChannelA.Click += new System.EventHandler(this.optChannelA_Click);
			// 
			// chk2xSampling
			// 
			this.chk2xSampling.AutoSize = true;
			this.chk2xSampling.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chk2xSampling.Location = new System.Drawing.Point(204, 16);
			this.chk2xSampling.Name = "chk2xSampling";
			this.chk2xSampling.Size = new System.Drawing.Size(37, 17);
			this.chk2xSampling.TabIndex = 4;
			this.chk2xSampling.Text = "2x";
			this.chk2xSampling.UseVisualStyleBackColor = true;
			this.chk2xSampling.Click += new System.EventHandler(this.chk2xSampling_Click);
			// 
			// lblCountDirPin
			// 
			this.lblCountDirPin.AutoSize = true;
			this.lblCountDirPin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblCountDirPin.Location = new System.Drawing.Point(163, 11);
			this.lblCountDirPin.Name = "lblCountDirPin";
			this.lblCountDirPin.Size = new System.Drawing.Size(69, 13);
			this.lblCountDirPin.TabIndex = 32;
			this.lblCountDirPin.Text = "Direction pin:";
			// 
			// chkCountRising
			// 
			this.chkCountRising.AutoSize = true;
			this.chkCountRising.Enabled = false;
			this.chkCountRising.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkCountRising.Location = new System.Drawing.Point(26, 33);
			this.chkCountRising.Name = "chkCountRising";
			this.chkCountRising.Size = new System.Drawing.Size(55, 17);
			this.chkCountRising.TabIndex = 31;
			this.chkCountRising.Text = "Rising";
			this.chkCountRising.UseVisualStyleBackColor = true;
			this.chkCountRising.CheckedChanged += new System.EventHandler(this.chkCountRising_CheckedChanged);
			// 
			// chkCountFalling
			// 
			this.chkCountFalling.AutoSize = true;
			this.chkCountFalling.Enabled = false;
			this.chkCountFalling.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkCountFalling.Location = new System.Drawing.Point(87, 33);
			this.chkCountFalling.Name = "chkCountFalling";
			this.chkCountFalling.Size = new System.Drawing.Size(56, 17);
			this.chkCountFalling.TabIndex = 31;
			this.chkCountFalling.Text = "Falling";
			this.chkCountFalling.UseVisualStyleBackColor = true;
			this.chkCountFalling.CheckedChanged += new System.EventHandler(this.chkCountFalling_CheckedChanged);
			// 
			// tabNoOptions
			// 
			this.tabNoOptions.BackColor = System.Drawing.SystemColors.Control;
			this.tabNoOptions.Controls.Add(this.label6);
			this.tabNoOptions.Location = new System.Drawing.Point(4, 22);
			this.tabNoOptions.Name = "tabNoOptions";
			this.tabNoOptions.Padding = new System.Windows.Forms.Padding(3);
			this.tabNoOptions.Size = new System.Drawing.Size(249, 319);
			this.tabNoOptions.TabIndex = 3;
			this.tabNoOptions.Text = "No settings";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(52, 37);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(141, 26);
			this.label6.TabIndex = 0;
			this.label6.Text = "No special settings available\r\nfor this pin";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabAnalogInput
			// 
			this.tabAnalogInput.BackColor = System.Drawing.SystemColors.Control;
			this.tabAnalogInput.Controls.Add(this.groupBox2);
			this.tabAnalogInput.Controls.Add(this.groupBox1);
			this.tabAnalogInput.Location = new System.Drawing.Point(4, 22);
			this.tabAnalogInput.Name = "tabAnalogInput";
			this.tabAnalogInput.Padding = new System.Windows.Forms.Padding(3);
			this.tabAnalogInput.Size = new System.Drawing.Size(249, 319);
			this.tabAnalogInput.TabIndex = 4;
			this.tabAnalogInput.Text = "Analog input";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.optAnInp33);
			this.groupBox2.Controls.Add(this.optAnInpPt1000);
			this.groupBox2.Controls.Add(this.optAnInp420mA);
			this.groupBox2.Controls.Add(this.optAnInp010);
			this.groupBox2.Location = new System.Drawing.Point(6, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(237, 97);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Analog input configuration";
			// 
			// optAnInp33
			// 
			this.optAnInp33.AutoSize = true;
			this.optAnInp33.Location = new System.Drawing.Point(17, 19);
			this.optAnInp33.Name = "optAnInp33";
			this.optAnInp33.Size = new System.Drawing.Size(91, 17);
			this.optAnInp33.TabIndex = 1;
			this.optAnInp33.TabStop = true;
			this.optAnInp33.Text = "0 - 3.3 V input";
			this.optAnInp33.UseVisualStyleBackColor = true;
			this.optAnInp33.CheckedChanged += new System.EventHandler(this.optAnInp33_CheckedChanged);
			this.optAnInp33.Click += new System.EventHandler(this.optAnInpTypeClick);
			// 
			// optAnInpPt1000
			// 
			this.optAnInpPt1000.AutoSize = true;
			this.optAnInpPt1000.Location = new System.Drawing.Point(17, 36);
			this.optAnInpPt1000.Name = "optAnInpPt1000";
			this.optAnInpPt1000.Size = new System.Drawing.Size(85, 17);
			this.optAnInpPt1000.TabIndex = 1;
			this.optAnInpPt1000.TabStop = true;
			this.optAnInpPt1000.Text = "Pt1000 input";
			this.optAnInpPt1000.UseVisualStyleBackColor = true;
			this.optAnInpPt1000.Click += new System.EventHandler(this.optAnInpTypeClick);
			// 
			// optAnInp420mA
			// 
			this.optAnInp420mA.AutoSize = true;
			this.optAnInp420mA.Location = new System.Drawing.Point(17, 70);
			this.optAnInp420mA.Name = "optAnInp420mA";
			this.optAnInp420mA.Size = new System.Drawing.Size(96, 17);
			this.optAnInp420mA.TabIndex = 1;
			this.optAnInp420mA.TabStop = true;
			this.optAnInp420mA.Text = "4 - 20 mA input";
			this.optAnInp420mA.UseVisualStyleBackColor = true;
			this.optAnInp420mA.CheckedChanged += new System.EventHandler(this.optAnInp420mA_CheckedChanged);
			this.optAnInp420mA.Click += new System.EventHandler(this.optAnInpTypeClick);
			// 
			// optAnInp010
			// 
			this.optAnInp010.AutoSize = true;
			this.optAnInp010.Location = new System.Drawing.Point(17, 53);
			this.optAnInp010.Name = "optAnInp010";
			this.optAnInp010.Size = new System.Drawing.Size(88, 17);
			this.optAnInp010.TabIndex = 1;
			this.optAnInp010.TabStop = true;
			this.optAnInp010.Text = "0 - 10 V input";
			this.optAnInp010.UseVisualStyleBackColor = true;
			this.optAnInp010.Click += new System.EventHandler(this.optAnInpTypeClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.optAnInp12);
			this.groupBox1.Controls.Add(this.optAnInp18);
			this.groupBox1.Controls.Add(this.optAnInp14);
			this.groupBox1.Controls.Add(this.optAnInp16);
			this.groupBox1.Location = new System.Drawing.Point(5, 109);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(238, 97);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "A/D conversion resolution";
			// 
			// optAnInp12
			// 
			this.optAnInp12.AutoSize = true;
			this.optAnInp12.Location = new System.Drawing.Point(18, 19);
			this.optAnInp12.Name = "optAnInp12";
			this.optAnInp12.Size = new System.Drawing.Size(92, 17);
			this.optAnInp12.TabIndex = 2;
			this.optAnInp12.TabStop = true;
			this.optAnInp12.Text = "default (12-bit)";
			this.optAnInp12.UseVisualStyleBackColor = true;
			this.optAnInp12.Click += new System.EventHandler(this.optAnInpResClick);
			// 
			// optAnInp18
			// 
			this.optAnInp18.AutoSize = true;
			this.optAnInp18.Location = new System.Drawing.Point(18, 70);
			this.optAnInp18.Name = "optAnInp18";
			this.optAnInp18.Size = new System.Drawing.Size(81, 17);
			this.optAnInp18.TabIndex = 2;
			this.optAnInp18.TabStop = true;
			this.optAnInp18.Text = "18-bit (slow)";
			this.optAnInp18.UseVisualStyleBackColor = true;
			this.optAnInp18.Click += new System.EventHandler(this.optAnInpResClick);
			// 
			// optAnInp14
			// 
			this.optAnInp14.AutoSize = true;
			this.optAnInp14.Location = new System.Drawing.Point(18, 36);
			this.optAnInp14.Name = "optAnInp14";
			this.optAnInp14.Size = new System.Drawing.Size(81, 17);
			this.optAnInp14.TabIndex = 2;
			this.optAnInp14.TabStop = true;
			this.optAnInp14.Text = "14-bit (slow)";
			this.optAnInp14.UseVisualStyleBackColor = true;
			this.optAnInp14.Click += new System.EventHandler(this.optAnInpResClick);
			// 
			// optAnInp16
			// 
			this.optAnInp16.AutoSize = true;
			this.optAnInp16.Location = new System.Drawing.Point(18, 53);
			this.optAnInp16.Name = "optAnInp16";
			this.optAnInp16.Size = new System.Drawing.Size(81, 17);
			this.optAnInp16.TabIndex = 2;
			this.optAnInp16.TabStop = true;
			this.optAnInp16.Text = "16-bit (slow)";
			this.optAnInp16.UseVisualStyleBackColor = true;
			this.optAnInp16.Click += new System.EventHandler(this.optAnInpResClick);
			// 
			// chkConnectionSignal
			// 
			this.chkConnectionSignal.AutoSize = true;
			this.chkConnectionSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkConnectionSignal.Location = new System.Drawing.Point(131, 96);
			this.chkConnectionSignal.Name = "chkConnectionSignal";
			this.chkConnectionSignal.Size = new System.Drawing.Size(110, 17);
			this.chkConnectionSignal.TabIndex = 0;
			this.chkConnectionSignal.Text = "Connection signal";
			this.chkConnectionSignal.UseVisualStyleBackColor = true;
			this.chkConnectionSignal.CheckedChanged += new System.EventHandler(this.chkConnectionSignal_CheckedChanged);
			this.chkConnectionSignal.Click += new System.EventHandler(this.chkConnectionSignal_Click);
			// 
			// frPWM
			// 
			this.frPWM.Controls.Add(this.chkPWM);
			this.frPWM.Location = new System.Drawing.Point(5, 90);
			this.frPWM.Name = "frPWM";
			this.frPWM.Size = new System.Drawing.Size(107, 26);
			this.frPWM.TabIndex = 29;
			// 
			// chkPWM
			// 
			this.chkPWM.AutoSize = true;
			this.chkPWM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkPWM.Location = new System.Drawing.Point(7, 6);
			this.chkPWM.Name = "chkPWM";
			this.chkPWM.Size = new System.Drawing.Size(89, 17);
			this.chkPWM.TabIndex = 0;
			this.chkPWM.Text = "Enable PWM";
			this.chkPWM.UseVisualStyleBackColor = true;
			this.chkPWM.CheckedChanged += new System.EventHandler(this.chkPWM_CheckedChanged);
			this.chkPWM.Click += new System.EventHandler(this.chkPWM_Click);
			// 
			// frMatrix
			// 
			this.frMatrix.Controls.Add(this.cmbMatrix);
			this.frMatrix.Controls.Add(this.chkMatrixKeyboard);
			this.frMatrix.Location = new System.Drawing.Point(2, 119);
			this.frMatrix.Name = "frMatrix";
			this.frMatrix.Size = new System.Drawing.Size(255, 25);
			this.frMatrix.TabIndex = 28;
			// 
			// cmbMatrix
			// 
			this.cmbMatrix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbMatrix.FormattingEnabled = true;
			this.cmbMatrix.Location = new System.Drawing.Point(115, 1);
			this.cmbMatrix.Name = "cmbMatrix";
			this.cmbMatrix.Size = new System.Drawing.Size(96, 21);
			this.cmbMatrix.TabIndex = 1;
			this.cmbMatrix.SelectedIndexChanged += new System.EventHandler(this.cmbMatrix_SelectedIndexChanged);
			// 
			// chkMatrixKeyboard
			// 
			this.chkMatrixKeyboard.AutoSize = true;
			this.chkMatrixKeyboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkMatrixKeyboard.Location = new System.Drawing.Point(10, 3);
			this.chkMatrixKeyboard.Name = "chkMatrixKeyboard";
			this.chkMatrixKeyboard.Size = new System.Drawing.Size(101, 17);
			this.chkMatrixKeyboard.TabIndex = 0;
			this.chkMatrixKeyboard.Text = "Matrix keyboard";
			this.chkMatrixKeyboard.UseVisualStyleBackColor = true;
			this.chkMatrixKeyboard.CheckedChanged += new System.EventHandler(this.chkMatrixKeyboard_CheckedChanged);
			this.chkMatrixKeyboard.Click += new System.EventHandler(this.chkMatrixKeyboard_Click);
			// 
			// optAnalogOut
			// 
			this.optAnalogOut.AutoSize = true;
			this.optAnalogOut.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.optAnalogOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optAnalogOut.Location = new System.Drawing.Point(82, 42);
			this.optAnalogOut.Name = "optAnalogOut";
			this.optAnalogOut.Size = new System.Drawing.Size(91, 17);
			this.optAnalogOut.TabIndex = 20;
			this.optAnalogOut.Text = "Analog output";
			this.optAnalogOut.UseVisualStyleBackColor = true;
			this.optAnalogOut.Click += new System.EventHandler(this.optAnalogOut_Click);
			// 
			// optAnalogIn
			// 
			this.optAnalogIn.AutoSize = true;
			this.optAnalogIn.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.optAnalogIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optAnalogIn.Location = new System.Drawing.Point(82, 19);
			this.optAnalogIn.Name = "optAnalogIn";
			this.optAnalogIn.Size = new System.Drawing.Size(84, 17);
			this.optAnalogIn.TabIndex = 20;
			this.optAnalogIn.Text = "Analog input";
			this.optAnalogIn.UseVisualStyleBackColor = true;
			this.optAnalogIn.CheckedChanged += new System.EventHandler(this.optAnalogIn_CheckedChanged);
			this.optAnalogIn.Click += new System.EventHandler(this.optAnalogIn_Click);
			// 
			// optDigitalOut
			// 
			this.optDigitalOut.AutoSize = true;
			this.optDigitalOut.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.optDigitalOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optDigitalOut.Location = new System.Drawing.Point(176, 42);
			this.optDigitalOut.Name = "optDigitalOut";
			this.optDigitalOut.Size = new System.Drawing.Size(87, 17);
			this.optDigitalOut.TabIndex = 20;
			this.optDigitalOut.Text = "Digital output";
			this.optDigitalOut.UseVisualStyleBackColor = true;
			this.optDigitalOut.Click += new System.EventHandler(this.optDigitalOut_Click);
			// 
			// optTriggeredInput
			// 
			this.optTriggeredInput.AutoSize = true;
			this.optTriggeredInput.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.optTriggeredInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTriggeredInput.Location = new System.Drawing.Point(96, 64);
			this.optTriggeredInput.Name = "optTriggeredInput";
			this.optTriggeredInput.Size = new System.Drawing.Size(96, 17);
			this.optTriggeredInput.TabIndex = 20;
			this.optTriggeredInput.Text = "Triggered input";
			this.optTriggeredInput.UseVisualStyleBackColor = true;
			this.optTriggeredInput.CheckedChanged += new System.EventHandler(this.optTriggeredInput_CheckedChanged);
			this.optTriggeredInput.Click += new System.EventHandler(this.optTriggeredInput_Click);
			// 
			// optDigitalIn
			// 
			this.optDigitalIn.AutoSize = true;
			this.optDigitalIn.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.optDigitalIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optDigitalIn.Location = new System.Drawing.Point(176, 19);
			this.optDigitalIn.Name = "optDigitalIn";
			this.optDigitalIn.Size = new System.Drawing.Size(80, 17);
			this.optDigitalIn.TabIndex = 20;
			this.optDigitalIn.Text = "Digital input";
			this.optDigitalIn.UseVisualStyleBackColor = true;
			this.optDigitalIn.CheckedChanged += new System.EventHandler(this.optDigitalIn_CheckedChanged);
			this.optDigitalIn.Click += new System.EventHandler(this.optDigitalIn_Click);
			// 
			// optInactive
			// 
			this.optInactive.AutoSize = true;
			this.optInactive.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.optInactive.Checked = true;
			this.optInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optInactive.Location = new System.Drawing.Point(5, 19);
			this.optInactive.Name = "optInactive";
			this.optInactive.Size = new System.Drawing.Size(63, 17);
			this.optInactive.TabIndex = 20;
			this.optInactive.TabStop = true;
			this.optInactive.Text = "Inactive";
			this.optInactive.UseVisualStyleBackColor = true;
			this.optInactive.Click += new System.EventHandler(this.optInactive_Click);
			// 
			// chkInvert
			// 
			this.chkInvert.AutoSize = true;
			this.chkInvert.Enabled = false;
			this.chkInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkInvert.Location = new System.Drawing.Point(12, 44);
			this.chkInvert.Name = "chkInvert";
			this.chkInvert.Size = new System.Drawing.Size(70, 17);
			this.chkInvert.TabIndex = 14;
			this.chkInvert.Text = "Invert pin";
			this.chkInvert.UseVisualStyleBackColor = true;
			this.chkInvert.CheckedChanged += new System.EventHandler(this.chkInvert_CheckedChanged);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(15, 25);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(233, 12);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 3;
			// 
			// lblDevice
			// 
			this.lblDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblDevice.Location = new System.Drawing.Point(0, 9);
			this.lblDevice.Name = "lblDevice";
			this.lblDevice.Size = new System.Drawing.Size(272, 13);
			this.lblDevice.TabIndex = 1;
			this.lblDevice.Text = "PoKeys device";
			this.lblDevice.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.Control;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Enabled = false;
			this.textBox1.Location = new System.Drawing.Point(178, 591);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(258, 18);
			this.textBox1.TabIndex = 3;
			this.textBox1.Text = "copyright ObmeMex 2015-2021\r\n";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// panLeft
			// 
			this.panLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panLeft.Location = new System.Drawing.Point(5, 51);
			this.panLeft.Name = "panLeft";
			this.panLeft.Size = new System.Drawing.Size(167, 566);
			this.panLeft.TabIndex = 1;
			this.panLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.panLeft_Paint);
			this.panLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panLeft_MouseMove);
			this.panLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panLeft_MouseUp);
			// 
			// panRight
			// 
			this.panRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panRight.Location = new System.Drawing.Point(443, 51);
			this.panRight.Name = "panRight";
			this.panRight.Size = new System.Drawing.Size(155, 566);
			this.panRight.TabIndex = 1;
			this.panRight.Paint += new System.Windows.Forms.PaintEventHandler(this.panRight_Paint);
			this.panRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panRight_MouseMove);
			this.panRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panRight_MouseUp);
			// 
			// toolTip1
			// 
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(178, 607);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(258, 19);
			this.linkLabel1.TabIndex = 4;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "www.devicevendor.example";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 31);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(34, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Mode";
			// 
			// tmrCheckState
			// 
			this.tmrCheckState.Interval = 500;
			this.tmrCheckState.Tick += new System.EventHandler(this.tmrCheckState_Tick);
			// 
			// mnuTools
			// 
			this.mnuTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showDeviceDetailsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.mnuDisconnect,
            this.toolStripMenuItem4,
            this.setupMatrixKeyboardToolStripMenuItem,
            this.toolStripMenuItem1,
            this.viewDigitalIOStatusToolStripMenuItem,
            this.viewAnalogInputsToolStripMenuItem,
            this.viewAnalogRAWValuesToolStripMenuItem,
            this.pWMOutputsToolStripMenuItem,
            this.testLCDToolStripMenuItem,
            this.toolStripMenuItem2,
            this.editMacrosToolStripMenuItem});
			this.mnuTools.Name = "mnuTools";
			this.mnuTools.Size = new System.Drawing.Size(216, 226);
			this.mnuTools.Opening += new System.ComponentModel.CancelEventHandler(this.mnuTools_Opening);
			// 
			// showDeviceDetailsToolStripMenuItem
			// 
			this.showDeviceDetailsToolStripMenuItem.Name = "showDeviceDetailsToolStripMenuItem";
			this.showDeviceDetailsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.showDeviceDetailsToolStripMenuItem.Text = "Show device details...";
			this.showDeviceDetailsToolStripMenuItem.Click += new System.EventHandler(this.showDeviceDetailsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(212, 6);
			// 
			// mnuDisconnect
			// 
			this.mnuDisconnect.Name = "mnuDisconnect";
			this.mnuDisconnect.Size = new System.Drawing.Size(215, 22);
			this.mnuDisconnect.Text = "Disconnect";
			this.mnuDisconnect.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(212, 6);
			// 
			// setupMatrixKeyboardToolStripMenuItem
			// 
			this.setupMatrixKeyboardToolStripMenuItem.Name = "setupMatrixKeyboardToolStripMenuItem";
			this.setupMatrixKeyboardToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.setupMatrixKeyboardToolStripMenuItem.Text = "Setup matrix keyboard...";
			this.setupMatrixKeyboardToolStripMenuItem.Click += new System.EventHandler(this.setupMatrixKeyboardToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
			// 
			// viewDigitalIOStatusToolStripMenuItem
			// 
			this.viewDigitalIOStatusToolStripMenuItem.Name = "viewDigitalIOStatusToolStripMenuItem";
			this.viewDigitalIOStatusToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.viewDigitalIOStatusToolStripMenuItem.Text = "View IO status";
			this.viewDigitalIOStatusToolStripMenuItem.Click += new System.EventHandler(this.viewDigitalIOStatusToolStripMenuItem_Click);
			// 
			// viewAnalogInputsToolStripMenuItem
			// 
			this.viewAnalogInputsToolStripMenuItem.Name = "viewAnalogInputsToolStripMenuItem";
			this.viewAnalogInputsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.viewAnalogInputsToolStripMenuItem.Text = "Analog inputs and outputs";
			this.viewAnalogInputsToolStripMenuItem.Click += new System.EventHandler(this.viewAnalogInputsToolStripMenuItem_Click);
			// 
			// viewAnalogRAWValuesToolStripMenuItem
			// 
			this.viewAnalogRAWValuesToolStripMenuItem.Name = "viewAnalogRAWValuesToolStripMenuItem";
			this.viewAnalogRAWValuesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.viewAnalogRAWValuesToolStripMenuItem.Text = "View encoder RAW values";
			this.viewAnalogRAWValuesToolStripMenuItem.Click += new System.EventHandler(this.viewAnalogRAWValuesToolStripMenuItem_Click);
			// 
			// pWMOutputsToolStripMenuItem
			// 
			this.pWMOutputsToolStripMenuItem.Name = "pWMOutputsToolStripMenuItem";
			this.pWMOutputsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.pWMOutputsToolStripMenuItem.Text = "PWM outputs...";
			this.pWMOutputsToolStripMenuItem.Click += new System.EventHandler(this.pWMOutputsToolStripMenuItem_Click);
			// 
			// testLCDToolStripMenuItem
			// 
			this.testLCDToolStripMenuItem.Name = "testLCDToolStripMenuItem";
			this.testLCDToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.testLCDToolStripMenuItem.Text = "Test LCD...";
			this.testLCDToolStripMenuItem.Click += new System.EventHandler(this.testLCDToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(212, 6);
			// 
			// editMacrosToolStripMenuItem
			// 
			this.editMacrosToolStripMenuItem.Name = "editMacrosToolStripMenuItem";
			this.editMacrosToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.editMacrosToolStripMenuItem.Text = "Edit macros...";
			this.editMacrosToolStripMenuItem.Click += new System.EventHandler(this.editMacrosToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(440, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Assigment";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(564, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Mode";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(117, 31);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Assigment";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.peripherialSetupToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.dataLoggerToolStripMenuItem,
            this.poILStatusToolStripMenuItem,
            this.pulseEngineToolStripMenuItem,
            this.debugToolStripMenuItem,
            this.oEMToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(607, 24);
			this.menuStrip1.TabIndex = 8;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripMenuItem7,
            this.editMacrosToolStripMenuItem1,
            this.toolStripMenuItem5,
            this.disconnectToolStripMenuItem,
            this.toolStripMenuItem6,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = global::PoKeys_v2.Properties.Resources.NewDocument;
			this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.newToolStripMenuItem.Text = "New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = global::PoKeys_v2.Properties.Resources.OpenFolder;
			this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Image = global::PoKeys_v2.Properties.Resources.Save;
			this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(143, 6);
			// 
			// editMacrosToolStripMenuItem1
			// 
			this.editMacrosToolStripMenuItem1.Name = "editMacrosToolStripMenuItem1";
			this.editMacrosToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
			this.editMacrosToolStripMenuItem1.Text = "Edit macros...";
			this.editMacrosToolStripMenuItem1.Click += new System.EventHandler(this.editMacrosToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(143, 6);
			// 
			// disconnectToolStripMenuItem
			// 
			this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.disconnectToolStripMenuItem.Text = "Disconnect";
			this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(143, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = global::PoKeys_v2.Properties.Resources.Delete;
			this.exitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// peripherialSetupToolStripMenuItem
			// 
			this.peripherialSetupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.matrixKeyboardToolStripMenuItem,
            this.lCDTestToolStripMenuItem,
            this.lEDDisplaysToolStripMenuItem,
            this.wS2812TestToolStripMenuItem,
            this.auxilaryOutputsToolStripMenuItem,
            this.poExtBusSmartToolStripMenuItem,
            this.poExtBusProToolStripMenuItem,
            this.toolStripMenuItem16,
            this.i2CBusTestToolStripMenuItem,
            this.poI2CBusSettingsToolStripMenuItem,
            this.wireBusTestToolStripMenuItem,
            this.toolStripMenuItem8,
            this.iOStatausToolStripMenuItem,
            this.analogInputsAndOutputsToolStripMenuItem,
            this.pWMOutputsToolStripMenuItem1,
            this.toolStripMenuItem13,
            this.encoderRAWValuesToolStripMenuItem,
            this.enableFastEncodersToolStripMenuItem,
            this.pPMDecoderToolStripMenuItem,
            this.mCSStatusAndControlToolStripMenuItem,
            this.simplePulseGeneratorToolStripMenuItem,
            this.toolStripMenuItem15,
            this.digitalCountersValuesToolStripMenuItem,
            this.toolStripMenuItem14,
            this.joystickSettingsToolStripMenuItem,
            this.easySensorsToolStripMenuItem,
            this.sensorsToolStripMenuItem,
            this.poTLogSensorsToolStripMenuItem,
            this.toolStripMenuItem17,
            this.failsafeSettingsToolStripMenuItem,
            this.sensorFailsafeSettingsToolStripMenuItem});
			this.peripherialSetupToolStripMenuItem.Name = "peripherialSetupToolStripMenuItem";
			this.peripherialSetupToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
			this.peripherialSetupToolStripMenuItem.Text = "Peripherals";
			// 
			// matrixKeyboardToolStripMenuItem
			// 
			this.matrixKeyboardToolStripMenuItem.Name = "matrixKeyboardToolStripMenuItem";
			this.matrixKeyboardToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.matrixKeyboardToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.matrixKeyboardToolStripMenuItem.Text = "Matrix keyboard...";
			this.matrixKeyboardToolStripMenuItem.Click += new System.EventHandler(this.matrixKeyboardToolStripMenuItem_Click);
			// 
			// lCDTestToolStripMenuItem
			// 
			this.lCDTestToolStripMenuItem.Name = "lCDTestToolStripMenuItem";
			this.lCDTestToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.lCDTestToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.lCDTestToolStripMenuItem.Text = "LCD Test...";
			this.lCDTestToolStripMenuItem.Click += new System.EventHandler(this.lCDTestToolStripMenuItem_Click);
			// 
			// lEDDisplaysToolStripMenuItem
			// 
			this.lEDDisplaysToolStripMenuItem.Name = "lEDDisplaysToolStripMenuItem";
			this.lEDDisplaysToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.lEDDisplaysToolStripMenuItem.Text = "LED displays...";
			this.lEDDisplaysToolStripMenuItem.Click += new System.EventHandler(this.lEDDisplaysToolStripMenuItem_Click);
			// 
			// wS2812TestToolStripMenuItem
			// 
			this.wS2812TestToolStripMenuItem.Name = "wS2812TestToolStripMenuItem";
			this.wS2812TestToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.wS2812TestToolStripMenuItem.Text = "WS2812 test";
			this.wS2812TestToolStripMenuItem.Click += new System.EventHandler(this.wS2812TestToolStripMenuItem_Click);
			// 
			// auxilaryOutputsToolStripMenuItem
			// 
			this.auxilaryOutputsToolStripMenuItem.Name = "auxilaryOutputsToolStripMenuItem";
			this.auxilaryOutputsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.auxilaryOutputsToolStripMenuItem.Text = "PoExtBus...";
			this.auxilaryOutputsToolStripMenuItem.Click += new System.EventHandler(this.auxilaryOutputsToolStripMenuItem_Click);
			// 
			// poExtBusSmartToolStripMenuItem
			// 
			this.poExtBusSmartToolStripMenuItem.Name = "poExtBusSmartToolStripMenuItem";
			this.poExtBusSmartToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.poExtBusSmartToolStripMenuItem.Text = "PoExtBus Smart / PoCAN...";
			this.poExtBusSmartToolStripMenuItem.Click += new System.EventHandler(this.poExtBusSmartToolStripMenuItem_Click);
			// 
			// poExtBusProToolStripMenuItem
			// 
			this.poExtBusProToolStripMenuItem.Name = "poExtBusProToolStripMenuItem";
			this.poExtBusProToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.poExtBusProToolStripMenuItem.Text = "PoNET settings...";
			this.poExtBusProToolStripMenuItem.Click += new System.EventHandler(this.poExtBusProToolStripMenuItem_Click);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(236, 6);
			// 
			// i2CBusTestToolStripMenuItem
			// 
			this.i2CBusTestToolStripMenuItem.Name = "i2CBusTestToolStripMenuItem";
			this.i2CBusTestToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.i2CBusTestToolStripMenuItem.Text = "I2C bus test...";
			this.i2CBusTestToolStripMenuItem.Click += new System.EventHandler(this.i2CBusTestToolStripMenuItem_Click);
			// 
			// poI2CBusSettingsToolStripMenuItem
			// 
			this.poI2CBusSettingsToolStripMenuItem.Name = "poI2CBusSettingsToolStripMenuItem";
			this.poI2CBusSettingsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.poI2CBusSettingsToolStripMenuItem.Text = "PoI2C bus settings...";
			this.poI2CBusSettingsToolStripMenuItem.Click += new System.EventHandler(this.poI2CBusSettingsToolStripMenuItem_Click);
			// 
			// wireBusTestToolStripMenuItem
			// 
			this.wireBusTestToolStripMenuItem.Name = "wireBusTestToolStripMenuItem";
			this.wireBusTestToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.wireBusTestToolStripMenuItem.Text = "1-wire bus test...";
			this.wireBusTestToolStripMenuItem.Click += new System.EventHandler(this.wireBusTestToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(236, 6);
			// 
			// iOStatausToolStripMenuItem
			// 
			this.iOStatausToolStripMenuItem.Name = "iOStatausToolStripMenuItem";
			this.iOStatausToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.iOStatausToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.iOStatausToolStripMenuItem.Text = "Digital inputs and outputs...";
			this.iOStatausToolStripMenuItem.Click += new System.EventHandler(this.iOStatausToolStripMenuItem_Click);
			// 
			// analogInputsAndOutputsToolStripMenuItem
			// 
			this.analogInputsAndOutputsToolStripMenuItem.Name = "analogInputsAndOutputsToolStripMenuItem";
			this.analogInputsAndOutputsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.analogInputsAndOutputsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.analogInputsAndOutputsToolStripMenuItem.Text = "Analog inputs and outputs";
			this.analogInputsAndOutputsToolStripMenuItem.Click += new System.EventHandler(this.analogInputsAndOutputsToolStripMenuItem_Click);
			// 
			// pWMOutputsToolStripMenuItem1
			// 
			this.pWMOutputsToolStripMenuItem1.Name = "pWMOutputsToolStripMenuItem1";
			this.pWMOutputsToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.pWMOutputsToolStripMenuItem1.Size = new System.Drawing.Size(239, 22);
			this.pWMOutputsToolStripMenuItem1.Text = "PWM outputs...";
			this.pWMOutputsToolStripMenuItem1.Click += new System.EventHandler(this.pWMOutputsToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(236, 6);
			// 
			// encoderRAWValuesToolStripMenuItem
			// 
			this.encoderRAWValuesToolStripMenuItem.Name = "encoderRAWValuesToolStripMenuItem";
			this.encoderRAWValuesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.encoderRAWValuesToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.encoderRAWValuesToolStripMenuItem.Text = "Encoder RAW values...";
			this.encoderRAWValuesToolStripMenuItem.Click += new System.EventHandler(this.encoderRAWValuesToolStripMenuItem_Click);
			// 
			// enableFastEncodersToolStripMenuItem
			// 
			this.enableFastEncodersToolStripMenuItem.Name = "enableFastEncodersToolStripMenuItem";
			this.enableFastEncodersToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.enableFastEncodersToolStripMenuItem.Text = "Fast encoders settings...";
			this.enableFastEncodersToolStripMenuItem.Click += new System.EventHandler(this.enableFastEncodersToolStripMenuItem_Click);
			// 
			// pPMDecoderToolStripMenuItem
			// 
			this.pPMDecoderToolStripMenuItem.Name = "pPMDecoderToolStripMenuItem";
			this.pPMDecoderToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.pPMDecoderToolStripMenuItem.Text = "PPM decoder...";
			this.pPMDecoderToolStripMenuItem.Visible = false;
			this.pPMDecoderToolStripMenuItem.Click += new System.EventHandler(this.pPMDecoderToolStripMenuItem_Click);
			// 
			// mCSStatusAndControlToolStripMenuItem
			// 
			this.mCSStatusAndControlToolStripMenuItem.Name = "mCSStatusAndControlToolStripMenuItem";
			this.mCSStatusAndControlToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.mCSStatusAndControlToolStripMenuItem.Text = "MCS status and control...";
			this.mCSStatusAndControlToolStripMenuItem.Click += new System.EventHandler(this.mCSStatusAndControlToolStripMenuItem_Click);
			// 
			// simplePulseGeneratorToolStripMenuItem
			// 
			this.simplePulseGeneratorToolStripMenuItem.Name = "simplePulseGeneratorToolStripMenuItem";
			this.simplePulseGeneratorToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.simplePulseGeneratorToolStripMenuItem.Text = "Simple pulse generator";
			this.simplePulseGeneratorToolStripMenuItem.Click += new System.EventHandler(this.simplePulseGeneratorToolStripMenuItem_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(236, 6);
			// 
			// digitalCountersValuesToolStripMenuItem
			// 
			this.digitalCountersValuesToolStripMenuItem.Name = "digitalCountersValuesToolStripMenuItem";
			this.digitalCountersValuesToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.digitalCountersValuesToolStripMenuItem.Text = "Digital counters values...";
			this.digitalCountersValuesToolStripMenuItem.Click += new System.EventHandler(this.digitalCountersValuesToolStripMenuItem_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(236, 6);
			// 
			// joystickSettingsToolStripMenuItem
			// 
			this.joystickSettingsToolStripMenuItem.Name = "joystickSettingsToolStripMenuItem";
			this.joystickSettingsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.joystickSettingsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.joystickSettingsToolStripMenuItem.Text = "Joystick settings...";
			this.joystickSettingsToolStripMenuItem.Click += new System.EventHandler(this.joystickSettingsToolStripMenuItem_Click);
			// 
			// easySensorsToolStripMenuItem
			// 
			this.easySensorsToolStripMenuItem.Name = "easySensorsToolStripMenuItem";
			this.easySensorsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.easySensorsToolStripMenuItem.Text = "EasySensors";
			this.easySensorsToolStripMenuItem.Click += new System.EventHandler(this.easySensorsToolStripMenuItem_Click);
			// 
			// sensorsToolStripMenuItem
			// 
			this.sensorsToolStripMenuItem.Name = "sensorsToolStripMenuItem";
			this.sensorsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.sensorsToolStripMenuItem.Text = "Sensors";
			this.sensorsToolStripMenuItem.Click += new System.EventHandler(this.sensorsToolStripMenuItem_Click);
			// 
			// poTLogSensorsToolStripMenuItem
			// 
			this.poTLogSensorsToolStripMenuItem.Name = "poTLogSensorsToolStripMenuItem";
			this.poTLogSensorsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.poTLogSensorsToolStripMenuItem.Text = "PoTLog sensors...";
			this.poTLogSensorsToolStripMenuItem.Visible = false;
			this.poTLogSensorsToolStripMenuItem.Click += new System.EventHandler(this.poTLogSensorsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new System.Drawing.Size(236, 6);
			// 
			// failsafeSettingsToolStripMenuItem
			// 
			this.failsafeSettingsToolStripMenuItem.Name = "failsafeSettingsToolStripMenuItem";
			this.failsafeSettingsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.failsafeSettingsToolStripMenuItem.Text = "Failsafe settings...";
			this.failsafeSettingsToolStripMenuItem.Click += new System.EventHandler(this.failsafeSettingsToolStripMenuItem_Click);
			// 
			// sensorFailsafeSettingsToolStripMenuItem
			// 
			this.sensorFailsafeSettingsToolStripMenuItem.Name = "sensorFailsafeSettingsToolStripMenuItem";
			this.sensorFailsafeSettingsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.sensorFailsafeSettingsToolStripMenuItem.Text = "Sensor failsafe settings...";
			this.sensorFailsafeSettingsToolStripMenuItem.Click += new System.EventHandler(this.sensorFailsafeSettingsToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyboardLayoutToolStripMenuItem,
            this.allowInvertingDirectKeyMappedInputToolStripMenuItem,
            this.toolStripMenuItem18,
            this.mnuLanguage,
            this.checkForPoKeysUpdatesToolStripMenuItem,
            this.signupForTestUpdatesToolStripMenuItem,
            this.loadFullMacroContentsToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// keyboardLayoutToolStripMenuItem
			// 
			this.keyboardLayoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.englishQWERTYToolStripMenuItem});
			this.keyboardLayoutToolStripMenuItem.Name = "keyboardLayoutToolStripMenuItem";
			this.keyboardLayoutToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.keyboardLayoutToolStripMenuItem.Text = "Keyboard layout";
			this.keyboardLayoutToolStripMenuItem.Visible = false;
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.englishToolStripMenuItem.Text = "English (QWERTZ)";
			// 
			// englishQWERTYToolStripMenuItem
			// 
			this.englishQWERTYToolStripMenuItem.Name = "englishQWERTYToolStripMenuItem";
			this.englishQWERTYToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.englishQWERTYToolStripMenuItem.Text = "English (QWERTY)";
			// 
			// allowInvertingDirectKeyMappedInputToolStripMenuItem
			// 
			this.allowInvertingDirectKeyMappedInputToolStripMenuItem.Name = "allowInvertingDirectKeyMappedInputToolStripMenuItem";
			this.allowInvertingDirectKeyMappedInputToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.allowInvertingDirectKeyMappedInputToolStripMenuItem.Text = "Allow inverting Direct key mapped input";
			this.allowInvertingDirectKeyMappedInputToolStripMenuItem.Click += new System.EventHandler(this.allowInvertingDirectKeyMappedInputToolStripMenuItem_Click);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new System.Drawing.Size(298, 6);
			// 
			// mnuLanguage
			// 
			this.mnuLanguage.Name = "mnuLanguage";
			this.mnuLanguage.Size = new System.Drawing.Size(301, 22);
			this.mnuLanguage.Text = "Language";
			// 
			// checkForPoKeysUpdatesToolStripMenuItem
			// 
			this.checkForPoKeysUpdatesToolStripMenuItem.Name = "checkForPoKeysUpdatesToolStripMenuItem";
			this.checkForPoKeysUpdatesToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.checkForPoKeysUpdatesToolStripMenuItem.Text = "Check for PoKeys updates on startup";
			this.checkForPoKeysUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForPoKeysUpdatesToolStripMenuItem_Click);
			// 
			// signupForTestUpdatesToolStripMenuItem
			// 
			this.signupForTestUpdatesToolStripMenuItem.Name = "signupForTestUpdatesToolStripMenuItem";
			this.signupForTestUpdatesToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.signupForTestUpdatesToolStripMenuItem.Text = "Check for \'beta\' PoKeys updates on startup";
			this.signupForTestUpdatesToolStripMenuItem.Click += new System.EventHandler(this.signupForTestUpdatesToolStripMenuItem_Click);
			// 
			// loadFullMacroContentsToolStripMenuItem
			// 
			this.loadFullMacroContentsToolStripMenuItem.Name = "loadFullMacroContentsToolStripMenuItem";
			this.loadFullMacroContentsToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.loadFullMacroContentsToolStripMenuItem.Text = "Load full macro contents when connecting";
			this.loadFullMacroContentsToolStripMenuItem.Click += new System.EventHandler(this.loadFullMacroContentsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendSettingsToDeviceToolStripMenuItem,
            this.sendSettingsAndLockDeviceToolStripMenuItem,
            this.toolStripMenuItem10,
            this.showTickCounterToolStripMenuItem,
            this.testToolStripMenuItem,
            this.displayDeviceLoadStatusToolStripMenuItem,
            this.toolStripMenuItem12,
            this.bootIntoBootloaderToolStripMenuItem,
            this.upgradeFirmwareToolStripMenuItem,
            this.updateFirmwareToPoTLog27ToolStripMenuItem,
            this.clearSettingsInDeviceToolStripMenuItem,
            this.rebootDeviceToolStripMenuItem,
            this.toolStripMenuItem11,
            this.starupBehaviourToolStripMenuItem,
            this.menuUSBinterface,
            this.toolStripMenuItem20,
            this.oEMParametersToolStripMenuItem,
            this.changeUserIDToolStripMenuItem,
            this.changeDevicePIDToolStripMenuItem,
            this.changeDeviceNameToolStripMenuItem,
            this.setDateAndTimeToolStripMenuItem,
            this.toolStripMenuItem21,
            this.changeNetworkAddressToolStripMenuItem,
            this.modbusConfigurationToolStripMenuItem,
            this.webInterfaceConfigurationToolStripMenuItem,
            this.serverReportsConfiguraitonToolStripMenuItem,
            this.setDeviceSecurityToolStripMenuItem,
            this.binaryUDPToolStripMenuItem,
            this.toolStripMenuItem9,
            this.enterActivationCodeToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.helpToolStripMenuItem.Text = "Device";
			// 
			// sendSettingsToDeviceToolStripMenuItem
			// 
			this.sendSettingsToDeviceToolStripMenuItem.Image = global::PoKeys_v2.Properties.Resources.Offline;
			this.sendSettingsToDeviceToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.sendSettingsToDeviceToolStripMenuItem.Name = "sendSettingsToDeviceToolStripMenuItem";
			this.sendSettingsToDeviceToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
			this.sendSettingsToDeviceToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.sendSettingsToDeviceToolStripMenuItem.Text = "Send settings to device";
			this.sendSettingsToDeviceToolStripMenuItem.Click += new System.EventHandler(this.sendSettingsToDeviceToolStripMenuItem_Click);
			// 
			// sendSettingsAndLockDeviceToolStripMenuItem
			// 
			this.sendSettingsAndLockDeviceToolStripMenuItem.Name = "sendSettingsAndLockDeviceToolStripMenuItem";
			this.sendSettingsAndLockDeviceToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.sendSettingsAndLockDeviceToolStripMenuItem.Text = "Send settings and lock device";
			this.sendSettingsAndLockDeviceToolStripMenuItem.Click += new System.EventHandler(this.sendSettingsAndLockDeviceToolStripMenuItem_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(238, 6);
			// 
			// showTickCounterToolStripMenuItem
			// 
			this.showTickCounterToolStripMenuItem.Name = "showTickCounterToolStripMenuItem";
			this.showTickCounterToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.showTickCounterToolStripMenuItem.Text = "Show tick counter";
			this.showTickCounterToolStripMenuItem.Click += new System.EventHandler(this.showTickCounterToolStripMenuItem_Click);
			// 
			// testToolStripMenuItem
			// 
			this.testToolStripMenuItem.Name = "testToolStripMenuItem";
			this.testToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.testToolStripMenuItem.Text = "System log...";
			this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
			// 
			// displayDeviceLoadStatusToolStripMenuItem
			// 
			this.displayDeviceLoadStatusToolStripMenuItem.Name = "displayDeviceLoadStatusToolStripMenuItem";
			this.displayDeviceLoadStatusToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.displayDeviceLoadStatusToolStripMenuItem.Text = "Display device load status...";
			this.displayDeviceLoadStatusToolStripMenuItem.Click += new System.EventHandler(this.displayDeviceLoadStatusToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(238, 6);
			// 
			// bootIntoBootloaderToolStripMenuItem
			// 
			this.bootIntoBootloaderToolStripMenuItem.Name = "bootIntoBootloaderToolStripMenuItem";
			this.bootIntoBootloaderToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.bootIntoBootloaderToolStripMenuItem.Text = "Boot into bootloader...";
			this.bootIntoBootloaderToolStripMenuItem.Click += new System.EventHandler(this.bootIntoBootloaderToolStripMenuItem_Click);
			// 
			// upgradeFirmwareToolStripMenuItem
			// 
			this.upgradeFirmwareToolStripMenuItem.Name = "upgradeFirmwareToolStripMenuItem";
			this.upgradeFirmwareToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.upgradeFirmwareToolStripMenuItem.Text = "Upgrade firmware...";
			this.upgradeFirmwareToolStripMenuItem.Click += new System.EventHandler(this.upgradeFirmwareToolStripMenuItem_Click);
			// 
			// updateFirmwareToPoTLog27ToolStripMenuItem
			// 
			this.updateFirmwareToPoTLog27ToolStripMenuItem.Name = "updateFirmwareToPoTLog27ToolStripMenuItem";
			this.updateFirmwareToPoTLog27ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.updateFirmwareToPoTLog27ToolStripMenuItem.Text = "Update firmware to PoTLog27...";
			this.updateFirmwareToPoTLog27ToolStripMenuItem.Visible = false;
			this.updateFirmwareToPoTLog27ToolStripMenuItem.Click += new System.EventHandler(this.updateFirmwareToPoTLog27ToolStripMenuItem_Click);
			// 
			// clearSettingsInDeviceToolStripMenuItem
			// 
			this.clearSettingsInDeviceToolStripMenuItem.Name = "clearSettingsInDeviceToolStripMenuItem";
			this.clearSettingsInDeviceToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.clearSettingsInDeviceToolStripMenuItem.Text = "Clear settings in device";
			this.clearSettingsInDeviceToolStripMenuItem.Click += new System.EventHandler(this.clearSettingsInDeviceToolStripMenuItem_Click);
			// 
			// rebootDeviceToolStripMenuItem
			// 
			this.rebootDeviceToolStripMenuItem.Name = "rebootDeviceToolStripMenuItem";
			this.rebootDeviceToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.rebootDeviceToolStripMenuItem.Text = "Reboot device";
			this.rebootDeviceToolStripMenuItem.Click += new System.EventHandler(this.rebootDeviceToolStripMenuItem_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(238, 6);
			// 
			// starupBehaviourToolStripMenuItem
			// 
			this.starupBehaviourToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.initializeOutputsOnStartupToolStripMenuItem,
            this.defineDefaultDigitalOutputsValuesToolStripMenuItem,
            this.delayedStartToolStripMenuItem});
			this.starupBehaviourToolStripMenuItem.Name = "starupBehaviourToolStripMenuItem";
			this.starupBehaviourToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.starupBehaviourToolStripMenuItem.Text = "Start-up behaviour";
			// 
			// initializeOutputsOnStartupToolStripMenuItem
			// 
			this.initializeOutputsOnStartupToolStripMenuItem.Name = "initializeOutputsOnStartupToolStripMenuItem";
			this.initializeOutputsOnStartupToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.initializeOutputsOnStartupToolStripMenuItem.Text = "Initialize outputs on startup";
			this.initializeOutputsOnStartupToolStripMenuItem.Visible = false;
			this.initializeOutputsOnStartupToolStripMenuItem.Click += new System.EventHandler(this.initializeOutputsOnStartupToolStripMenuItem_Click_1);
			// 
			// defineDefaultDigitalOutputsValuesToolStripMenuItem
			// 
			this.defineDefaultDigitalOutputsValuesToolStripMenuItem.Name = "defineDefaultDigitalOutputsValuesToolStripMenuItem";
			this.defineDefaultDigitalOutputsValuesToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.defineDefaultDigitalOutputsValuesToolStripMenuItem.Text = "Define default digital outputs values";
			this.defineDefaultDigitalOutputsValuesToolStripMenuItem.Click += new System.EventHandler(this.defineDefaultDigitalOutputsValuesToolStripMenuItem_Click);
			// 
			// delayedStartToolStripMenuItem
			// 
			this.delayedStartToolStripMenuItem.Name = "delayedStartToolStripMenuItem";
			this.delayedStartToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.delayedStartToolStripMenuItem.Text = "Delayed start...";
			this.delayedStartToolStripMenuItem.Click += new System.EventHandler(this.delayedStartToolStripMenuItem_Click);
			// 
			// menuUSBinterface
			// 
			this.menuUSBinterface.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enablePCBootSupportToolStripMenuItem,
            this.communicationIntervalToolStripMenuItem,
            this.delayedStartToolStripMenuItem1,
            this.communicationTimeoutFailsafeToolStripMenuItem,
            this.toolStripMenuItem19,
            this.selectUSBInterfacesToolStripMenuItem});
			this.menuUSBinterface.Name = "menuUSBinterface";
			this.menuUSBinterface.Size = new System.Drawing.Size(241, 22);
			this.menuUSBinterface.Text = "USB interface";
			this.menuUSBinterface.Click += new System.EventHandler(this.enableFastUSBInterfaceToolStripMenuItem_Click);
			// 
			// enablePCBootSupportToolStripMenuItem
			// 
			this.enablePCBootSupportToolStripMenuItem.Name = "enablePCBootSupportToolStripMenuItem";
			this.enablePCBootSupportToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.enablePCBootSupportToolStripMenuItem.Text = "Enable PC boot support";
			this.enablePCBootSupportToolStripMenuItem.Click += new System.EventHandler(this.enablePCBootSupportToolStripMenuItem_Click);
			// 
			// communicationIntervalToolStripMenuItem
			// 
			this.communicationIntervalToolStripMenuItem.Name = "communicationIntervalToolStripMenuItem";
			this.communicationIntervalToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.communicationIntervalToolStripMenuItem.Text = "Communication interval";
			this.communicationIntervalToolStripMenuItem.Click += new System.EventHandler(this.communicationIntervalToolStripMenuItem_Click);
			// 
			// delayedStartToolStripMenuItem1
			// 
			this.delayedStartToolStripMenuItem1.Name = "delayedStartToolStripMenuItem1";
			this.delayedStartToolStripMenuItem1.Size = new System.Drawing.Size(246, 22);
			this.delayedStartToolStripMenuItem1.Text = "Delayed start...";
			this.delayedStartToolStripMenuItem1.Click += new System.EventHandler(this.delayedStartToolStripMenuItem1_Click);
			// 
			// communicationTimeoutFailsafeToolStripMenuItem
			// 
			this.communicationTimeoutFailsafeToolStripMenuItem.Name = "communicationTimeoutFailsafeToolStripMenuItem";
			this.communicationTimeoutFailsafeToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.communicationTimeoutFailsafeToolStripMenuItem.Text = "Communication timeout failsafe";
			this.communicationTimeoutFailsafeToolStripMenuItem.Click += new System.EventHandler(this.communicationTimeoutFailsafeToolStripMenuItem_Click);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new System.Drawing.Size(243, 6);
			// 
			// selectUSBInterfacesToolStripMenuItem
			// 
			this.selectUSBInterfacesToolStripMenuItem.Name = "selectUSBInterfacesToolStripMenuItem";
			this.selectUSBInterfacesToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.selectUSBInterfacesToolStripMenuItem.Text = "Select USB interfaces...";
			this.selectUSBInterfacesToolStripMenuItem.Click += new System.EventHandler(this.selectUSBInterfacesToolStripMenuItem_Click);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new System.Drawing.Size(238, 6);
			// 
			// oEMParametersToolStripMenuItem
			// 
			this.oEMParametersToolStripMenuItem.Name = "oEMParametersToolStripMenuItem";
			this.oEMParametersToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.oEMParametersToolStripMenuItem.Text = "OEM parameters...";
			this.oEMParametersToolStripMenuItem.Click += new System.EventHandler(this.oEMParametersToolStripMenuItem_Click);
			// 
			// changeUserIDToolStripMenuItem
			// 
			this.changeUserIDToolStripMenuItem.Name = "changeUserIDToolStripMenuItem";
			this.changeUserIDToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.changeUserIDToolStripMenuItem.Text = "Change user ID...";
			this.changeUserIDToolStripMenuItem.Click += new System.EventHandler(this.changeUserIDToolStripMenuItem_Click);
			// 
			// changeDevicePIDToolStripMenuItem
			// 
			this.changeDevicePIDToolStripMenuItem.Name = "changeDevicePIDToolStripMenuItem";
			this.changeDevicePIDToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.changeDevicePIDToolStripMenuItem.Text = "Change device PID...";
			this.changeDevicePIDToolStripMenuItem.Click += new System.EventHandler(this.changeDevicePIDToolStripMenuItem_Click);
			// 
			// changeDeviceNameToolStripMenuItem
			// 
			this.changeDeviceNameToolStripMenuItem.Name = "changeDeviceNameToolStripMenuItem";
			this.changeDeviceNameToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.changeDeviceNameToolStripMenuItem.Text = "Change device name...";
			this.changeDeviceNameToolStripMenuItem.Click += new System.EventHandler(this.changeDeviceNameToolStripMenuItem_Click);
			// 
			// setDateAndTimeToolStripMenuItem
			// 
			this.setDateAndTimeToolStripMenuItem.Name = "setDateAndTimeToolStripMenuItem";
			this.setDateAndTimeToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.setDateAndTimeToolStripMenuItem.Text = "Set date and time...";
			this.setDateAndTimeToolStripMenuItem.Click += new System.EventHandler(this.setDateAndTimeToolStripMenuItem_Click);
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new System.Drawing.Size(238, 6);
			// 
			// changeNetworkAddressToolStripMenuItem
			// 
			this.changeNetworkAddressToolStripMenuItem.Name = "changeNetworkAddressToolStripMenuItem";
			this.changeNetworkAddressToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.changeNetworkAddressToolStripMenuItem.Text = "Network device settings...";
			this.changeNetworkAddressToolStripMenuItem.Click += new System.EventHandler(this.changeNetworkAddressToolStripMenuItem_Click);
			// 
			// modbusConfigurationToolStripMenuItem
			// 
			this.modbusConfigurationToolStripMenuItem.Name = "modbusConfigurationToolStripMenuItem";
			this.modbusConfigurationToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.modbusConfigurationToolStripMenuItem.Text = "Modbus configuration...";
			this.modbusConfigurationToolStripMenuItem.Click += new System.EventHandler(this.modbusConfigurationToolStripMenuItem_Click);
			// 
			// webInterfaceConfigurationToolStripMenuItem
			// 
			this.webInterfaceConfigurationToolStripMenuItem.Name = "webInterfaceConfigurationToolStripMenuItem";
			this.webInterfaceConfigurationToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.webInterfaceConfigurationToolStripMenuItem.Text = "Web interface configuration...";
			this.webInterfaceConfigurationToolStripMenuItem.Click += new System.EventHandler(this.webInterfaceConfigurationToolStripMenuItem_Click);
			// 
			// serverReportsConfiguraitonToolStripMenuItem
			// 
			this.serverReportsConfiguraitonToolStripMenuItem.Name = "serverReportsConfiguraitonToolStripMenuItem";
			this.serverReportsConfiguraitonToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.serverReportsConfiguraitonToolStripMenuItem.Text = "Server reports configuration...";
			this.serverReportsConfiguraitonToolStripMenuItem.Click += new System.EventHandler(this.serverReportsConfiguraitonToolStripMenuItem_Click);
			// 
			// setDeviceSecurityToolStripMenuItem
			// 
			this.setDeviceSecurityToolStripMenuItem.Name = "setDeviceSecurityToolStripMenuItem";
			this.setDeviceSecurityToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.setDeviceSecurityToolStripMenuItem.Text = "Set device security...";
			this.setDeviceSecurityToolStripMenuItem.Click += new System.EventHandler(this.setDeviceSecurityToolStripMenuItem_Click);
			// 
			// binaryUDPToolStripMenuItem
			// 
			this.binaryUDPToolStripMenuItem.Name = "binaryUDPToolStripMenuItem";
			this.binaryUDPToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.binaryUDPToolStripMenuItem.Text = "Binary UDP";
			this.binaryUDPToolStripMenuItem.Click += new System.EventHandler(this.binaryUDPToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(238, 6);
			// 
			// enterActivationCodeToolStripMenuItem
			// 
			this.enterActivationCodeToolStripMenuItem.Name = "enterActivationCodeToolStripMenuItem";
			this.enterActivationCodeToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.enterActivationCodeToolStripMenuItem.Text = "Enter activation code...";
			this.enterActivationCodeToolStripMenuItem.Click += new System.EventHandler(this.enterActivationCodeToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// dataLoggerToolStripMenuItem
			// 
			this.dataLoggerToolStripMenuItem.Name = "dataLoggerToolStripMenuItem";
			this.dataLoggerToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
			this.dataLoggerToolStripMenuItem.Text = "Data logger";
			this.dataLoggerToolStripMenuItem.Click += new System.EventHandler(this.dataLoggerToolStripMenuItem_Click);
			// 
			// poILStatusToolStripMenuItem
			// 
			this.poILStatusToolStripMenuItem.Name = "poILStatusToolStripMenuItem";
			this.poILStatusToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
			this.poILStatusToolStripMenuItem.Text = "PoIL status";
			this.poILStatusToolStripMenuItem.Visible = false;
			this.poILStatusToolStripMenuItem.Click += new System.EventHandler(this.poILStatusToolStripMenuItem_Click);
			// 
			// pulseEngineToolStripMenuItem
			// 
			this.pulseEngineToolStripMenuItem.Name = "pulseEngineToolStripMenuItem";
			this.pulseEngineToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
			this.pulseEngineToolStripMenuItem.Text = "Pulse engine";
			this.pulseEngineToolStripMenuItem.Visible = false;
			this.pulseEngineToolStripMenuItem.Click += new System.EventHandler(this.pulseEngineToolStripMenuItem_Click);
			// 
			// debugToolStripMenuItem
			// 
			this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugWindowToolStripMenuItem,
            this.serialTerminalToolStripMenuItem,
            this.testIOToolStripMenuItem});
			this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
			this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.debugToolStripMenuItem.Text = "Debug";
			this.debugToolStripMenuItem.Click += new System.EventHandler(this.debugToolStripMenuItem_Click);
			// 
			// debugWindowToolStripMenuItem
			// 
			this.debugWindowToolStripMenuItem.Name = "debugWindowToolStripMenuItem";
			this.debugWindowToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.debugWindowToolStripMenuItem.Text = "Debug window";
			this.debugWindowToolStripMenuItem.Click += new System.EventHandler(this.debugWindowToolStripMenuItem_Click);
			// 
			// serialTerminalToolStripMenuItem
			// 
			this.serialTerminalToolStripMenuItem.Name = "serialTerminalToolStripMenuItem";
			this.serialTerminalToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.serialTerminalToolStripMenuItem.Text = "Serial terminal";
			this.serialTerminalToolStripMenuItem.Click += new System.EventHandler(this.serialTerminalToolStripMenuItem_Click);
			// 
			// testIOToolStripMenuItem
			// 
			this.testIOToolStripMenuItem.Name = "testIOToolStripMenuItem";
			this.testIOToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.testIOToolStripMenuItem.Text = "Test I/O";
			this.testIOToolStripMenuItem.Click += new System.EventHandler(this.testIOToolStripMenuItem_Click);
			// 
			// oEMToolStripMenuItem
			// 
			this.oEMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fabricCoderToolStripMenuItem,
            this.rotatorContrlToolStripMenuItem});
			this.oEMToolStripMenuItem.Name = "oEMToolStripMenuItem";
			this.oEMToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
			this.oEMToolStripMenuItem.Text = "OEM";
			this.oEMToolStripMenuItem.Visible = false;
			// 
			// fabricCoderToolStripMenuItem
			// 
			this.fabricCoderToolStripMenuItem.Name = "fabricCoderToolStripMenuItem";
			this.fabricCoderToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.fabricCoderToolStripMenuItem.Text = "Dramevan motion";
			this.fabricCoderToolStripMenuItem.Visible = false;
			this.fabricCoderToolStripMenuItem.Click += new System.EventHandler(this.fabricCoderToolStripMenuItem_Click);
			// 
			// rotatorContrlToolStripMenuItem
			// 
			this.rotatorContrlToolStripMenuItem.Name = "rotatorContrlToolStripMenuItem";
			this.rotatorContrlToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.rotatorContrlToolStripMenuItem.Text = "Rotator control";
			this.rotatorContrlToolStripMenuItem.Click += new System.EventHandler(this.rotatorContrlToolStripMenuItem_Click);
			// 
			// deviceToolStripMenuItem
			// 
			this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
			this.deviceToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoadStatus,
            this.loadStatusProgress,
            this.lblLoadStatusComment,
            this.toolStripLatency});
			this.statusStrip1.Location = new System.Drawing.Point(0, 627);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(607, 22);
			this.statusStrip1.TabIndex = 9;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
			// 
			// lblLoadStatus
			// 
			this.lblLoadStatus.Name = "lblLoadStatus";
			this.lblLoadStatus.Size = new System.Drawing.Size(105, 17);
			this.lblLoadStatus.Text = "Device load status:";
			this.lblLoadStatus.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
			// 
			// loadStatusProgress
			// 
			this.loadStatusProgress.MarqueeAnimationSpeed = 0;
			this.loadStatusProgress.Name = "loadStatusProgress";
			this.loadStatusProgress.Size = new System.Drawing.Size(100, 16);
			this.loadStatusProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// lblLoadStatusComment
			// 
			this.lblLoadStatusComment.Name = "lblLoadStatusComment";
			this.lblLoadStatusComment.Size = new System.Drawing.Size(23, 17);
			this.lblLoadStatusComment.Text = "OK";
			// 
			// toolStripLatency
			// 
			this.toolStripLatency.AutoSize = false;
			this.toolStripLatency.Name = "toolStripLatency";
			this.toolStripLatency.Size = new System.Drawing.Size(100, 17);
			this.toolStripLatency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(607, 649);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.panRight);
			this.Controls.Add(this.panLeft);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.linkLabel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "<productName>";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.panel1.ResumeLayout(false);
			this.groupSettings.ResumeLayout(false);
			this.groupSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTriggeredLength)).EndInit();
			this.tabPinOptionsControl.ResumeLayout(false);
			this.tabKeyMapping.ResumeLayout(false);
			this.tabKeyMapping.PerformLayout();
			this.frRepeat.ResumeLayout(false);
			this.frRepeat.PerformLayout();
			this.tabEncodersCounters.ResumeLayout(false);
			this.tabEncodersCounters.PerformLayout();
			this.frEncoder.ResumeLayout(false);
			this.frEncoder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.iEncoderSelection)).EndInit();
			this.tabNoOptions.ResumeLayout(false);
			this.tabNoOptions.PerformLayout();
			this.tabAnalogInput.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.frPWM.ResumeLayout(false);
			this.frPWM.PerformLayout();
			this.frMatrix.ResumeLayout(false);
			this.frMatrix.PerformLayout();
			this.mnuTools.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
