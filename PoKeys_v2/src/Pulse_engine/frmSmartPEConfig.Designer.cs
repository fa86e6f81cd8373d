namespace PoKeys_v2.Pulse_engine
{
    partial class frmSmartPEConfig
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
            this.lstAxes = new System.Windows.Forms.ListView();
            this.colAxis = new System.Windows.Forms.ColumnHeader();
            this.colMaxMismatch = new System.Windows.Forms.ColumnHeader();
            this.colMismatch = new System.Windows.Forms.ColumnHeader();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lstAxes
            // 
            this.lstAxes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAxis,
            this.colMaxMismatch,
            this.colMismatch});
            this.lstAxes.FullRowSelect = true;
            this.lstAxes.GridLines = true;
            this.lstAxes.HideSelection = false;
            this.lstAxes.Location = new System.Drawing.Point(12, 12);
            this.lstAxes.Name = "lstAxes";
            this.lstAxes.Size = new System.Drawing.Size(330, 190);
            this.lstAxes.TabIndex = 0;
            this.lstAxes.UseCompatibleStateImageBehavior = false;
            this.lstAxes.View = System.Windows.Forms.View.Details;
            // 
            // colAxis
            // 
            this.colAxis.Text = "Axis";
            this.colAxis.Width = 50;
            // 
            // colMaxMismatch
            // 
            this.colMaxMismatch.Text = "Max. mismatch";
            this.colMaxMismatch.Width = 130;
            // 
            // colMismatch
            // 
            this.colMismatch.Text = "Current mismatch";
            this.colMismatch.Width = 130;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(250, 210);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(92, 23);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 200;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmSmartPEConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 243);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lstAxes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSmartPEConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "External smart pulse generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSmartPEConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmSmartPEConfig_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstAxes;
        private System.Windows.Forms.ColumnHeader colAxis;
        private System.Windows.Forms.ColumnHeader colMaxMismatch;
        private System.Windows.Forms.ColumnHeader colMismatch;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
