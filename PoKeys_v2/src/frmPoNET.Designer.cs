namespace PoKeys_v2
{
    partial class frmPoNET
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
            this.lstModules = new System.Windows.Forms.ListView();
            this.colModule = new System.Windows.Forms.ColumnHeader();
            this.colAddress1 = new System.Windows.Forms.ColumnHeader();
            this.colAddress2 = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colOptions = new System.Windows.Forms.ColumnHeader();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstModules
            // 
            this.lstModules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colModule,
            this.colAddress1,
            this.colAddress2,
            this.colSize,
            this.colOptions});
            this.lstModules.FullRowSelect = true;
            this.lstModules.Location = new System.Drawing.Point(12, 12);
            this.lstModules.Name = "lstModules";
            this.lstModules.Size = new System.Drawing.Size(400, 220);
            this.lstModules.TabIndex = 0;
            this.lstModules.UseCompatibleStateImageBehavior = false;
            this.lstModules.View = System.Windows.Forms.View.Details;
            // 
            // colModule
            // 
            this.colModule.Text = "Module";
            this.colModule.Width = 60;
            // 
            // colAddress1
            // 
            this.colAddress1.Text = "Address 1";
            this.colAddress1.Width = 80;
            // 
            // colAddress2
            // 
            this.colAddress2.Text = "Address 2";
            this.colAddress2.Width = 80;
            // 
            // colSize
            // 
            this.colSize.Text = "Size";
            this.colSize.Width = 70;
            // 
            // colOptions
            // 
            this.colOptions.Text = "Options";
            this.colOptions.Width = 80;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 245);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 1;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Location = new System.Drawing.Point(256, 240);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(75, 23);
            this.cmdRefresh.TabIndex = 2;
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(337, 240);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmPoNET
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 275);
            this.Controls.Add(this.lstModules);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPoNET";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PoNET modules";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPoNET_FormClosed);
            this.Load += new System.EventHandler(this.frmPoNET_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lstModules;
        private System.Windows.Forms.ColumnHeader colModule;
        private System.Windows.Forms.ColumnHeader colAddress1;
        private System.Windows.Forms.ColumnHeader colAddress2;
        private System.Windows.Forms.ColumnHeader colSize;
        private System.Windows.Forms.ColumnHeader colOptions;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Button cmdClose;
    }
}
