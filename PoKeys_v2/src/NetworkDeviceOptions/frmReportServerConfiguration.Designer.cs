namespace PoKeys_v2.NetworkDeviceOptions
{
    partial class frmReportServerConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportServerConfiguration));
            this.txtReportServerIP = new System.Windows.Forms.TextBox();
            this.txtReportDataHeader = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtReportServerPort = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbDataSource = new System.Windows.Forms.ComboBox();
            this.cmbDataFormat = new System.Windows.Forms.ComboBox();
            this.lblDataHeader = new System.Windows.Forms.Label();
            this.lblDataFormat = new System.Windows.Forms.Label();
            this.optRAW = new System.Windows.Forms.RadioButton();
            this.txtReportHTTPContentType = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtReportHTTPDestination = new System.Windows.Forms.TextBox();
            this.optUDPmode = new System.Windows.Forms.RadioButton();
            this.optCustom = new System.Windows.Forms.RadioButton();
            this.optHTTPRequest = new System.Windows.Forms.RadioButton();
            this.optXively = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.lblReportResult = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numRateReport = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tmrStatusRefresh = new System.Windows.Forms.Timer(this.components);
            this.panPlace = new System.Windows.Forms.Panel();
            this.panHTTP = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.panCustom = new System.Windows.Forms.Panel();
            this.optHTTP_POST = new System.Windows.Forms.RadioButton();
            this.optHTTP_PUT = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panXively = new System.Windows.Forms.Panel();
            this.txtReportXivelyFeed = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReportXivelyKey = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numRateReport)).BeginInit();
            this.panHTTP.SuspendLayout();
            this.panCustom.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panXively.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtReportServerIP
            // 
            this.txtReportServerIP.Location = new System.Drawing.Point(72, 19);
            this.txtReportServerIP.Name = "txtReportServerIP";
            this.txtReportServerIP.Size = new System.Drawing.Size(99, 20);
            this.txtReportServerIP.TabIndex = 56;
            this.txtReportServerIP.TextChanged += new System.EventHandler(this.txtReportServerIP_TextChanged);
            // 
            // txtReportDataHeader
            // 
            this.txtReportDataHeader.Location = new System.Drawing.Point(298, 139);
            this.txtReportDataHeader.Name = "txtReportDataHeader";
            this.txtReportDataHeader.Size = new System.Drawing.Size(119, 20);
            this.txtReportDataHeader.TabIndex = 60;
            this.txtReportDataHeader.TextChanged += new System.EventHandler(this.txtReportDataHeader_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(23, 142);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 62;
            this.label24.Text = "Last result:";
            // 
            // txtReportServerPort
            // 
            this.txtReportServerPort.Location = new System.Drawing.Point(206, 19);
            this.txtReportServerPort.Name = "txtReportServerPort";
            this.txtReportServerPort.Size = new System.Drawing.Size(44, 20);
            this.txtReportServerPort.TabIndex = 57;
            this.txtReportServerPort.TextChanged += new System.EventHandler(this.txtReportServerPort_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(177, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 13);
            this.label37.TabIndex = 75;
            this.label37.Text = "Port";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Enabled = false;
            this.label36.Location = new System.Drawing.Point(222, 90);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(68, 13);
            this.label36.TabIndex = 74;
            this.label36.Text = "Data source:";
            // 
            // cmbDataSource
            // 
            this.cmbDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSource.Enabled = false;
            this.cmbDataSource.FormattingEnabled = true;
            this.cmbDataSource.Location = new System.Drawing.Point(296, 86);
            this.cmbDataSource.Name = "cmbDataSource";
            this.cmbDataSource.Size = new System.Drawing.Size(121, 21);
            this.cmbDataSource.TabIndex = 46;
            this.cmbDataSource.SelectedIndexChanged += new System.EventHandler(this.cmbDataSource_SelectedIndexChanged);
            // 
            // cmbDataFormat
            // 
            this.cmbDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataFormat.DropDownWidth = 200;
            this.cmbDataFormat.FormattingEnabled = true;
            this.cmbDataFormat.Location = new System.Drawing.Point(296, 113);
            this.cmbDataFormat.Name = "cmbDataFormat";
            this.cmbDataFormat.Size = new System.Drawing.Size(121, 21);
            this.cmbDataFormat.TabIndex = 59;
            this.cmbDataFormat.SelectedIndexChanged += new System.EventHandler(this.cmbDataFormat_SelectedIndexChanged);
            // 
            // lblDataHeader
            // 
            this.lblDataHeader.AutoSize = true;
            this.lblDataHeader.Location = new System.Drawing.Point(222, 142);
            this.lblDataHeader.Name = "lblDataHeader";
            this.lblDataHeader.Size = new System.Drawing.Size(69, 13);
            this.lblDataHeader.TabIndex = 73;
            this.lblDataHeader.Text = "Data header:";
            // 
            // lblDataFormat
            // 
            this.lblDataFormat.AutoSize = true;
            this.lblDataFormat.Location = new System.Drawing.Point(222, 116);
            this.lblDataFormat.Name = "lblDataFormat";
            this.lblDataFormat.Size = new System.Drawing.Size(65, 13);
            this.lblDataFormat.TabIndex = 72;
            this.lblDataFormat.Text = "Data format:";
            // 
            // optRAW
            // 
            this.optRAW.AutoSize = true;
            this.optRAW.Checked = true;
            this.optRAW.Location = new System.Drawing.Point(26, 25);
            this.optRAW.Name = "optRAW";
            this.optRAW.Size = new System.Drawing.Size(178, 17);
            this.optRAW.TabIndex = 40;
            this.optRAW.TabStop = true;
            this.optRAW.Text = "RAW (no HTTP request header)";
            this.optRAW.UseVisualStyleBackColor = true;
            this.optRAW.CheckedChanged += new System.EventHandler(this.optRAW_CheckedChanged);
            this.optRAW.Click += new System.EventHandler(this.optRAW_Click);
            // 
            // txtReportHTTPContentType
            // 
            this.txtReportHTTPContentType.Location = new System.Drawing.Point(375, 64);
            this.txtReportHTTPContentType.Name = "txtReportHTTPContentType";
            this.txtReportHTTPContentType.Size = new System.Drawing.Size(67, 20);
            this.txtReportHTTPContentType.TabIndex = 51;
            this.txtReportHTTPContentType.TextChanged += new System.EventHandler(this.txtReportHTTPContentType_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(302, 67);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 70;
            this.label33.Text = "Content-type:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(33, 66);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 68;
            this.label31.Text = "Destination:";
            // 
            // txtReportHTTPDestination
            // 
            this.txtReportHTTPDestination.Location = new System.Drawing.Point(100, 64);
            this.txtReportHTTPDestination.Name = "txtReportHTTPDestination";
            this.txtReportHTTPDestination.Size = new System.Drawing.Size(193, 20);
            this.txtReportHTTPDestination.TabIndex = 50;
            this.txtReportHTTPDestination.TextChanged += new System.EventHandler(this.txtReportHTTPDestination_TextChanged);
            // 
            // optUDPmode
            // 
            this.optUDPmode.AutoSize = true;
            this.optUDPmode.Location = new System.Drawing.Point(26, 44);
            this.optUDPmode.Name = "optUDPmode";
            this.optUDPmode.Size = new System.Drawing.Size(77, 17);
            this.optUDPmode.TabIndex = 44;
            this.optUDPmode.Text = "UDP mode";
            this.optUDPmode.UseVisualStyleBackColor = true;
            this.optUDPmode.CheckedChanged += new System.EventHandler(this.optUDPmode_CheckedChanged);
            this.optUDPmode.Click += new System.EventHandler(this.optUDPmode_Click);
            // 
            // optCustom
            // 
            this.optCustom.AutoSize = true;
            this.optCustom.Location = new System.Drawing.Point(26, 101);
            this.optCustom.Name = "optCustom";
            this.optCustom.Size = new System.Drawing.Size(60, 17);
            this.optCustom.TabIndex = 45;
            this.optCustom.Text = "Custom";
            this.optCustom.UseVisualStyleBackColor = true;
            this.optCustom.CheckedChanged += new System.EventHandler(this.optCustom_CheckedChanged);
            this.optCustom.Click += new System.EventHandler(this.optCustom_Click);
            // 
            // optHTTPRequest
            // 
            this.optHTTPRequest.AutoSize = true;
            this.optHTTPRequest.Location = new System.Drawing.Point(26, 82);
            this.optHTTPRequest.Name = "optHTTPRequest";
            this.optHTTPRequest.Size = new System.Drawing.Size(138, 17);
            this.optHTTPRequest.TabIndex = 42;
            this.optHTTPRequest.Text = "Standard HTTP request";
            this.optHTTPRequest.UseVisualStyleBackColor = true;
            this.optHTTPRequest.CheckedChanged += new System.EventHandler(this.optHTTPRequest_CheckedChanged);
            this.optHTTPRequest.Click += new System.EventHandler(this.optHTTPRequest_Click);
            // 
            // optXively
            // 
            this.optXively.AutoSize = true;
            this.optXively.Location = new System.Drawing.Point(26, 63);
            this.optXively.Name = "optXively";
            this.optXively.Size = new System.Drawing.Size(113, 17);
            this.optXively.TabIndex = 41;
            this.optXively.Text = "Xively web service";
            this.optXively.UseVisualStyleBackColor = true;
            this.optXively.CheckedChanged += new System.EventHandler(this.optXively_CheckedChanged);
            this.optXively.Click += new System.EventHandler(this.optXively_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(99, 13);
            this.label28.TabIndex = 64;
            this.label28.Text = "Reports server type";
            // 
            // lblReportResult
            // 
            this.lblReportResult.AutoSize = true;
            this.lblReportResult.Location = new System.Drawing.Point(87, 142);
            this.lblReportResult.Name = "lblReportResult";
            this.lblReportResult.Size = new System.Drawing.Size(19, 13);
            this.lblReportResult.TabIndex = 63;
            this.lblReportResult.Text = "__";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(157, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 61;
            this.label25.Text = "seconds";
            // 
            // numRateReport
            // 
            this.numRateReport.Location = new System.Drawing.Point(92, 43);
            this.numRateReport.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numRateReport.Name = "numRateReport";
            this.numRateReport.Size = new System.Drawing.Size(59, 20);
            this.numRateReport.TabIndex = 58;
            this.numRateReport.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numRateReport.ValueChanged += new System.EventHandler(this.numRateReport_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 54;
            this.label26.Text = "Update every ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 55;
            this.label27.Text = "Server IP:";
            // 
            // tmrStatusRefresh
            // 
            this.tmrStatusRefresh.Enabled = true;
            this.tmrStatusRefresh.Interval = 1000;
            this.tmrStatusRefresh.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panPlace
            // 
            this.panPlace.BackColor = System.Drawing.SystemColors.Control;
            this.panPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPlace.Location = new System.Drawing.Point(17, 175);
            this.panPlace.Name = "panPlace";
            this.panPlace.Size = new System.Drawing.Size(458, 182);
            this.panPlace.TabIndex = 76;
            // 
            // panHTTP
            // 
            this.panHTTP.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panHTTP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panHTTP.Controls.Add(this.optHTTP_PUT);
            this.panHTTP.Controls.Add(this.optHTTP_POST);
            this.panHTTP.Controls.Add(this.txtReportHTTPContentType);
            this.panHTTP.Controls.Add(this.txtReportHTTPDestination);
            this.panHTTP.Controls.Add(this.label2);
            this.panHTTP.Controls.Add(this.label31);
            this.panHTTP.Controls.Add(this.label33);
            this.panHTTP.Location = new System.Drawing.Point(501, 271);
            this.panHTTP.Name = "panHTTP";
            this.panHTTP.Size = new System.Drawing.Size(458, 182);
            this.panHTTP.TabIndex = 77;
            this.panHTTP.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(448, 21);
            this.label1.TabIndex = 79;
            this.label1.Text = "Note: use double new line characters to split HTTP header and data header";
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.Location = new System.Drawing.Point(3, 3);
            this.txtHeader.Multiline = true;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(450, 150);
            this.txtHeader.TabIndex = 78;
            this.txtHeader.TextChanged += new System.EventHandler(this.txtHeader_TextChanged);
            // 
            // panCustom
            // 
            this.panCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCustom.Controls.Add(this.txtHeader);
            this.panCustom.Controls.Add(this.label1);
            this.panCustom.Location = new System.Drawing.Point(501, 73);
            this.panCustom.Name = "panCustom";
            this.panCustom.Size = new System.Drawing.Size(458, 182);
            this.panCustom.TabIndex = 80;
            this.panCustom.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // optHTTP_POST
            // 
            this.optHTTP_POST.AutoSize = true;
            this.optHTTP_POST.Location = new System.Drawing.Point(104, 14);
            this.optHTTP_POST.Name = "optHTTP_POST";
            this.optHTTP_POST.Size = new System.Drawing.Size(86, 17);
            this.optHTTP_POST.TabIndex = 74;
            this.optHTTP_POST.TabStop = true;
            this.optHTTP_POST.Text = "HTTP POST";
            this.optHTTP_POST.UseVisualStyleBackColor = true;
            this.optHTTP_POST.CheckedChanged += new System.EventHandler(this.optHTTP_POST_CheckedChanged);
            // 
            // optHTTP_PUT
            // 
            this.optHTTP_PUT.AutoSize = true;
            this.optHTTP_PUT.Location = new System.Drawing.Point(104, 37);
            this.optHTTP_PUT.Name = "optHTTP_PUT";
            this.optHTTP_PUT.Size = new System.Drawing.Size(79, 17);
            this.optHTTP_PUT.TabIndex = 74;
            this.optHTTP_PUT.TabStop = true;
            this.optHTTP_PUT.Text = "HTTP PUT";
            this.optHTTP_PUT.UseVisualStyleBackColor = true;
            this.optHTTP_PUT.CheckedChanged += new System.EventHandler(this.optHTTP_PUT_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.numRateReport);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtReportServerPort);
            this.groupBox1.Controls.Add(this.txtReportServerIP);
            this.groupBox1.Location = new System.Drawing.Point(210, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 71);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Destination data";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Method:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(17, 367);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(147, 27);
            this.btnSend.TabIndex = 82;
            this.btnSend.Text = "Send to device (no save)";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(350, 367);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 27);
            this.button1.TabIndex = 83;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panXively
            // 
            this.panXively.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panXively.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panXively.Controls.Add(this.txtReportXivelyFeed);
            this.panXively.Controls.Add(this.label3);
            this.panXively.Controls.Add(this.label4);
            this.panXively.Controls.Add(this.txtReportXivelyKey);
            this.panXively.Location = new System.Drawing.Point(555, 12);
            this.panXively.Name = "panXively";
            this.panXively.Size = new System.Drawing.Size(458, 182);
            this.panXively.TabIndex = 77;
            // 
            // txtReportXivelyFeed
            // 
            this.txtReportXivelyFeed.Location = new System.Drawing.Point(100, 44);
            this.txtReportXivelyFeed.Name = "txtReportXivelyFeed";
            this.txtReportXivelyFeed.Size = new System.Drawing.Size(339, 20);
            this.txtReportXivelyFeed.TabIndex = 49;
            this.txtReportXivelyFeed.TextChanged += new System.EventHandler(this.txtReportXivelyFeed_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Xively API key:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Xively Feed ID:";
            // 
            // txtReportXivelyKey
            // 
            this.txtReportXivelyKey.Location = new System.Drawing.Point(100, 18);
            this.txtReportXivelyKey.Name = "txtReportXivelyKey";
            this.txtReportXivelyKey.Size = new System.Drawing.Size(339, 20);
            this.txtReportXivelyKey.TabIndex = 48;
            this.txtReportXivelyKey.TextChanged += new System.EventHandler(this.txtReportXivelyKey_TextChanged);
            // 
            // frmReportServerConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 493);
            this.Controls.Add(this.panXively);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panHTTP);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.cmbDataSource);
            this.Controls.Add(this.optRAW);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtReportDataHeader);
            this.Controls.Add(this.lblReportResult);
            this.Controls.Add(this.optUDPmode);
            this.Controls.Add(this.optCustom);
            this.Controls.Add(this.cmbDataFormat);
            this.Controls.Add(this.lblDataFormat);
            this.Controls.Add(this.optHTTPRequest);
            this.Controls.Add(this.lblDataHeader);
            this.Controls.Add(this.optXively);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.panCustom);
            this.Controls.Add(this.panPlace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportServerConfiguration";
            this.Text = "Report server configuration";
            this.Load += new System.EventHandler(this.frmReportServerConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRateReport)).EndInit();
            this.panHTTP.ResumeLayout(false);
            this.panHTTP.PerformLayout();
            this.panCustom.ResumeLayout(false);
            this.panCustom.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panXively.ResumeLayout(false);
            this.panXively.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtReportServerIP;
        private System.Windows.Forms.TextBox txtReportDataHeader;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtReportServerPort;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbDataSource;
        private System.Windows.Forms.ComboBox cmbDataFormat;
        private System.Windows.Forms.Label lblDataHeader;
        private System.Windows.Forms.Label lblDataFormat;
        private System.Windows.Forms.RadioButton optRAW;
        private System.Windows.Forms.TextBox txtReportHTTPContentType;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtReportHTTPDestination;
        private System.Windows.Forms.RadioButton optUDPmode;
        private System.Windows.Forms.RadioButton optCustom;
        private System.Windows.Forms.RadioButton optHTTPRequest;
        private System.Windows.Forms.RadioButton optXively;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblReportResult;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numRateReport;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Timer tmrStatusRefresh;
        private System.Windows.Forms.Panel panPlace;
        private System.Windows.Forms.Panel panHTTP;
        private System.Windows.Forms.RadioButton optHTTP_PUT;
        private System.Windows.Forms.RadioButton optHTTP_POST;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Panel panCustom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panXively;
        private System.Windows.Forms.TextBox txtReportXivelyFeed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtReportXivelyKey;
    }
}
