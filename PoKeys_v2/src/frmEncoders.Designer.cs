namespace PoKeys_v2
{
    partial class frmEncoders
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
            this.lstEncoders = new System.Windows.Forms.ListView();
            this.colEncoder = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lstEncoders
            // 
            this.lstEncoders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEncoder,
            this.colValue});
            this.lstEncoders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstEncoders.FullRowSelect = true;
            this.lstEncoders.GridLines = true;
            this.lstEncoders.Location = new System.Drawing.Point(0, 0);
            this.lstEncoders.Name = "lstEncoders";
            this.lstEncoders.Size = new System.Drawing.Size(244, 461);
            this.lstEncoders.TabIndex = 0;
            this.lstEncoders.UseCompatibleStateImageBehavior = false;
            this.lstEncoders.View = System.Windows.Forms.View.Details;
            // 
            // colEncoder
            // 
            this.colEncoder.Text = "Encoder";
            this.colEncoder.Width = 110;
            // 
            // colValue
            // 
            this.colValue.Text = "RAW value";
            this.colValue.Width = 110;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 100;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmEncoders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 461);
            this.Controls.Add(this.lstEncoders);
            this.Name = "frmEncoders";
            this.Text = "Encoder RAW values";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEncoders_FormClosing);
            this.Load += new System.EventHandler(this.frmEncoders_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstEncoders;
        private System.Windows.Forms.ColumnHeader colEncoder;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
