namespace PoKeys_v2
{
    partial class frmMacros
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMacros));
            this.label1 = new System.Windows.Forms.Label();
            this.lstMacros = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.chkWin = new System.Windows.Forms.CheckBox();
            this.chkShift = new System.Windows.Forms.CheckBox();
            this.chkAltGr = new System.Windows.Forms.CheckBox();
            this.chkAlt = new System.Windows.Forms.CheckBox();
            this.chkCtrl = new System.Windows.Forms.CheckBox();
            this.cmbSpecialChars = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lstMacroContent = new System.Windows.Forms.ListBox();
            this.txtMacroContent = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdChangeMacroName = new System.Windows.Forms.Button();
            this.txtMacroName = new System.Windows.Forms.TextBox();
            this.lblMacroID = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFreeSpace = new System.Windows.Forms.Label();
            this.progressFreeSpace = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Macros:";
            // 
            // lstMacros
            // 
            this.lstMacros.FormattingEnabled = true;
            this.lstMacros.Location = new System.Drawing.Point(12, 32);
            this.lstMacros.Name = "lstMacros";
            this.lstMacros.Size = new System.Drawing.Size(220, 550);
            this.lstMacros.TabIndex = 1;
            this.lstMacros.Click += new System.EventHandler(this.lstMacros_Click);
            this.lstMacros.SelectedIndexChanged += new System.EventHandler(this.lstMacros_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.chkWin);
            this.groupBox1.Controls.Add(this.chkShift);
            this.groupBox1.Controls.Add(this.chkAltGr);
            this.groupBox1.Controls.Add(this.chkAlt);
            this.groupBox1.Controls.Add(this.chkCtrl);
            this.groupBox1.Controls.Add(this.cmbSpecialChars);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lstMacroContent);
            this.groupBox1.Controls.Add(this.txtMacroContent);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmdChangeMacroName);
            this.groupBox1.Controls.Add(this.txtMacroName);
            this.groupBox1.Controls.Add(this.lblMacroID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(249, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 549);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selected macro";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.Location = new System.Drawing.Point(170, 111);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(89, 25);
            this.button3.TabIndex = 12;
            this.button3.Text = "Write";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(170, 514);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(89, 25);
            this.button2.TabIndex = 11;
            this.button2.Text = "Add key";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkWin
            // 
            this.chkWin.AutoSize = true;
            this.chkWin.Location = new System.Drawing.Point(432, 479);
            this.chkWin.Name = "chkWin";
            this.chkWin.Size = new System.Drawing.Size(53, 22);
            this.chkWin.TabIndex = 10;
            this.chkWin.Text = "Win";
            this.chkWin.UseVisualStyleBackColor = true;
            // 
            // chkShift
            // 
            this.chkShift.AutoSize = true;
            this.chkShift.Location = new System.Drawing.Point(370, 479);
            this.chkShift.Name = "chkShift";
            this.chkShift.Size = new System.Drawing.Size(56, 22);
            this.chkShift.TabIndex = 10;
            this.chkShift.Text = "Shift";
            this.chkShift.UseVisualStyleBackColor = true;
            // 
            // chkAltGr
            // 
            this.chkAltGr.AutoSize = true;
            this.chkAltGr.Location = new System.Drawing.Point(321, 507);
            this.chkAltGr.Name = "chkAltGr";
            this.chkAltGr.Size = new System.Drawing.Size(64, 22);
            this.chkAltGr.TabIndex = 10;
            this.chkAltGr.Text = "Alt Gr";
            this.chkAltGr.UseVisualStyleBackColor = true;
            // 
            // chkAlt
            // 
            this.chkAlt.AutoSize = true;
            this.chkAlt.Location = new System.Drawing.Point(321, 479);
            this.chkAlt.Name = "chkAlt";
            this.chkAlt.Size = new System.Drawing.Size(43, 22);
            this.chkAlt.TabIndex = 10;
            this.chkAlt.Text = "Alt";
            this.chkAlt.UseVisualStyleBackColor = true;
            // 
            // chkCtrl
            // 
            this.chkCtrl.AutoSize = true;
            this.chkCtrl.Location = new System.Drawing.Point(265, 479);
            this.chkCtrl.Name = "chkCtrl";
            this.chkCtrl.Size = new System.Drawing.Size(50, 22);
            this.chkCtrl.TabIndex = 10;
            this.chkCtrl.Text = "Ctrl";
            this.chkCtrl.UseVisualStyleBackColor = true;
            // 
            // cmbSpecialChars
            // 
            this.cmbSpecialChars.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbSpecialChars.FormattingEnabled = true;
            this.cmbSpecialChars.Location = new System.Drawing.Point(77, 475);
            this.cmbSpecialChars.Name = "cmbSpecialChars";
            this.cmbSpecialChars.Size = new System.Drawing.Size(173, 23);
            this.cmbSpecialChars.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 478);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 18);
            this.label5.TabIndex = 8;
            this.label5.Text = "Keys:";
            // 
            // lstMacroContent
            // 
            this.lstMacroContent.FormattingEnabled = true;
            this.lstMacroContent.ItemHeight = 18;
            this.lstMacroContent.Location = new System.Drawing.Point(355, 144);
            this.lstMacroContent.Name = "lstMacroContent";
            this.lstMacroContent.Size = new System.Drawing.Size(120, 310);
            this.lstMacroContent.TabIndex = 7;
            // 
            // txtMacroContent
            // 
            this.txtMacroContent.Location = new System.Drawing.Point(28, 144);
            this.txtMacroContent.Multiline = true;
            this.txtMacroContent.Name = "txtMacroContent";
            this.txtMacroContent.Size = new System.Drawing.Size(318, 310);
            this.txtMacroContent.TabIndex = 6;
            this.txtMacroContent.TextChanged += new System.EventHandler(this.txtMacroContent_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 18);
            this.label4.TabIndex = 5;
            this.label4.Text = "Macro contents:";
            // 
            // cmdChangeMacroName
            // 
            this.cmdChangeMacroName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdChangeMacroName.Location = new System.Drawing.Point(355, 68);
            this.cmdChangeMacroName.Name = "cmdChangeMacroName";
            this.cmdChangeMacroName.Size = new System.Drawing.Size(68, 24);
            this.cmdChangeMacroName.TabIndex = 4;
            this.cmdChangeMacroName.Text = "Change";
            this.cmdChangeMacroName.UseVisualStyleBackColor = true;
            this.cmdChangeMacroName.Click += new System.EventHandler(this.cmdChangeMacroName_Click);
            // 
            // txtMacroName
            // 
            this.txtMacroName.Location = new System.Drawing.Point(162, 68);
            this.txtMacroName.Name = "txtMacroName";
            this.txtMacroName.Size = new System.Drawing.Size(174, 24);
            this.txtMacroName.TabIndex = 3;
            // 
            // lblMacroID
            // 
            this.lblMacroID.AutoSize = true;
            this.lblMacroID.Location = new System.Drawing.Point(159, 41);
            this.lblMacroID.Name = "lblMacroID";
            this.lblMacroID.Size = new System.Drawing.Size(87, 18);
            this.lblMacroID.TabIndex = 2;
            this.lblMacroID.Text = "<Macro ID>";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(22, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 18);
            this.label3.TabIndex = 1;
            this.label3.Text = "Macro name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(22, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Macro ID:";
            // 
            // lblFreeSpace
            // 
            this.lblFreeSpace.AutoSize = true;
            this.lblFreeSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFreeSpace.Location = new System.Drawing.Point(251, 9);
            this.lblFreeSpace.Name = "lblFreeSpace";
            this.lblFreeSpace.Size = new System.Drawing.Size(97, 18);
            this.lblFreeSpace.TabIndex = 4;
            this.lblFreeSpace.Text = "Free space:";
            this.lblFreeSpace.Click += new System.EventHandler(this.label6_Click);
            // 
            // progressFreeSpace
            // 
            this.progressFreeSpace.Location = new System.Drawing.Point(354, 8);
            this.progressFreeSpace.Name = "progressFreeSpace";
            this.progressFreeSpace.Size = new System.Drawing.Size(387, 18);
            this.progressFreeSpace.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressFreeSpace.TabIndex = 5;
            // 
            // frmMacros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 598);
            this.Controls.Add(this.progressFreeSpace);
            this.Controls.Add(this.lblFreeSpace);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lstMacros);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacros";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Keyboard macro editor";
            this.Load += new System.EventHandler(this.frmMacros_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstMacros;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdChangeMacroName;
        private System.Windows.Forms.TextBox txtMacroName;
        private System.Windows.Forms.Label lblMacroID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMacroContent;
        private System.Windows.Forms.ListBox lstMacroContent;
        private System.Windows.Forms.CheckBox chkWin;
        private System.Windows.Forms.CheckBox chkShift;
        private System.Windows.Forms.CheckBox chkAlt;
        private System.Windows.Forms.CheckBox chkCtrl;
        private System.Windows.Forms.ComboBox cmbSpecialChars;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblFreeSpace;
        private System.Windows.Forms.ProgressBar progressFreeSpace;
        private System.Windows.Forms.CheckBox chkAltGr;
    }
}
