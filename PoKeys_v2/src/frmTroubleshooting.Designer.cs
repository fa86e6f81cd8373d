namespace PoKeys_v2
{
    partial class frmTroubleshooting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTroubleshooting));
            this.btnPingTest = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtRichLog = new System.Windows.Forms.RichTextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.chkConnectDisconnect = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnPingTest
            // 
            this.btnPingTest.Location = new System.Drawing.Point(177, 12);
            this.btnPingTest.Name = "btnPingTest";
            this.btnPingTest.Size = new System.Drawing.Size(141, 29);
            this.btnPingTest.TabIndex = 1;
            this.btnPingTest.Text = "Long test";
            this.btnPingTest.UseVisualStyleBackColor = true;
            this.btnPingTest.Click += new System.EventHandler(this.btnPingTest_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 29);
            this.button1.TabIndex = 0;
            this.button1.Text = "Automatic troubleshooting";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtRichLog
            // 
            this.txtRichLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRichLog.Font = new System.Drawing.Font("Lucida Console", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtRichLog.Location = new System.Drawing.Point(12, 47);
            this.txtRichLog.Name = "txtRichLog";
            this.txtRichLog.Size = new System.Drawing.Size(697, 454);
            this.txtRichLog.TabIndex = 3;
            this.txtRichLog.Text = "";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(568, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(141, 29);
            this.button2.TabIndex = 2;
            this.button2.Text = "Copy to clipboard";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkConnectDisconnect
            // 
            this.chkConnectDisconnect.AutoSize = true;
            this.chkConnectDisconnect.Location = new System.Drawing.Point(335, 19);
            this.chkConnectDisconnect.Name = "chkConnectDisconnect";
            this.chkConnectDisconnect.Size = new System.Drawing.Size(143, 17);
            this.chkConnectDisconnect.TabIndex = 4;
            this.chkConnectDisconnect.Text = "Connect/disconnect test";
            this.chkConnectDisconnect.UseVisualStyleBackColor = true;
            // 
            // frmTroubleshooting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 513);
            this.Controls.Add(this.chkConnectDisconnect);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.txtRichLog);
            this.Controls.Add(this.btnPingTest);
            this.Controls.Add(this.button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTroubleshooting";
            this.Text = "Device troubleshooting";
            this.Load += new System.EventHandler(this.frmTroubleshooting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnPingTest;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox txtRichLog;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox chkConnectDisconnect;
    }
}
