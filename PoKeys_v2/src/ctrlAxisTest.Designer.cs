namespace PoKeys_v2
{
    partial class ctrlAxisTest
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
            this.lblAxisName = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.cmdClear = new System.Windows.Forms.Button();
            this.lblLimitM = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblLimitP = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmdJogM = new System.Windows.Forms.Button();
            this.cmdJogP = new System.Windows.Forms.Button();
            this.chkHome = new System.Windows.Forms.CheckBox();
            this.txtRef1 = new System.Windows.Forms.TextBox();
            this.txtRef2 = new System.Windows.Forms.TextBox();
            this.chkProbe = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblAxisName
            // 
            this.lblAxisName.Location = new System.Drawing.Point(0, 1);
            this.lblAxisName.Name = "lblAxisName";
            this.lblAxisName.Size = new System.Drawing.Size(20, 20);
            this.lblAxisName.TabIndex = 0;
            this.lblAxisName.Text = "X";
            this.lblAxisName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAxisName.Click += new System.EventHandler(this.ctrlAxisTest_Click);
            // 
            // lblPosition
            // 
            this.lblPosition.Location = new System.Drawing.Point(22, 1);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(90, 20);
            this.lblPosition.TabIndex = 1;
            this.lblPosition.Text = "0";
            this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPosition.Click += new System.EventHandler(this.ctrlAxisTest_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(115, 1);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(25, 20);
            this.cmdClear.TabIndex = 2;
            this.cmdClear.Text = "0";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // lblLimitM
            // 
            this.lblLimitM.Location = new System.Drawing.Point(145, 1);
            this.lblLimitM.Name = "lblLimitM";
            this.lblLimitM.Size = new System.Drawing.Size(22, 20);
            this.lblLimitM.TabIndex = 3;
            this.lblLimitM.Text = "L-";
            this.lblLimitM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLimitM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHome
            // 
            this.lblHome.Location = new System.Drawing.Point(169, 1);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(22, 20);
            this.lblHome.TabIndex = 4;
            this.lblHome.Text = "H";
            this.lblHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLimitP
            // 
            this.lblLimitP.Location = new System.Drawing.Point(193, 1);
            this.lblLimitP.Name = "lblLimitP";
            this.lblLimitP.Size = new System.Drawing.Size(22, 20);
            this.lblLimitP.TabIndex = 5;
            this.lblLimitP.Text = "L+";
            this.lblLimitP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLimitP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(218, 1);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(66, 20);
            this.lblMode.TabIndex = 6;
            this.lblMode.Text = "";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMode.Click += new System.EventHandler(this.ctrlAxisTest_Click);
            // 
            // cmdJogM
            // 
            this.cmdJogM.Location = new System.Drawing.Point(287, 1);
            this.cmdJogM.Name = "cmdJogM";
            this.cmdJogM.Size = new System.Drawing.Size(30, 20);
            this.cmdJogM.TabIndex = 7;
            this.cmdJogM.Text = "-";
            this.cmdJogM.UseVisualStyleBackColor = true;
            this.cmdJogM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdJogM_MouseDown);
            this.cmdJogM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdJog_MouseUp);
            // 
            // cmdJogP
            // 
            this.cmdJogP.Location = new System.Drawing.Point(319, 1);
            this.cmdJogP.Name = "cmdJogP";
            this.cmdJogP.Size = new System.Drawing.Size(30, 20);
            this.cmdJogP.TabIndex = 8;
            this.cmdJogP.Text = "+";
            this.cmdJogP.UseVisualStyleBackColor = true;
            this.cmdJogP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdJogP_MouseDown);
            this.cmdJogP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdJog_MouseUp);
            // 
            // chkHome
            // 
            this.chkHome.Location = new System.Drawing.Point(370, 3);
            this.chkHome.Name = "chkHome";
            this.chkHome.Size = new System.Drawing.Size(20, 17);
            this.chkHome.TabIndex = 9;
            // 
            // txtRef1
            // 
            this.txtRef1.Location = new System.Drawing.Point(408, 1);
            this.txtRef1.Name = "txtRef1";
            this.txtRef1.Size = new System.Drawing.Size(59, 20);
            this.txtRef1.TabIndex = 10;
            this.txtRef1.Text = "0";
            // 
            // txtRef2
            // 
            this.txtRef2.Location = new System.Drawing.Point(473, 1);
            this.txtRef2.Name = "txtRef2";
            this.txtRef2.Size = new System.Drawing.Size(61, 20);
            this.txtRef2.TabIndex = 11;
            this.txtRef2.Text = "0";
            // 
            // chkProbe
            // 
            this.chkProbe.Location = new System.Drawing.Point(557, 3);
            this.chkProbe.Name = "chkProbe";
            this.chkProbe.Size = new System.Drawing.Size(20, 17);
            this.chkProbe.TabIndex = 12;
            // 
            // ctrlAxisTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAxisName);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.lblLimitM);
            this.Controls.Add(this.lblHome);
            this.Controls.Add(this.lblLimitP);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.cmdJogM);
            this.Controls.Add(this.cmdJogP);
            this.Controls.Add(this.chkHome);
            this.Controls.Add(this.txtRef1);
            this.Controls.Add(this.txtRef2);
            this.Controls.Add(this.chkProbe);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlAxisTest";
            this.Size = new System.Drawing.Size(600, 23);
            this.Click += new System.EventHandler(this.ctrlAxisTest_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAxisName;
        public System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Button cmdClear;
        public System.Windows.Forms.Label lblLimitM;
        public System.Windows.Forms.Label lblHome;
        public System.Windows.Forms.Label lblLimitP;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Button cmdJogM;
        private System.Windows.Forms.Button cmdJogP;
        public System.Windows.Forms.CheckBox chkHome;
        public System.Windows.Forms.TextBox txtRef1;
        public System.Windows.Forms.TextBox txtRef2;
        public System.Windows.Forms.CheckBox chkProbe;
    }
}
