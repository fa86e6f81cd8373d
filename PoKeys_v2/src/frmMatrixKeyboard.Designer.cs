namespace PoKeys_v2
{
    partial class frmMatrixKeyboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMatrixKeyboard));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numRows = new System.Windows.Forms.NumericUpDown();
            this.numColumns = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.optDirectMapping = new System.Windows.Forms.RadioButton();
            this.optMacroMapping = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.cmbMacros = new System.Windows.Forms.ComboBox();
            this.cmbKeyCode = new System.Windows.Forms.ComboBox();
            this.chkWin = new System.Windows.Forms.CheckBox();
            this.chkShift = new System.Windows.Forms.CheckBox();
            this.chkAlt = new System.Windows.Forms.CheckBox();
            this.chkCtrl = new System.Windows.Forms.CheckBox();
            this.lblKeyModifiers = new System.Windows.Forms.Label();
            this.picKeyboard = new System.Windows.Forms.Panel();
            this.pSettings = new System.Windows.Forms.Panel();
            this.chkTriggered = new System.Windows.Forms.CheckBox();
            this.lblUpKey = new System.Windows.Forms.Label();
            this.lblUpModifier = new System.Windows.Forms.Label();
            this.chkCtrlUp = new System.Windows.Forms.CheckBox();
            this.cmbKeyCodeUp = new System.Windows.Forms.ComboBox();
            this.chkAltGrUp = new System.Windows.Forms.CheckBox();
            this.chkAltUp = new System.Windows.Forms.CheckBox();
            this.chkWinUp = new System.Windows.Forms.CheckBox();
            this.chkAltGr = new System.Windows.Forms.CheckBox();
            this.chkShiftUp = new System.Windows.Forms.CheckBox();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.chkEnableAlternate = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbFnPlusPin = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numScanDecimation = new System.Windows.Forms.NumericUpDown();
            this.lblScanSpeed = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColumns)).BeginInit();
            this.pSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScanDecimation)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please select matrix keyboard size";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Number of rows:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Number of columns:";
            // 
            // numRows
            // 
            this.numRows.Location = new System.Drawing.Point(102, 28);
            this.numRows.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRows.Name = "numRows";
            this.numRows.Size = new System.Drawing.Size(51, 20);
            this.numRows.TabIndex = 2;
            this.numRows.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numRows.ValueChanged += new System.EventHandler(this.numRows_ValueChanged);
            // 
            // numColumns
            // 
            this.numColumns.Location = new System.Drawing.Point(266, 28);
            this.numColumns.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numColumns.Name = "numColumns";
            this.numColumns.Size = new System.Drawing.Size(65, 20);
            this.numColumns.TabIndex = 2;
            this.numColumns.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numColumns.ValueChanged += new System.EventHandler(this.numColumns_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(7, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Selected key settings";
            // 
            // optDirectMapping
            // 
            this.optDirectMapping.AutoSize = true;
            this.optDirectMapping.Location = new System.Drawing.Point(20, 42);
            this.optDirectMapping.Name = "optDirectMapping";
            this.optDirectMapping.Size = new System.Drawing.Size(116, 17);
            this.optDirectMapping.TabIndex = 4;
            this.optDirectMapping.TabStop = true;
            this.optDirectMapping.Text = "Direct key mapping";
            this.optDirectMapping.UseVisualStyleBackColor = true;
            this.optDirectMapping.Click += new System.EventHandler(this.optDirectMapping_Click);
            // 
            // optMacroMapping
            // 
            this.optMacroMapping.AutoSize = true;
            this.optMacroMapping.Location = new System.Drawing.Point(20, 255);
            this.optMacroMapping.Name = "optMacroMapping";
            this.optMacroMapping.Size = new System.Drawing.Size(108, 17);
            this.optMacroMapping.TabIndex = 4;
            this.optMacroMapping.TabStop = true;
            this.optMacroMapping.Text = "Mapped to macro";
            this.optMacroMapping.UseVisualStyleBackColor = true;
            this.optMacroMapping.Click += new System.EventHandler(this.optMacroMapping_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(538, 472);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 27);
            this.button1.TabIndex = 5;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(22, 278);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Macro:";
            // 
            // lblKey
            // 
            this.lblKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKey.Location = new System.Drawing.Point(10, 100);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(93, 18);
            this.lblKey.TabIndex = 22;
            this.lblKey.Text = "Down key:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(136, 302);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 21);
            this.button2.TabIndex = 30;
            this.button2.Text = "Edit macros";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmbMacros
            // 
            this.cmbMacros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMacros.Enabled = false;
            this.cmbMacros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbMacros.FormattingEnabled = true;
            this.cmbMacros.Location = new System.Drawing.Point(68, 275);
            this.cmbMacros.Name = "cmbMacros";
            this.cmbMacros.Size = new System.Drawing.Size(150, 21);
            this.cmbMacros.TabIndex = 23;
            this.cmbMacros.SelectedIndexChanged += new System.EventHandler(this.cmbMacros_SelectedIndexChanged);
            this.cmbMacros.Click += new System.EventHandler(this.cmbMacros_Click);
            // 
            // cmbKeyCode
            // 
            this.cmbKeyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyCode.Enabled = false;
            this.cmbKeyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbKeyCode.FormattingEnabled = true;
            this.cmbKeyCode.Location = new System.Drawing.Point(106, 100);
            this.cmbKeyCode.Name = "cmbKeyCode";
            this.cmbKeyCode.Size = new System.Drawing.Size(112, 21);
            this.cmbKeyCode.TabIndex = 24;
            this.cmbKeyCode.SelectedIndexChanged += new System.EventHandler(this.cmbKeyCode_SelectedIndexChanged);
            this.cmbKeyCode.Click += new System.EventHandler(this.cmbKeyCode_Click);
            // 
            // chkWin
            // 
            this.chkWin.AutoSize = true;
            this.chkWin.Enabled = false;
            this.chkWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkWin.Location = new System.Drawing.Point(121, 150);
            this.chkWin.Name = "chkWin";
            this.chkWin.Size = new System.Drawing.Size(45, 17);
            this.chkWin.TabIndex = 29;
            this.chkWin.Text = "Win";
            this.chkWin.UseVisualStyleBackColor = true;
            this.chkWin.Click += new System.EventHandler(this.chkWin_Click);
            // 
            // chkShift
            // 
            this.chkShift.AutoSize = true;
            this.chkShift.Enabled = false;
            this.chkShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkShift.Location = new System.Drawing.Point(68, 150);
            this.chkShift.Name = "chkShift";
            this.chkShift.Size = new System.Drawing.Size(47, 17);
            this.chkShift.TabIndex = 26;
            this.chkShift.Text = "Shift";
            this.chkShift.UseVisualStyleBackColor = true;
            this.chkShift.Click += new System.EventHandler(this.chkShift_Click);
            // 
            // chkAlt
            // 
            this.chkAlt.AutoSize = true;
            this.chkAlt.Enabled = false;
            this.chkAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkAlt.Location = new System.Drawing.Point(109, 127);
            this.chkAlt.Name = "chkAlt";
            this.chkAlt.Size = new System.Drawing.Size(38, 17);
            this.chkAlt.TabIndex = 27;
            this.chkAlt.Text = "Alt";
            this.chkAlt.UseVisualStyleBackColor = true;
            this.chkAlt.Click += new System.EventHandler(this.chkAlt_Click);
            // 
            // chkCtrl
            // 
            this.chkCtrl.AutoSize = true;
            this.chkCtrl.Enabled = false;
            this.chkCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkCtrl.Location = new System.Drawing.Point(68, 127);
            this.chkCtrl.Name = "chkCtrl";
            this.chkCtrl.Size = new System.Drawing.Size(41, 17);
            this.chkCtrl.TabIndex = 28;
            this.chkCtrl.Text = "Ctrl";
            this.chkCtrl.UseVisualStyleBackColor = true;
            this.chkCtrl.CheckedChanged += new System.EventHandler(this.chkCtrl_CheckedChanged);
            this.chkCtrl.Click += new System.EventHandler(this.chkCtrl_Click);
            // 
            // lblKeyModifiers
            // 
            this.lblKeyModifiers.AutoSize = true;
            this.lblKeyModifiers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKeyModifiers.Location = new System.Drawing.Point(10, 129);
            this.lblKeyModifiers.Name = "lblKeyModifiers";
            this.lblKeyModifiers.Size = new System.Drawing.Size(52, 13);
            this.lblKeyModifiers.TabIndex = 25;
            this.lblKeyModifiers.Text = "Modifiers:";
            // 
            // picKeyboard
            // 
            this.picKeyboard.Location = new System.Drawing.Point(12, 50);
            this.picKeyboard.Name = "picKeyboard";
            this.picKeyboard.Size = new System.Drawing.Size(274, 229);
            this.picKeyboard.TabIndex = 32;
            this.picKeyboard.Paint += new System.Windows.Forms.PaintEventHandler(this.picKeyboard_Paint_1);
            this.picKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picKeyboard_MouseClick);
            this.picKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picKeyboard_MouseMove);
            // 
            // pSettings
            // 
            this.pSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pSettings.Controls.Add(this.chkTriggered);
            this.pSettings.Controls.Add(this.cmbMacros);
            this.pSettings.Controls.Add(this.label5);
            this.pSettings.Controls.Add(this.label9);
            this.pSettings.Controls.Add(this.optDirectMapping);
            this.pSettings.Controls.Add(this.lblUpKey);
            this.pSettings.Controls.Add(this.lblKey);
            this.pSettings.Controls.Add(this.optMacroMapping);
            this.pSettings.Controls.Add(this.lblUpModifier);
            this.pSettings.Controls.Add(this.button2);
            this.pSettings.Controls.Add(this.chkCtrlUp);
            this.pSettings.Controls.Add(this.lblKeyModifiers);
            this.pSettings.Controls.Add(this.cmbKeyCodeUp);
            this.pSettings.Controls.Add(this.chkCtrl);
            this.pSettings.Controls.Add(this.chkAltGrUp);
            this.pSettings.Controls.Add(this.chkAltUp);
            this.pSettings.Controls.Add(this.cmbKeyCode);
            this.pSettings.Controls.Add(this.chkWinUp);
            this.pSettings.Controls.Add(this.chkAltGr);
            this.pSettings.Controls.Add(this.chkAlt);
            this.pSettings.Controls.Add(this.chkShiftUp);
            this.pSettings.Controls.Add(this.chkWin);
            this.pSettings.Controls.Add(this.chkShift);
            this.pSettings.Location = new System.Drawing.Point(412, 113);
            this.pSettings.Name = "pSettings";
            this.pSettings.Size = new System.Drawing.Size(269, 343);
            this.pSettings.TabIndex = 33;
            this.pSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.pSettings_Paint);
            // 
            // chkTriggered
            // 
            this.chkTriggered.AutoSize = true;
            this.chkTriggered.Location = new System.Drawing.Point(37, 65);
            this.chkTriggered.Name = "chkTriggered";
            this.chkTriggered.Size = new System.Drawing.Size(114, 17);
            this.chkTriggered.TabIndex = 31;
            this.chkTriggered.Text = "Triggered mapping";
            this.chkTriggered.UseVisualStyleBackColor = true;
            this.chkTriggered.CheckedChanged += new System.EventHandler(this.chkTriggered_CheckedChanged);
            // 
            // lblUpKey
            // 
            this.lblUpKey.Enabled = false;
            this.lblUpKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUpKey.Location = new System.Drawing.Point(10, 183);
            this.lblUpKey.Name = "lblUpKey";
            this.lblUpKey.Size = new System.Drawing.Size(93, 18);
            this.lblUpKey.TabIndex = 22;
            this.lblUpKey.Text = "Up key:";
            this.lblUpKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUpModifier
            // 
            this.lblUpModifier.AutoSize = true;
            this.lblUpModifier.Enabled = false;
            this.lblUpModifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUpModifier.Location = new System.Drawing.Point(10, 209);
            this.lblUpModifier.Name = "lblUpModifier";
            this.lblUpModifier.Size = new System.Drawing.Size(52, 13);
            this.lblUpModifier.TabIndex = 25;
            this.lblUpModifier.Text = "Modifiers:";
            // 
            // chkCtrlUp
            // 
            this.chkCtrlUp.AutoSize = true;
            this.chkCtrlUp.Enabled = false;
            this.chkCtrlUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkCtrlUp.Location = new System.Drawing.Point(68, 207);
            this.chkCtrlUp.Name = "chkCtrlUp";
            this.chkCtrlUp.Size = new System.Drawing.Size(41, 17);
            this.chkCtrlUp.TabIndex = 28;
            this.chkCtrlUp.Text = "Ctrl";
            this.chkCtrlUp.UseVisualStyleBackColor = true;
            this.chkCtrlUp.Click += new System.EventHandler(this.chkCtrlUp_Click);
            // 
            // cmbKeyCodeUp
            // 
            this.cmbKeyCodeUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyCodeUp.Enabled = false;
            this.cmbKeyCodeUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbKeyCodeUp.FormattingEnabled = true;
            this.cmbKeyCodeUp.Location = new System.Drawing.Point(109, 180);
            this.cmbKeyCodeUp.Name = "cmbKeyCodeUp";
            this.cmbKeyCodeUp.Size = new System.Drawing.Size(109, 21);
            this.cmbKeyCodeUp.TabIndex = 24;
            this.cmbKeyCodeUp.SelectedIndexChanged += new System.EventHandler(this.cmbKeyCodeUp_SelectedIndexChanged);
            // 
            // chkAltGrUp
            // 
            this.chkAltGrUp.AutoSize = true;
            this.chkAltGrUp.Enabled = false;
            this.chkAltGrUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkAltGrUp.Location = new System.Drawing.Point(153, 207);
            this.chkAltGrUp.Name = "chkAltGrUp";
            this.chkAltGrUp.Size = new System.Drawing.Size(52, 17);
            this.chkAltGrUp.TabIndex = 27;
            this.chkAltGrUp.Text = "Alt Gr";
            this.chkAltGrUp.UseVisualStyleBackColor = true;
            this.chkAltGrUp.Click += new System.EventHandler(this.chkAltGrUp_Click);
            // 
            // chkAltUp
            // 
            this.chkAltUp.AutoSize = true;
            this.chkAltUp.Enabled = false;
            this.chkAltUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkAltUp.Location = new System.Drawing.Point(112, 207);
            this.chkAltUp.Name = "chkAltUp";
            this.chkAltUp.Size = new System.Drawing.Size(38, 17);
            this.chkAltUp.TabIndex = 27;
            this.chkAltUp.Text = "Alt";
            this.chkAltUp.UseVisualStyleBackColor = true;
            this.chkAltUp.Click += new System.EventHandler(this.chkAltUp_Click);
            // 
            // chkWinUp
            // 
            this.chkWinUp.AutoSize = true;
            this.chkWinUp.Enabled = false;
            this.chkWinUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkWinUp.Location = new System.Drawing.Point(121, 230);
            this.chkWinUp.Name = "chkWinUp";
            this.chkWinUp.Size = new System.Drawing.Size(45, 17);
            this.chkWinUp.TabIndex = 29;
            this.chkWinUp.Text = "Win";
            this.chkWinUp.UseVisualStyleBackColor = true;
            this.chkWinUp.Click += new System.EventHandler(this.chkWinUp_Click);
            // 
            // chkAltGr
            // 
            this.chkAltGr.AutoSize = true;
            this.chkAltGr.Enabled = false;
            this.chkAltGr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkAltGr.Location = new System.Drawing.Point(153, 127);
            this.chkAltGr.Name = "chkAltGr";
            this.chkAltGr.Size = new System.Drawing.Size(52, 17);
            this.chkAltGr.TabIndex = 27;
            this.chkAltGr.Text = "Alt Gr";
            this.chkAltGr.UseVisualStyleBackColor = true;
            this.chkAltGr.CheckedChanged += new System.EventHandler(this.chkAltGr_CheckedChanged);
            this.chkAltGr.Click += new System.EventHandler(this.chkAltGr_Click);
            // 
            // chkShiftUp
            // 
            this.chkShiftUp.AutoSize = true;
            this.chkShiftUp.Enabled = false;
            this.chkShiftUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkShiftUp.Location = new System.Drawing.Point(68, 230);
            this.chkShiftUp.Name = "chkShiftUp";
            this.chkShiftUp.Size = new System.Drawing.Size(47, 17);
            this.chkShiftUp.TabIndex = 26;
            this.chkShiftUp.Text = "Shift";
            this.chkShiftUp.UseVisualStyleBackColor = true;
            this.chkShiftUp.Click += new System.EventHandler(this.chkShiftUp_Click);
            // 
            // chkEnable
            // 
            this.chkEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnable.AutoSize = true;
            this.chkEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkEnable.ForeColor = System.Drawing.Color.Red;
            this.chkEnable.Location = new System.Drawing.Point(412, 7);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(158, 17);
            this.chkEnable.TabIndex = 32;
            this.chkEnable.Text = "Enable matrix keyboard";
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkEnable.Click += new System.EventHandler(this.chkEnable_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 200;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // chkEnableAlternate
            // 
            this.chkEnableAlternate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnableAlternate.AutoSize = true;
            this.chkEnableAlternate.Location = new System.Drawing.Point(412, 32);
            this.chkEnableAlternate.Name = "chkEnableAlternate";
            this.chkEnableAlternate.Size = new System.Drawing.Size(191, 17);
            this.chkEnableAlternate.TabIndex = 34;
            this.chkEnableAlternate.Text = "Enable keys with alternate function";
            this.chkEnableAlternate.UseVisualStyleBackColor = true;
            this.chkEnableAlternate.CheckedChanged += new System.EventHandler(this.chkEnableAlternate_CheckedChanged);
            this.chkEnableAlternate.Click += new System.EventHandler(this.chkEnableAlternate_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(427, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Fn+ key input pin:";
            // 
            // cmbFnPlusPin
            // 
            this.cmbFnPlusPin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFnPlusPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFnPlusPin.Enabled = false;
            this.cmbFnPlusPin.FormattingEnabled = true;
            this.cmbFnPlusPin.Location = new System.Drawing.Point(524, 51);
            this.cmbFnPlusPin.Name = "cmbFnPlusPin";
            this.cmbFnPlusPin.Size = new System.Drawing.Size(100, 21);
            this.cmbFnPlusPin.TabIndex = 36;
            this.cmbFnPlusPin.SelectedIndexChanged += new System.EventHandler(this.cmbFnPlusPin_SelectedIndexChanged_1);
            this.cmbFnPlusPin.Click += new System.EventHandler(this.cmbFnPlusPin_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(429, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Scan decimation:";
            // 
            // numScanDecimation
            // 
            this.numScanDecimation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numScanDecimation.Location = new System.Drawing.Point(524, 78);
            this.numScanDecimation.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numScanDecimation.Name = "numScanDecimation";
            this.numScanDecimation.Size = new System.Drawing.Size(71, 20);
            this.numScanDecimation.TabIndex = 38;
            this.numScanDecimation.ValueChanged += new System.EventHandler(this.numScanDecimation_ValueChanged);
            // 
            // lblScanSpeed
            // 
            this.lblScanSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanSpeed.AutoSize = true;
            this.lblScanSpeed.Location = new System.Drawing.Point(601, 82);
            this.lblScanSpeed.Name = "lblScanSpeed";
            this.lblScanSpeed.Size = new System.Drawing.Size(42, 13);
            this.lblScanSpeed.TabIndex = 39;
            this.lblScanSpeed.Text = "-> xx /s";
            // 
            // frmMatrixKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 511);
            this.Controls.Add(this.lblScanSpeed);
            this.Controls.Add(this.numScanDecimation);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbFnPlusPin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkEnableAlternate);
            this.Controls.Add(this.chkEnable);
            this.Controls.Add(this.pSettings);
            this.Controls.Add(this.picKeyboard);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.numColumns);
            this.Controls.Add(this.numRows);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMatrixKeyboard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Matrix keyboard settings";
            this.Activated += new System.EventHandler(this.frmMatrixKeyboard_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMatrixKeyboard_FormClosed);
            this.Load += new System.EventHandler(this.frmMatrixKeyboard_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMatrixKeyboard_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColumns)).EndInit();
            this.pSettings.ResumeLayout(false);
            this.pSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScanDecimation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numRows;
        private System.Windows.Forms.NumericUpDown numColumns;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton optDirectMapping;
        private System.Windows.Forms.RadioButton optMacroMapping;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cmbMacros;
        private System.Windows.Forms.ComboBox cmbKeyCode;
        private System.Windows.Forms.CheckBox chkWin;
        private System.Windows.Forms.CheckBox chkShift;
        private System.Windows.Forms.CheckBox chkAlt;
        private System.Windows.Forms.CheckBox chkCtrl;
        private System.Windows.Forms.Label lblKeyModifiers;
        private System.Windows.Forms.Panel picKeyboard;
        private System.Windows.Forms.Panel pSettings;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.CheckBox chkTriggered;
        private System.Windows.Forms.Label lblUpKey;
        private System.Windows.Forms.Label lblUpModifier;
        private System.Windows.Forms.CheckBox chkCtrlUp;
        private System.Windows.Forms.ComboBox cmbKeyCodeUp;
        private System.Windows.Forms.CheckBox chkAltUp;
        private System.Windows.Forms.CheckBox chkWinUp;
        private System.Windows.Forms.CheckBox chkShiftUp;
        private System.Windows.Forms.CheckBox chkEnableAlternate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbFnPlusPin;
        private System.Windows.Forms.CheckBox chkAltGr;
        private System.Windows.Forms.CheckBox chkAltGrUp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numScanDecimation;
        private System.Windows.Forms.Label lblScanSpeed;
    }
}
