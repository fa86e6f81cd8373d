using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
  public partial class ctrlAxisProperty : UserControl
  {
    /// <summary>
    /// PoKeys status, set by control form when PoKeys device is available
    /// </summary>
    public sPoKeysPEv2 PEv2stat;
    /// <summary>
    /// Device axisID for this control
    /// </summary>
    public int axisID;

    /// <summary>
    /// axisID indexes this table and the PEv2stat arrays, so it must be in the range 0 to 7.
    /// </summary>
    string[] axisNames = new string[] { "X", "Y", "Z", "A", "B", "C", "7", "8" };

    /// <summary>
    /// Set while RefreshConfiguration fills the controls, so the change handlers skip writing the
    /// loaded values back into PEv2stat.
    /// </summary>
    bool changeFromLoad;

    public ctrlAxisProperty()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Refresh current settings from device
    /// </summary>
    public void RefreshConfiguration()
    {
      // Without this flag, every assignment below would fire its handler, and the switch handlers
      // would call RefreshConfiguration again from inside itself.
      changeFromLoad = true;
      lblAxisName.Text = axisNames[axisID];
      // Shown as the stored value times 1000, rounded, so 0.25 shows as 250 and 0.2509
      // shows as 251.
      this.txtSpeed.Text = ((int)Math.Round(PEv2stat.MaxSpeed[axisID] * 1000.0)).ToString();
      // Scaled by one million, so 0.000002 shows as 2.
      this.txtAcc.Text = ((int)Math.Round(PEv2stat.MaxAcceleration[axisID] * 1000000.0)).ToString();
      this.txtDecc.Text = ((int)Math.Round(PEv2stat.MaxDecceleration[axisID] * 1000000.0)).ToString();

      chkLimM.Checked = (this.PEv2stat.AxesSwitchConfig[axisID] & 0x01) > 0;
      chkLimP.Checked = (this.PEv2stat.AxesSwitchConfig[axisID] & 0x02) > 0;
      chkHomeS.Checked = (this.PEv2stat.AxesSwitchConfig[axisID] & 0x04) > 0;
      chkHomeMS.Checked = (this.PEv2stat.AxesSwitchConfig[axisID] & 0x08) > 0;
      chkHomePS.Checked = (this.PEv2stat.AxesSwitchConfig[axisID] & 0x10) > 0;

      this.chkInvertAxis.Checked = (this.PEv2stat.AxesConfig[axisID] & 0x02) > 0;
      this.chkInvertHome.Checked = (this.PEv2stat.AxesConfig[axisID] & 0x10) > 0;

      // Maximum is set before Value, because NumericUpDown throws when Value is set above Maximum.
      this.homePin.Maximum = 55;
      this.limMPin.Maximum = 55;
      this.limPPin.Maximum = 55;
      // A pin box is editable only while its switch is in use.
      this.homePin.Enabled = chkHomeS.Checked;
      this.limMPin.Enabled = chkLimM.Checked;
      this.limPPin.Enabled = chkLimP.Checked;

      // A stored pin above 55 is not shown, and the box keeps its previous value.
      if (this.PEv2stat.PinHomeSwitch[axisID] <= this.homePin.Maximum) this.homePin.Value = this.PEv2stat.PinHomeSwitch[axisID];
      if (this.PEv2stat.PinLimitMSwitch[axisID] <= this.limMPin.Maximum) this.limMPin.Value = this.PEv2stat.PinLimitMSwitch[axisID];
      if (this.PEv2stat.PinLimitPSwitch[axisID] <= this.limPPin.Maximum) this.limPPin.Value = this.PEv2stat.PinLimitPSwitch[axisID];

      this.numMultiplier.Enabled = true;
      this.cmbMPG.Enabled = true;

      changeFromLoad = false;
    }
    private void ctrlAxisProperty_Load(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Update device on sppeed change
    /// </summary>
    private void txtSpeed_TextChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      try
      {
        // Empty, negative or non-numeric text fails to parse, and the stored speed is left
        // unchanged.
        PEv2stat.MaxSpeed[axisID] = (float)((float)uint.Parse(this.txtSpeed.Text) / 1000.0);
      }
      catch { }
    }
    /// <summary>
    /// Update on device on Acceleration change
    /// </summary>
    private void txtAcc_TextChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      try
      {
        PEv2stat.MaxAcceleration[axisID] = (float)((float)uint.Parse(this.txtAcc.Text) / 1000000.0);
      }
      catch { }
    }
    /// <summary>
    /// Update on device on Decceleration change
    /// </summary>
    private void txtDecc_TextChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      try
      {
        PEv2stat.MaxDecceleration[axisID] = (float)((float)uint.Parse(this.txtDecc.Text) / 1000000.0);
      }
      catch { }
    }
    /// <summary>
    /// Update on device on Limit M change
    /// </summary>
    private void chkLimM_CheckedChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      // 0xFE keeps every bit except 0x01, so the other switch settings are untouched.
      PEv2stat.AxesSwitchConfig[axisID] = (byte)((PEv2stat.AxesSwitchConfig[axisID] & 0xFE) + (chkLimM.Checked ? 0x01 : 0x00));
      // Refreshing re-enables or disables the matching pin box after the switch bit changes.
      this.RefreshConfiguration();
    }
    /// <summary>
    /// Update on device on Limit P change
    /// </summary>
    private void chkLimP_CheckedChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.AxesSwitchConfig[axisID] = (byte)((PEv2stat.AxesSwitchConfig[axisID] & 0xFD) + (chkLimP.Checked ? 0x02 : 0x00));
      this.RefreshConfiguration();
    }
    /// <summary>
    /// Update on device on Home switch change
    /// </summary>
    private void chkHomeS_CheckedChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      // 0xE3 clears bits 0x04, 0x08 and 0x10 together, so at most one home mode is stored,
      // matching the radio buttons in panel2.
      PEv2stat.AxesSwitchConfig[axisID] = (byte)((PEv2stat.AxesSwitchConfig[axisID] & 0xE3) + (chkHomeS.Checked ? 0x04 : 0x00));
      this.RefreshConfiguration();
    }
    /// <summary>
    /// Update on device on HomeMS change
    /// </summary>
    private void chkHomeMS_CheckedChanged(object sender, EventArgs e)
    {
    if (changeFromLoad) return;
      PEv2stat.AxesSwitchConfig[axisID] = (byte)((PEv2stat.AxesSwitchConfig[axisID] & 0xE3) + (chkHomeMS.Checked ? 0x08 : 0x00));
      this.RefreshConfiguration();
    }
    /// <summary>
    /// Update on device on HomePS change
    /// </summary>
    private void chkHomePS_CheckedChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.AxesSwitchConfig[axisID] = (byte)((PEv2stat.AxesSwitchConfig[axisID] & 0xE3) + (chkHomePS.Checked ? 0x10 : 0x00));
      this.RefreshConfiguration();
    }
    /// <summary>
    /// Update on device on Axis Invert change
    /// </summary>
    private void chkInvertAxis_CheckedChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.AxesConfig[axisID] = (byte)((PEv2stat.AxesConfig[axisID] & 0xFD) + (chkInvertAxis.Checked ? 0x02 : 0x00));
    }
    /// <summary>
    /// Update on device on Home Invert change
    /// </summary>
    private void chkInvertHome_CheckedChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.AxesConfig[axisID] = (byte)((PEv2stat.AxesConfig[axisID] & 0xEF) + (chkInvertHome.Checked ? 0x10 : 0x00));
    }
    /// <summary>
    /// Update on device on home switch pin selection
    /// </summary>
    private void homePin_ValueChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.PinHomeSwitch[axisID] = (byte)this.homePin.Value;
    }
    /// <summary>
    /// Update on device on Limit M pin selection
    /// </summary>
    private void limMPin_ValueChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.PinLimitMSwitch[axisID] = (byte)this.limMPin.Value;
    }
    /// <summary>
    /// Update on device on Limit P pin selection
    /// </summary>
    private void limPPin_ValueChanged(object sender, EventArgs e)
    {
      if (changeFromLoad) return;
      PEv2stat.PinLimitPSwitch[axisID] = (byte)this.limPPin.Value;
    }

    private void cmdJogM_Click(object sender, EventArgs e)
    {
    }

    private void cmdJogP_Click(object sender, EventArgs e)
    {
    }
  }
}
