namespace PoKeys_v2
{
    partial class frmConnect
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
            this.label1 = new System.Windows.Forms.Label();
            this.lstDevices = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdConnect = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.cmdAddDevice = new System.Windows.Forms.Button();
            this.cmdRemoveDevice = new System.Windows.Forms.Button();
            this.cmdTroubleshooting = new System.Windows.Forms.Button();
            this.cmdCachedNames = new System.Windows.Forms.Button();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the device to connect to:";
            // 
            // lstDevices
            // 
            this.lstDevices.FormattingEnabled = true;
            this.lstDevices.Location = new System.Drawing.Point(15, 28);
            this.lstDevices.Name = "lstDevices";
            this.lstDevices.Size = new System.Drawing.Size(457, 160);
            this.lstDevices.TabIndex = 1;
            this.lstDevices.SelectedIndexChanged += new System.EventHandler(this.lstDevices_SelectedIndexChanged);
            this.lstDevices.DoubleClick += new System.EventHandler(this.lstDevices_DoubleClick);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 195);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 2;
            // 
            // cmdConnect
            // 
            this.cmdConnect.Enabled = false;
            this.cmdConnect.Location = new System.Drawing.Point(316, 190);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(75, 23);
            this.cmdConnect.TabIndex = 3;
            this.cmdConnect.Text = "Connect";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(397, 190);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Location = new System.Drawing.Point(235, 190);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(75, 23);
            this.cmdRefresh.TabIndex = 5;
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Network device address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(148, 226);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(162, 20);
            this.txtAddress.TabIndex = 7;
            // 
            // cmdAddDevice
            // 
            this.cmdAddDevice.Location = new System.Drawing.Point(316, 224);
            this.cmdAddDevice.Name = "cmdAddDevice";
            this.cmdAddDevice.Size = new System.Drawing.Size(75, 23);
            this.cmdAddDevice.TabIndex = 8;
            this.cmdAddDevice.Text = "Add";
            this.cmdAddDevice.UseVisualStyleBackColor = true;
            this.cmdAddDevice.Click += new System.EventHandler(this.cmdAddDevice_Click);
            // 
            // cmdRemoveDevice
            // 
            this.cmdRemoveDevice.Location = new System.Drawing.Point(397, 224);
            this.cmdRemoveDevice.Name = "cmdRemoveDevice";
            this.cmdRemoveDevice.Size = new System.Drawing.Size(75, 23);
            this.cmdRemoveDevice.TabIndex = 9;
            this.cmdRemoveDevice.Text = "Remove";
            this.cmdRemoveDevice.UseVisualStyleBackColor = true;
            this.cmdRemoveDevice.Click += new System.EventHandler(this.cmdRemoveDevice_Click);
            // 
            // cmdTroubleshooting
            // 
            this.cmdTroubleshooting.Location = new System.Drawing.Point(15, 258);
            this.cmdTroubleshooting.Name = "cmdTroubleshooting";
            this.cmdTroubleshooting.Size = new System.Drawing.Size(160, 23);
            this.cmdTroubleshooting.TabIndex = 10;
            this.cmdTroubleshooting.Text = "Device troubleshooting...";
            this.cmdTroubleshooting.UseVisualStyleBackColor = true;
            this.cmdTroubleshooting.Click += new System.EventHandler(this.cmdTroubleshooting_Click);
            // 
            // cmdCachedNames
            // 
            this.cmdCachedNames.Location = new System.Drawing.Point(181, 258);
            this.cmdCachedNames.Name = "cmdCachedNames";
            this.cmdCachedNames.Size = new System.Drawing.Size(160, 23);
            this.cmdCachedNames.TabIndex = 11;
            this.cmdCachedNames.Text = "Cached device names...";
            this.cmdCachedNames.UseVisualStyleBackColor = true;
            this.cmdCachedNames.Click += new System.EventHandler(this.cmdCachedNames_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 500;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(484, 293);
            this.Controls.Add(this.cmdCachedNames);
            this.Controls.Add(this.cmdTroubleshooting);
            this.Controls.Add(this.cmdRemoveDevice);
            this.Controls.Add(this.cmdAddDevice);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdConnect);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lstDevices);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnect_FormClosing);
            this.Shown += new System.EventHandler(this.frmConnect_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstDevices;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdConnect;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Button cmdAddDevice;
        private System.Windows.Forms.Button cmdRemoveDevice;
        private System.Windows.Forms.Button cmdTroubleshooting;
        private System.Windows.Forms.Button cmdCachedNames;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
