namespace PoKeys_v2
{
    partial class frmPoExtBusSmart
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
            this.chkPoCAN = new System.Windows.Forms.CheckBox();
            this.cmdFind = new System.Windows.Forms.Button();
            this.lstDevices = new System.Windows.Forms.ListBox();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // chkPoCAN
            // 
            this.chkPoCAN.AutoSize = true;
            this.chkPoCAN.Location = new System.Drawing.Point(12, 12);
            this.chkPoCAN.Name = "chkPoCAN";
            this.chkPoCAN.Size = new System.Drawing.Size(110, 17);
            this.chkPoCAN.TabIndex = 0;
            this.chkPoCAN.Text = "PoCAN enabled";
            this.chkPoCAN.UseVisualStyleBackColor = true;
            this.chkPoCAN.CheckedChanged += new System.EventHandler(this.chkPoCAN_CheckedChanged);
            // 
            // cmdFind
            // 
            this.cmdFind.Location = new System.Drawing.Point(12, 38);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(110, 23);
            this.cmdFind.TabIndex = 1;
            this.cmdFind.Text = "Find devices";
            this.cmdFind.UseVisualStyleBackColor = true;
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // lstDevices
            // 
            this.lstDevices.FormattingEnabled = true;
            this.lstDevices.Location = new System.Drawing.Point(12, 67);
            this.lstDevices.Name = "lstDevices";
            this.lstDevices.Size = new System.Drawing.Size(420, 160);
            this.lstDevices.TabIndex = 2;
            this.lstDevices.SelectedIndexChanged += new System.EventHandler(this.lstDevices_SelectedIndexChanged);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Location = new System.Drawing.Point(12, 235);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(140, 23);
            this.cmdUpdate.TabIndex = 3;
            this.cmdUpdate.Text = "Update firmware...";
            this.cmdUpdate.UseVisualStyleBackColor = true;
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(162, 235);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(270, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 268);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 5;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(357, 290);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 100;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Firmware image (*.bin)|*.bin|All files (*.*)|*.*";
            // 
            // frmPoExtBusSmart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 325);
            this.Controls.Add(this.chkPoCAN);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.lstDevices);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPoExtBusSmart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PoExtBus Smart / PoCAN devices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPoExtBusSmart_FormClosing);
            this.Load += new System.EventHandler(this.frmPoExtBusSmart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkPoCAN;
        private System.Windows.Forms.Button cmdFind;
        private System.Windows.Forms.ListBox lstDevices;
        private System.Windows.Forms.Button cmdUpdate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
