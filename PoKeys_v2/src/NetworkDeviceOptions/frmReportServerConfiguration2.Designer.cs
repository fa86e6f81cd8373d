namespace PoKeys_v2.NetworkDeviceOptions
{
    partial class frmReportServerConfiguration2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportServerConfiguration2));
            this.panCustom = new System.Windows.Forms.Panel();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.lblDualNewLine = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkUDP = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.numRateReport = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtReportServerPort = new System.Windows.Forms.TextBox();
            this.txtReportServerIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbValueFormat = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbValueDelimiter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLineDelimiter = new System.Windows.Forms.ComboBox();
            this.cmdSendToDevice = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tabMacros = new System.Windows.Forms.TabControl();
            this.tabThingsSpeak = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtThingsSpeakAPI = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cmbContentType = new System.Windows.Forms.ComboBox();
            this.optHTTP_PUT = new System.Windows.Forms.RadioButton();
            this.optHTTP_POST = new System.Windows.Forms.RadioButton();
            this.txtReportHTTPDestination = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.chkIgnoreSensorOK = new System.Windows.Forms.CheckBox();
            this.panCustom.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRateReport)).BeginInit();
            this.tabMacros.SuspendLayout();
            this.tabThingsSpeak.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panCustom
            // 
            this.panCustom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCustom.Controls.Add(this.txtHeader);
            this.panCustom.Controls.Add(this.lblDualNewLine);
            this.panCustom.Location = new System.Drawing.Point(12, 183);
            this.panCustom.Name = "panCustom";
            this.panCustom.Size = new System.Drawing.Size(545, 320);
            this.panCustom.TabIndex = 81;
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.Location = new System.Drawing.Point(3, 3);
            this.txtHeader.Multiline = true;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(535, 288);
            this.txtHeader.TabIndex = 78;
            this.txtHeader.TextChanged += new System.EventHandler(this.txtHeader_TextChanged);
            // 
            // lblDualNewLine
            // 
            this.lblDualNewLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDualNewLine.BackColor = System.Drawing.SystemColors.Control;
            this.lblDualNewLine.Location = new System.Drawing.Point(3, 294);
            this.lblDualNewLine.Name = "lblDualNewLine";
            this.lblDualNewLine.Size = new System.Drawing.Size(535, 21);
            this.lblDualNewLine.TabIndex = 79;
            this.lblDualNewLine.Text = "Note: use double new line characters to split HTTP header and data header";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkUDP);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.numRateReport);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtReportServerPort);
            this.groupBox1.Controls.Add(this.txtReportServerIP);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 71);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Destination data";
            // 
            // chkUDP
            // 
            this.chkUDP.AutoSize = true;
            this.chkUDP.Location = new System.Drawing.Point(210, 46);
            this.chkUDP.Name = "chkUDP";
            this.chkUDP.Size = new System.Drawing.Size(49, 17);
            this.chkUDP.TabIndex = 76;
            this.chkUDP.Text = "UDP";
            this.chkUDP.UseVisualStyleBackColor = true;
            this.chkUDP.CheckedChanged += new System.EventHandler(this.chkUDP_CheckedChanged);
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
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 54;
            this.label26.Text = "Update every ";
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
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(157, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 61;
            this.label25.Text = "seconds";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(177, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 13);
            this.label37.TabIndex = 75;
            this.label37.Text = "Port";
            // 
            // txtReportServerPort
            // 
            this.txtReportServerPort.Location = new System.Drawing.Point(206, 19);
            this.txtReportServerPort.Name = "txtReportServerPort";
            this.txtReportServerPort.Size = new System.Drawing.Size(44, 20);
            this.txtReportServerPort.TabIndex = 57;
            this.txtReportServerPort.TextChanged += new System.EventHandler(this.txtReportServerPort_TextChanged);
            // 
            // txtReportServerIP
            // 
            this.txtReportServerIP.Location = new System.Drawing.Point(72, 19);
            this.txtReportServerIP.Name = "txtReportServerIP";
            this.txtReportServerIP.Size = new System.Drawing.Size(99, 20);
            this.txtReportServerIP.TabIndex = 56;
            this.txtReportServerIP.TextChanged += new System.EventHandler(this.txtReportServerIP_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Value formatting options:";
            // 
            // cmbValueFormat
            // 
            this.cmbValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValueFormat.FormattingEnabled = true;
            this.cmbValueFormat.Location = new System.Drawing.Point(145, 93);
            this.cmbValueFormat.Name = "cmbValueFormat";
            this.cmbValueFormat.Size = new System.Drawing.Size(132, 21);
            this.cmbValueFormat.TabIndex = 84;
            this.cmbValueFormat.SelectedIndexChanged += new System.EventHandler(this.cmbValueFormat_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Value delimiter options:";
            // 
            // cmbValueDelimiter
            // 
            this.cmbValueDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValueDelimiter.FormattingEnabled = true;
            this.cmbValueDelimiter.Location = new System.Drawing.Point(145, 120);
            this.cmbValueDelimiter.Name = "cmbValueDelimiter";
            this.cmbValueDelimiter.Size = new System.Drawing.Size(132, 21);
            this.cmbValueDelimiter.TabIndex = 84;
            this.cmbValueDelimiter.SelectedIndexChanged += new System.EventHandler(this.cmbValueDelimiter_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Line delimiter options:";
            // 
            // cmbLineDelimiter
            // 
            this.cmbLineDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineDelimiter.FormattingEnabled = true;
            this.cmbLineDelimiter.Location = new System.Drawing.Point(145, 147);
            this.cmbLineDelimiter.Name = "cmbLineDelimiter";
            this.cmbLineDelimiter.Size = new System.Drawing.Size(132, 21);
            this.cmbLineDelimiter.TabIndex = 86;
            this.cmbLineDelimiter.SelectedIndexChanged += new System.EventHandler(this.cmbLineDelimiter_SelectedIndexChanged);
            // 
            // cmdSendToDevice
            // 
            this.cmdSendToDevice.Location = new System.Drawing.Point(752, 478);
            this.cmdSendToDevice.Name = "cmdSendToDevice";
            this.cmdSendToDevice.Size = new System.Drawing.Size(155, 30);
            this.cmdSendToDevice.TabIndex = 88;
            this.cmdSendToDevice.Text = "Send to device (no save)";
            this.cmdSendToDevice.UseVisualStyleBackColor = true;
            this.cmdSendToDevice.Click += new System.EventHandler(this.cmdSendToDevice_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(591, 478);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(143, 30);
            this.cmdClose.TabIndex = 89;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(567, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 90;
            this.label5.Text = "Macros";
            // 
            // tabMacros
            // 
            this.tabMacros.Controls.Add(this.tabThingsSpeak);
            this.tabMacros.Controls.Add(this.tabPage1);
            this.tabMacros.Location = new System.Drawing.Point(570, 31);
            this.tabMacros.Name = "tabMacros";
            this.tabMacros.SelectedIndex = 0;
            this.tabMacros.Size = new System.Drawing.Size(337, 429);
            this.tabMacros.TabIndex = 91;
            // 
            // tabThingsSpeak
            // 
            this.tabThingsSpeak.Controls.Add(this.button2);
            this.tabThingsSpeak.Controls.Add(this.button1);
            this.tabThingsSpeak.Controls.Add(this.txtThingsSpeakAPI);
            this.tabThingsSpeak.Controls.Add(this.label6);
            this.tabThingsSpeak.Location = new System.Drawing.Point(4, 22);
            this.tabThingsSpeak.Name = "tabThingsSpeak";
            this.tabThingsSpeak.Padding = new System.Windows.Forms.Padding(3);
            this.tabThingsSpeak.Size = new System.Drawing.Size(329, 403);
            this.tabThingsSpeak.TabIndex = 1;
            this.tabThingsSpeak.Text = "ThingSpeak";
            this.tabThingsSpeak.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(178, 56);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 28);
            this.button2.TabIndex = 2;
            this.button2.Text = "Rename items";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(33, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Prepare settings";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtThingsSpeakAPI
            // 
            this.txtThingsSpeakAPI.Location = new System.Drawing.Point(67, 14);
            this.txtThingsSpeakAPI.Name = "txtThingsSpeakAPI";
            this.txtThingsSpeakAPI.Size = new System.Drawing.Size(243, 20);
            this.txtThingsSpeakAPI.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "API key:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cmbContentType);
            this.tabPage1.Controls.Add(this.optHTTP_PUT);
            this.tabPage1.Controls.Add(this.optHTTP_POST);
            this.tabPage1.Controls.Add(this.txtReportHTTPDestination);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(329, 403);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Generic PUT/POST";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cmbContentType
            // 
            this.cmbContentType.FormattingEnabled = true;
            this.cmbContentType.Items.AddRange(new object[] {
            "text/plain",
            "text/csv",
            "multipart/form-data",
            "application/x-www-form-urlencoded"});
            this.cmbContentType.Location = new System.Drawing.Point(94, 92);
            this.cmbContentType.Name = "cmbContentType";
            this.cmbContentType.Size = new System.Drawing.Size(193, 21);
            this.cmbContentType.TabIndex = 82;
            // 
            // optHTTP_PUT
            // 
            this.optHTTP_PUT.AutoSize = true;
            this.optHTTP_PUT.Location = new System.Drawing.Point(98, 38);
            this.optHTTP_PUT.Name = "optHTTP_PUT";
            this.optHTTP_PUT.Size = new System.Drawing.Size(79, 17);
            this.optHTTP_PUT.TabIndex = 80;
            this.optHTTP_PUT.TabStop = true;
            this.optHTTP_PUT.Text = "HTTP PUT";
            this.optHTTP_PUT.UseVisualStyleBackColor = true;
            // 
            // optHTTP_POST
            // 
            this.optHTTP_POST.AutoSize = true;
            this.optHTTP_POST.Location = new System.Drawing.Point(98, 15);
            this.optHTTP_POST.Name = "optHTTP_POST";
            this.optHTTP_POST.Size = new System.Drawing.Size(86, 17);
            this.optHTTP_POST.TabIndex = 81;
            this.optHTTP_POST.TabStop = true;
            this.optHTTP_POST.Text = "HTTP POST";
            this.optHTTP_POST.UseVisualStyleBackColor = true;
            // 
            // txtReportHTTPDestination
            // 
            this.txtReportHTTPDestination.Location = new System.Drawing.Point(94, 65);
            this.txtReportHTTPDestination.Name = "txtReportHTTPDestination";
            this.txtReportHTTPDestination.Size = new System.Drawing.Size(193, 20);
            this.txtReportHTTPDestination.TabIndex = 75;
            this.txtReportHTTPDestination.Text = "/API/index.php";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(44, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "Method:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 67);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 78;
            this.label31.Text = "Destination:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(21, 95);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 79;
            this.label33.Text = "Content-type:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(17, 134);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(105, 28);
            this.button3.TabIndex = 3;
            this.button3.Text = "Prepare settings";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // chkIgnoreSensorOK
            // 
            this.chkIgnoreSensorOK.AutoSize = true;
            this.chkIgnoreSensorOK.Location = new System.Drawing.Point(283, 95);
            this.chkIgnoreSensorOK.Name = "chkIgnoreSensorOK";
            this.chkIgnoreSensorOK.Size = new System.Drawing.Size(154, 17);
            this.chkIgnoreSensorOK.TabIndex = 92;
            this.chkIgnoreSensorOK.Text = "Ignore invalid sensor status";
            this.chkIgnoreSensorOK.UseVisualStyleBackColor = true;
            this.chkIgnoreSensorOK.CheckedChanged += new System.EventHandler(this.chkIgnoreSensorOK_CheckedChanged);
            // 
            // frmReportServerConfiguration2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 520);
            this.Controls.Add(this.chkIgnoreSensorOK);
            this.Controls.Add(this.tabMacros);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSendToDevice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbLineDelimiter);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbValueDelimiter);
            this.Controls.Add(this.cmbValueFormat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportServerConfiguration2";
            this.Text = "Report server configuration";
            this.Load += new System.EventHandler(this.frmReportServerConfiguration2_Load);
            this.panCustom.ResumeLayout(false);
            this.panCustom.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRateReport)).EndInit();
            this.tabMacros.ResumeLayout(false);
            this.tabThingsSpeak.ResumeLayout(false);
            this.tabThingsSpeak.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panCustom;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Label lblDualNewLine;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown numRateReport;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtReportServerPort;
        private System.Windows.Forms.TextBox txtReportServerIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbValueFormat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbValueDelimiter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbLineDelimiter;
        private System.Windows.Forms.CheckBox chkUDP;
        private System.Windows.Forms.Button cmdSendToDevice;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabMacros;
        private System.Windows.Forms.TabPage tabThingsSpeak;
        private System.Windows.Forms.TextBox txtThingsSpeakAPI;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkIgnoreSensorOK;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton optHTTP_PUT;
        private System.Windows.Forms.RadioButton optHTTP_POST;
        private System.Windows.Forms.TextBox txtReportHTTPDestination;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbContentType;
    }
}
