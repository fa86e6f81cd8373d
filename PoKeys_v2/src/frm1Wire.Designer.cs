namespace PoKeys_v2
{
    partial class frm1Wire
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
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWrite = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numReadCount = new System.Windows.Forms.NumericUpDown();
            this.cmdSend = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRead = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numReadCount)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(140, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "1-wire bus enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bytes to write (hex, e.g. CC 44):";
            // 
            // txtWrite
            // 
            this.txtWrite.Location = new System.Drawing.Point(12, 60);
            this.txtWrite.Name = "txtWrite";
            this.txtWrite.Size = new System.Drawing.Size(300, 20);
            this.txtWrite.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Bytes to read:";
            // 
            // numReadCount
            // 
            this.numReadCount.Location = new System.Drawing.Point(110, 90);
            this.numReadCount.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.numReadCount.Name = "numReadCount";
            this.numReadCount.Size = new System.Drawing.Size(60, 20);
            this.numReadCount.TabIndex = 4;
            // 
            // cmdSend
            // 
            this.cmdSend.Location = new System.Drawing.Point(192, 88);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(120, 23);
            this.cmdSend.TabIndex = 5;
            this.cmdSend.Text = "Write and read";
            this.cmdSend.UseVisualStyleBackColor = true;
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Bytes read:";
            // 
            // txtRead
            // 
            this.txtRead.Location = new System.Drawing.Point(12, 142);
            this.txtRead.Name = "txtRead";
            this.txtRead.ReadOnly = true;
            this.txtRead.Size = new System.Drawing.Size(300, 20);
            this.txtRead.TabIndex = 7;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 175);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 8;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(237, 200);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 9;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frm1Wire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 235);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWrite);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numReadCount);
            this.Controls.Add(this.cmdSend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRead);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm1Wire";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "1-wire bus test";
            this.Load += new System.EventHandler(this.frm1Wire_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numReadCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWrite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numReadCount;
        private System.Windows.Forms.Button cmdSend;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRead;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdClose;
    }
}
