namespace PoKeys_v2
{
  partial class ctrlAxisProperty
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.cmdJogP = new System.Windows.Forms.Button();
      this.cmdJogM = new System.Windows.Forms.Button();
      this.lblPosition = new System.Windows.Forms.Label();
      this.lblLimitM = new System.Windows.Forms.Label();
      this.lblLimitP = new System.Windows.Forms.Label();
      this.lblHome = new System.Windows.Forms.Label();
      this.txtSpeed = new System.Windows.Forms.TextBox();
      this.chkInvertAxis = new System.Windows.Forms.CheckBox();
      this.txtDecc = new System.Windows.Forms.TextBox();
      this.chkLimP = new System.Windows.Forms.CheckBox();
      this.txtAcc = new System.Windows.Forms.TextBox();
      this.chkInvertHome = new System.Windows.Forms.CheckBox();
      this.chkLimM = new System.Windows.Forms.CheckBox();
      this.lblAxisName = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.homePin = new System.Windows.Forms.NumericUpDown();
      this.limMPin = new System.Windows.Forms.NumericUpDown();
      this.limPPin = new System.Windows.Forms.NumericUpDown();
      this.numMultiplier = new System.Windows.Forms.NumericUpDown();
      this.cmbMPG = new System.Windows.Forms.ComboBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.chkHomePS = new System.Windows.Forms.RadioButton();
      this.chkHomeMS = new System.Windows.Forms.RadioButton();
      this.chkHomeS = new System.Windows.Forms.RadioButton();
      this.panel3 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.homePin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.limMPin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.limPPin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numMultiplier)).BeginInit();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmdJogP
      // 
      this.cmdJogP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cmdJogP.Location = new System.Drawing.Point(261, 1);
      this.cmdJogP.Name = "cmdJogP";
      this.cmdJogP.Size = new System.Drawing.Size(33, 22);
      this.cmdJogP.TabIndex = 1;
      this.cmdJogP.Text = "+";
      this.cmdJogP.UseVisualStyleBackColor = true;
      this.cmdJogP.Click += new System.EventHandler(this.cmdJogP_Click);
      // 
      // cmdJogM
      // 
      this.cmdJogM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cmdJogM.Location = new System.Drawing.Point(222, 1);
      this.cmdJogM.Name = "cmdJogM";
      this.cmdJogM.Size = new System.Drawing.Size(33, 22);
      this.cmdJogM.TabIndex = 0;
      this.cmdJogM.Text = "-";
      this.cmdJogM.UseVisualStyleBackColor = true;
      this.cmdJogM.Click += new System.EventHandler(this.cmdJogM_Click);
      // 
      // lblPosition
      // 
      this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblPosition.Location = new System.Drawing.Point(29, 2);
      this.lblPosition.Name = "lblPosition";
      this.lblPosition.Size = new System.Drawing.Size(93, 20);
      this.lblPosition.TabIndex = 8;
      this.lblPosition.Text = "0";
      this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblLimitM
      // 
      this.lblLimitM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblLimitM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblLimitM.Location = new System.Drawing.Point(126, 2);
      this.lblLimitM.Name = "lblLimitM";
      this.lblLimitM.Size = new System.Drawing.Size(22, 20);
      this.lblLimitM.TabIndex = 5;
      this.lblLimitM.Text = "L-";
      this.lblLimitM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblLimitP
      // 
      this.lblLimitP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblLimitP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblLimitP.Location = new System.Drawing.Point(186, 2);
      this.lblLimitP.Name = "lblLimitP";
      this.lblLimitP.Size = new System.Drawing.Size(26, 20);
      this.lblLimitP.TabIndex = 6;
      this.lblLimitP.Text = "L+";
      this.lblLimitP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblHome
      // 
      this.lblHome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblHome.Location = new System.Drawing.Point(154, 2);
      this.lblHome.Name = "lblHome";
      this.lblHome.Size = new System.Drawing.Size(26, 20);
      this.lblHome.TabIndex = 7;
      this.lblHome.Text = "H";
      this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtSpeed
      // 
      this.txtSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.txtSpeed.Location = new System.Drawing.Point(299, 1);
      this.txtSpeed.Name = "txtSpeed";
      this.txtSpeed.Size = new System.Drawing.Size(63, 23);
      this.txtSpeed.TabIndex = 2;
      this.txtSpeed.Text = "0";
      this.txtSpeed.TextChanged += new System.EventHandler(this.txtSpeed_TextChanged);
      // 
      // chkInvertAxis
      // 
      this.chkInvertAxis.AutoSize = true;
      this.chkInvertAxis.Location = new System.Drawing.Point(655, 5);
      this.chkInvertAxis.Name = "chkInvertAxis";
      this.chkInvertAxis.Size = new System.Drawing.Size(15, 14);
      this.chkInvertAxis.TabIndex = 8;
      this.chkInvertAxis.UseVisualStyleBackColor = true;
      this.chkInvertAxis.CheckedChanged += new System.EventHandler(this.chkInvertAxis_CheckedChanged);
      // 
      // txtDecc
      // 
      this.txtDecc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.txtDecc.Location = new System.Drawing.Point(437, 1);
      this.txtDecc.Name = "txtDecc";
      this.txtDecc.Size = new System.Drawing.Size(63, 23);
      this.txtDecc.TabIndex = 4;
      this.txtDecc.Text = "0";
      this.txtDecc.TextChanged += new System.EventHandler(this.txtDecc_TextChanged);
      // 
      // chkLimP
      // 
      this.chkLimP.AutoSize = true;
      this.chkLimP.Location = new System.Drawing.Point(535, 5);
      this.chkLimP.Name = "chkLimP";
      this.chkLimP.Size = new System.Drawing.Size(15, 14);
      this.chkLimP.TabIndex = 7;
      this.chkLimP.UseVisualStyleBackColor = true;
      this.chkLimP.CheckedChanged += new System.EventHandler(this.chkLimP_CheckedChanged);
      // 
      // txtAcc
      // 
      this.txtAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.txtAcc.Location = new System.Drawing.Point(368, 1);
      this.txtAcc.Name = "txtAcc";
      this.txtAcc.Size = new System.Drawing.Size(63, 23);
      this.txtAcc.TabIndex = 3;
      this.txtAcc.Text = "0";
      this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
      // 
      // chkInvertHome
      // 
      this.chkInvertHome.AutoSize = true;
      this.chkInvertHome.Location = new System.Drawing.Point(686, 5);
      this.chkInvertHome.Name = "chkInvertHome";
      this.chkInvertHome.Size = new System.Drawing.Size(15, 14);
      this.chkInvertHome.TabIndex = 9;
      this.chkInvertHome.UseVisualStyleBackColor = true;
      this.chkInvertHome.CheckedChanged += new System.EventHandler(this.chkInvertHome_CheckedChanged);
      // 
      // chkLimM
      // 
      this.chkLimM.AutoSize = true;
      this.chkLimM.Location = new System.Drawing.Point(514, 5);
      this.chkLimM.Name = "chkLimM";
      this.chkLimM.Size = new System.Drawing.Size(15, 14);
      this.chkLimM.TabIndex = 6;
      this.chkLimM.UseVisualStyleBackColor = true;
      this.chkLimM.CheckedChanged += new System.EventHandler(this.chkLimM_CheckedChanged);
      // 
      // lblAxisName
      // 
      this.lblAxisName.AutoSize = true;
      this.lblAxisName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.lblAxisName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblAxisName.Location = new System.Drawing.Point(6, 5);
      this.lblAxisName.Name = "lblAxisName";
      this.lblAxisName.Size = new System.Drawing.Size(19, 13);
      this.lblAxisName.TabIndex = 21;
      this.lblAxisName.Text = "A:";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.panel1.Location = new System.Drawing.Point(-28, 1);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(245, 23);
      this.panel1.TabIndex = 22;
      // 
      // homePin
      // 
      this.homePin.Location = new System.Drawing.Point(712, 2);
      this.homePin.Name = "homePin";
      this.homePin.Size = new System.Drawing.Size(41, 20);
      this.homePin.TabIndex = 10;
      this.homePin.ValueChanged += new System.EventHandler(this.homePin_ValueChanged);
      // 
      // limMPin
      // 
      this.limMPin.Location = new System.Drawing.Point(756, 2);
      this.limMPin.Name = "limMPin";
      this.limMPin.Size = new System.Drawing.Size(41, 20);
      this.limMPin.TabIndex = 11;
      this.limMPin.ValueChanged += new System.EventHandler(this.limMPin_ValueChanged);
      // 
      // limPPin
      // 
      this.limPPin.Location = new System.Drawing.Point(801, 2);
      this.limPPin.Name = "limPPin";
      this.limPPin.Size = new System.Drawing.Size(41, 20);
      this.limPPin.TabIndex = 12;
      this.limPPin.ValueChanged += new System.EventHandler(this.limPPin_ValueChanged);
      // 
      // numMultiplier
      // 
      this.numMultiplier.Location = new System.Drawing.Point(869, 2);
      this.numMultiplier.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numMultiplier.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numMultiplier.Name = "numMultiplier";
      this.numMultiplier.Size = new System.Drawing.Size(60, 20);
      this.numMultiplier.TabIndex = 13;
      this.numMultiplier.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // cmbMPG
      // 
      this.cmbMPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbMPG.FormattingEnabled = true;
      this.cmbMPG.Location = new System.Drawing.Point(935, 1);
      this.cmbMPG.Name = "cmbMPG";
      this.cmbMPG.Size = new System.Drawing.Size(65, 21);
      this.cmbMPG.TabIndex = 14;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.panel2.Controls.Add(this.chkHomePS);
      this.panel2.Controls.Add(this.chkHomeMS);
      this.panel2.Controls.Add(this.chkHomeS);
      this.panel2.Location = new System.Drawing.Point(569, 1);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(65, 22);
      this.panel2.TabIndex = 25;
      // 
      // chkHomePS
      // 
      this.chkHomePS.AutoSize = true;
      this.chkHomePS.Location = new System.Drawing.Point(45, 4);
      this.chkHomePS.Name = "chkHomePS";
      this.chkHomePS.Size = new System.Drawing.Size(14, 13);
      this.chkHomePS.TabIndex = 0;
      this.chkHomePS.TabStop = true;
      this.chkHomePS.UseVisualStyleBackColor = true;
      this.chkHomePS.CheckedChanged += new System.EventHandler(this.chkHomePS_CheckedChanged);
      // 
      // chkHomeMS
      // 
      this.chkHomeMS.AutoSize = true;
      this.chkHomeMS.Location = new System.Drawing.Point(25, 4);
      this.chkHomeMS.Name = "chkHomeMS";
      this.chkHomeMS.Size = new System.Drawing.Size(14, 13);
      this.chkHomeMS.TabIndex = 0;
      this.chkHomeMS.TabStop = true;
      this.chkHomeMS.UseVisualStyleBackColor = true;
      this.chkHomeMS.CheckedChanged += new System.EventHandler(this.chkHomeMS_CheckedChanged);
      // 
      // chkHomeS
      // 
      this.chkHomeS.AutoSize = true;
      this.chkHomeS.Location = new System.Drawing.Point(3, 4);
      this.chkHomeS.Name = "chkHomeS";
      this.chkHomeS.Size = new System.Drawing.Size(14, 13);
      this.chkHomeS.TabIndex = 0;
      this.chkHomeS.TabStop = true;
      this.chkHomeS.UseVisualStyleBackColor = true;
      this.chkHomeS.CheckedChanged += new System.EventHandler(this.chkHomeS_CheckedChanged);
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.panel3.Location = new System.Drawing.Point(506, 2);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(139, 22);
      this.panel3.TabIndex = 26;
      // 
      // ctrlAxisProperty
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.cmbMPG);
      this.Controls.Add(this.numMultiplier);
      this.Controls.Add(this.limPPin);
      this.Controls.Add(this.limMPin);
      this.Controls.Add(this.homePin);
      this.Controls.Add(this.lblAxisName);
      this.Controls.Add(this.txtSpeed);
      this.Controls.Add(this.chkInvertAxis);
      this.Controls.Add(this.txtDecc);
      this.Controls.Add(this.chkLimP);
      this.Controls.Add(this.txtAcc);
      this.Controls.Add(this.chkInvertHome);
      this.Controls.Add(this.chkLimM);
      this.Controls.Add(this.cmdJogP);
      this.Controls.Add(this.cmdJogM);
      this.Controls.Add(this.lblPosition);
      this.Controls.Add(this.lblLimitM);
      this.Controls.Add(this.lblLimitP);
      this.Controls.Add(this.lblHome);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel3);
      this.Name = "ctrlAxisProperty";
      this.Size = new System.Drawing.Size(1000, 25);
      this.Load += new System.EventHandler(this.ctrlAxisProperty_Load);
      ((System.ComponentModel.ISupportInitialize)(this.homePin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.limMPin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.limPPin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numMultiplier)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    public System.Windows.Forms.Button cmdJogP;
    public System.Windows.Forms.Button cmdJogM;
    public System.Windows.Forms.Label lblPosition;
    public System.Windows.Forms.Label lblLimitM;
    public System.Windows.Forms.Label lblLimitP;
    public System.Windows.Forms.Label lblHome;
    public System.Windows.Forms.TextBox txtSpeed;
    public System.Windows.Forms.CheckBox chkInvertAxis;
    public System.Windows.Forms.TextBox txtDecc;
    public System.Windows.Forms.CheckBox chkLimP;
    public System.Windows.Forms.TextBox txtAcc;
    public System.Windows.Forms.CheckBox chkInvertHome;
    public System.Windows.Forms.CheckBox chkLimM;
    private System.Windows.Forms.Panel panel1;
    public System.Windows.Forms.Label lblAxisName;
    public System.Windows.Forms.NumericUpDown homePin;
    public System.Windows.Forms.NumericUpDown limMPin;
    public System.Windows.Forms.NumericUpDown limPPin;
    public System.Windows.Forms.NumericUpDown numMultiplier;
    public System.Windows.Forms.ComboBox cmbMPG;
    private System.Windows.Forms.Panel panel2;
    public System.Windows.Forms.RadioButton chkHomePS;
    public System.Windows.Forms.RadioButton chkHomeMS;
    public System.Windows.Forms.RadioButton chkHomeS;
    private System.Windows.Forms.Panel panel3;
  }
}
