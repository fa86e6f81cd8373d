namespace PoKeys_v2
{
    partial class frmPPMdecoder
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
            this.lstChannels = new System.Windows.Forms.ListView();
            this.colChannel = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lstChannels
            // 
            this.lstChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colChannel,
            this.colValue});
            this.lstChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstChannels.FullRowSelect = true;
            this.lstChannels.GridLines = true;
            this.lstChannels.Location = new System.Drawing.Point(0, 0);
            this.lstChannels.Name = "lstChannels";
            this.lstChannels.Size = new System.Drawing.Size(244, 200);
            this.lstChannels.TabIndex = 0;
            this.lstChannels.UseCompatibleStateImageBehavior = false;
            this.lstChannels.View = System.Windows.Forms.View.Details;
            // 
            // colChannel
            // 
            this.colChannel.Text = "Channel";
            this.colChannel.Width = 110;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 110;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 100;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmPPMdecoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 200);
            this.Controls.Add(this.lstChannels);
            this.Name = "frmPPMdecoder";
            this.Text = "PPM decoder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPPMdecoder_FormClosing);
            this.Load += new System.EventHandler(this.frmPPMdecoder_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstChannels;
        private System.Windows.Forms.ColumnHeader colChannel;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
