namespace PoKeys_v2
{
    partial class frmWebInterface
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWebInterface));
            this.chkDisableWeb = new System.Windows.Forms.CheckBox();
            this.chkAnon = new System.Windows.Forms.CheckBox();
            this.chkOutputs = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lstUsers = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lstDashboard = new System.Windows.Forms.ListBox();
            this.cmdUp = new System.Windows.Forms.Button();
            this.cmdDown = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.frDashItem = new System.Windows.Forms.GroupBox();
            this.chkSPortal = new System.Windows.Forms.CheckBox();
            this.txtMaxValue = new System.Windows.Forms.TextBox();
            this.txtMinValue = new System.Windows.Forms.TextBox();
            this.chkWebReports = new System.Windows.Forms.CheckBox();
            this.chkUser4 = new System.Windows.Forms.CheckBox();
            this.chkUser3 = new System.Windows.Forms.CheckBox();
            this.chkUser2 = new System.Windows.Forms.CheckBox();
            this.lblItemSource = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkUser1 = new System.Windows.Forms.CheckBox();
            this.txtItemCaption = new System.Windows.Forms.TextBox();
            this.cmbDisplayType = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.tabCosmPage = new System.Windows.Forms.TabPage();
            this.lblCosmResult = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.numRate = new System.Windows.Forms.NumericUpDown();
            this.txtCosmServer = new System.Windows.Forms.MaskedTextBox();
            this.txtCosmFeed = new System.Windows.Forms.TextBox();
            this.txtCosmAPI = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabSPortal = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.numRateSPortal = new System.Windows.Forms.NumericUpDown();
            this.txtSPortalServer = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabReportsServer = new System.Windows.Forms.TabPage();
            this.txtReportServerIP = new System.Windows.Forms.TextBox();
            this.txtReportDataHeader = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtReportServerPort = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbDataSource = new System.Windows.Forms.ComboBox();
            this.cmbDataFormat = new System.Windows.Forms.ComboBox();
            this.cmdReportCustom = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.optRAW = new System.Windows.Forms.RadioButton();
            this.txtReportContentPUT = new System.Windows.Forms.TextBox();
            this.txtReportContentPOST = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtReportCosmFeed = new System.Windows.Forms.TextBox();
            this.txtReportPUT = new System.Windows.Forms.TextBox();
            this.txtReportPOST = new System.Windows.Forms.TextBox();
            this.txtReportCosmAPI = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.optCustom = new System.Windows.Forms.RadioButton();
            this.optPUT = new System.Windows.Forms.RadioButton();
            this.optPOST = new System.Windows.Forms.RadioButton();
            this.optCosm = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.lblReportResult = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numRateReport = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.cmsAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inactiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorReadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalInputPinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalOutputPinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poExtBusOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalCounterValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poILSharedDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optUDPmode = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.frDashItem.SuspendLayout();
            this.tabCosmPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabSPortal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRateSPortal)).BeginInit();
            this.tabReportsServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRateReport)).BeginInit();
            this.cmsAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDisableWeb
            // 
            this.chkDisableWeb.AutoSize = true;
            this.chkDisableWeb.Location = new System.Drawing.Point(16, 18);
            this.chkDisableWeb.Name = "chkDisableWeb";
            this.chkDisableWeb.Size = new System.Drawing.Size(128, 17);
            this.chkDisableWeb.TabIndex = 0;
            this.chkDisableWeb.Text = "Disable web interface";
            this.chkDisableWeb.UseVisualStyleBackColor = true;
            this.chkDisableWeb.CheckedChanged += new System.EventHandler(this.chkDisableWeb_CheckedChanged);
            // 
            // chkAnon
            // 
            this.chkAnon.AutoSize = true;
            this.chkAnon.Location = new System.Drawing.Point(16, 41);
            this.chkAnon.Name = "chkAnon";
            this.chkAnon.Size = new System.Drawing.Size(281, 17);
            this.chkAnon.TabIndex = 0;
            this.chkAnon.Text = "Allow anonymous access to dashboard and I/O status";
            this.chkAnon.UseVisualStyleBackColor = true;
            this.chkAnon.CheckedChanged += new System.EventHandler(this.chkAnon_CheckedChanged);
            // 
            // chkOutputs
            // 
            this.chkOutputs.AutoSize = true;
            this.chkOutputs.Location = new System.Drawing.Point(16, 64);
            this.chkOutputs.Name = "chkOutputs";
            this.chkOutputs.Size = new System.Drawing.Size(213, 17);
            this.chkOutputs.TabIndex = 1;
            this.chkOutputs.Text = "Allow toggling outputs via web interface";
            this.chkOutputs.UseVisualStyleBackColor = true;
            this.chkOutputs.CheckedChanged += new System.EventHandler(this.chkOutputs_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dashboard";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Users";
            // 
            // lstUsers
            // 
            this.lstUsers.FormattingEnabled = true;
            this.lstUsers.Location = new System.Drawing.Point(23, 27);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new System.Drawing.Size(172, 121);
            this.lstUsers.TabIndex = 3;
            this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Username:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(239, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Password:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(303, 43);
            this.txtUsername.MaxLength = 8;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(90, 20);
            this.txtUsername.TabIndex = 5;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(303, 68);
            this.txtPassword.MaxLength = 8;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(90, 20);
            this.txtPassword.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(236, 94);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 25);
            this.button1.TabIndex = 6;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(319, 94);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(77, 25);
            this.button2.TabIndex = 6;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lstDashboard
            // 
            this.lstDashboard.FormattingEnabled = true;
            this.lstDashboard.Location = new System.Drawing.Point(15, 26);
            this.lstDashboard.Name = "lstDashboard";
            this.lstDashboard.Size = new System.Drawing.Size(197, 225);
            this.lstDashboard.TabIndex = 7;
            this.lstDashboard.SelectedIndexChanged += new System.EventHandler(this.lstDashboard_SelectedIndexChanged);
            // 
            // cmdUp
            // 
            this.cmdUp.Location = new System.Drawing.Point(15, 257);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(42, 22);
            this.cmdUp.TabIndex = 11;
            this.cmdUp.Text = "Up";
            this.cmdUp.UseVisualStyleBackColor = true;
            this.cmdUp.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // cmdDown
            // 
            this.cmdDown.Location = new System.Drawing.Point(63, 257);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(46, 22);
            this.cmdDown.TabIndex = 11;
            this.cmdDown.Text = "Down";
            this.cmdDown.UseVisualStyleBackColor = true;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(332, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Set PoKeys56E device password to protect your web user password!";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 23;
            this.label16.Text = "Display type:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "Item caption:";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 194);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Min value:";
            this.label18.Click += new System.EventHandler(this.label17_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 216);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "Max value:";
            this.label19.Click += new System.EventHandler(this.label17_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 97);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 13);
            this.label20.TabIndex = 23;
            this.label20.Text = "Access rights:";
            this.label20.Click += new System.EventHandler(this.label17_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabCosmPage);
            this.tabControl1.Controls.Add(this.tabSPortal);
            this.tabControl1.Controls.Add(this.tabReportsServer);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(475, 387);
            this.tabControl1.TabIndex = 24;
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.chkDisableWeb);
            this.tabPage1.Controls.Add(this.chkAnon);
            this.tabPage1.Controls.Add(this.chkOutputs);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(467, 361);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkLabel1.Location = new System.Drawing.Point(88, 114);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(258, 19);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "open in web browser";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lstUsers);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtUsername);
            this.tabPage2.Controls.Add(this.txtPassword);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(467, 361);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Web users";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.frDashItem);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.lstDashboard);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmdUp);
            this.tabPage3.Controls.Add(this.cmdDown);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(467, 361);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dashboard items";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // frDashItem
            // 
            this.frDashItem.Controls.Add(this.chkSPortal);
            this.frDashItem.Controls.Add(this.txtMaxValue);
            this.frDashItem.Controls.Add(this.txtMinValue);
            this.frDashItem.Controls.Add(this.chkWebReports);
            this.frDashItem.Controls.Add(this.chkUser4);
            this.frDashItem.Controls.Add(this.chkUser3);
            this.frDashItem.Controls.Add(this.chkUser2);
            this.frDashItem.Controls.Add(this.lblItemSource);
            this.frDashItem.Controls.Add(this.label5);
            this.frDashItem.Controls.Add(this.label19);
            this.frDashItem.Controls.Add(this.chkUser1);
            this.frDashItem.Controls.Add(this.label18);
            this.frDashItem.Controls.Add(this.txtItemCaption);
            this.frDashItem.Controls.Add(this.cmbDisplayType);
            this.frDashItem.Controls.Add(this.label16);
            this.frDashItem.Controls.Add(this.label17);
            this.frDashItem.Controls.Add(this.label20);
            this.frDashItem.Enabled = false;
            this.frDashItem.Location = new System.Drawing.Point(218, 10);
            this.frDashItem.Name = "frDashItem";
            this.frDashItem.Size = new System.Drawing.Size(233, 257);
            this.frDashItem.TabIndex = 25;
            this.frDashItem.TabStop = false;
            this.frDashItem.Text = "Selected item";
            // 
            // chkSPortal
            // 
            this.chkSPortal.AutoSize = true;
            this.chkSPortal.Location = new System.Drawing.Point(130, 170);
            this.chkSPortal.Name = "chkSPortal";
            this.chkSPortal.Size = new System.Drawing.Size(63, 17);
            this.chkSPortal.TabIndex = 29;
            this.chkSPortal.Text = "S-Portal";
            this.chkSPortal.UseVisualStyleBackColor = true;
            this.chkSPortal.Visible = false;
            this.chkSPortal.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txtMaxValue
            // 
            this.txtMaxValue.Location = new System.Drawing.Point(90, 213);
            this.txtMaxValue.Name = "txtMaxValue";
            this.txtMaxValue.Size = new System.Drawing.Size(80, 20);
            this.txtMaxValue.TabIndex = 28;
            this.txtMaxValue.TextChanged += new System.EventHandler(this.txtMaxValue_TextChanged);
            // 
            // txtMinValue
            // 
            this.txtMinValue.Location = new System.Drawing.Point(90, 191);
            this.txtMinValue.Name = "txtMinValue";
            this.txtMinValue.Size = new System.Drawing.Size(80, 20);
            this.txtMinValue.TabIndex = 27;
            this.txtMinValue.TextChanged += new System.EventHandler(this.txtMinValue_TextChanged);
            // 
            // chkWebReports
            // 
            this.chkWebReports.AutoSize = true;
            this.chkWebReports.Location = new System.Drawing.Point(33, 170);
            this.chkWebReports.Name = "chkWebReports";
            this.chkWebReports.Size = new System.Drawing.Size(79, 17);
            this.chkWebReports.TabIndex = 26;
            this.chkWebReports.Text = "Web report";
            this.chkWebReports.UseVisualStyleBackColor = true;
            this.chkWebReports.CheckedChanged += new System.EventHandler(this.chkCosm_CheckedChanged);
            // 
            // chkUser4
            // 
            this.chkUser4.AutoSize = true;
            this.chkUser4.Location = new System.Drawing.Point(96, 147);
            this.chkUser4.Name = "chkUser4";
            this.chkUser4.Size = new System.Drawing.Size(80, 17);
            this.chkUser4.TabIndex = 26;
            this.chkUser4.Text = "checkBox1";
            this.chkUser4.UseVisualStyleBackColor = true;
            this.chkUser4.CheckedChanged += new System.EventHandler(this.chkUser4_CheckedChanged);
            // 
            // chkUser3
            // 
            this.chkUser3.AutoSize = true;
            this.chkUser3.Location = new System.Drawing.Point(96, 130);
            this.chkUser3.Name = "chkUser3";
            this.chkUser3.Size = new System.Drawing.Size(80, 17);
            this.chkUser3.TabIndex = 26;
            this.chkUser3.Text = "checkBox1";
            this.chkUser3.UseVisualStyleBackColor = true;
            this.chkUser3.CheckedChanged += new System.EventHandler(this.chkUser3_CheckedChanged);
            // 
            // chkUser2
            // 
            this.chkUser2.AutoSize = true;
            this.chkUser2.Location = new System.Drawing.Point(96, 113);
            this.chkUser2.Name = "chkUser2";
            this.chkUser2.Size = new System.Drawing.Size(80, 17);
            this.chkUser2.TabIndex = 26;
            this.chkUser2.Text = "checkBox1";
            this.chkUser2.UseVisualStyleBackColor = true;
            this.chkUser2.CheckedChanged += new System.EventHandler(this.chkUser2_CheckedChanged);
            // 
            // lblItemSource
            // 
            this.lblItemSource.AutoSize = true;
            this.lblItemSource.Location = new System.Drawing.Point(87, 236);
            this.lblItemSource.Name = "lblItemSource";
            this.lblItemSource.Size = new System.Drawing.Size(66, 13);
            this.lblItemSource.TabIndex = 23;
            this.lblItemSource.Text = "I2C sensor 0";
            this.lblItemSource.Click += new System.EventHandler(this.label17_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 236);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Source:";
            this.label5.Click += new System.EventHandler(this.label17_Click);
            // 
            // chkUser1
            // 
            this.chkUser1.AutoSize = true;
            this.chkUser1.Location = new System.Drawing.Point(96, 96);
            this.chkUser1.Name = "chkUser1";
            this.chkUser1.Size = new System.Drawing.Size(80, 17);
            this.chkUser1.TabIndex = 26;
            this.chkUser1.Text = "checkBox1";
            this.chkUser1.UseVisualStyleBackColor = true;
            this.chkUser1.CheckedChanged += new System.EventHandler(this.chkUser1_CheckedChanged);
            // 
            // txtItemCaption
            // 
            this.txtItemCaption.Location = new System.Drawing.Point(90, 20);
            this.txtItemCaption.MaxLength = 8;
            this.txtItemCaption.Name = "txtItemCaption";
            this.txtItemCaption.Size = new System.Drawing.Size(132, 20);
            this.txtItemCaption.TabIndex = 25;
            this.txtItemCaption.TextChanged += new System.EventHandler(this.txtItemCaption_TextChanged);
            // 
            // cmbDisplayType
            // 
            this.cmbDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayType.DropDownWidth = 200;
            this.cmbDisplayType.FormattingEnabled = true;
            this.cmbDisplayType.Location = new System.Drawing.Point(90, 46);
            this.cmbDisplayType.Name = "cmbDisplayType";
            this.cmbDisplayType.Size = new System.Drawing.Size(132, 21);
            this.cmbDisplayType.TabIndex = 24;
            this.cmbDisplayType.SelectedIndexChanged += new System.EventHandler(this.cmbDisplayType_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(125, 257);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(87, 22);
            this.button5.TabIndex = 24;
            this.button5.Text = "Set source";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // tabCosmPage
            // 
            this.tabCosmPage.Controls.Add(this.lblCosmResult);
            this.tabCosmPage.Controls.Add(this.label12);
            this.tabCosmPage.Controls.Add(this.button3);
            this.tabCosmPage.Controls.Add(this.label11);
            this.tabCosmPage.Controls.Add(this.numRate);
            this.tabCosmPage.Controls.Add(this.txtCosmServer);
            this.tabCosmPage.Controls.Add(this.txtCosmFeed);
            this.tabCosmPage.Controls.Add(this.txtCosmAPI);
            this.tabCosmPage.Controls.Add(this.label9);
            this.tabCosmPage.Controls.Add(this.label8);
            this.tabCosmPage.Controls.Add(this.label7);
            this.tabCosmPage.Controls.Add(this.label6);
            this.tabCosmPage.Controls.Add(this.pictureBox1);
            this.tabCosmPage.Location = new System.Drawing.Point(4, 22);
            this.tabCosmPage.Name = "tabCosmPage";
            this.tabCosmPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabCosmPage.Size = new System.Drawing.Size(467, 361);
            this.tabCosmPage.TabIndex = 3;
            this.tabCosmPage.Text = "http://cosm.com";
            this.tabCosmPage.UseVisualStyleBackColor = true;
            // 
            // lblCosmResult
            // 
            this.lblCosmResult.AutoSize = true;
            this.lblCosmResult.Location = new System.Drawing.Point(149, 262);
            this.lblCosmResult.Name = "lblCosmResult";
            this.lblCosmResult.Size = new System.Drawing.Size(0, 13);
            this.lblCosmResult.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(91, 262);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Last result:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(14, 258);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 20);
            this.button3.TabIndex = 6;
            this.button3.Text = "Refresh";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(196, 228);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "seconds (set to 0 to disable updates)";
            // 
            // numRate
            // 
            this.numRate.Location = new System.Drawing.Point(131, 226);
            this.numRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numRate.Name = "numRate";
            this.numRate.Size = new System.Drawing.Size(59, 20);
            this.numRate.TabIndex = 4;
            // 
            // txtCosmServer
            // 
            this.txtCosmServer.Location = new System.Drawing.Point(94, 188);
            this.txtCosmServer.Mask = "000.000.000.000";
            this.txtCosmServer.Name = "txtCosmServer";
            this.txtCosmServer.Size = new System.Drawing.Size(133, 20);
            this.txtCosmServer.TabIndex = 3;
            this.txtCosmServer.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtCosmServer_MaskInputRejected);
            // 
            // txtCosmFeed
            // 
            this.txtCosmFeed.Location = new System.Drawing.Point(10, 155);
            this.txtCosmFeed.Name = "txtCosmFeed";
            this.txtCosmFeed.Size = new System.Drawing.Size(440, 20);
            this.txtCosmFeed.TabIndex = 2;
            // 
            // txtCosmAPI
            // 
            this.txtCosmAPI.Location = new System.Drawing.Point(10, 106);
            this.txtCosmAPI.Name = "txtCosmAPI";
            this.txtCosmAPI.Size = new System.Drawing.Size(440, 20);
            this.txtCosmAPI.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Feed update rate: every ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 191);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Cosm server IP:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Cosm Feed ID:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cosm API key:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::PoKeys_v2.Properties.Resources.CosmLogo;
            this.pictureBox1.Location = new System.Drawing.Point(130, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(179, 49);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // tabSPortal
            // 
            this.tabSPortal.Controls.Add(this.label13);
            this.tabSPortal.Controls.Add(this.label14);
            this.tabSPortal.Controls.Add(this.button4);
            this.tabSPortal.Controls.Add(this.label15);
            this.tabSPortal.Controls.Add(this.numRateSPortal);
            this.tabSPortal.Controls.Add(this.txtSPortalServer);
            this.tabSPortal.Controls.Add(this.label21);
            this.tabSPortal.Controls.Add(this.label22);
            this.tabSPortal.Location = new System.Drawing.Point(4, 22);
            this.tabSPortal.Name = "tabSPortal";
            this.tabSPortal.Padding = new System.Windows.Forms.Padding(3);
            this.tabSPortal.Size = new System.Drawing.Size(467, 361);
            this.tabSPortal.TabIndex = 4;
            this.tabSPortal.Text = "S-Portal";
            this.tabSPortal.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(150, 262);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 13);
            this.label13.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(92, 262);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "Last result:";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(15, 258);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 20);
            this.button4.TabIndex = 14;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(174, 228);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(180, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "seconds (set to 0 to disable updates)";
            // 
            // numRateSPortal
            // 
            this.numRateSPortal.Location = new System.Drawing.Point(109, 226);
            this.numRateSPortal.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numRateSPortal.Name = "numRateSPortal";
            this.numRateSPortal.Size = new System.Drawing.Size(59, 20);
            this.numRateSPortal.TabIndex = 12;
            // 
            // txtSPortalServer
            // 
            this.txtSPortalServer.Location = new System.Drawing.Point(102, 188);
            this.txtSPortalServer.Mask = "000.000.000.000";
            this.txtSPortalServer.Name = "txtSPortalServer";
            this.txtSPortalServer.Size = new System.Drawing.Size(133, 20);
            this.txtSPortalServer.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 228);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "Update rate: every ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 191);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "S-portal server IP:";
            // 
            // tabReportsServer
            // 
            this.tabReportsServer.Controls.Add(this.txtReportServerIP);
            this.tabReportsServer.Controls.Add(this.txtReportDataHeader);
            this.tabReportsServer.Controls.Add(this.button6);
            this.tabReportsServer.Controls.Add(this.label24);
            this.tabReportsServer.Controls.Add(this.txtReportServerPort);
            this.tabReportsServer.Controls.Add(this.label37);
            this.tabReportsServer.Controls.Add(this.label36);
            this.tabReportsServer.Controls.Add(this.cmbDataSource);
            this.tabReportsServer.Controls.Add(this.cmbDataFormat);
            this.tabReportsServer.Controls.Add(this.cmdReportCustom);
            this.tabReportsServer.Controls.Add(this.label38);
            this.tabReportsServer.Controls.Add(this.label35);
            this.tabReportsServer.Controls.Add(this.optRAW);
            this.tabReportsServer.Controls.Add(this.txtReportContentPUT);
            this.tabReportsServer.Controls.Add(this.txtReportContentPOST);
            this.tabReportsServer.Controls.Add(this.label34);
            this.tabReportsServer.Controls.Add(this.label33);
            this.tabReportsServer.Controls.Add(this.label32);
            this.tabReportsServer.Controls.Add(this.label31);
            this.tabReportsServer.Controls.Add(this.txtReportCosmFeed);
            this.tabReportsServer.Controls.Add(this.txtReportPUT);
            this.tabReportsServer.Controls.Add(this.txtReportPOST);
            this.tabReportsServer.Controls.Add(this.txtReportCosmAPI);
            this.tabReportsServer.Controls.Add(this.label29);
            this.tabReportsServer.Controls.Add(this.label30);
            this.tabReportsServer.Controls.Add(this.optUDPmode);
            this.tabReportsServer.Controls.Add(this.optCustom);
            this.tabReportsServer.Controls.Add(this.optPUT);
            this.tabReportsServer.Controls.Add(this.optPOST);
            this.tabReportsServer.Controls.Add(this.optCosm);
            this.tabReportsServer.Controls.Add(this.label28);
            this.tabReportsServer.Controls.Add(this.lblReportResult);
            this.tabReportsServer.Controls.Add(this.label25);
            this.tabReportsServer.Controls.Add(this.numRateReport);
            this.tabReportsServer.Controls.Add(this.label26);
            this.tabReportsServer.Controls.Add(this.label27);
            this.tabReportsServer.Location = new System.Drawing.Point(4, 22);
            this.tabReportsServer.Name = "tabReportsServer";
            this.tabReportsServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabReportsServer.Size = new System.Drawing.Size(467, 361);
            this.tabReportsServer.TabIndex = 5;
            this.tabReportsServer.Text = "Reports server";
            this.tabReportsServer.UseVisualStyleBackColor = true;
            this.tabReportsServer.Click += new System.EventHandler(this.tabReportsServer_Click);
            // 
            // txtReportServerIP
            // 
            this.txtReportServerIP.Location = new System.Drawing.Point(76, 306);
            this.txtReportServerIP.Name = "txtReportServerIP";
            this.txtReportServerIP.Size = new System.Drawing.Size(99, 20);
            this.txtReportServerIP.TabIndex = 18;
            // 
            // txtReportDataHeader
            // 
            this.txtReportDataHeader.Location = new System.Drawing.Point(331, 241);
            this.txtReportDataHeader.Name = "txtReportDataHeader";
            this.txtReportDataHeader.Size = new System.Drawing.Size(119, 20);
            this.txtReportDataHeader.TabIndex = 21;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(218, 41);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(70, 20);
            this.button6.TabIndex = 11;
            this.button6.Text = "Refresh";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(294, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 23;
            this.label24.Text = "Last result:";
            // 
            // txtReportServerPort
            // 
            this.txtReportServerPort.Location = new System.Drawing.Point(210, 306);
            this.txtReportServerPort.Name = "txtReportServerPort";
            this.txtReportServerPort.Size = new System.Drawing.Size(44, 20);
            this.txtReportServerPort.TabIndex = 19;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(181, 309);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 13);
            this.label37.TabIndex = 39;
            this.label37.Text = "Port";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(280, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Source:";
            // 
            // cmbDataSource
            // 
            this.cmbDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSource.FormattingEnabled = true;
            this.cmbDataSource.Location = new System.Drawing.Point(330, 13);
            this.cmbDataSource.Name = "cmbDataSource";
            this.cmbDataSource.Size = new System.Drawing.Size(121, 21);
            this.cmbDataSource.TabIndex = 10;
            // 
            // cmbDataFormat
            // 
            this.cmbDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataFormat.DropDownWidth = 200;
            this.cmbDataFormat.FormattingEnabled = true;
            this.cmbDataFormat.Location = new System.Drawing.Point(330, 215);
            this.cmbDataFormat.Name = "cmbDataFormat";
            this.cmbDataFormat.Size = new System.Drawing.Size(121, 21);
            this.cmbDataFormat.TabIndex = 20;
            // 
            // cmdReportCustom
            // 
            this.cmdReportCustom.Enabled = false;
            this.cmdReportCustom.Location = new System.Drawing.Point(84, 210);
            this.cmdReportCustom.Name = "cmdReportCustom";
            this.cmdReportCustom.Size = new System.Drawing.Size(104, 20);
            this.cmdReportCustom.TabIndex = 35;
            this.cmdReportCustom.Text = "Edit HTTP header";
            this.cmdReportCustom.UseVisualStyleBackColor = true;
            this.cmdReportCustom.Click += new System.EventHandler(this.cmdReportCustom_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(263, 310);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(69, 13);
            this.label38.TabIndex = 36;
            this.label38.Text = "Data header:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(259, 218);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Data format:";
            // 
            // optRAW
            // 
            this.optRAW.AutoSize = true;
            this.optRAW.Checked = true;
            this.optRAW.Location = new System.Drawing.Point(19, 23);
            this.optRAW.Name = "optRAW";
            this.optRAW.Size = new System.Drawing.Size(178, 17);
            this.optRAW.TabIndex = 0;
            this.optRAW.TabStop = true;
            this.optRAW.Text = "RAW (no HTTP request header)";
            this.optRAW.UseVisualStyleBackColor = true;
            this.optRAW.CheckedChanged += new System.EventHandler(this.optRAW_CheckedChanged);
            // 
            // txtReportContentPUT
            // 
            this.txtReportContentPUT.Enabled = false;
            this.txtReportContentPUT.Location = new System.Drawing.Point(384, 186);
            this.txtReportContentPUT.Name = "txtReportContentPUT";
            this.txtReportContentPUT.Size = new System.Drawing.Size(67, 20);
            this.txtReportContentPUT.TabIndex = 17;
            // 
            // txtReportContentPOST
            // 
            this.txtReportContentPOST.Enabled = false;
            this.txtReportContentPOST.Location = new System.Drawing.Point(384, 139);
            this.txtReportContentPOST.Name = "txtReportContentPOST";
            this.txtReportContentPOST.Size = new System.Drawing.Size(67, 20);
            this.txtReportContentPOST.TabIndex = 15;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(311, 189);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 33;
            this.label34.Text = "Content-type:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(311, 142);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 33;
            this.label33.Text = "Content-type:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(21, 188);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(83, 13);
            this.label32.TabIndex = 32;
            this.label32.Text = "PUT destination";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 141);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 13);
            this.label31.TabIndex = 32;
            this.label31.Text = "POST destination";
            // 
            // txtReportCosmFeed
            // 
            this.txtReportCosmFeed.Enabled = false;
            this.txtReportCosmFeed.Location = new System.Drawing.Point(112, 90);
            this.txtReportCosmFeed.Name = "txtReportCosmFeed";
            this.txtReportCosmFeed.Size = new System.Drawing.Size(339, 20);
            this.txtReportCosmFeed.TabIndex = 13;
            // 
            // txtReportPUT
            // 
            this.txtReportPUT.Enabled = false;
            this.txtReportPUT.Location = new System.Drawing.Point(112, 186);
            this.txtReportPUT.Name = "txtReportPUT";
            this.txtReportPUT.Size = new System.Drawing.Size(193, 20);
            this.txtReportPUT.TabIndex = 16;
            // 
            // txtReportPOST
            // 
            this.txtReportPOST.Enabled = false;
            this.txtReportPOST.Location = new System.Drawing.Point(112, 139);
            this.txtReportPOST.Name = "txtReportPOST";
            this.txtReportPOST.Size = new System.Drawing.Size(193, 20);
            this.txtReportPOST.TabIndex = 14;
            // 
            // txtReportCosmAPI
            // 
            this.txtReportCosmAPI.Enabled = false;
            this.txtReportCosmAPI.Location = new System.Drawing.Point(112, 64);
            this.txtReportCosmAPI.Name = "txtReportCosmAPI";
            this.txtReportCosmAPI.Size = new System.Drawing.Size(339, 20);
            this.txtReportCosmAPI.TabIndex = 12;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(26, 93);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 13);
            this.label29.TabIndex = 27;
            this.label29.Text = "Xively Feed ID:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(27, 67);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "Xively API key:";
            // 
            // optCustom
            // 
            this.optCustom.AutoSize = true;
            this.optCustom.Location = new System.Drawing.Point(19, 211);
            this.optCustom.Name = "optCustom";
            this.optCustom.Size = new System.Drawing.Size(60, 17);
            this.optCustom.TabIndex = 4;
            this.optCustom.Text = "Custom";
            this.optCustom.UseVisualStyleBackColor = true;
            this.optCustom.CheckedChanged += new System.EventHandler(this.optCustom_CheckedChanged);
            this.optCustom.Click += new System.EventHandler(this.optCustom_Click);
            // 
            // optPUT
            // 
            this.optPUT.AutoSize = true;
            this.optPUT.Location = new System.Drawing.Point(19, 163);
            this.optPUT.Name = "optPUT";
            this.optPUT.Size = new System.Drawing.Size(162, 17);
            this.optPUT.TabIndex = 3;
            this.optPUT.Text = "Standard HTTP PUT service";
            this.optPUT.UseVisualStyleBackColor = true;
            this.optPUT.CheckedChanged += new System.EventHandler(this.optPUT_CheckedChanged);
            // 
            // optPOST
            // 
            this.optPOST.AutoSize = true;
            this.optPOST.Location = new System.Drawing.Point(19, 116);
            this.optPOST.Name = "optPOST";
            this.optPOST.Size = new System.Drawing.Size(169, 17);
            this.optPOST.TabIndex = 2;
            this.optPOST.Text = "Standard HTTP POST service";
            this.optPOST.UseVisualStyleBackColor = true;
            this.optPOST.CheckedChanged += new System.EventHandler(this.optPOST_CheckedChanged);
            // 
            // optCosm
            // 
            this.optCosm.AutoSize = true;
            this.optCosm.Location = new System.Drawing.Point(19, 43);
            this.optCosm.Name = "optCosm";
            this.optCosm.Size = new System.Drawing.Size(113, 17);
            this.optCosm.TabIndex = 1;
            this.optCosm.Text = "Xively web service";
            this.optCosm.UseVisualStyleBackColor = true;
            this.optCosm.CheckedChanged += new System.EventHandler(this.optCosm_CheckedChanged);
            this.optCosm.Click += new System.EventHandler(this.optCosm_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(99, 13);
            this.label28.TabIndex = 25;
            this.label28.Text = "Reports server type";
            // 
            // lblReportResult
            // 
            this.lblReportResult.AutoSize = true;
            this.lblReportResult.Location = new System.Drawing.Point(353, 45);
            this.lblReportResult.Name = "lblReportResult";
            this.lblReportResult.Size = new System.Drawing.Size(0, 13);
            this.lblReportResult.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(161, 332);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 21;
            this.label25.Text = "seconds";
            // 
            // numRateReport
            // 
            this.numRateReport.Location = new System.Drawing.Point(96, 330);
            this.numRateReport.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numRateReport.Name = "numRateReport";
            this.numRateReport.Size = new System.Drawing.Size(59, 20);
            this.numRateReport.TabIndex = 20;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 332);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 17;
            this.label26.Text = "Update every ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 309);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 18;
            this.label27.Text = "Server IP:";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(400, 417);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(87, 21);
            this.button7.TabIndex = 25;
            this.button7.Text = "OK";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // cmsAdd
            // 
            this.cmsAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inactiveToolStripMenuItem,
            this.sensorReadingToolStripMenuItem,
            this.digitalInputPinToolStripMenuItem,
            this.digitalOutputPinToolStripMenuItem,
            this.poExtBusOutputToolStripMenuItem,
            this.digitalCounterValueToolStripMenuItem,
            this.poILSharedDataToolStripMenuItem});
            this.cmsAdd.Name = "cmsAdd";
            this.cmsAdd.Size = new System.Drawing.Size(184, 158);
            this.cmsAdd.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAdd_Opening);
            // 
            // inactiveToolStripMenuItem
            // 
            this.inactiveToolStripMenuItem.Name = "inactiveToolStripMenuItem";
            this.inactiveToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.inactiveToolStripMenuItem.Text = "Inactive";
            this.inactiveToolStripMenuItem.Click += new System.EventHandler(this.inactiveToolStripMenuItem_Click);
            // 
            // sensorReadingToolStripMenuItem
            // 
            this.sensorReadingToolStripMenuItem.Name = "sensorReadingToolStripMenuItem";
            this.sensorReadingToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.sensorReadingToolStripMenuItem.Text = "Sensor reading";
            this.sensorReadingToolStripMenuItem.Click += new System.EventHandler(this.sensorReadingToolStripMenuItem_Click);
            // 
            // digitalInputPinToolStripMenuItem
            // 
            this.digitalInputPinToolStripMenuItem.Name = "digitalInputPinToolStripMenuItem";
            this.digitalInputPinToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.digitalInputPinToolStripMenuItem.Text = "Digital input pin";
            this.digitalInputPinToolStripMenuItem.Click += new System.EventHandler(this.digitalInputPinToolStripMenuItem_Click);
            // 
            // digitalOutputPinToolStripMenuItem
            // 
            this.digitalOutputPinToolStripMenuItem.Name = "digitalOutputPinToolStripMenuItem";
            this.digitalOutputPinToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.digitalOutputPinToolStripMenuItem.Text = "Digital output pin";
            this.digitalOutputPinToolStripMenuItem.Click += new System.EventHandler(this.digitalOutputPinToolStripMenuItem_Click);
            // 
            // poExtBusOutputToolStripMenuItem
            // 
            this.poExtBusOutputToolStripMenuItem.Name = "poExtBusOutputToolStripMenuItem";
            this.poExtBusOutputToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.poExtBusOutputToolStripMenuItem.Text = "PoExtBus output";
            this.poExtBusOutputToolStripMenuItem.Click += new System.EventHandler(this.poExtBusOutputToolStripMenuItem_Click);
            // 
            // digitalCounterValueToolStripMenuItem
            // 
            this.digitalCounterValueToolStripMenuItem.Name = "digitalCounterValueToolStripMenuItem";
            this.digitalCounterValueToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.digitalCounterValueToolStripMenuItem.Text = "Digital counter value";
            this.digitalCounterValueToolStripMenuItem.Click += new System.EventHandler(this.digitalCounterValueToolStripMenuItem_Click);
            // 
            // poILSharedDataToolStripMenuItem
            // 
            this.poILSharedDataToolStripMenuItem.Name = "poILSharedDataToolStripMenuItem";
            this.poILSharedDataToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.poILSharedDataToolStripMenuItem.Text = "PoIL shared data";
            this.poILSharedDataToolStripMenuItem.Click += new System.EventHandler(this.poILSharedDataToolStripMenuItem_Click);
            // 
            // optUDPmode
            // 
            this.optUDPmode.AutoSize = true;
            this.optUDPmode.Location = new System.Drawing.Point(19, 242);
            this.optUDPmode.Name = "optUDPmode";
            this.optUDPmode.Size = new System.Drawing.Size(77, 17);
            this.optUDPmode.TabIndex = 4;
            this.optUDPmode.Text = "UDP mode";
            this.optUDPmode.UseVisualStyleBackColor = true;
            this.optUDPmode.CheckedChanged += new System.EventHandler(this.optCustom_CheckedChanged);
            this.optUDPmode.Click += new System.EventHandler(this.optCustom_Click);
            // 
            // frmWebInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 450);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web interface settings";
            this.Load += new System.EventHandler(this.frmWebInterface_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.frDashItem.ResumeLayout(false);
            this.frDashItem.PerformLayout();
            this.tabCosmPage.ResumeLayout(false);
            this.tabCosmPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabSPortal.ResumeLayout(false);
            this.tabSPortal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRateSPortal)).EndInit();
            this.tabReportsServer.ResumeLayout(false);
            this.tabReportsServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRateReport)).EndInit();
            this.cmsAdd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkDisableWeb;
        private System.Windows.Forms.CheckBox chkAnon;
        private System.Windows.Forms.CheckBox chkOutputs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lstUsers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListBox lstDashboard;
        private System.Windows.Forms.Button cmdUp;
        private System.Windows.Forms.Button cmdDown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ContextMenuStrip cmsAdd;
        private System.Windows.Forms.ToolStripMenuItem sensorReadingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalInputPinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalOutputPinToolStripMenuItem;
        private System.Windows.Forms.GroupBox frDashItem;
        private System.Windows.Forms.CheckBox chkUser4;
        private System.Windows.Forms.CheckBox chkUser3;
        private System.Windows.Forms.CheckBox chkUser2;
        private System.Windows.Forms.CheckBox chkUser1;
        private System.Windows.Forms.TextBox txtItemCaption;
        private System.Windows.Forms.ComboBox cmbDisplayType;
        private System.Windows.Forms.TextBox txtMaxValue;
        private System.Windows.Forms.TextBox txtMinValue;
        private System.Windows.Forms.Label lblItemSource;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem inactiveToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox chkWebReports;
        private System.Windows.Forms.TabPage tabCosmPage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtCosmFeed;
        private System.Windows.Forms.TextBox txtCosmAPI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtCosmServer;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numRate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCosmResult;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox chkSPortal;
        private System.Windows.Forms.TabPage tabSPortal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numRateSPortal;
        private System.Windows.Forms.MaskedTextBox txtSPortalServer;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabReportsServer;
        private System.Windows.Forms.Label lblReportResult;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numRateReport;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtReportCosmFeed;
        private System.Windows.Forms.TextBox txtReportCosmAPI;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RadioButton optPOST;
        private System.Windows.Forms.RadioButton optCosm;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtReportPOST;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtReportPUT;
        private System.Windows.Forms.RadioButton optRAW;
        private System.Windows.Forms.RadioButton optPUT;
        private System.Windows.Forms.TextBox txtReportContentPUT;
        private System.Windows.Forms.TextBox txtReportContentPOST;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RadioButton optCustom;
        private System.Windows.Forms.Button cmdReportCustom;
        private System.Windows.Forms.ComboBox cmbDataFormat;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbDataSource;
        private System.Windows.Forms.TextBox txtReportServerPort;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtReportDataHeader;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtReportServerIP;
        private System.Windows.Forms.ToolStripMenuItem poExtBusOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalCounterValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poILSharedDataToolStripMenuItem;
        private System.Windows.Forms.RadioButton optUDPmode;
    }
}
