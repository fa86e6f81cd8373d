namespace PoKeys_v2
{
    partial class frmCounters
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
            this.lstCounters = new System.Windows.Forms.ListView();
            this.colPin = new System.Windows.Forms.ColumnHeader();
            this.colEdges = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.btnReset = new System.Windows.Forms.Button();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lstCounters
            // 
            this.lstCounters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPin,
            this.colEdges,
            this.colValue});
            this.lstCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCounters.FullRowSelect = true;
            this.lstCounters.GridLines = true;
            this.lstCounters.Location = new System.Drawing.Point(0, 0);
            this.lstCounters.Name = "lstCounters";
            this.lstCounters.Size = new System.Drawing.Size(304, 438);
            this.lstCounters.TabIndex = 0;
            this.lstCounters.UseCompatibleStateImageBehavior = false;
            this.lstCounters.View = System.Windows.Forms.View.Details;
            // 
            // colPin
            // 
            this.colPin.Text = "Pin";
            this.colPin.Width = 80;
            // 
            // colEdges
            // 
            this.colEdges.Text = "Counted edges";
            this.colEdges.Width = 100;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 100;
            // 
            // btnReset
            // 
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnReset.Location = new System.Drawing.Point(0, 438);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(304, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "Reset counters";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 100;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmCounters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 461);
            this.Controls.Add(this.lstCounters);
            this.Controls.Add(this.btnReset);
            this.Name = "frmCounters";
            this.Text = "Digital counters values";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCounters_FormClosing);
            this.Load += new System.EventHandler(this.frmCounters_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstCounters;
        private System.Windows.Forms.ColumnHeader colPin;
        private System.Windows.Forms.ColumnHeader colEdges;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
