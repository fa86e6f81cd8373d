namespace PoKeys_v2.Pulse_engine
{
    partial class frmPulseEngine_PoStepConfig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPulseEngine_PoStepConfig));
            this.label1 = new System.Windows.Forms.Label();
            this.lblAxis = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbI2C = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDriverType = new System.Windows.Forms.ComboBox();
            this.grDriver = new System.Windows.Forms.GroupBox();
            this.cmdSaveToEEPROM = new System.Windows.Forms.Button();
            this.cmdSetTemp = new System.Windows.Forms.Button();
            this.cmdSetCurrentFS = new System.Windows.Forms.Button();
            this.cmdSetCurrentIdle = new System.Windows.Forms.Button();
            this.cmdSetCurrentOverheat = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdConfigureRefresh = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.chkEnable4 = new System.Windows.Forms.CheckBox();
            this.numCurrentOverheat = new System.Windows.Forms.NumericUpDown();
            this.chkEnable3 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkEnable2 = new System.Windows.Forms.CheckBox();
            this.numCurrentIdle = new System.Windows.Forms.NumericUpDown();
            this.chkEnable1 = new System.Windows.Forms.CheckBox();
            this.chkEnable0 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numCurrentFS = new System.Windows.Forms.NumericUpDown();
            this.numTempLimit = new System.Windows.Forms.NumericUpDown();
            this.cmbStepMode = new System.Windows.Forms.ComboBox();
            this.cmbDriverMode = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkFault7 = new System.Windows.Forms.CheckBox();
            this.chkFault6 = new System.Windows.Forms.CheckBox();
            this.chkFault5 = new System.Windows.Forms.CheckBox();
            this.chkFault4 = new System.Windows.Forms.CheckBox();
            this.chkFault3 = new System.Windows.Forms.CheckBox();
            this.chkFault2 = new System.Windows.Forms.CheckBox();
            this.chkFault1 = new System.Windows.Forms.CheckBox();
            this.chkFault0 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lstDrivers = new PoKeys_v2.ListViewNF();
            this.axis = new System.Windows.Forms.ColumnHeader();
            this.address = new System.Windows.Forms.ColumnHeader();
            this.type = new System.Windows.Forms.ColumnHeader();
            this.voltage = new System.Windows.Forms.ColumnHeader();
            this.temp = new System.Windows.Forms.ColumnHeader();
            this.faults = new System.Windows.Forms.ColumnHeader();
            this.inputs = new System.Windows.Forms.ColumnHeader();
            this.status = new System.Windows.Forms.ColumnHeader();
            this.mode = new System.Windows.Forms.ColumnHeader();
            this.steps = new System.Windows.Forms.ColumnHeader();
            this.tempLimit = new System.Windows.Forms.ColumnHeader();
            this.currentFS = new System.Windows.Forms.ColumnHeader();
            this.currentIdle = new System.Windows.Forms.ColumnHeader();
            this.currentOverheat = new System.Windows.Forms.ColumnHeader();
            this.grDriver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentOverheat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentIdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "PoStep drivers";
            // 
            // lblAxis
            // 
            this.lblAxis.AutoSize = true;
            this.lblAxis.Location = new System.Drawing.Point(90, 21);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Size = new System.Drawing.Size(35, 13);
            this.lblAxis.TabIndex = 3;
            this.lblAxis.Text = "Axis 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(48, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Axis:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(11, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "I2C address:";
            // 
            // cmbI2C
            // 
            this.cmbI2C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbI2C.FormattingEnabled = true;
            this.cmbI2C.Location = new System.Drawing.Point(90, 42);
            this.cmbI2C.Name = "cmbI2C";
            this.cmbI2C.Size = new System.Drawing.Size(88, 21);
            this.cmbI2C.TabIndex = 6;
            this.cmbI2C.SelectedIndexChanged += new System.EventHandler(this.cmbI2C_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(16, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Driver type:";
            // 
            // cmbDriverType
            // 
            this.cmbDriverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriverType.FormattingEnabled = true;
            this.cmbDriverType.Location = new System.Drawing.Point(90, 71);
            this.cmbDriverType.Name = "cmbDriverType";
            this.cmbDriverType.Size = new System.Drawing.Size(88, 21);
            this.cmbDriverType.TabIndex = 8;
            // 
            // grDriver
            // 
            this.grDriver.Controls.Add(this.cmdSaveToEEPROM);
            this.grDriver.Controls.Add(this.cmdSetTemp);
            this.grDriver.Controls.Add(this.cmdSetCurrentFS);
            this.grDriver.Controls.Add(this.cmdSetCurrentIdle);
            this.grDriver.Controls.Add(this.cmdSetCurrentOverheat);
            this.grDriver.Controls.Add(this.label16);
            this.grDriver.Controls.Add(this.cmdConfigureRefresh);
            this.grDriver.Controls.Add(this.label15);
            this.grDriver.Controls.Add(this.label14);
            this.grDriver.Controls.Add(this.chkEnable4);
            this.grDriver.Controls.Add(this.numCurrentOverheat);
            this.grDriver.Controls.Add(this.chkEnable3);
            this.grDriver.Controls.Add(this.label13);
            this.grDriver.Controls.Add(this.chkEnable2);
            this.grDriver.Controls.Add(this.numCurrentIdle);
            this.grDriver.Controls.Add(this.chkEnable1);
            this.grDriver.Controls.Add(this.chkEnable0);
            this.grDriver.Controls.Add(this.label12);
            this.grDriver.Controls.Add(this.numCurrentFS);
            this.grDriver.Controls.Add(this.numTempLimit);
            this.grDriver.Controls.Add(this.cmbStepMode);
            this.grDriver.Controls.Add(this.cmbDriverMode);
            this.grDriver.Controls.Add(this.label11);
            this.grDriver.Controls.Add(this.label10);
            this.grDriver.Controls.Add(this.label9);
            this.grDriver.Controls.Add(this.label8);
            this.grDriver.Controls.Add(this.label7);
            this.grDriver.Controls.Add(this.label6);
            this.grDriver.Controls.Add(this.chkFault7);
            this.grDriver.Controls.Add(this.chkFault6);
            this.grDriver.Controls.Add(this.chkFault5);
            this.grDriver.Controls.Add(this.chkFault4);
            this.grDriver.Controls.Add(this.chkFault3);
            this.grDriver.Controls.Add(this.chkFault2);
            this.grDriver.Controls.Add(this.chkFault1);
            this.grDriver.Controls.Add(this.chkFault0);
            this.grDriver.Controls.Add(this.label2);
            this.grDriver.Controls.Add(this.label4);
            this.grDriver.Controls.Add(this.cmbDriverType);
            this.grDriver.Controls.Add(this.lblAxis);
            this.grDriver.Controls.Add(this.label5);
            this.grDriver.Controls.Add(this.label3);
            this.grDriver.Controls.Add(this.cmbI2C);
            this.grDriver.Location = new System.Drawing.Point(14, 219);
            this.grDriver.Name = "grDriver";
            this.grDriver.Size = new System.Drawing.Size(864, 165);
            this.grDriver.TabIndex = 9;
            this.grDriver.TabStop = false;
            this.grDriver.Text = "Selected driver configuration";
            this.grDriver.Enter += new System.EventHandler(this.grDriver_Enter);
            // 
            // cmdSaveToEEPROM
            // 
            this.cmdSaveToEEPROM.Location = new System.Drawing.Point(19, 126);
            this.cmdSaveToEEPROM.Name = "cmdSaveToEEPROM";
            this.cmdSaveToEEPROM.Size = new System.Drawing.Size(159, 22);
            this.cmdSaveToEEPROM.TabIndex = 40;
            this.cmdSaveToEEPROM.Text = "Save to EEPROM";
            this.cmdSaveToEEPROM.UseVisualStyleBackColor = true;
            this.cmdSaveToEEPROM.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // cmdSetTemp
            // 
            this.cmdSetTemp.Location = new System.Drawing.Point(401, 64);
            this.cmdSetTemp.Name = "cmdSetTemp";
            this.cmdSetTemp.Size = new System.Drawing.Size(44, 21);
            this.cmdSetTemp.TabIndex = 39;
            this.cmdSetTemp.Text = "Set";
            this.cmdSetTemp.UseVisualStyleBackColor = true;
            this.cmdSetTemp.Click += new System.EventHandler(this.button9_Click);
            // 
            // cmdSetCurrentFS
            // 
            this.cmdSetCurrentFS.Location = new System.Drawing.Point(401, 85);
            this.cmdSetCurrentFS.Name = "cmdSetCurrentFS";
            this.cmdSetCurrentFS.Size = new System.Drawing.Size(44, 21);
            this.cmdSetCurrentFS.TabIndex = 38;
            this.cmdSetCurrentFS.Text = "Set";
            this.cmdSetCurrentFS.UseVisualStyleBackColor = true;
            this.cmdSetCurrentFS.Click += new System.EventHandler(this.button8_Click);
            // 
            // cmdSetCurrentIdle
            // 
            this.cmdSetCurrentIdle.Location = new System.Drawing.Point(401, 106);
            this.cmdSetCurrentIdle.Name = "cmdSetCurrentIdle";
            this.cmdSetCurrentIdle.Size = new System.Drawing.Size(44, 21);
            this.cmdSetCurrentIdle.TabIndex = 37;
            this.cmdSetCurrentIdle.Text = "Set";
            this.cmdSetCurrentIdle.UseVisualStyleBackColor = true;
            this.cmdSetCurrentIdle.Click += new System.EventHandler(this.button7_Click);
            // 
            // cmdSetCurrentOverheat
            // 
            this.cmdSetCurrentOverheat.Location = new System.Drawing.Point(401, 128);
            this.cmdSetCurrentOverheat.Name = "cmdSetCurrentOverheat";
            this.cmdSetCurrentOverheat.Size = new System.Drawing.Size(44, 21);
            this.cmdSetCurrentOverheat.TabIndex = 36;
            this.cmdSetCurrentOverheat.Text = "Set";
            this.cmdSetCurrentOverheat.UseVisualStyleBackColor = true;
            this.cmdSetCurrentOverheat.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(476, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 35;
            this.label16.Text = "Auto-refresh";
            // 
            // cmdConfigureRefresh
            // 
            this.cmdConfigureRefresh.Location = new System.Drawing.Point(486, 131);
            this.cmdConfigureRefresh.Name = "cmdConfigureRefresh";
            this.cmdConfigureRefresh.Size = new System.Drawing.Size(77, 25);
            this.cmdConfigureRefresh.TabIndex = 25;
            this.cmdConfigureRefresh.Text = "Configure";
            this.cmdConfigureRefresh.UseVisualStyleBackColor = true;
            this.cmdConfigureRefresh.Click += new System.EventHandler(this.button4_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(381, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "°C";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(381, 131);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "A";
            // 
            // chkEnable4
            // 
            this.chkEnable4.AutoSize = true;
            this.chkEnable4.Location = new System.Drawing.Point(486, 106);
            this.chkEnable4.Name = "chkEnable4";
            this.chkEnable4.Size = new System.Drawing.Size(54, 17);
            this.chkEnable4.TabIndex = 24;
            this.chkEnable4.Text = "Faults";
            this.chkEnable4.UseVisualStyleBackColor = true;
            // 
            // numCurrentOverheat
            // 
            this.numCurrentOverheat.DecimalPlaces = 1;
            this.numCurrentOverheat.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCurrentOverheat.Location = new System.Drawing.Point(304, 128);
            this.numCurrentOverheat.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numCurrentOverheat.Name = "numCurrentOverheat";
            this.numCurrentOverheat.Size = new System.Drawing.Size(71, 20);
            this.numCurrentOverheat.TabIndex = 31;
            this.numCurrentOverheat.Value = new decimal(new int[] {
            45,
            0,
            0,
            65536});
            // 
            // chkEnable3
            // 
            this.chkEnable3.AutoSize = true;
            this.chkEnable3.Location = new System.Drawing.Point(486, 89);
            this.chkEnable3.Name = "chkEnable3";
            this.chkEnable3.Size = new System.Drawing.Size(56, 17);
            this.chkEnable3.TabIndex = 23;
            this.chkEnable3.Text = "Status";
            this.chkEnable3.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(381, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "A";
            // 
            // chkEnable2
            // 
            this.chkEnable2.AutoSize = true;
            this.chkEnable2.Location = new System.Drawing.Point(486, 72);
            this.chkEnable2.Name = "chkEnable2";
            this.chkEnable2.Size = new System.Drawing.Size(55, 17);
            this.chkEnable2.TabIndex = 22;
            this.chkEnable2.Text = "Inputs";
            this.chkEnable2.UseVisualStyleBackColor = true;
            // 
            // numCurrentIdle
            // 
            this.numCurrentIdle.DecimalPlaces = 1;
            this.numCurrentIdle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCurrentIdle.Location = new System.Drawing.Point(304, 107);
            this.numCurrentIdle.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numCurrentIdle.Name = "numCurrentIdle";
            this.numCurrentIdle.Size = new System.Drawing.Size(71, 20);
            this.numCurrentIdle.TabIndex = 29;
            this.numCurrentIdle.Value = new decimal(new int[] {
            45,
            0,
            0,
            65536});
            this.numCurrentIdle.ValueChanged += new System.EventHandler(this.numCurrentIdle_ValueChanged);
            // 
            // chkEnable1
            // 
            this.chkEnable1.AutoSize = true;
            this.chkEnable1.Location = new System.Drawing.Point(486, 55);
            this.chkEnable1.Name = "chkEnable1";
            this.chkEnable1.Size = new System.Drawing.Size(86, 17);
            this.chkEnable1.TabIndex = 21;
            this.chkEnable1.Text = "Temperature";
            this.chkEnable1.UseVisualStyleBackColor = true;
            // 
            // chkEnable0
            // 
            this.chkEnable0.AutoSize = true;
            this.chkEnable0.Location = new System.Drawing.Point(486, 38);
            this.chkEnable0.Name = "chkEnable0";
            this.chkEnable0.Size = new System.Drawing.Size(62, 17);
            this.chkEnable0.TabIndex = 20;
            this.chkEnable0.Text = "Voltage";
            this.chkEnable0.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(381, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "A";
            // 
            // numCurrentFS
            // 
            this.numCurrentFS.DecimalPlaces = 1;
            this.numCurrentFS.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCurrentFS.Location = new System.Drawing.Point(304, 86);
            this.numCurrentFS.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numCurrentFS.Name = "numCurrentFS";
            this.numCurrentFS.Size = new System.Drawing.Size(71, 20);
            this.numCurrentFS.TabIndex = 27;
            this.numCurrentFS.Value = new decimal(new int[] {
            45,
            0,
            0,
            65536});
            this.numCurrentFS.ValueChanged += new System.EventHandler(this.numCurrentFS_ValueChanged);
            // 
            // numTempLimit
            // 
            this.numTempLimit.Location = new System.Drawing.Point(304, 65);
            this.numTempLimit.Name = "numTempLimit";
            this.numTempLimit.Size = new System.Drawing.Size(71, 20);
            this.numTempLimit.TabIndex = 26;
            this.numTempLimit.ValueChanged += new System.EventHandler(this.numTempLimit_ValueChanged);
            // 
            // cmbStepMode
            // 
            this.cmbStepMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStepMode.FormattingEnabled = true;
            this.cmbStepMode.Location = new System.Drawing.Point(304, 41);
            this.cmbStepMode.Name = "cmbStepMode";
            this.cmbStepMode.Size = new System.Drawing.Size(141, 21);
            this.cmbStepMode.TabIndex = 25;
            this.cmbStepMode.SelectedIndexChanged += new System.EventHandler(this.cmbStepMode_SelectedIndexChanged);
            // 
            // cmbDriverMode
            // 
            this.cmbDriverMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriverMode.Enabled = false;
            this.cmbDriverMode.FormattingEnabled = true;
            this.cmbDriverMode.Location = new System.Drawing.Point(304, 18);
            this.cmbDriverMode.Name = "cmbDriverMode";
            this.cmbDriverMode.Size = new System.Drawing.Size(141, 21);
            this.cmbDriverMode.TabIndex = 24;
            this.cmbDriverMode.SelectedIndexChanged += new System.EventHandler(this.cmbDriverMode_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(204, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Overheat current:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(231, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Idle current:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(204, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Full-scale current:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(204, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Temperature limit:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(233, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Step mode:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(227, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Driver mode:";
            // 
            // chkFault7
            // 
            this.chkFault7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault7.AutoCheck = false;
            this.chkFault7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault7.Location = new System.Drawing.Point(735, 103);
            this.chkFault7.Name = "chkFault7";
            this.chkFault7.Size = new System.Drawing.Size(114, 23);
            this.chkFault7.TabIndex = 17;
            this.chkFault7.Text = "Latched stall";
            this.chkFault7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault7.UseVisualStyleBackColor = true;
            // 
            // chkFault6
            // 
            this.chkFault6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault6.AutoCheck = false;
            this.chkFault6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault6.Location = new System.Drawing.Point(735, 81);
            this.chkFault6.Name = "chkFault6";
            this.chkFault6.Size = new System.Drawing.Size(114, 23);
            this.chkFault6.TabIndex = 16;
            this.chkFault6.Text = "Stall";
            this.chkFault6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault6.UseVisualStyleBackColor = true;
            // 
            // chkFault5
            // 
            this.chkFault5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault5.AutoCheck = false;
            this.chkFault5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault5.Location = new System.Drawing.Point(735, 59);
            this.chkFault5.Name = "chkFault5";
            this.chkFault5.Size = new System.Drawing.Size(114, 23);
            this.chkFault5.TabIndex = 15;
            this.chkFault5.Text = "Low voltage";
            this.chkFault5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault5.UseVisualStyleBackColor = true;
            // 
            // chkFault4
            // 
            this.chkFault4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault4.AutoCheck = false;
            this.chkFault4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault4.Location = new System.Drawing.Point(735, 37);
            this.chkFault4.Name = "chkFault4";
            this.chkFault4.Size = new System.Drawing.Size(114, 23);
            this.chkFault4.TabIndex = 14;
            this.chkFault4.Text = "B predriver";
            this.chkFault4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault4.UseVisualStyleBackColor = true;
            // 
            // chkFault3
            // 
            this.chkFault3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault3.AutoCheck = false;
            this.chkFault3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault3.Location = new System.Drawing.Point(622, 103);
            this.chkFault3.Name = "chkFault3";
            this.chkFault3.Size = new System.Drawing.Size(114, 23);
            this.chkFault3.TabIndex = 13;
            this.chkFault3.Text = "A predriver";
            this.chkFault3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault3.UseVisualStyleBackColor = true;
            // 
            // chkFault2
            // 
            this.chkFault2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault2.AutoCheck = false;
            this.chkFault2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault2.Location = new System.Drawing.Point(622, 81);
            this.chkFault2.Name = "chkFault2";
            this.chkFault2.Size = new System.Drawing.Size(114, 23);
            this.chkFault2.TabIndex = 12;
            this.chkFault2.Text = "B overcurrent";
            this.chkFault2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault2.UseVisualStyleBackColor = true;
            // 
            // chkFault1
            // 
            this.chkFault1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault1.AutoCheck = false;
            this.chkFault1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault1.Location = new System.Drawing.Point(622, 59);
            this.chkFault1.Name = "chkFault1";
            this.chkFault1.Size = new System.Drawing.Size(114, 23);
            this.chkFault1.TabIndex = 11;
            this.chkFault1.Text = "A overcurrent";
            this.chkFault1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault1.UseVisualStyleBackColor = true;
            // 
            // chkFault0
            // 
            this.chkFault0.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFault0.AutoCheck = false;
            this.chkFault0.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.chkFault0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFault0.Location = new System.Drawing.Point(622, 37);
            this.chkFault0.Name = "chkFault0";
            this.chkFault0.Size = new System.Drawing.Size(114, 23);
            this.chkFault0.TabIndex = 10;
            this.chkFault0.Text = "Overtemperature";
            this.chkFault0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFault0.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(619, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Faults status:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(668, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 22);
            this.button1.TabIndex = 18;
            this.button1.Text = "Read from drivers";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(781, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 22);
            this.button2.TabIndex = 19;
            this.button2.Text = "Refresh";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lstDrivers
            // 
            this.lstDrivers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.axis,
            this.address,
            this.type,
            this.voltage,
            this.temp,
            this.faults,
            this.inputs,
            this.status,
            this.mode,
            this.steps,
            this.tempLimit,
            this.currentFS,
            this.currentIdle,
            this.currentOverheat});
            this.lstDrivers.FullRowSelect = true;
            this.lstDrivers.GridLines = true;
            this.lstDrivers.HideSelection = false;
            this.lstDrivers.Location = new System.Drawing.Point(14, 38);
            this.lstDrivers.MultiSelect = false;
            this.lstDrivers.Name = "lstDrivers";
            this.lstDrivers.ShowGroups = false;
            this.lstDrivers.Size = new System.Drawing.Size(864, 175);
            this.lstDrivers.TabIndex = 0;
            this.lstDrivers.UseCompatibleStateImageBehavior = false;
            this.lstDrivers.View = System.Windows.Forms.View.Details;
            this.lstDrivers.SelectedIndexChanged += new System.EventHandler(this.lstDrivers_SelectedIndexChanged);
            // 
            // axis
            // 
            this.axis.Text = "Axis";
            this.axis.Width = 35;
            // 
            // address
            // 
            this.address.Text = "I2C addr.";
            // 
            // type
            // 
            this.type.Text = "Type";
            // 
            // voltage
            // 
            this.voltage.Text = "Voltage";
            // 
            // temp
            // 
            this.temp.Text = "Temp.";
            // 
            // faults
            // 
            this.faults.Text = "Faults";
            this.faults.Width = 80;
            // 
            // inputs
            // 
            this.inputs.Text = "Inputs";
            this.inputs.Width = 80;
            // 
            // status
            // 
            this.status.Text = "Status";
            // 
            // mode
            // 
            this.mode.Text = "Mode";
            // 
            // steps
            // 
            this.steps.Text = "Step res.";
            // 
            // tempLimit
            // 
            this.tempLimit.Text = "Temp. lim.";
            // 
            // currentFS
            // 
            this.currentFS.Text = "FS curr.";
            // 
            // currentIdle
            // 
            this.currentIdle.Text = "Idle curr.";
            // 
            // currentOverheat
            // 
            this.currentOverheat.Text = "Hot curr.";
            // 
            // frmPulseEngine_PoStepConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 397);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grDriver);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstDrivers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPulseEngine_PoStepConfig";
            this.Text = "PoStep driver configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPulseEngine_PoStepConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmPulseEngine_PoStepConfig_Load);
            this.grDriver.ResumeLayout(false);
            this.grDriver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentOverheat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentIdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ListViewNF lstDrivers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader axis;
        private System.Windows.Forms.ColumnHeader address;
        private System.Windows.Forms.ColumnHeader type;
        private System.Windows.Forms.ColumnHeader voltage;
        private System.Windows.Forms.ColumnHeader temp;
        private System.Windows.Forms.ColumnHeader faults;
        private System.Windows.Forms.ColumnHeader inputs;
        private System.Windows.Forms.ColumnHeader status;
        private System.Windows.Forms.ColumnHeader mode;
        private System.Windows.Forms.ColumnHeader steps;
        private System.Windows.Forms.ColumnHeader tempLimit;
        private System.Windows.Forms.ColumnHeader currentFS;
        private System.Windows.Forms.ColumnHeader currentIdle;
        private System.Windows.Forms.ColumnHeader currentOverheat;
        private System.Windows.Forms.Label lblAxis;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbI2C;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDriverType;
        private System.Windows.Forms.GroupBox grDriver;
        private System.Windows.Forms.CheckBox chkFault0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkFault7;
        private System.Windows.Forms.CheckBox chkFault6;
        private System.Windows.Forms.CheckBox chkFault5;
        private System.Windows.Forms.CheckBox chkFault4;
        private System.Windows.Forms.CheckBox chkFault3;
        private System.Windows.Forms.CheckBox chkFault2;
        private System.Windows.Forms.CheckBox chkFault1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numCurrentOverheat;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numCurrentIdle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numCurrentFS;
        private System.Windows.Forms.NumericUpDown numTempLimit;
        private System.Windows.Forms.ComboBox cmbStepMode;
        private System.Windows.Forms.ComboBox cmbDriverMode;
        private System.Windows.Forms.CheckBox chkEnable0;
        private System.Windows.Forms.CheckBox chkEnable1;
        private System.Windows.Forms.CheckBox chkEnable2;
        private System.Windows.Forms.CheckBox chkEnable3;
        private System.Windows.Forms.CheckBox chkEnable4;
        private System.Windows.Forms.Button cmdConfigureRefresh;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button cmdSetTemp;
        private System.Windows.Forms.Button cmdSetCurrentFS;
        private System.Windows.Forms.Button cmdSetCurrentIdle;
        private System.Windows.Forms.Button cmdSetCurrentOverheat;
        private System.Windows.Forms.Button cmdSaveToEEPROM;



    }
}
