namespace PoKeys_v2
{
    partial class frmFabricCoder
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
            this.txtGCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numSpeed = new System.Windows.Forms.NumericUpDown();
            this.numAcc = new System.Windows.Forms.NumericUpDown();
            this.numDecc = new System.Windows.Forms.NumericUpDown();
            this.cmdPlan = new System.Windows.Forms.Button();
            this.cmdRun = new System.Windows.Forms.Button();
            this.cmdStop = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.tmrPlay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDecc)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.Text = "G-code:";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // txtGCode
            // 
            this.txtGCode.Location = new System.Drawing.Point(12, 27);
            this.txtGCode.Multiline = true;
            this.txtGCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGCode.Size = new System.Drawing.Size(360, 280);
            this.txtGCode.Text = "G0 X0 Y0 Z0\r\nG1 X10 Y10\r\nG1 X0 Y0";
            this.txtGCode.Name = "txtGCode";
            this.txtGCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(385, 30);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Text = "Max. speed (mm/s):";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // numSpeed
            // 
            this.numSpeed.Location = new System.Drawing.Point(510, 27);
            this.numSpeed.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSpeed.Size = new System.Drawing.Size(80, 20);
            this.numSpeed.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numSpeed.Name = "numSpeed";
            this.numSpeed.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(385, 58);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.Text = "Acceleration (mm/s²):";
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            // 
            // numAcc
            // 
            this.numAcc.Location = new System.Drawing.Point(510, 55);
            this.numAcc.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numAcc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAcc.Size = new System.Drawing.Size(80, 20);
            this.numAcc.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.numAcc.Name = "numAcc";
            this.numAcc.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(385, 86);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Text = "Deceleration (mm/s²):";
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            // 
            // numDecc
            // 
            this.numDecc.Location = new System.Drawing.Point(510, 83);
            this.numDecc.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numDecc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDecc.Size = new System.Drawing.Size(80, 20);
            this.numDecc.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.numDecc.Name = "numDecc";
            this.numDecc.TabIndex = 7;
            // 
            // cmdPlan
            // 
            this.cmdPlan.Location = new System.Drawing.Point(385, 111);
            this.cmdPlan.Size = new System.Drawing.Size(92, 23);
            this.cmdPlan.Text = "Plan";
            this.cmdPlan.UseVisualStyleBackColor = true;
            this.cmdPlan.Click += new System.EventHandler(this.cmdPlan_Click);
            this.cmdPlan.Name = "cmdPlan";
            this.cmdPlan.TabIndex = 8;
            // 
            // cmdRun
            // 
            this.cmdRun.Location = new System.Drawing.Point(385, 140);
            this.cmdRun.Size = new System.Drawing.Size(92, 23);
            this.cmdRun.Text = "Run";
            this.cmdRun.UseVisualStyleBackColor = true;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.TabIndex = 9;
            // 
            // cmdStop
            // 
            this.cmdStop.Location = new System.Drawing.Point(385, 169);
            this.cmdStop.Size = new System.Drawing.Size(92, 23);
            this.cmdStop.Text = "Stop";
            this.cmdStop.UseVisualStyleBackColor = true;
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.TabIndex = 10;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(385, 198);
            this.cmdClose.Size = new System.Drawing.Size(92, 23);
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 11;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(385, 232);
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 12;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(385, 252);
            this.lblPosition.Size = new System.Drawing.Size(0, 13);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.TabIndex = 13;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(12, 315);
            this.progress.Size = new System.Drawing.Size(578, 18);
            this.progress.Name = "progress";
            this.progress.TabIndex = 14;
            // 
            // tmrPlay
            // 
            this.tmrPlay.Interval = 20;
            this.tmrPlay.Tick += new System.EventHandler(this.tmrPlay_Tick);
            // 
            // frmFabricCoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 345);
            this.Controls.Add(this.txtGCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numSpeed);
            this.Controls.Add(this.numAcc);
            this.Controls.Add(this.numDecc);
            this.Controls.Add(this.cmdPlan);
            this.Controls.Add(this.cmdRun);
            this.Controls.Add(this.cmdStop);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFabricCoder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motion";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFabricCoder_FormClosed);
            this.Load += new System.EventHandler(this.frmFabricCoder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDecc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtGCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numSpeed;
        private System.Windows.Forms.NumericUpDown numAcc;
        private System.Windows.Forms.NumericUpDown numDecc;
        private System.Windows.Forms.Button cmdPlan;
        private System.Windows.Forms.Button cmdRun;
        private System.Windows.Forms.Button cmdStop;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Timer tmrPlay;
    }
}
