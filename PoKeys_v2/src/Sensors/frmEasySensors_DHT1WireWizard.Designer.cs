namespace PoKeys_v2.Sensors
{
    partial class frmEasySensors_DHT1WireWizard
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
            this.grSetup = new System.Windows.Forms.GroupBox();
            this.cmbRefreshRate = new System.Windows.Forms.ComboBox();
            this.cmbBusPin = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbReading = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDeviceTypes = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.grSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // grSetup
            // 
            this.grSetup.Controls.Add(this.cmbRefreshRate);
            this.grSetup.Controls.Add(this.cmbBusPin);
            this.grSetup.Controls.Add(this.label4);
            this.grSetup.Controls.Add(this.label5);
            this.grSetup.Controls.Add(this.cmbReading);
            this.grSetup.Controls.Add(this.label3);
            this.grSetup.Controls.Add(this.cmbDeviceTypes);
            this.grSetup.Controls.Add(this.label2);
            this.grSetup.Location = new System.Drawing.Point(12, 12);
            this.grSetup.Name = "grSetup";
            this.grSetup.Size = new System.Drawing.Size(292, 162);
            this.grSetup.TabIndex = 2;
            this.grSetup.TabStop = false;
            this.grSetup.Text = "DHT sensor";
            // 
            // cmbRefreshRate
            // 
            this.cmbRefreshRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefreshRate.FormattingEnabled = true;
            this.cmbRefreshRate.Location = new System.Drawing.Point(121, 114);
            this.cmbRefreshRate.Name = "cmbRefreshRate";
            this.cmbRefreshRate.Size = new System.Drawing.Size(79, 21);
            this.cmbRefreshRate.TabIndex = 9;
            this.cmbRefreshRate.SelectedIndexChanged += new System.EventHandler(this.cmbRefreshRate_SelectedIndexChanged);
            // 
            // cmbBusPin
            // 
            this.cmbBusPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusPin.FormattingEnabled = true;
            this.cmbBusPin.Location = new System.Drawing.Point(121, 29);
            this.cmbBusPin.Name = "cmbBusPin";
            this.cmbBusPin.Size = new System.Drawing.Size(79, 21);
            this.cmbBusPin.TabIndex = 6;
            this.cmbBusPin.SelectedIndexChanged += new System.EventHandler(this.cmbBusPin_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Refresh rate:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(52, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "PoKeys pin:";
            // 
            // cmbReading
            // 
            this.cmbReading.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReading.FormattingEnabled = true;
            this.cmbReading.Location = new System.Drawing.Point(121, 84);
            this.cmbReading.Name = "cmbReading";
            this.cmbReading.Size = new System.Drawing.Size(127, 21);
            this.cmbReading.TabIndex = 7;
            this.cmbReading.SelectedIndexChanged += new System.EventHandler(this.cmbReading_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(65, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Reading:";
            // 
            // cmbDeviceTypes
            // 
            this.cmbDeviceTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceTypes.FormattingEnabled = true;
            this.cmbDeviceTypes.Location = new System.Drawing.Point(121, 58);
            this.cmbDeviceTypes.Name = "cmbDeviceTypes";
            this.cmbDeviceTypes.Size = new System.Drawing.Size(127, 21);
            this.cmbDeviceTypes.TabIndex = 1;
            this.cmbDeviceTypes.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceTypes_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Device type:";
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(175, 189);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(129, 23);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // frmEasySensors_DHT1WireWizard
            // 
            this.AcceptButton = this.btnFinish;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 227);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.grSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEasySensors_DHT1WireWizard";
            this.ShowIcon = false;
            this.Text = "Add 1-Wire sensor";
            this.Load += new System.EventHandler(this.frmEasySensors_I2CWizard_Load);
            this.grSetup.ResumeLayout(false);
            this.grSetup.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grSetup;
        private System.Windows.Forms.ComboBox cmbDeviceTypes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRefreshRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbReading;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBusPin;
    }
}
