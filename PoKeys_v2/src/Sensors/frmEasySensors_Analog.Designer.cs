namespace PoKeys_v2.Sensors
{
    partial class frmEasySensors_Analog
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
            this.grSetup = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblOffsetSetting = new System.Windows.Forms.Label();
            this.lblGainSetting = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtValue2 = new System.Windows.Forms.TextBox();
            this.txtVoltage2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValue1 = new System.Windows.Forms.TextBox();
            this.txtVoltage1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.optMapping = new System.Windows.Forms.RadioButton();
            this.optGainOffset = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.txtGain = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRefreshRate = new System.Windows.Forms.ComboBox();
            this.cmbBusPin = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.grSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // grSetup
            // 
            this.grSetup.Controls.Add(this.label11);
            this.grSetup.Controls.Add(this.lblOffsetSetting);
            this.grSetup.Controls.Add(this.lblGainSetting);
            this.grSetup.Controls.Add(this.label8);
            this.grSetup.Controls.Add(this.txtValue2);
            this.grSetup.Controls.Add(this.txtVoltage2);
            this.grSetup.Controls.Add(this.label7);
            this.grSetup.Controls.Add(this.txtValue1);
            this.grSetup.Controls.Add(this.txtVoltage1);
            this.grSetup.Controls.Add(this.label6);
            this.grSetup.Controls.Add(this.label3);
            this.grSetup.Controls.Add(this.optMapping);
            this.grSetup.Controls.Add(this.optGainOffset);
            this.grSetup.Controls.Add(this.label2);
            this.grSetup.Controls.Add(this.txtOffset);
            this.grSetup.Controls.Add(this.txtGain);
            this.grSetup.Controls.Add(this.label1);
            this.grSetup.Controls.Add(this.cmbRefreshRate);
            this.grSetup.Controls.Add(this.cmbBusPin);
            this.grSetup.Controls.Add(this.label4);
            this.grSetup.Controls.Add(this.label5);
            this.grSetup.Location = new System.Drawing.Point(12, 12);
            this.grSetup.Name = "grSetup";
            this.grSetup.Size = new System.Drawing.Size(334, 236);
            this.grSetup.TabIndex = 2;
            this.grSetup.TabStop = false;
            this.grSetup.Text = "Analog sensor";
            // 
            // cmbRefreshRate
            // 
            this.cmbRefreshRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefreshRate.FormattingEnabled = true;
            this.cmbRefreshRate.Location = new System.Drawing.Point(121, 56);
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
            this.label4.Location = new System.Drawing.Point(47, 59);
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
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(217, 254);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(129, 23);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Gain:";
            // 
            // txtGain
            // 
            this.txtGain.Location = new System.Drawing.Point(60, 124);
            this.txtGain.Name = "txtGain";
            this.txtGain.Size = new System.Drawing.Size(69, 20);
            this.txtGain.TabIndex = 11;
            this.txtGain.Text = "1.00";
            this.txtGain.TextChanged += new System.EventHandler(this.UpdateUI);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Offset:";
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(60, 150);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(69, 20);
            this.txtOffset.TabIndex = 11;
            this.txtOffset.Text = "0.00";
            this.txtOffset.TextChanged += new System.EventHandler(this.UpdateUI);
            // 
            // optGainOffset
            // 
            this.optGainOffset.AutoSize = true;
            this.optGainOffset.Checked = true;
            this.optGainOffset.Location = new System.Drawing.Point(16, 99);
            this.optGainOffset.Name = "optGainOffset";
            this.optGainOffset.Size = new System.Drawing.Size(113, 17);
            this.optGainOffset.TabIndex = 13;
            this.optGainOffset.TabStop = true;
            this.optGainOffset.Text = "Gain / offset setup";
            this.optGainOffset.UseVisualStyleBackColor = true;
            this.optGainOffset.CheckedChanged += new System.EventHandler(this.optGainOffset_CheckedChanged);
            // 
            // optMapping
            // 
            this.optMapping.AutoSize = true;
            this.optMapping.Location = new System.Drawing.Point(197, 99);
            this.optMapping.Name = "optMapping";
            this.optMapping.Size = new System.Drawing.Size(95, 17);
            this.optMapping.TabIndex = 13;
            this.optMapping.Text = "Mapping setup";
            this.optMapping.UseVisualStyleBackColor = true;
            this.optMapping.CheckedChanged += new System.EventHandler(this.optMapping_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Voltage";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(272, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Value";
            // 
            // txtVoltage1
            // 
            this.txtVoltage1.Location = new System.Drawing.Point(169, 150);
            this.txtVoltage1.Name = "txtVoltage1";
            this.txtVoltage1.Size = new System.Drawing.Size(69, 20);
            this.txtVoltage1.TabIndex = 16;
            this.txtVoltage1.TextChanged += new System.EventHandler(this.UpdateUI);
            // 
            // txtValue1
            // 
            this.txtValue1.Location = new System.Drawing.Point(255, 150);
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.Size = new System.Drawing.Size(69, 20);
            this.txtValue1.TabIndex = 16;
            this.txtValue1.TextChanged += new System.EventHandler(this.UpdateUI);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(242, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = ">";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(242, 179);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = ">";
            // 
            // txtValue2
            // 
            this.txtValue2.Location = new System.Drawing.Point(255, 176);
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.Size = new System.Drawing.Size(69, 20);
            this.txtValue2.TabIndex = 19;
            this.txtValue2.TextChanged += new System.EventHandler(this.UpdateUI);
            // 
            // txtVoltage2
            // 
            this.txtVoltage2.Location = new System.Drawing.Point(169, 176);
            this.txtVoltage2.Name = "txtVoltage2";
            this.txtVoltage2.Size = new System.Drawing.Size(69, 20);
            this.txtVoltage2.TabIndex = 18;
            this.txtVoltage2.TextChanged += new System.EventHandler(this.UpdateUI);
            // 
            // lblGainSetting
            // 
            this.lblGainSetting.AutoSize = true;
            this.lblGainSetting.Location = new System.Drawing.Point(6, 179);
            this.lblGainSetting.Name = "lblGainSetting";
            this.lblGainSetting.Size = new System.Drawing.Size(66, 13);
            this.lblGainSetting.TabIndex = 21;
            this.lblGainSetting.Text = "Gain setting:";
            // 
            // lblOffsetSetting
            // 
            this.lblOffsetSetting.AutoSize = true;
            this.lblOffsetSetting.Location = new System.Drawing.Point(6, 203);
            this.lblOffsetSetting.Name = "lblOffsetSetting";
            this.lblOffsetSetting.Size = new System.Drawing.Size(72, 13);
            this.lblOffsetSetting.TabIndex = 21;
            this.lblOffsetSetting.Text = "Offset setting:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(135, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "1/V";
            // 
            // frmEasySensors_Analog
            // 
            this.AcceptButton = this.btnFinish;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 289);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.grSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEasySensors_Analog";
            this.ShowIcon = false;
            this.Text = "Add analog sensor";
            this.Load += new System.EventHandler(this.frmEasySensors_analogWizard_Load);
            this.grSetup.ResumeLayout(false);
            this.grSetup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grSetup;
        private System.Windows.Forms.ComboBox cmbRefreshRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBusPin;
        private System.Windows.Forms.TextBox txtGain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.RadioButton optMapping;
        private System.Windows.Forms.RadioButton optGainOffset;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtValue2;
        private System.Windows.Forms.TextBox txtVoltage2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtValue1;
        private System.Windows.Forms.TextBox txtVoltage1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblOffsetSetting;
        private System.Windows.Forms.Label lblGainSetting;
    }
}
