namespace PoKeys_v2.Sensors
{
    partial class frmEasySensors_DS1WireWizard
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "10 25 23 34 41 12 54 89",
            "Unknown device"}, -1);
            this.lstDevices = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.grSetup = new System.Windows.Forms.GroupBox();
            this.cmbRefreshRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbReading = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDeviceTypes = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkHideConfigured = new System.Windows.Forms.CheckBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBusPin = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstDevices
            // 
            this.lstDevices.CheckBoxes = true;
            this.lstDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstDevices.FullRowSelect = true;
            listViewItem1.StateImageIndex = 0;
            this.lstDevices.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lstDevices.Location = new System.Drawing.Point(12, 58);
            this.lstDevices.MultiSelect = false;
            this.lstDevices.Name = "lstDevices";
            this.lstDevices.Size = new System.Drawing.Size(450, 225);
            this.lstDevices.TabIndex = 0;
            this.lstDevices.UseCompatibleStateImageBehavior = false;
            this.lstDevices.View = System.Windows.Forms.View.Details;
            this.lstDevices.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstDevices_ItemChecked);
            this.lstDevices.SelectedIndexChanged += new System.EventHandler(this.lstDevices_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sensor type";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Reading";
            this.columnHeader3.Width = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Detected devices - select devies to add to EasySensors list";
            // 
            // grSetup
            // 
            this.grSetup.Controls.Add(this.cmbRefreshRate);
            this.grSetup.Controls.Add(this.label4);
            this.grSetup.Controls.Add(this.cmbReading);
            this.grSetup.Controls.Add(this.label3);
            this.grSetup.Controls.Add(this.cmbDeviceTypes);
            this.grSetup.Controls.Add(this.label2);
            this.grSetup.Enabled = false;
            this.grSetup.Location = new System.Drawing.Point(468, 52);
            this.grSetup.Name = "grSetup";
            this.grSetup.Size = new System.Drawing.Size(236, 130);
            this.grSetup.TabIndex = 2;
            this.grSetup.TabStop = false;
            this.grSetup.Text = "Selected device";
            // 
            // cmbRefreshRate
            // 
            this.cmbRefreshRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefreshRate.FormattingEnabled = true;
            this.cmbRefreshRate.Location = new System.Drawing.Point(88, 82);
            this.cmbRefreshRate.Name = "cmbRefreshRate";
            this.cmbRefreshRate.Size = new System.Drawing.Size(79, 21);
            this.cmbRefreshRate.TabIndex = 9;
            this.cmbRefreshRate.SelectedIndexChanged += new System.EventHandler(this.cmbRefreshRate_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Refresh rate:";
            // 
            // cmbReading
            // 
            this.cmbReading.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReading.FormattingEnabled = true;
            this.cmbReading.Location = new System.Drawing.Point(88, 52);
            this.cmbReading.Name = "cmbReading";
            this.cmbReading.Size = new System.Drawing.Size(127, 21);
            this.cmbReading.TabIndex = 7;
            this.cmbReading.SelectedIndexChanged += new System.EventHandler(this.cmbReading_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Reading:";
            // 
            // cmbDeviceTypes
            // 
            this.cmbDeviceTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceTypes.Enabled = false;
            this.cmbDeviceTypes.FormattingEnabled = true;
            this.cmbDeviceTypes.Location = new System.Drawing.Point(88, 26);
            this.cmbDeviceTypes.Name = "cmbDeviceTypes";
            this.cmbDeviceTypes.Size = new System.Drawing.Size(127, 21);
            this.cmbDeviceTypes.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Device type:";
            // 
            // chkHideConfigured
            // 
            this.chkHideConfigured.AutoSize = true;
            this.chkHideConfigured.Checked = true;
            this.chkHideConfigured.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideConfigured.Location = new System.Drawing.Point(12, 289);
            this.chkHideConfigured.Name = "chkHideConfigured";
            this.chkHideConfigured.Size = new System.Drawing.Size(141, 17);
            this.chkHideConfigured.TabIndex = 3;
            this.chkHideConfigured.Text = "Hide configured devices";
            this.chkHideConfigured.UseVisualStyleBackColor = true;
            this.chkHideConfigured.CheckedChanged += new System.EventHandler(this.chkHideConfigured_CheckedChanged);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(576, 283);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(129, 23);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(184, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Select pin to scan for 1-Wire devices:";
            // 
            // cmbBusPin
            // 
            this.cmbBusPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusPin.FormattingEnabled = true;
            this.cmbBusPin.Location = new System.Drawing.Point(202, 6);
            this.cmbBusPin.Name = "cmbBusPin";
            this.cmbBusPin.Size = new System.Drawing.Size(98, 21);
            this.cmbBusPin.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(306, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 22);
            this.button1.TabIndex = 7;
            this.button1.Text = "Scan";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(393, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 13);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "Status:";
            // 
            // frmEasySensors_DS1WireWizard
            // 
            this.AcceptButton = this.btnFinish;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 318);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmbBusPin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.chkHideConfigured);
            this.Controls.Add(this.grSetup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstDevices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEasySensors_DS1WireWizard";
            this.ShowIcon = false;
            this.Text = "Add 1-Wire sensor";
            this.Load += new System.EventHandler(this.frmEasySensors_I2CWizard_Load);
            this.Shown += new System.EventHandler(this.frmEasySensors_I2CWizard_Shown);
            this.grSetup.ResumeLayout(false);
            this.grSetup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView lstDevices;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grSetup;
        public System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ComboBox cmbDeviceTypes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRefreshRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbReading;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.CheckBox chkHideConfigured;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBusPin;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblStatus;
    }
}
