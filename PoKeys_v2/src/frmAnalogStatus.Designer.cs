namespace PoKeys_v2
{
    partial class frmAnalogStatus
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
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.lblPin1 = new System.Windows.Forms.Label();
            this.bar1 = new System.Windows.Forms.ProgressBar();
            this.lblValue1 = new System.Windows.Forms.Label();
            this.lblPin2 = new System.Windows.Forms.Label();
            this.bar2 = new System.Windows.Forms.ProgressBar();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.lblPin3 = new System.Windows.Forms.Label();
            this.bar3 = new System.Windows.Forms.ProgressBar();
            this.lblValue3 = new System.Windows.Forms.Label();
            this.lblPin4 = new System.Windows.Forms.Label();
            this.bar4 = new System.Windows.Forms.ProgressBar();
            this.lblValue4 = new System.Windows.Forms.Label();
            this.lblPin5 = new System.Windows.Forms.Label();
            this.bar5 = new System.Windows.Forms.ProgressBar();
            this.lblValue5 = new System.Windows.Forms.Label();
            this.lblPin6 = new System.Windows.Forms.Label();
            this.bar6 = new System.Windows.Forms.ProgressBar();
            this.lblValue6 = new System.Windows.Forms.Label();
            this.lblPin7 = new System.Windows.Forms.Label();
            this.bar7 = new System.Windows.Forms.ProgressBar();
            this.lblValue7 = new System.Windows.Forms.Label();
            this.grpOutput = new System.Windows.Forms.GroupBox();
            this.cmbOutPin = new System.Windows.Forms.ComboBox();
            this.numOutValue = new System.Windows.Forms.NumericUpDown();
            this.cmdSetOutput = new System.Windows.Forms.Button();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.numRCFilter = new System.Windows.Forms.NumericUpDown();
            this.cmdSetFilter = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numOutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCFilter)).BeginInit();
            this.grpOutput.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 100;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // lblPin1
            // 
            this.lblPin1.AutoSize = true;
            this.lblPin1.Location = new System.Drawing.Point(12, 16);
            this.lblPin1.Name = "lblPin1";
            this.lblPin1.Size = new System.Drawing.Size(40, 13);
            this.lblPin1.TabIndex = 0;
            this.lblPin1.Text = "Pin 41:";
            // 
            // bar1
            // 
            this.bar1.Location = new System.Drawing.Point(70, 12);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(220, 20);
            this.bar1.TabIndex = 1;
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.Location = new System.Drawing.Point(300, 16);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(13, 13);
            this.lblValue1.TabIndex = 2;
            this.lblValue1.Text = "0";
            // 
            // lblPin2
            // 
            this.lblPin2.AutoSize = true;
            this.lblPin2.Location = new System.Drawing.Point(12, 42);
            this.lblPin2.Name = "lblPin2";
            this.lblPin2.Size = new System.Drawing.Size(40, 13);
            this.lblPin2.TabIndex = 3;
            this.lblPin2.Text = "Pin 42:";
            // 
            // bar2
            // 
            this.bar2.Location = new System.Drawing.Point(70, 38);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(220, 20);
            this.bar2.TabIndex = 4;
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.Location = new System.Drawing.Point(300, 42);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(13, 13);
            this.lblValue2.TabIndex = 5;
            this.lblValue2.Text = "0";
            // 
            // lblPin3
            // 
            this.lblPin3.AutoSize = true;
            this.lblPin3.Location = new System.Drawing.Point(12, 68);
            this.lblPin3.Name = "lblPin3";
            this.lblPin3.Size = new System.Drawing.Size(40, 13);
            this.lblPin3.TabIndex = 6;
            this.lblPin3.Text = "Pin 43:";
            // 
            // bar3
            // 
            this.bar3.Location = new System.Drawing.Point(70, 64);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(220, 20);
            this.bar3.TabIndex = 7;
            // 
            // lblValue3
            // 
            this.lblValue3.AutoSize = true;
            this.lblValue3.Location = new System.Drawing.Point(300, 68);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new System.Drawing.Size(13, 13);
            this.lblValue3.TabIndex = 8;
            this.lblValue3.Text = "0";
            // 
            // lblPin4
            // 
            this.lblPin4.AutoSize = true;
            this.lblPin4.Location = new System.Drawing.Point(12, 94);
            this.lblPin4.Name = "lblPin4";
            this.lblPin4.Size = new System.Drawing.Size(40, 13);
            this.lblPin4.TabIndex = 9;
            this.lblPin4.Text = "Pin 44:";
            // 
            // bar4
            // 
            this.bar4.Location = new System.Drawing.Point(70, 90);
            this.bar4.Name = "bar4";
            this.bar4.Size = new System.Drawing.Size(220, 20);
            this.bar4.TabIndex = 10;
            // 
            // lblValue4
            // 
            this.lblValue4.AutoSize = true;
            this.lblValue4.Location = new System.Drawing.Point(300, 94);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Size = new System.Drawing.Size(13, 13);
            this.lblValue4.TabIndex = 11;
            this.lblValue4.Text = "0";
            // 
            // lblPin5
            // 
            this.lblPin5.AutoSize = true;
            this.lblPin5.Location = new System.Drawing.Point(12, 120);
            this.lblPin5.Name = "lblPin5";
            this.lblPin5.Size = new System.Drawing.Size(40, 13);
            this.lblPin5.TabIndex = 12;
            this.lblPin5.Text = "Pin 45:";
            // 
            // bar5
            // 
            this.bar5.Location = new System.Drawing.Point(70, 116);
            this.bar5.Name = "bar5";
            this.bar5.Size = new System.Drawing.Size(220, 20);
            this.bar5.TabIndex = 13;
            // 
            // lblValue5
            // 
            this.lblValue5.AutoSize = true;
            this.lblValue5.Location = new System.Drawing.Point(300, 120);
            this.lblValue5.Name = "lblValue5";
            this.lblValue5.Size = new System.Drawing.Size(13, 13);
            this.lblValue5.TabIndex = 14;
            this.lblValue5.Text = "0";
            // 
            // lblPin6
            // 
            this.lblPin6.AutoSize = true;
            this.lblPin6.Location = new System.Drawing.Point(12, 146);
            this.lblPin6.Name = "lblPin6";
            this.lblPin6.Size = new System.Drawing.Size(40, 13);
            this.lblPin6.TabIndex = 15;
            this.lblPin6.Text = "Pin 46:";
            // 
            // bar6
            // 
            this.bar6.Location = new System.Drawing.Point(70, 142);
            this.bar6.Name = "bar6";
            this.bar6.Size = new System.Drawing.Size(220, 20);
            this.bar6.TabIndex = 16;
            // 
            // lblValue6
            // 
            this.lblValue6.AutoSize = true;
            this.lblValue6.Location = new System.Drawing.Point(300, 146);
            this.lblValue6.Name = "lblValue6";
            this.lblValue6.Size = new System.Drawing.Size(13, 13);
            this.lblValue6.TabIndex = 17;
            this.lblValue6.Text = "0";
            // 
            // lblPin7
            // 
            this.lblPin7.AutoSize = true;
            this.lblPin7.Location = new System.Drawing.Point(12, 172);
            this.lblPin7.Name = "lblPin7";
            this.lblPin7.Size = new System.Drawing.Size(40, 13);
            this.lblPin7.TabIndex = 18;
            this.lblPin7.Text = "Pin 47:";
            // 
            // bar7
            // 
            this.bar7.Location = new System.Drawing.Point(70, 168);
            this.bar7.Name = "bar7";
            this.bar7.Size = new System.Drawing.Size(220, 20);
            this.bar7.TabIndex = 19;
            // 
            // lblValue7
            // 
            this.lblValue7.AutoSize = true;
            this.lblValue7.Location = new System.Drawing.Point(300, 172);
            this.lblValue7.Name = "lblValue7";
            this.lblValue7.Size = new System.Drawing.Size(13, 13);
            this.lblValue7.TabIndex = 20;
            this.lblValue7.Text = "0";
            // 
            // grpOutput
            // 
            this.grpOutput.Controls.Add(this.cmbOutPin);
            this.grpOutput.Controls.Add(this.numOutValue);
            this.grpOutput.Controls.Add(this.cmdSetOutput);
            this.grpOutput.Location = new System.Drawing.Point(12, 200);
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.Size = new System.Drawing.Size(340, 55);
            this.grpOutput.TabIndex = 21;
            this.grpOutput.TabStop = false;
            this.grpOutput.Text = "Analog output";
            // 
            // cmbOutPin
            // 
            this.cmbOutPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutPin.FormattingEnabled = true;
            this.cmbOutPin.Location = new System.Drawing.Point(10, 20);
            this.cmbOutPin.Name = "cmbOutPin";
            this.cmbOutPin.Size = new System.Drawing.Size(100, 21);
            this.cmbOutPin.TabIndex = 0;
            // 
            // numOutValue
            // 
            this.numOutValue.Location = new System.Drawing.Point(120, 21);
            this.numOutValue.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numOutValue.Name = "numOutValue";
            this.numOutValue.Size = new System.Drawing.Size(80, 20);
            this.numOutValue.TabIndex = 1;
            // 
            // cmdSetOutput
            // 
            this.cmdSetOutput.Location = new System.Drawing.Point(255, 19);
            this.cmdSetOutput.Name = "cmdSetOutput";
            this.cmdSetOutput.Size = new System.Drawing.Size(75, 23);
            this.cmdSetOutput.TabIndex = 2;
            this.cmdSetOutput.Text = "Set";
            this.cmdSetOutput.UseVisualStyleBackColor = true;
            this.cmdSetOutput.Click += new System.EventHandler(this.cmdSetOutput_Click);
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.numRCFilter);
            this.grpFilter.Controls.Add(this.cmdSetFilter);
            this.grpFilter.Location = new System.Drawing.Point(12, 262);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(340, 55);
            this.grpFilter.TabIndex = 22;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Analog input RC filter";
            // 
            // numRCFilter
            // 
            this.numRCFilter.Location = new System.Drawing.Point(10, 21);
            this.numRCFilter.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numRCFilter.Name = "numRCFilter";
            this.numRCFilter.Size = new System.Drawing.Size(100, 20);
            this.numRCFilter.TabIndex = 0;
            // 
            // cmdSetFilter
            // 
            this.cmdSetFilter.Location = new System.Drawing.Point(255, 19);
            this.cmdSetFilter.Name = "cmdSetFilter";
            this.cmdSetFilter.Size = new System.Drawing.Size(75, 23);
            this.cmdSetFilter.TabIndex = 1;
            this.cmdSetFilter.Text = "Set";
            this.cmdSetFilter.UseVisualStyleBackColor = true;
            this.cmdSetFilter.Click += new System.EventHandler(this.cmdSetFilter_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(277, 327);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 23;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmAnalogStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 362);
            this.Controls.Add(this.lblPin1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.lblValue1);
            this.Controls.Add(this.lblPin2);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.lblValue2);
            this.Controls.Add(this.lblPin3);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.lblValue3);
            this.Controls.Add(this.lblPin4);
            this.Controls.Add(this.bar4);
            this.Controls.Add(this.lblValue4);
            this.Controls.Add(this.lblPin5);
            this.Controls.Add(this.bar5);
            this.Controls.Add(this.lblValue5);
            this.Controls.Add(this.lblPin6);
            this.Controls.Add(this.bar6);
            this.Controls.Add(this.lblValue6);
            this.Controls.Add(this.lblPin7);
            this.Controls.Add(this.bar7);
            this.Controls.Add(this.lblValue7);
            this.Controls.Add(this.grpOutput);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnalogStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analog inputs and outputs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalogStatus_FormClosing);
            this.Load += new System.EventHandler(this.frmAnalogStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numOutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCFilter)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.Label lblPin1;
        private System.Windows.Forms.ProgressBar bar1;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.Label lblPin2;
        private System.Windows.Forms.ProgressBar bar2;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label lblPin3;
        private System.Windows.Forms.ProgressBar bar3;
        private System.Windows.Forms.Label lblValue3;
        private System.Windows.Forms.Label lblPin4;
        private System.Windows.Forms.ProgressBar bar4;
        private System.Windows.Forms.Label lblValue4;
        private System.Windows.Forms.Label lblPin5;
        private System.Windows.Forms.ProgressBar bar5;
        private System.Windows.Forms.Label lblValue5;
        private System.Windows.Forms.Label lblPin6;
        private System.Windows.Forms.ProgressBar bar6;
        private System.Windows.Forms.Label lblValue6;
        private System.Windows.Forms.Label lblPin7;
        private System.Windows.Forms.ProgressBar bar7;
        private System.Windows.Forms.Label lblValue7;
        private System.Windows.Forms.GroupBox grpOutput;
        private System.Windows.Forms.ComboBox cmbOutPin;
        private System.Windows.Forms.NumericUpDown numOutValue;
        private System.Windows.Forms.Button cmdSetOutput;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.NumericUpDown numRCFilter;
        private System.Windows.Forms.Button cmdSetFilter;
        private System.Windows.Forms.Button cmdClose;
    }
}
