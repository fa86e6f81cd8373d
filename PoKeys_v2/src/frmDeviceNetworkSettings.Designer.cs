using System;
using PoKeysDevice_DLL;

namespace PoKeys_v2 {
	public partial class frmDeviceNetworkSettings : System.Windows.Forms.Form {
		
		public Settings MySettings;
		
		bool onlyIP;
			public bool clickedOK = false;
		public PoKeysDevice device = new PoKeysDevice();
		
		public frmDeviceNetworkSettings() {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
		}
		
		public void EnableTimeout()
		{
			txtTimeout.Enabled = true;
		}
		
		public void DisableNetmaskGateway()
		{
			txtGateway.Enabled = false;
			txtSubnet.Enabled = false;
			onlyIP = true;
			btnAdvanced.Visible = false;
		}
		
		private bool IsValidIPAddr(string addr) {
			string ptn = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";

	        System.Text.RegularExpressions.Regex re =
	            new System.Text.RegularExpressions.Regex(ptn);
	        bool IsValid = false;
	        if (addr == "")
	        {
	            IsValid = false;
	        }                        
	        else
	        {
	            IsValid = re.IsMatch(addr);
	        }
	        return IsValid;
		}
		
		private void frmDeviceNetworkSettings_Load(object sender, EventArgs e)
		{
			if (MySettings.DHCPenabled > 0)
			{
				optDHCPenabled.Checked = true;
				txtIPaddr.Enabled = false;
				txtSubnet.Enabled = false;
				txtGateway.Enabled = false;
			}
			else
			{
				txtIPaddr.Enabled = true;
				if (!onlyIP) {
					txtSubnet.Enabled = true;
					txtGateway.Enabled = true;
				}
			}
			
			if ((MySettings.AdditionalNetworkDeviceSettings & 0xA0) == 0xA0) {
				chkDisableDiscovery.Checked = ((MySettings.AdditionalNetworkDeviceSettings & 0x1) > 0);
				chkDisableAutoIP.Checked = ((MySettings.AdditionalNetworkDeviceSettings & 0x2) > 0);
				chkDisableIPChange.Checked = ((MySettings.AdditionalNetworkDeviceSettings & 0x4) > 0);
			}
			
			txtIPaddr.Text = MySettings.IPaddress[0].ToString("000")+"."+MySettings.IPaddress[1].ToString("000")+"."+
				MySettings.IPaddress[2].ToString("000")+"."+MySettings.IPaddress[3].ToString("000");
			txtSubnet.Text = MySettings.subnetMask[0].ToString("000")+"."+MySettings.subnetMask[1].ToString("000")+"."+
				MySettings.subnetMask[2].ToString("000")+"."+MySettings.subnetMask[3].ToString("000");
			txtGateway.Text = MySettings.GatewayIP[0].ToString("000")+"."+MySettings.GatewayIP[1].ToString("000")+"."+
				MySettings.GatewayIP[2].ToString("000")+"."+MySettings.GatewayIP[3].ToString("000");
			
			txtTimeout.Text=(MySettings.TCPTimeout/10).ToString();
		}
		
		void optFixedIP_CheckedChanged(object sender, EventArgs e)
		{
			MySettings.DHCPenabled =0;
			txtIPaddr.Enabled = true;
			if (!onlyIP) {
				txtSubnet.Enabled = true;
				txtGateway.Enabled = true;
			}
		}
		void optDHCPenabled_CheckedChanged(object sender, EventArgs e)
		{
			MySettings.DHCPenabled = 1;
			txtIPaddr.Enabled = false;
			txtSubnet.Enabled = false;
			txtGateway.Enabled = false;
		}
		void cmdOK_Click(object sender, EventArgs e)
		{
			string IPaddr = txtIPaddr.Text.Replace(',','.');
			
			if (txtTimeout.Enabled)
			{
				try
				{
					MySettings.TCPTimeout=(ushort)(10*ushort.Parse(txtTimeout.Text));
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show(
						Program.UILang.GetText("Invalid timeout value"), 
						Program.UILang.GetText("Invalid timeout value"), 
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return;
				}
			}
			try
			{
				string[] pom = IPaddr.Split(new char[]{'.'});
				MySettings.IPaddress[0] = Byte.Parse(pom[0]);
				MySettings.IPaddress[1] = Byte.Parse(pom[1]);
				MySettings.IPaddress[2] = Byte.Parse(pom[2]);
				MySettings.IPaddress[3] = Byte.Parse(pom[3]);
				
				pom = txtSubnet.Text.Replace(',','.').Split(new char[]{'.'});
				MySettings.subnetMask[0] = Byte.Parse(pom[0]);
				MySettings.subnetMask[1] = Byte.Parse(pom[1]);
				MySettings.subnetMask[2] = Byte.Parse(pom[2]);
				MySettings.subnetMask[3] = Byte.Parse(pom[3]);
				
				pom = txtGateway.Text.Replace(',','.').Split(new char[]{'.'});
				MySettings.GatewayIP[0] = Byte.Parse(pom[0]);
				MySettings.GatewayIP[1] = Byte.Parse(pom[1]);
				MySettings.GatewayIP[2] = Byte.Parse(pom[2]);
				MySettings.GatewayIP[3] = Byte.Parse(pom[3]);
				
				if (frAdvanced.Visible)
				{
					MySettings.AdditionalNetworkDeviceSettings = 0xA0;
					MySettings.AdditionalNetworkDeviceSettings |= (byte)(chkDisableDiscovery.Checked ? 0x1 : 0);
					MySettings.AdditionalNetworkDeviceSettings |= (byte)(chkDisableAutoIP.Checked ? 0x2 : 0);
					MySettings.AdditionalNetworkDeviceSettings |= (byte)(chkDisableIPChange.Checked ? 0x4 : 0);
				}
				clickedOK = true;
				Close();
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Invalid IP address"), Program.UILang.GetText("Invalid IP address"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		void txtIPaddr_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e)
		{
			
		}
		void btnAdvanced_Click(object sender, EventArgs e)
		{
			btnAdvanced.Visible = false;
			frAdvanced.Visible = true;
			this.Height += frAdvanced.Height;
		}
		void frAdvanced_Enter(object sender, EventArgs e)
		{
			
		}
		void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("ncpa.cpl");
		}
	}
}
