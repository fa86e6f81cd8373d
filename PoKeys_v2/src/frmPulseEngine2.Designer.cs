namespace PoKeys_v2
{
    partial class frmPulseEngine2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPulseEngine2));
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblState = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.optStateSTOP = new System.Windows.Forms.RadioButton();
            this.optStateErr = new System.Windows.Forms.RadioButton();
            this.optStateHoming = new System.Windows.Forms.RadioButton();
            this.optStateRunning = new System.Windows.Forms.RadioButton();
            this.optStateJogging = new System.Windows.Forms.RadioButton();
            this.chkLimitOverride = new System.Windows.Forms.CheckBox();
            this.chkEmergency = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chkenablePE = new System.Windows.Forms.CheckBox();
            this.chkEnableChargePump = new System.Windows.Forms.CheckBox();
            this.chkInvertEmergency = new System.Windows.Forms.CheckBox();
            this.optPulseGenInt = new System.Windows.Forms.RadioButton();
            this.optPulseGenExt = new System.Windows.Forms.RadioButton();
            this.chkExternalSwitchInputs = new System.Windows.Forms.CheckBox();
            this.grGenType = new System.Windows.Forms.GroupBox();
            this.chkSwapDirStep = new System.Windows.Forms.CheckBox();
            this.optPulseGenSmartExternal = new System.Windows.Forms.RadioButton();
            this.label48 = new System.Windows.Forms.Label();
            this.numChannels = new System.Windows.Forms.NumericUpDown();
            this.btnSEConfig = new System.Windows.Forms.Button();
            this.btnInitExternal = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.axis1t = new PoKeys_v2.ctrlAxisTest();
            this.axis2t = new PoKeys_v2.ctrlAxisTest();
            this.axis3t = new PoKeys_v2.ctrlAxisTest();
            this.axis4t = new PoKeys_v2.ctrlAxisTest();
            this.axis5t = new PoKeys_v2.ctrlAxisTest();
            this.axis6t = new PoKeys_v2.ctrlAxisTest();
            this.axis7t = new PoKeys_v2.ctrlAxisTest();
            this.axis8t = new PoKeys_v2.ctrlAxisTest();
            this.btnHome = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button10 = new System.Windows.Forms.Button();
            this.lblJogSpeed = new System.Windows.Forms.Label();
            this.hScrollJogSpeed = new System.Windows.Forms.HScrollBar();
            this.tabAxesSettings = new System.Windows.Forms.TabControl();
            this.chkStoppedPower = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkLimitTriggeredPower = new System.Windows.Forms.CheckBox();
            this.chkEmergencyPower = new System.Windows.Forms.CheckBox();
            this.frAuxilaryOutputs = new System.Windows.Forms.GroupBox();
            this.chkRelay0 = new System.Windows.Forms.CheckBox();
            this.chkOC4 = new System.Windows.Forms.CheckBox();
            this.chkOC3 = new System.Windows.Forms.CheckBox();
            this.chkOC2 = new System.Windows.Forms.CheckBox();
            this.chkOC1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkRelay3 = new System.Windows.Forms.CheckBox();
            this.chkRelay2 = new System.Windows.Forms.CheckBox();
            this.chkRelay1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkEmergencyChargePump = new System.Windows.Forms.CheckBox();
            this.chkLimitChargePump = new System.Windows.Forms.CheckBox();
            this.chkStoppedChargePump = new System.Windows.Forms.CheckBox();
            this.picGraph = new System.Windows.Forms.PictureBox();
            this.chkEnableGraph = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.txtPos1 = new System.Windows.Forms.TextBox();
            this.txtPos2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.tmrTriggerRefresh = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.chkBacklashCompensation = new System.Windows.Forms.CheckBox();
            this.btnConfigurePoStep = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.cmbChargePumpPin = new System.Windows.Forms.ComboBox();
            this.lblEstop = new System.Windows.Forms.Label();
            this.numEstop = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.picErrorInputs = new System.Windows.Forms.PictureBox();
            this.numBacklashSpeed = new System.Windows.Forms.NumericUpDown();
            this.cmbProbeInput = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkProbeInvert = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.grGenType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannels)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.frAuxilaryOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEstop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBacklashSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 50;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblState);
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Controls.Add(this.chkLimitOverride);
            this.groupBox1.Controls.Add(this.chkEmergency);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(622, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 210);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pulse engine state";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblState.Location = new System.Drawing.Point(5, 19);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(42, 13);
            this.lblState.TabIndex = 2;
            this.lblState.Text = "<state>";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.optStateSTOP);
            this.flowLayoutPanel2.Controls.Add(this.optStateErr);
            this.flowLayoutPanel2.Controls.Add(this.optStateHoming);
            this.flowLayoutPanel2.Controls.Add(this.optStateRunning);
            this.flowLayoutPanel2.Controls.Add(this.optStateJogging);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(17, 40);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(70, 155);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // optStateSTOP
            // 
            this.optStateSTOP.Appearance = System.Windows.Forms.Appearance.Button;
            this.optStateSTOP.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.optStateSTOP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.optStateSTOP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.optStateSTOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optStateSTOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.optStateSTOP.Location = new System.Drawing.Point(0, 0);
            this.optStateSTOP.Margin = new System.Windows.Forms.Padding(0);
            this.optStateSTOP.Name = "optStateSTOP";
            this.optStateSTOP.Size = new System.Drawing.Size(60, 30);
            this.optStateSTOP.TabIndex = 0;
            this.optStateSTOP.Text = "STOP";
            this.optStateSTOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optStateSTOP.UseVisualStyleBackColor = true;
            this.optStateSTOP.CheckedChanged += new System.EventHandler(this.optStateSTOP_CheckedChanged);
            this.optStateSTOP.Click += new System.EventHandler(this.optStateSTOP_Click);
            // 
            // optStateErr
            // 
            this.optStateErr.Appearance = System.Windows.Forms.Appearance.Button;
            this.optStateErr.Enabled = false;
            this.optStateErr.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.optStateErr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optStateErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.optStateErr.Location = new System.Drawing.Point(0, 30);
            this.optStateErr.Margin = new System.Windows.Forms.Padding(0);
            this.optStateErr.Name = "optStateErr";
            this.optStateErr.Size = new System.Drawing.Size(60, 30);
            this.optStateErr.TabIndex = 0;
            this.optStateErr.Text = "ERR";
            this.optStateErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optStateErr.UseVisualStyleBackColor = true;
            // 
            // optStateHoming
            // 
            this.optStateHoming.Appearance = System.Windows.Forms.Appearance.Button;
            this.optStateHoming.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.optStateHoming.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optStateHoming.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.optStateHoming.Location = new System.Drawing.Point(0, 60);
            this.optStateHoming.Margin = new System.Windows.Forms.Padding(0);
            this.optStateHoming.Name = "optStateHoming";
            this.optStateHoming.Size = new System.Drawing.Size(60, 30);
            this.optStateHoming.TabIndex = 0;
            this.optStateHoming.Text = "Homing";
            this.optStateHoming.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optStateHoming.UseVisualStyleBackColor = true;
            this.optStateHoming.CheckedChanged += new System.EventHandler(this.optStateHoming_CheckedChanged);
            // 
            // optStateRunning
            // 
            this.optStateRunning.Appearance = System.Windows.Forms.Appearance.Button;
            this.optStateRunning.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.optStateRunning.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.optStateRunning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.optStateRunning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optStateRunning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.optStateRunning.Location = new System.Drawing.Point(0, 90);
            this.optStateRunning.Margin = new System.Windows.Forms.Padding(0);
            this.optStateRunning.Name = "optStateRunning";
            this.optStateRunning.Size = new System.Drawing.Size(60, 30);
            this.optStateRunning.TabIndex = 0;
            this.optStateRunning.Text = "Running";
            this.optStateRunning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optStateRunning.UseVisualStyleBackColor = true;
            this.optStateRunning.CheckedChanged += new System.EventHandler(this.optStateInternal_CheckedChanged);
            this.optStateRunning.Click += new System.EventHandler(this.optStateRunning_Click);
            // 
            // optStateJogging
            // 
            this.optStateJogging.Appearance = System.Windows.Forms.Appearance.Button;
            this.optStateJogging.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.optStateJogging.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.optStateJogging.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.optStateJogging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optStateJogging.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.optStateJogging.Location = new System.Drawing.Point(0, 120);
            this.optStateJogging.Margin = new System.Windows.Forms.Padding(0);
            this.optStateJogging.Name = "optStateJogging";
            this.optStateJogging.Size = new System.Drawing.Size(60, 30);
            this.optStateJogging.TabIndex = 0;
            this.optStateJogging.Text = "Jogging";
            this.optStateJogging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optStateJogging.UseVisualStyleBackColor = true;
            this.optStateJogging.CheckedChanged += new System.EventHandler(this.optStateJogging_CheckedChanged);
            this.optStateJogging.Click += new System.EventHandler(this.optStateJogging_Click);
            // 
            // chkLimitOverride
            // 
            this.chkLimitOverride.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLimitOverride.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkLimitOverride.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLimitOverride.Location = new System.Drawing.Point(111, 100);
            this.chkLimitOverride.Name = "chkLimitOverride";
            this.chkLimitOverride.Size = new System.Drawing.Size(79, 65);
            this.chkLimitOverride.TabIndex = 60;
            this.chkLimitOverride.Text = "Limit override";
            this.chkLimitOverride.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLimitOverride.UseVisualStyleBackColor = true;
            this.chkLimitOverride.CheckedChanged += new System.EventHandler(this.chkLimitOverride_CheckedChanged);
            this.chkLimitOverride.Click += new System.EventHandler(this.chkLimitOverride_Click);
            // 
            // chkEmergency
            // 
            this.chkEmergency.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEmergency.AutoCheck = false;
            this.chkEmergency.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkEmergency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEmergency.Location = new System.Drawing.Point(111, 56);
            this.chkEmergency.Name = "chkEmergency";
            this.chkEmergency.Size = new System.Drawing.Size(79, 29);
            this.chkEmergency.TabIndex = 68;
            this.chkEmergency.Text = "Emergency";
            this.chkEmergency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEmergency.UseVisualStyleBackColor = true;
            this.chkEmergency.CheckedChanged += new System.EventHandler(this.chkEmergency_CheckedChanged);
            this.chkEmergency.Click += new System.EventHandler(this.chkEmergency_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 211);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Jog speed:";
            // 
            // chkenablePE
            // 
            this.chkenablePE.AutoSize = true;
            this.chkenablePE.Location = new System.Drawing.Point(13, 8);
            this.chkenablePE.Name = "chkenablePE";
            this.chkenablePE.Size = new System.Drawing.Size(122, 17);
            this.chkenablePE.TabIndex = 25;
            this.chkenablePE.Text = "Enable pulse engine";
            this.chkenablePE.UseVisualStyleBackColor = true;
            this.chkenablePE.CheckedChanged += new System.EventHandler(this.chkenablePE_CheckedChanged);
            // 
            // chkEnableChargePump
            // 
            this.chkEnableChargePump.AutoSize = true;
            this.chkEnableChargePump.Location = new System.Drawing.Point(25, 32);
            this.chkEnableChargePump.Name = "chkEnableChargePump";
            this.chkEnableChargePump.Size = new System.Drawing.Size(220, 17);
            this.chkEnableChargePump.TabIndex = 34;
            this.chkEnableChargePump.Text = "Enable safety charge pump output on pin";
            this.chkEnableChargePump.UseVisualStyleBackColor = true;
            this.chkEnableChargePump.CheckedChanged += new System.EventHandler(this.chkEnableChargePump_CheckedChanged);
            // 
            // chkInvertEmergency
            // 
            this.chkInvertEmergency.AutoSize = true;
            this.chkInvertEmergency.Location = new System.Drawing.Point(25, 54);
            this.chkInvertEmergency.Name = "chkInvertEmergency";
            this.chkInvertEmergency.Size = new System.Drawing.Size(170, 17);
            this.chkInvertEmergency.TabIndex = 36;
            this.chkInvertEmergency.Text = "Invert emergency input polarity";
            this.chkInvertEmergency.UseVisualStyleBackColor = true;
            this.chkInvertEmergency.CheckedChanged += new System.EventHandler(this.chkInvertEmergency_CheckedChanged);
            // 
            // optPulseGenInt
            // 
            this.optPulseGenInt.AutoSize = true;
            this.optPulseGenInt.Location = new System.Drawing.Point(16, 16);
            this.optPulseGenInt.Name = "optPulseGenInt";
            this.optPulseGenInt.Size = new System.Drawing.Size(93, 17);
            this.optPulseGenInt.TabIndex = 46;
            this.optPulseGenInt.TabStop = true;
            this.optPulseGenInt.Text = "3ch integrated";
            this.optPulseGenInt.UseVisualStyleBackColor = true;
            this.optPulseGenInt.CheckedChanged += new System.EventHandler(this.optPulseGenInt_CheckedChanged);
            this.optPulseGenInt.Click += new System.EventHandler(this.optPulseGenInt_Click);
            // 
            // optPulseGenExt
            // 
            this.optPulseGenExt.AutoSize = true;
            this.optPulseGenExt.Location = new System.Drawing.Point(16, 39);
            this.optPulseGenExt.Name = "optPulseGenExt";
            this.optPulseGenExt.Size = new System.Drawing.Size(62, 17);
            this.optPulseGenExt.TabIndex = 47;
            this.optPulseGenExt.TabStop = true;
            this.optPulseGenExt.Text = "external";
            this.optPulseGenExt.UseVisualStyleBackColor = true;
            this.optPulseGenExt.CheckedChanged += new System.EventHandler(this.optPulseGenExt_CheckedChanged);
            this.optPulseGenExt.Click += new System.EventHandler(this.optPulseGenExt_Click);
            // 
            // chkExternalSwitchInputs
            // 
            this.chkExternalSwitchInputs.AutoSize = true;
            this.chkExternalSwitchInputs.Enabled = false;
            this.chkExternalSwitchInputs.Location = new System.Drawing.Point(153, 41);
            this.chkExternalSwitchInputs.Name = "chkExternalSwitchInputs";
            this.chkExternalSwitchInputs.Size = new System.Drawing.Size(85, 17);
            this.chkExternalSwitchInputs.TabIndex = 48;
            this.chkExternalSwitchInputs.Text = "Extended IO";
            this.chkExternalSwitchInputs.UseVisualStyleBackColor = true;
            this.chkExternalSwitchInputs.CheckedChanged += new System.EventHandler(this.chkExternalSwitchInputs_CheckedChanged);
            // 
            // grGenType
            // 
            this.grGenType.Controls.Add(this.chkSwapDirStep);
            this.grGenType.Controls.Add(this.optPulseGenSmartExternal);
            this.grGenType.Controls.Add(this.label48);
            this.grGenType.Controls.Add(this.numChannels);
            this.grGenType.Controls.Add(this.chkExternalSwitchInputs);
            this.grGenType.Controls.Add(this.optPulseGenExt);
            this.grGenType.Controls.Add(this.optPulseGenInt);
            this.grGenType.Location = new System.Drawing.Point(314, 8);
            this.grGenType.Name = "grGenType";
            this.grGenType.Size = new System.Drawing.Size(301, 85);
            this.grGenType.TabIndex = 49;
            this.grGenType.TabStop = false;
            this.grGenType.Text = "Pulse generator options";
            // 
            // chkSwapDirStep
            // 
            this.chkSwapDirStep.AutoSize = true;
            this.chkSwapDirStep.Location = new System.Drawing.Point(153, 62);
            this.chkSwapDirStep.Name = "chkSwapDirStep";
            this.chkSwapDirStep.Size = new System.Drawing.Size(130, 17);
            this.chkSwapDirStep.TabIndex = 52;
            this.chkSwapDirStep.Text = "Swap DIR/STEP pins";
            this.chkSwapDirStep.UseVisualStyleBackColor = true;
            this.chkSwapDirStep.CheckedChanged += new System.EventHandler(this.chkSwapDirStep_CheckedChanged);
            // 
            // optPulseGenSmartExternal
            // 
            this.optPulseGenSmartExternal.AutoSize = true;
            this.optPulseGenSmartExternal.Location = new System.Drawing.Point(16, 62);
            this.optPulseGenSmartExternal.Name = "optPulseGenSmartExternal";
            this.optPulseGenSmartExternal.Size = new System.Drawing.Size(90, 17);
            this.optPulseGenSmartExternal.TabIndex = 51;
            this.optPulseGenSmartExternal.TabStop = true;
            this.optPulseGenSmartExternal.Text = "external smart";
            this.optPulseGenSmartExternal.UseVisualStyleBackColor = true;
            this.optPulseGenSmartExternal.CheckedChanged += new System.EventHandler(this.optPulseGenSmartExternal_CheckedChanged);
            this.optPulseGenSmartExternal.Click += new System.EventHandler(this.optPulseGenSmartExternal_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(192, 16);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(50, 13);
            this.label48.TabIndex = 50;
            this.label48.Text = "channels";
            // 
            // numChannels
            // 
            this.numChannels.Enabled = false;
            this.numChannels.Location = new System.Drawing.Point(153, 14);
            this.numChannels.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numChannels.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numChannels.Name = "numChannels";
            this.numChannels.Size = new System.Drawing.Size(37, 20);
            this.numChannels.TabIndex = 49;
            this.numChannels.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numChannels.ValueChanged += new System.EventHandler(this.numChannels_ValueChanged);
            // 
            // btnSEConfig
            // 
            this.btnSEConfig.Location = new System.Drawing.Point(654, 414);
            this.btnSEConfig.Name = "btnSEConfig";
            this.btnSEConfig.Size = new System.Drawing.Size(166, 22);
            this.btnSEConfig.TabIndex = 53;
            this.btnSEConfig.Text = "Configure external smart";
            this.btnSEConfig.UseVisualStyleBackColor = true;
            this.btnSEConfig.Visible = false;
            this.btnSEConfig.Click += new System.EventHandler(this.btnSEConfig_Click);
            // 
            // btnInitExternal
            // 
            this.btnInitExternal.Location = new System.Drawing.Point(654, 386);
            this.btnInitExternal.Name = "btnInitExternal";
            this.btnInitExternal.Size = new System.Drawing.Size(166, 22);
            this.btnInitExternal.TabIndex = 52;
            this.btnInitExternal.Text = "Init external smart";
            this.btnInitExternal.UseVisualStyleBackColor = true;
            this.btnInitExternal.Click += new System.EventHandler(this.btnInitExternal_Click);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button8.Location = new System.Drawing.Point(654, 347);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(165, 33);
            this.button8.TabIndex = 26;
            this.button8.Text = "Save configuration";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.axis1t);
            this.flowLayoutPanel1.Controls.Add(this.axis2t);
            this.flowLayoutPanel1.Controls.Add(this.axis3t);
            this.flowLayoutPanel1.Controls.Add(this.axis4t);
            this.flowLayoutPanel1.Controls.Add(this.axis5t);
            this.flowLayoutPanel1.Controls.Add(this.axis6t);
            this.flowLayoutPanel1.Controls.Add(this.axis7t);
            this.flowLayoutPanel1.Controls.Add(this.axis8t);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 12);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(614, 186);
            this.flowLayoutPanel1.TabIndex = 55;
            // 
            // axis1t
            // 
            this.axis1t.Location = new System.Drawing.Point(0, 0);
            this.axis1t.Margin = new System.Windows.Forms.Padding(0);
            this.axis1t.Name = "axis1t";
            this.axis1t.Size = new System.Drawing.Size(600, 23);
            this.axis1t.TabIndex = 54;
            this.axis1t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            this.axis1t.Load += new System.EventHandler(this.axis1t_Load);
            // 
            // axis2t
            // 
            this.axis2t.Location = new System.Drawing.Point(0, 23);
            this.axis2t.Margin = new System.Windows.Forms.Padding(0);
            this.axis2t.Name = "axis2t";
            this.axis2t.Size = new System.Drawing.Size(600, 23);
            this.axis2t.TabIndex = 55;
            this.axis2t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            // 
            // axis3t
            // 
            this.axis3t.Location = new System.Drawing.Point(0, 46);
            this.axis3t.Margin = new System.Windows.Forms.Padding(0);
            this.axis3t.Name = "axis3t";
            this.axis3t.Size = new System.Drawing.Size(600, 23);
            this.axis3t.TabIndex = 56;
            this.axis3t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            // 
            // axis4t
            // 
            this.axis4t.Location = new System.Drawing.Point(0, 69);
            this.axis4t.Margin = new System.Windows.Forms.Padding(0);
            this.axis4t.Name = "axis4t";
            this.axis4t.Size = new System.Drawing.Size(600, 23);
            this.axis4t.TabIndex = 57;
            this.axis4t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            // 
            // axis5t
            // 
            this.axis5t.Location = new System.Drawing.Point(0, 92);
            this.axis5t.Margin = new System.Windows.Forms.Padding(0);
            this.axis5t.Name = "axis5t";
            this.axis5t.Size = new System.Drawing.Size(600, 23);
            this.axis5t.TabIndex = 58;
            this.axis5t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            // 
            // axis6t
            // 
            this.axis6t.Location = new System.Drawing.Point(0, 115);
            this.axis6t.Margin = new System.Windows.Forms.Padding(0);
            this.axis6t.Name = "axis6t";
            this.axis6t.Size = new System.Drawing.Size(600, 23);
            this.axis6t.TabIndex = 59;
            this.axis6t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            this.axis6t.Load += new System.EventHandler(this.axis6t_Load);
            // 
            // axis7t
            // 
            this.axis7t.Location = new System.Drawing.Point(0, 138);
            this.axis7t.Margin = new System.Windows.Forms.Padding(0);
            this.axis7t.Name = "axis7t";
            this.axis7t.Size = new System.Drawing.Size(600, 23);
            this.axis7t.TabIndex = 60;
            this.axis7t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            // 
            // axis8t
            // 
            this.axis8t.Location = new System.Drawing.Point(0, 161);
            this.axis8t.Margin = new System.Windows.Forms.Padding(0);
            this.axis8t.Name = "axis8t";
            this.axis8t.Size = new System.Drawing.Size(600, 23);
            this.axis8t.TabIndex = 61;
            this.axis8t.AxisTest_ModeChanged += new PoKeys_v2.AxisTest_ModeChangedHandler(this.axis1t_AxisTest_ModeChanged);
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(360, 201);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(47, 26);
            this.btnHome.TabIndex = 56;
            this.btnHome.Text = "Home";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(413, 201);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 26);
            this.button1.TabIndex = 56;
            this.button1.Text = "Move";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(478, 201);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(61, 26);
            this.button2.TabIndex = 56;
            this.button2.Text = "Move";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.lblJogSpeed);
            this.groupBox2.Controls.Add(this.hScrollJogSpeed);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.btnHome);
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Location = new System.Drawing.Point(10, 480);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(631, 238);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pulse engine test";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(547, 201);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(47, 26);
            this.button10.TabIndex = 59;
            this.button10.Text = "Probe";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // lblJogSpeed
            // 
            this.lblJogSpeed.AutoSize = true;
            this.lblJogSpeed.Location = new System.Drawing.Point(237, 211);
            this.lblJogSpeed.Name = "lblJogSpeed";
            this.lblJogSpeed.Size = new System.Drawing.Size(24, 13);
            this.lblJogSpeed.TabIndex = 58;
            this.lblJogSpeed.Text = "1 %";
            // 
            // hScrollJogSpeed
            // 
            this.hScrollJogSpeed.LargeChange = 1;
            this.hScrollJogSpeed.Location = new System.Drawing.Point(74, 207);
            this.hScrollJogSpeed.Minimum = 1;
            this.hScrollJogSpeed.Name = "hScrollJogSpeed";
            this.hScrollJogSpeed.Size = new System.Drawing.Size(160, 21);
            this.hScrollJogSpeed.TabIndex = 57;
            this.hScrollJogSpeed.Value = 1;
            this.hScrollJogSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollJogSpeed_Scroll);
            this.hScrollJogSpeed.ValueChanged += new System.EventHandler(this.hScrollJogSpeed_ValueChanged);
            // 
            // tabAxesSettings
            // 
            this.tabAxesSettings.Location = new System.Drawing.Point(15, 97);
            this.tabAxesSettings.Name = "tabAxesSettings";
            this.tabAxesSettings.SelectedIndex = 0;
            this.tabAxesSettings.Size = new System.Drawing.Size(600, 380);
            this.tabAxesSettings.TabIndex = 59;
            this.tabAxesSettings.SelectedIndexChanged += new System.EventHandler(this.tabAxesSettings_SelectedIndexChanged);
            // 
            // chkStoppedPower
            // 
            this.chkStoppedPower.AutoSize = true;
            this.chkStoppedPower.Location = new System.Drawing.Point(633, 257);
            this.chkStoppedPower.Name = "chkStoppedPower";
            this.chkStoppedPower.Size = new System.Drawing.Size(66, 17);
            this.chkStoppedPower.TabIndex = 61;
            this.chkStoppedPower.Text = "Stopped";
            this.chkStoppedPower.UseVisualStyleBackColor = true;
            this.chkStoppedPower.CheckedChanged += new System.EventHandler(this.chkStoppedPower_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(626, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Enable axis power:";
            // 
            // chkLimitTriggeredPower
            // 
            this.chkLimitTriggeredPower.AutoSize = true;
            this.chkLimitTriggeredPower.Location = new System.Drawing.Point(633, 274);
            this.chkLimitTriggeredPower.Name = "chkLimitTriggeredPower";
            this.chkLimitTriggeredPower.Size = new System.Drawing.Size(91, 17);
            this.chkLimitTriggeredPower.TabIndex = 61;
            this.chkLimitTriggeredPower.Text = "Limit triggered";
            this.chkLimitTriggeredPower.UseVisualStyleBackColor = true;
            this.chkLimitTriggeredPower.CheckedChanged += new System.EventHandler(this.chkStoppedPower_CheckedChanged);
            // 
            // chkEmergencyPower
            // 
            this.chkEmergencyPower.AutoSize = true;
            this.chkEmergencyPower.Location = new System.Drawing.Point(633, 291);
            this.chkEmergencyPower.Name = "chkEmergencyPower";
            this.chkEmergencyPower.Size = new System.Drawing.Size(79, 17);
            this.chkEmergencyPower.TabIndex = 61;
            this.chkEmergencyPower.Text = "Emergency";
            this.chkEmergencyPower.UseVisualStyleBackColor = true;
            this.chkEmergencyPower.CheckedChanged += new System.EventHandler(this.chkStoppedPower_CheckedChanged);
            // 
            // frAuxilaryOutputs
            // 
            this.frAuxilaryOutputs.Controls.Add(this.chkRelay0);
            this.frAuxilaryOutputs.Controls.Add(this.chkOC4);
            this.frAuxilaryOutputs.Controls.Add(this.chkOC3);
            this.frAuxilaryOutputs.Controls.Add(this.chkOC2);
            this.frAuxilaryOutputs.Controls.Add(this.chkOC1);
            this.frAuxilaryOutputs.Controls.Add(this.label3);
            this.frAuxilaryOutputs.Controls.Add(this.chkRelay3);
            this.frAuxilaryOutputs.Controls.Add(this.chkRelay2);
            this.frAuxilaryOutputs.Controls.Add(this.chkRelay1);
            this.frAuxilaryOutputs.Controls.Add(this.label2);
            this.frAuxilaryOutputs.Location = new System.Drawing.Point(647, 479);
            this.frAuxilaryOutputs.Name = "frAuxilaryOutputs";
            this.frAuxilaryOutputs.Size = new System.Drawing.Size(197, 112);
            this.frAuxilaryOutputs.TabIndex = 63;
            this.frAuxilaryOutputs.TabStop = false;
            this.frAuxilaryOutputs.Text = "Aux. outputs";
            // 
            // chkRelay0
            // 
            this.chkRelay0.AutoSize = true;
            this.chkRelay0.Location = new System.Drawing.Point(53, 80);
            this.chkRelay0.Name = "chkRelay0";
            this.chkRelay0.Size = new System.Drawing.Size(32, 17);
            this.chkRelay0.TabIndex = 4;
            this.chkRelay0.Text = "0";
            this.chkRelay0.UseVisualStyleBackColor = true;
            this.chkRelay0.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // chkOC4
            // 
            this.chkOC4.AutoSize = true;
            this.chkOC4.Location = new System.Drawing.Point(145, 80);
            this.chkOC4.Name = "chkOC4";
            this.chkOC4.Size = new System.Drawing.Size(32, 17);
            this.chkOC4.TabIndex = 3;
            this.chkOC4.Text = "4";
            this.chkOC4.UseVisualStyleBackColor = true;
            this.chkOC4.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // chkOC3
            // 
            this.chkOC3.AutoSize = true;
            this.chkOC3.Location = new System.Drawing.Point(112, 80);
            this.chkOC3.Name = "chkOC3";
            this.chkOC3.Size = new System.Drawing.Size(32, 17);
            this.chkOC3.TabIndex = 3;
            this.chkOC3.Text = "3";
            this.chkOC3.UseVisualStyleBackColor = true;
            this.chkOC3.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // chkOC2
            // 
            this.chkOC2.AutoSize = true;
            this.chkOC2.Location = new System.Drawing.Point(145, 57);
            this.chkOC2.Name = "chkOC2";
            this.chkOC2.Size = new System.Drawing.Size(32, 17);
            this.chkOC2.TabIndex = 3;
            this.chkOC2.Text = "2";
            this.chkOC2.UseVisualStyleBackColor = true;
            this.chkOC2.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // chkOC1
            // 
            this.chkOC1.AutoSize = true;
            this.chkOC1.Location = new System.Drawing.Point(112, 57);
            this.chkOC1.Name = "chkOC1";
            this.chkOC1.Size = new System.Drawing.Size(32, 17);
            this.chkOC1.TabIndex = 3;
            this.chkOC1.Text = "1";
            this.chkOC1.UseVisualStyleBackColor = true;
            this.chkOC1.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(112, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "OC-outputs:";
            // 
            // chkRelay3
            // 
            this.chkRelay3.AutoSize = true;
            this.chkRelay3.Location = new System.Drawing.Point(8, 57);
            this.chkRelay3.Name = "chkRelay3";
            this.chkRelay3.Size = new System.Drawing.Size(32, 17);
            this.chkRelay3.TabIndex = 1;
            this.chkRelay3.Text = "3";
            this.chkRelay3.UseVisualStyleBackColor = true;
            this.chkRelay3.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // chkRelay2
            // 
            this.chkRelay2.AutoSize = true;
            this.chkRelay2.Location = new System.Drawing.Point(53, 57);
            this.chkRelay2.Name = "chkRelay2";
            this.chkRelay2.Size = new System.Drawing.Size(32, 17);
            this.chkRelay2.TabIndex = 1;
            this.chkRelay2.Text = "2";
            this.chkRelay2.UseVisualStyleBackColor = true;
            this.chkRelay2.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // chkRelay1
            // 
            this.chkRelay1.AutoSize = true;
            this.chkRelay1.Location = new System.Drawing.Point(8, 80);
            this.chkRelay1.Name = "chkRelay1";
            this.chkRelay1.Size = new System.Drawing.Size(32, 17);
            this.chkRelay1.TabIndex = 1;
            this.chkRelay1.Text = "1";
            this.chkRelay1.UseVisualStyleBackColor = true;
            this.chkRelay1.CheckedChanged += new System.EventHandler(this.chkRelay1_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Relays:";
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Checked = true;
            this.chkLock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkLock.Location = new System.Drawing.Point(169, 8);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(102, 17);
            this.chkLock.TabIndex = 51;
            this.chkLock.Text = "Lock settings";
            this.chkLock.UseVisualStyleBackColor = true;
            this.chkLock.CheckedChanged += new System.EventHandler(this.chkLock_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(730, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 67;
            this.label4.Text = "Enable charge pump:";
            // 
            // chkEmergencyChargePump
            // 
            this.chkEmergencyChargePump.AutoSize = true;
            this.chkEmergencyChargePump.Location = new System.Drawing.Point(737, 291);
            this.chkEmergencyChargePump.Name = "chkEmergencyChargePump";
            this.chkEmergencyChargePump.Size = new System.Drawing.Size(79, 17);
            this.chkEmergencyChargePump.TabIndex = 66;
            this.chkEmergencyChargePump.Text = "Emergency";
            this.chkEmergencyChargePump.UseVisualStyleBackColor = true;
            this.chkEmergencyChargePump.CheckedChanged += new System.EventHandler(this.chkStoppedPower_CheckedChanged);
            // 
            // chkLimitChargePump
            // 
            this.chkLimitChargePump.AutoSize = true;
            this.chkLimitChargePump.Location = new System.Drawing.Point(737, 274);
            this.chkLimitChargePump.Name = "chkLimitChargePump";
            this.chkLimitChargePump.Size = new System.Drawing.Size(91, 17);
            this.chkLimitChargePump.TabIndex = 64;
            this.chkLimitChargePump.Text = "Limit triggered";
            this.chkLimitChargePump.UseVisualStyleBackColor = true;
            this.chkLimitChargePump.CheckedChanged += new System.EventHandler(this.chkStoppedPower_CheckedChanged);
            // 
            // chkStoppedChargePump
            // 
            this.chkStoppedChargePump.AutoSize = true;
            this.chkStoppedChargePump.Location = new System.Drawing.Point(737, 257);
            this.chkStoppedChargePump.Name = "chkStoppedChargePump";
            this.chkStoppedChargePump.Size = new System.Drawing.Size(66, 17);
            this.chkStoppedChargePump.TabIndex = 65;
            this.chkStoppedChargePump.Text = "Stopped";
            this.chkStoppedChargePump.UseVisualStyleBackColor = true;
            this.chkStoppedChargePump.CheckedChanged += new System.EventHandler(this.chkStoppedPower_CheckedChanged);
            // 
            // picGraph
            // 
            this.picGraph.Location = new System.Drawing.Point(1096, 59);
            this.picGraph.Name = "picGraph";
            this.picGraph.Size = new System.Drawing.Size(414, 195);
            this.picGraph.TabIndex = 69;
            this.picGraph.TabStop = false;
            // 
            // chkEnableGraph
            // 
            this.chkEnableGraph.AutoSize = true;
            this.chkEnableGraph.Location = new System.Drawing.Point(1096, 260);
            this.chkEnableGraph.Name = "chkEnableGraph";
            this.chkEnableGraph.Size = new System.Drawing.Size(89, 17);
            this.chkEnableGraph.TabIndex = 70;
            this.chkEnableGraph.Text = "Enable graph";
            this.chkEnableGraph.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1191, 256);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(57, 22);
            this.button3.TabIndex = 71;
            this.button3.Text = "Reset";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // txtPos1
            // 
            this.txtPos1.Location = new System.Drawing.Point(1277, 256);
            this.txtPos1.Name = "txtPos1";
            this.txtPos1.Size = new System.Drawing.Size(91, 20);
            this.txtPos1.TabIndex = 72;
            this.txtPos1.Text = "1000000";
            // 
            // txtPos2
            // 
            this.txtPos2.Location = new System.Drawing.Point(1277, 282);
            this.txtPos2.Name = "txtPos2";
            this.txtPos2.Size = new System.Drawing.Size(91, 20);
            this.txtPos2.TabIndex = 72;
            this.txtPos2.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1112, 361);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "label5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1112, 377);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 74;
            this.label6.Text = "label6";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1115, 401);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 29);
            this.button4.TabIndex = 75;
            this.button4.Text = "Prepare";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1289, 401);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(64, 28);
            this.button5.TabIndex = 76;
            this.button5.Text = "Trigger";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(1191, 400);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(92, 29);
            this.button6.TabIndex = 75;
            this.button6.Text = "Force prepare";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_2);
            // 
            // tmrTriggerRefresh
            // 
            this.tmrTriggerRefresh.Enabled = true;
            this.tmrTriggerRefresh.Tick += new System.EventHandler(this.tmrTriggerRefresh_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1188, 360);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 78;
            this.label7.Text = "label7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1188, 377);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "label8";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(1181, 401);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(71, 30);
            this.button7.TabIndex = 79;
            this.button7.Text = "Release";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_2);
            // 
            // chkBacklashCompensation
            // 
            this.chkBacklashCompensation.AutoSize = true;
            this.chkBacklashCompensation.Enabled = false;
            this.chkBacklashCompensation.Location = new System.Drawing.Point(25, 76);
            this.chkBacklashCompensation.Name = "chkBacklashCompensation";
            this.chkBacklashCompensation.Size = new System.Drawing.Size(234, 17);
            this.chkBacklashCompensation.TabIndex = 80;
            this.chkBacklashCompensation.Text = "Enable backlash compensation, max speed:";
            this.chkBacklashCompensation.UseVisualStyleBackColor = true;
            this.chkBacklashCompensation.CheckedChanged += new System.EventHandler(this.chkBacklashCompensation_CheckedChanged);
            // 
            // btnConfigurePoStep
            // 
            this.btnConfigurePoStep.Location = new System.Drawing.Point(654, 442);
            this.btnConfigurePoStep.Name = "btnConfigurePoStep";
            this.btnConfigurePoStep.Size = new System.Drawing.Size(166, 22);
            this.btnConfigurePoStep.TabIndex = 81;
            this.btnConfigurePoStep.Text = "Configure PoStep drivers";
            this.btnConfigurePoStep.UseVisualStyleBackColor = true;
            this.btnConfigurePoStep.Visible = false;
            this.btnConfigurePoStep.Click += new System.EventHandler(this.btnConfigurePoStep_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1046, 491);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 82;
            this.label9.Text = "label9";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(1036, 461);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(134, 27);
            this.button9.TabIndex = 83;
            this.button9.Text = "Get error inputs";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // cmbChargePumpPin
            // 
            this.cmbChargePumpPin.FormattingEnabled = true;
            this.cmbChargePumpPin.Location = new System.Drawing.Point(250, 30);
            this.cmbChargePumpPin.Name = "cmbChargePumpPin";
            this.cmbChargePumpPin.Size = new System.Drawing.Size(58, 21);
            this.cmbChargePumpPin.TabIndex = 84;
            this.cmbChargePumpPin.SelectedIndexChanged += new System.EventHandler(this.cmbChargePumpPin_SelectedIndexChanged);
            // 
            // lblEstop
            // 
            this.lblEstop.AutoSize = true;
            this.lblEstop.Location = new System.Drawing.Point(209, 55);
            this.lblEstop.Name = "lblEstop";
            this.lblEstop.Size = new System.Drawing.Size(57, 13);
            this.lblEstop.TabIndex = 86;
            this.lblEstop.Text = "E-stop pin:";
            this.lblEstop.Click += new System.EventHandler(this.lblEstop_Click);
            // 
            // numEstop
            // 
            this.numEstop.Enabled = false;
            this.numEstop.Location = new System.Drawing.Point(271, 53);
            this.numEstop.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.numEstop.Name = "numEstop";
            this.numEstop.Size = new System.Drawing.Size(37, 20);
            this.numEstop.TabIndex = 87;
            this.numEstop.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numEstop.ValueChanged += new System.EventHandler(this.numEstop_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(652, 594);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 88;
            this.label10.Text = "Error inputs:";
            // 
            // picErrorInputs
            // 
            this.picErrorInputs.Location = new System.Drawing.Point(653, 612);
            this.picErrorInputs.Name = "picErrorInputs";
            this.picErrorInputs.Size = new System.Drawing.Size(184, 51);
            this.picErrorInputs.TabIndex = 89;
            this.picErrorInputs.TabStop = false;
            // 
            // numBacklashSpeed
            // 
            this.numBacklashSpeed.Enabled = false;
            this.numBacklashSpeed.Location = new System.Drawing.Point(259, 75);
            this.numBacklashSpeed.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numBacklashSpeed.Name = "numBacklashSpeed";
            this.numBacklashSpeed.Size = new System.Drawing.Size(49, 20);
            this.numBacklashSpeed.TabIndex = 87;
            this.numBacklashSpeed.Value = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numBacklashSpeed.ValueChanged += new System.EventHandler(this.numBacklashSpeed_ValueChanged);
            // 
            // cmbProbeInput
            // 
            this.cmbProbeInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProbeInput.FormattingEnabled = true;
            this.cmbProbeInput.Location = new System.Drawing.Point(715, 685);
            this.cmbProbeInput.Name = "cmbProbeInput";
            this.cmbProbeInput.Size = new System.Drawing.Size(97, 21);
            this.cmbProbeInput.TabIndex = 60;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(648, 690);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 90;
            this.label11.Text = "Probe input:";
            // 
            // chkProbeInvert
            // 
            this.chkProbeInvert.AutoSize = true;
            this.chkProbeInvert.Location = new System.Drawing.Point(816, 687);
            this.chkProbeInvert.Name = "chkProbeInvert";
            this.chkProbeInvert.Size = new System.Drawing.Size(44, 17);
            this.chkProbeInvert.TabIndex = 91;
            this.chkProbeInvert.Text = "Inv.";
            this.chkProbeInvert.UseVisualStyleBackColor = true;
            // 
            // frmPulseEngine2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 724);
            this.Controls.Add(this.chkProbeInvert);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbProbeInput);
            this.Controls.Add(this.picErrorInputs);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numBacklashSpeed);
            this.Controls.Add(this.numEstop);
            this.Controls.Add(this.cmbChargePumpPin);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnConfigurePoStep);
            this.Controls.Add(this.btnSEConfig);
            this.Controls.Add(this.chkBacklashCompensation);
            this.Controls.Add(this.btnInitExternal);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPos2);
            this.Controls.Add(this.txtPos1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.chkEnableGraph);
            this.Controls.Add(this.picGraph);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkEmergencyChargePump);
            this.Controls.Add(this.chkLimitChargePump);
            this.Controls.Add(this.chkStoppedChargePump);
            this.Controls.Add(this.chkLock);
            this.Controls.Add(this.frAuxilaryOutputs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkEmergencyPower);
            this.Controls.Add(this.chkLimitTriggeredPower);
            this.Controls.Add(this.chkStoppedPower);
            this.Controls.Add(this.tabAxesSettings);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grGenType);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkInvertEmergency);
            this.Controls.Add(this.chkEnableChargePump);
            this.Controls.Add(this.chkenablePE);
            this.Controls.Add(this.lblEstop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPulseEngine2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pulse engine status/control";
            this.Load += new System.EventHandler(this.frmPulseEngine_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPulseEngine2_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.grGenType.ResumeLayout(false);
            this.grGenType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannels)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.frAuxilaryOutputs.ResumeLayout(false);
            this.frAuxilaryOutputs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEstop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBacklashSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optStateSTOP;
        private System.Windows.Forms.RadioButton optStateRunning;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.CheckBox chkenablePE;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton optStateErr;
        private System.Windows.Forms.RadioButton optStateHoming;
        private System.Windows.Forms.RadioButton optStateJogging;
        private System.Windows.Forms.CheckBox chkEnableChargePump;
        private System.Windows.Forms.CheckBox chkInvertEmergency;
        private System.Windows.Forms.RadioButton optPulseGenInt;
        private System.Windows.Forms.RadioButton optPulseGenExt;
        private System.Windows.Forms.CheckBox chkExternalSwitchInputs;
        private System.Windows.Forms.GroupBox grGenType;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown numChannels;
        private System.Windows.Forms.Button button8;
        private ctrlAxisTest axis1t;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ctrlAxisTest axis2t;
        private ctrlAxisTest axis3t;
        private ctrlAxisTest axis4t;
        private ctrlAxisTest axis5t;
        private ctrlAxisTest axis6t;
        private ctrlAxisTest axis7t;
        private ctrlAxisTest axis8t;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabAxesSettings;
        private System.Windows.Forms.CheckBox chkLimitOverride;
        private System.Windows.Forms.Label lblJogSpeed;
        private System.Windows.Forms.HScrollBar hScrollJogSpeed;
        private System.Windows.Forms.CheckBox chkStoppedPower;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkLimitTriggeredPower;
        private System.Windows.Forms.CheckBox chkEmergencyPower;
        private System.Windows.Forms.GroupBox frAuxilaryOutputs;
        private System.Windows.Forms.CheckBox chkOC4;
        private System.Windows.Forms.CheckBox chkOC3;
        private System.Windows.Forms.CheckBox chkOC2;
        private System.Windows.Forms.CheckBox chkOC1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkRelay3;
        private System.Windows.Forms.CheckBox chkRelay2;
        private System.Windows.Forms.CheckBox chkRelay1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkLock;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkEmergencyChargePump;
        private System.Windows.Forms.CheckBox chkLimitChargePump;
        private System.Windows.Forms.CheckBox chkStoppedChargePump;
        private System.Windows.Forms.CheckBox chkRelay0;
        private System.Windows.Forms.RadioButton optPulseGenSmartExternal;
        private System.Windows.Forms.Button btnInitExternal;
        private System.Windows.Forms.CheckBox chkEmergency;
        private System.Windows.Forms.PictureBox picGraph;
        private System.Windows.Forms.CheckBox chkEnableGraph;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtPos1;
        private System.Windows.Forms.TextBox txtPos2;
        private System.Windows.Forms.Button btnSEConfig;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Timer tmrTriggerRefresh;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.CheckBox chkBacklashCompensation;
        private System.Windows.Forms.Button btnConfigurePoStep;
        private System.Windows.Forms.CheckBox chkSwapDirStep;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.ComboBox cmbChargePumpPin;
        private System.Windows.Forms.Label lblEstop;
        private System.Windows.Forms.NumericUpDown numEstop;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox picErrorInputs;
        private System.Windows.Forms.NumericUpDown numBacklashSpeed;
        private System.Windows.Forms.Button button10;
    private System.Windows.Forms.ComboBox cmbProbeInput;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.CheckBox chkProbeInvert;
}
}
