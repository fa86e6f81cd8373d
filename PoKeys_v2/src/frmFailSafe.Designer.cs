namespace PoKeys_v2
{
    partial class frmFailSafe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFailSafe));
            this.chkEnableFailsafe = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numTimeout = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDigitalOut = new System.Windows.Forms.CheckBox();
            this.lstDigitalOut = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkPoExtBus = new System.Windows.Forms.CheckBox();
            this.lstPoExtBus = new System.Windows.Forms.ListBox();
            this.chkPWM = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.numPWM17 = new System.Windows.Forms.NumericUpDown();
            this.numPWM18 = new System.Windows.Forms.NumericUpDown();
            this.numPWM19 = new System.Windows.Forms.NumericUpDown();
            this.numPWM20 = new System.Windows.Forms.NumericUpDown();
            this.numPWM21 = new System.Windows.Forms.NumericUpDown();
            this.numPWM22 = new System.Windows.Forms.NumericUpDown();
            this.chkPulseEngine = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM22)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnableFailsafe
            // 
            this.chkEnableFailsafe.AutoSize = true;
            this.chkEnableFailsafe.Location = new System.Drawing.Point(12, 12);
            this.chkEnableFailsafe.Name = "chkEnableFailsafe";
            this.chkEnableFailsafe.Size = new System.Drawing.Size(124, 17);
            this.chkEnableFailsafe.TabIndex = 0;
            this.chkEnableFailsafe.Text = "Enable failsafe mode";
            this.chkEnableFailsafe.UseVisualStyleBackColor = true;
            this.chkEnableFailsafe.CheckedChanged += new System.EventHandler(this.chkEnableFailsafe_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Failsafe timeout:";
            // 
            // numTimeout
            // 
            this.numTimeout.Location = new System.Drawing.Point(113, 41);
            this.numTimeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numTimeout.Name = "numTimeout";
            this.numTimeout.Size = new System.Drawing.Size(48, 20);
            this.numTimeout.TabIndex = 2;
            this.numTimeout.ValueChanged += new System.EventHandler(this.numTimeout_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "x100 ms";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Failsafe peripherals:";
            // 
            // chkDigitalOut
            // 
            this.chkDigitalOut.AutoSize = true;
            this.chkDigitalOut.Location = new System.Drawing.Point(27, 108);
            this.chkDigitalOut.Name = "chkDigitalOut";
            this.chkDigitalOut.Size = new System.Drawing.Size(93, 17);
            this.chkDigitalOut.TabIndex = 5;
            this.chkDigitalOut.Text = "Digital outputs";
            this.chkDigitalOut.UseVisualStyleBackColor = true;
            this.chkDigitalOut.CheckedChanged += new System.EventHandler(this.chkDigitalOut_CheckedChanged);
            // 
            // lstDigitalOut
            // 
            this.lstDigitalOut.FormattingEnabled = true;
            this.lstDigitalOut.Location = new System.Drawing.Point(27, 131);
            this.lstDigitalOut.Name = "lstDigitalOut";
            this.lstDigitalOut.Size = new System.Drawing.Size(127, 82);
            this.lstDigitalOut.TabIndex = 6;
            this.lstDigitalOut.DoubleClick += new System.EventHandler(this.lstDigitalOut_DoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "(double-click to change state)";
            // 
            // chkPoExtBus
            // 
            this.chkPoExtBus.AutoSize = true;
            this.chkPoExtBus.Location = new System.Drawing.Point(170, 108);
            this.chkPoExtBus.Name = "chkPoExtBus";
            this.chkPoExtBus.Size = new System.Drawing.Size(110, 17);
            this.chkPoExtBus.TabIndex = 5;
            this.chkPoExtBus.Text = "PoExtBus outputs";
            this.chkPoExtBus.UseVisualStyleBackColor = true;
            this.chkPoExtBus.CheckedChanged += new System.EventHandler(this.chkDigitalOut_CheckedChanged);
            // 
            // lstPoExtBus
            // 
            this.lstPoExtBus.FormattingEnabled = true;
            this.lstPoExtBus.Location = new System.Drawing.Point(170, 131);
            this.lstPoExtBus.Name = "lstPoExtBus";
            this.lstPoExtBus.Size = new System.Drawing.Size(157, 82);
            this.lstPoExtBus.TabIndex = 6;
            this.lstPoExtBus.DoubleClick += new System.EventHandler(this.lstPoExtBus_DoubleClick);
            // 
            // chkPWM
            // 
            this.chkPWM.AutoSize = true;
            this.chkPWM.Location = new System.Drawing.Point(27, 244);
            this.chkPWM.Name = "chkPWM";
            this.chkPWM.Size = new System.Drawing.Size(267, 17);
            this.chkPWM.TabIndex = 5;
            this.chkPWM.Text = "PWM outputs (enter duty cycles in % from 0 to 100)";
            this.chkPWM.UseVisualStyleBackColor = true;
            this.chkPWM.CheckedChanged += new System.EventHandler(this.chkDigitalOut_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 274);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Pin 17:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Pin 18:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 316);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Pin 19:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 337);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Pin 20:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 358);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Pin 21:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 379);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Pin 22:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(260, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 25);
            this.button1.TabIndex = 10;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // numPWM17
            // 
            this.numPWM17.Location = new System.Drawing.Point(73, 272);
            this.numPWM17.Name = "numPWM17";
            this.numPWM17.Size = new System.Drawing.Size(48, 20);
            this.numPWM17.TabIndex = 2;
            this.numPWM17.ValueChanged += new System.EventHandler(this.numPWM17_ValueChanged);
            // 
            // numPWM18
            // 
            this.numPWM18.Location = new System.Drawing.Point(73, 293);
            this.numPWM18.Name = "numPWM18";
            this.numPWM18.Size = new System.Drawing.Size(48, 20);
            this.numPWM18.TabIndex = 2;
            this.numPWM18.ValueChanged += new System.EventHandler(this.numPWM18_ValueChanged);
            // 
            // numPWM19
            // 
            this.numPWM19.Location = new System.Drawing.Point(73, 314);
            this.numPWM19.Name = "numPWM19";
            this.numPWM19.Size = new System.Drawing.Size(48, 20);
            this.numPWM19.TabIndex = 2;
            this.numPWM19.ValueChanged += new System.EventHandler(this.numPWM19_ValueChanged);
            // 
            // numPWM20
            // 
            this.numPWM20.Location = new System.Drawing.Point(73, 335);
            this.numPWM20.Name = "numPWM20";
            this.numPWM20.Size = new System.Drawing.Size(48, 20);
            this.numPWM20.TabIndex = 2;
            this.numPWM20.ValueChanged += new System.EventHandler(this.numPWM20_ValueChanged);
            // 
            // numPWM21
            // 
            this.numPWM21.Location = new System.Drawing.Point(73, 356);
            this.numPWM21.Name = "numPWM21";
            this.numPWM21.Size = new System.Drawing.Size(48, 20);
            this.numPWM21.TabIndex = 2;
            this.numPWM21.ValueChanged += new System.EventHandler(this.numPWM21_ValueChanged);
            // 
            // numPWM22
            // 
            this.numPWM22.Location = new System.Drawing.Point(73, 377);
            this.numPWM22.Name = "numPWM22";
            this.numPWM22.Size = new System.Drawing.Size(48, 20);
            this.numPWM22.TabIndex = 2;
            this.numPWM22.ValueChanged += new System.EventHandler(this.numPWM22_ValueChanged);
            // 
            // chkPulseEngine
            // 
            this.chkPulseEngine.AutoSize = true;
            this.chkPulseEngine.Location = new System.Drawing.Point(27, 415);
            this.chkPulseEngine.Name = "chkPulseEngine";
            this.chkPulseEngine.Size = new System.Drawing.Size(87, 17);
            this.chkPulseEngine.TabIndex = 5;
            this.chkPulseEngine.Text = "Pulse engine";
            this.chkPulseEngine.UseVisualStyleBackColor = true;
            this.chkPulseEngine.CheckedChanged += new System.EventHandler(this.chkDigitalOut_CheckedChanged);
            // 
            // frmFailSafe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 458);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lstPoExtBus);
            this.Controls.Add(this.lstDigitalOut);
            this.Controls.Add(this.chkPulseEngine);
            this.Controls.Add(this.chkPWM);
            this.Controls.Add(this.chkPoExtBus);
            this.Controls.Add(this.chkDigitalOut);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numPWM22);
            this.Controls.Add(this.numPWM21);
            this.Controls.Add(this.numPWM20);
            this.Controls.Add(this.numPWM19);
            this.Controls.Add(this.numPWM18);
            this.Controls.Add(this.numPWM17);
            this.Controls.Add(this.numTimeout);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkEnableFailsafe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFailSafe";
            this.Text = "Failsafe settings";
            this.Load += new System.EventHandler(this.frmFailSafe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPWM22)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkEnableFailsafe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numTimeout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkDigitalOut;
        private System.Windows.Forms.ListBox lstDigitalOut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkPoExtBus;
        private System.Windows.Forms.ListBox lstPoExtBus;
        private System.Windows.Forms.CheckBox chkPWM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.NumericUpDown numPWM17;
        private System.Windows.Forms.NumericUpDown numPWM18;
        private System.Windows.Forms.NumericUpDown numPWM19;
        private System.Windows.Forms.NumericUpDown numPWM20;
        private System.Windows.Forms.NumericUpDown numPWM21;
        private System.Windows.Forms.NumericUpDown numPWM22;
        private System.Windows.Forms.CheckBox chkPulseEngine;
    }
}
