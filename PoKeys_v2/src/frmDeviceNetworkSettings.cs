/*
 * Declares the network settings dialog's controls and builds them in InitializeComponent, which
 * sets their layout and input masks and wires the radio buttons, OK and Advanced buttons, link
 * label and Load event to handlers in the other half of the partial class. Dispose releases the
 * designer's component container when disposing.
 */
namespace PoKeys_v2
{
	partial class frmDeviceNetworkSettings
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.RadioButton optDHCPenabled;
		private System.Windows.Forms.RadioButton optFixedIP;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.MaskedTextBox txtIPaddr;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtTimeout;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.MaskedTextBox txtSubnet;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.MaskedTextBox txtGateway;
		private System.Windows.Forms.Button btnAdvanced;
		/// <summary>
		/// Starts hidden; cmdOK_Click rewrites the extra network flag byte only while this group is
		/// visible.
		/// </summary>
		private System.Windows.Forms.GroupBox frAdvanced;
		private System.Windows.Forms.CheckBox chkDisableDiscovery;
		private System.Windows.Forms.CheckBox chkDisableIPChange;
		private System.Windows.Forms.CheckBox chkDisableAutoIP;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceNetworkSettings));
			this.optDHCPenabled = new System.Windows.Forms.RadioButton();
			this.optFixedIP = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.txtIPaddr = new System.Windows.Forms.MaskedTextBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txtTimeout = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSubnet = new System.Windows.Forms.MaskedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtGateway = new System.Windows.Forms.MaskedTextBox();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.frAdvanced = new System.Windows.Forms.GroupBox();
			this.chkDisableIPChange = new System.Windows.Forms.CheckBox();
			this.chkDisableAutoIP = new System.Windows.Forms.CheckBox();
			this.chkDisableDiscovery = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.frAdvanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// optDHCPenabled
			// 
			this.optDHCPenabled.AutoSize = true;
			this.optDHCPenabled.Location = new System.Drawing.Point(12, 8);
			this.optDHCPenabled.Name = "optDHCPenabled";
			this.optDHCPenabled.Size = new System.Drawing.Size(262, 17);
			this.optDHCPenabled.TabIndex = 0;
			this.optDHCPenabled.TabStop = true;
			this.optDHCPenabled.Text = "Retrieve IP address automatically (DHCP enabled)";
			this.optDHCPenabled.UseVisualStyleBackColor = true;
			this.optDHCPenabled.CheckedChanged += new System.EventHandler(this.optDHCPenabled_CheckedChanged);
			// 
			// optFixedIP
			// 
			this.optFixedIP.AutoSize = true;
			this.optFixedIP.Location = new System.Drawing.Point(12, 26);
			this.optFixedIP.Name = "optFixedIP";
			this.optFixedIP.Size = new System.Drawing.Size(122, 17);
			this.optFixedIP.TabIndex = 0;
			this.optFixedIP.TabStop = true;
			this.optFixedIP.Text = "Use fixed IP address";
			this.optFixedIP.UseVisualStyleBackColor = true;
			this.optFixedIP.CheckedChanged += new System.EventHandler(this.optFixedIP_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(53, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "IP address:";
			// 
			// txtIPaddr
			// 
			this.txtIPaddr.Location = new System.Drawing.Point(119, 46);
			this.txtIPaddr.Mask = "000.000.000.000";
			this.txtIPaddr.Name = "txtIPaddr";
			this.txtIPaddr.Size = new System.Drawing.Size(133, 20);
			this.txtIPaddr.TabIndex = 2;
			this.txtIPaddr.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtIPaddr_MaskInputRejected);
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(220, 151);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(86, 25);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(184, 145);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(12, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "s";
			// 
			// txtTimeout
			// 
			this.txtTimeout.Enabled = false;
			this.txtTimeout.Location = new System.Drawing.Point(119, 142);
			this.txtTimeout.Name = "txtTimeout";
			this.txtTimeout.Size = new System.Drawing.Size(59, 20);
			this.txtTimeout.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 145);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Connection timeout:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(44, 69);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Subnet mask:";
			// 
			// txtSubnet
			// 
			this.txtSubnet.Location = new System.Drawing.Point(119, 66);
			this.txtSubnet.Mask = "000.000.000.000";
			this.txtSubnet.Name = "txtSubnet";
			this.txtSubnet.Size = new System.Drawing.Size(133, 20);
			this.txtSubnet.TabIndex = 2;
			this.txtSubnet.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtIPaddr_MaskInputRejected);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(49, 89);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "Gateway IP:";
			// 
			// txtGateway
			// 
			this.txtGateway.Location = new System.Drawing.Point(119, 86);
			this.txtGateway.Mask = "000.000.000.000";
			this.txtGateway.Name = "txtGateway";
			this.txtGateway.Size = new System.Drawing.Size(133, 20);
			this.txtGateway.TabIndex = 2;
			this.txtGateway.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtIPaddr_MaskInputRejected);
			// 
			// btnAdvanced
			// 
			this.btnAdvanced.Location = new System.Drawing.Point(6, 164);
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.Size = new System.Drawing.Size(75, 23);
			this.btnAdvanced.TabIndex = 7;
			this.btnAdvanced.Text = "Advanced";
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// frAdvanced
			// 
			this.frAdvanced.Controls.Add(this.chkDisableIPChange);
			this.frAdvanced.Controls.Add(this.chkDisableAutoIP);
			this.frAdvanced.Controls.Add(this.chkDisableDiscovery);
			this.frAdvanced.Location = new System.Drawing.Point(11, 182);
			this.frAdvanced.Name = "frAdvanced";
			this.frAdvanced.Size = new System.Drawing.Size(294, 94);
			this.frAdvanced.TabIndex = 8;
			this.frAdvanced.TabStop = false;
			this.frAdvanced.Text = "Advanced";
			this.frAdvanced.Visible = false;
			this.frAdvanced.Enter += new System.EventHandler(this.frAdvanced_Enter);
			// 
			// chkDisableIPChange
			// 
			this.chkDisableIPChange.AutoSize = true;
			this.chkDisableIPChange.Location = new System.Drawing.Point(22, 65);
			this.chkDisableIPChange.Name = "chkDisableIPChange";
			this.chkDisableIPChange.Size = new System.Drawing.Size(211, 17);
			this.chkDisableIPChange.TabIndex = 0;
			this.chkDisableIPChange.Text = "Disable changing IP address over UDP";
			this.chkDisableIPChange.UseVisualStyleBackColor = true;
			// 
			// chkDisableAutoIP
			// 
			this.chkDisableAutoIP.AutoSize = true;
			this.chkDisableAutoIP.Location = new System.Drawing.Point(22, 42);
			this.chkDisableAutoIP.Name = "chkDisableAutoIP";
			this.chkDisableAutoIP.Size = new System.Drawing.Size(220, 17);
			this.chkDisableAutoIP.TabIndex = 0;
			this.chkDisableAutoIP.Text = "Disable automatic cross-subnet detection";
			this.chkDisableAutoIP.UseVisualStyleBackColor = true;
			// 
			// chkDisableDiscovery
			// 
			this.chkDisableDiscovery.AutoSize = true;
			this.chkDisableDiscovery.Location = new System.Drawing.Point(22, 19);
			this.chkDisableDiscovery.Name = "chkDisableDiscovery";
			this.chkDisableDiscovery.Size = new System.Drawing.Size(193, 17);
			this.chkDisableDiscovery.TabIndex = 0;
			this.chkDisableDiscovery.Text = "Disable automatic device discovery";
			this.chkDisableDiscovery.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 112);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(283, 27);
			this.label6.TabIndex = 9;
			this.label6.Text = "Direct connection with fixed IP - configure your network card first:";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(60, 124);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(70, 13);
			this.linkLabel1.TabIndex = 10;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "open settings";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// frmDeviceNetworkSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(318, 191);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.frAdvanced);
			this.Controls.Add(this.btnAdvanced);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtTimeout);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.txtGateway);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtSubnet);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtIPaddr);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.optFixedIP);
			this.Controls.Add(this.optDHCPenabled);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDeviceNetworkSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Network device settings";
			this.Load += new System.EventHandler(this.frmDeviceNetworkSettings_Load);
			this.frAdvanced.ResumeLayout(false);
			this.frAdvanced.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
