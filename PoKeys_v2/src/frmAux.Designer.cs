namespace PoKeys_v2
{
    partial class frmAux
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
            this.chkOldPins = new System.Windows.Forms.CheckBox();
            this.lstOutputs = new System.Windows.Forms.CheckedListBox();
            this.cmdAllOff = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(120, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "PoExtBus enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // chkOldPins
            // 
            this.chkOldPins.AutoSize = true;
            this.chkOldPins.Location = new System.Drawing.Point(12, 35);
            this.chkOldPins.Name = "chkOldPins";
            this.chkOldPins.Size = new System.Drawing.Size(120, 17);
            this.chkOldPins.TabIndex = 1;
            this.chkOldPins.Text = "Use old pins";
            this.chkOldPins.UseVisualStyleBackColor = true;
            this.chkOldPins.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // lstOutputs
            // 
            this.lstOutputs.CheckOnClick = true;
            this.lstOutputs.ColumnWidth = 150;
            this.lstOutputs.FormattingEnabled = true;
            this.lstOutputs.Location = new System.Drawing.Point(12, 60);
            this.lstOutputs.MultiColumn = true;
            this.lstOutputs.Name = "lstOutputs";
            this.lstOutputs.Size = new System.Drawing.Size(460, 260);
            this.lstOutputs.TabIndex = 2;
            this.lstOutputs.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstOutputs_ItemCheck);
            // 
            // cmdAllOff
            // 
            this.cmdAllOff.Location = new System.Drawing.Point(12, 330);
            this.cmdAllOff.Name = "cmdAllOff";
            this.cmdAllOff.Size = new System.Drawing.Size(100, 23);
            this.cmdAllOff.TabIndex = 3;
            this.cmdAllOff.Text = "All outputs off";
            this.cmdAllOff.UseVisualStyleBackColor = true;
            this.cmdAllOff.Click += new System.EventHandler(this.cmdAllOff_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(397, 330);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmAux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 365);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.chkOldPins);
            this.Controls.Add(this.lstOutputs);
            this.Controls.Add(this.cmdAllOff);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PoExtBus outputs";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAux_FormClosed);
            this.Load += new System.EventHandler(this.frmAux_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.CheckBox chkOldPins;
        private System.Windows.Forms.CheckedListBox lstOutputs;
        private System.Windows.Forms.Button cmdAllOff;
        private System.Windows.Forms.Button cmdClose;
    }
}
