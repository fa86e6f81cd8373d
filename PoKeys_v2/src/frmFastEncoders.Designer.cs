namespace PoKeys_v2
{
    partial class frmFastEncoders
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
            this.grpFast = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFastMode = new System.Windows.Forms.ComboBox();
            this.chkInvert1 = new System.Windows.Forms.CheckBox();
            this.chkInvert2 = new System.Windows.Forms.CheckBox();
            this.chkInvert3 = new System.Windows.Forms.CheckBox();
            this.chkIndex = new System.Windows.Forms.CheckBox();
            this.grpUltra = new System.Windows.Forms.GroupBox();
            this.chkUltraEnabled = new System.Windows.Forms.CheckBox();
            this.chkUltraSwap = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numFilter = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpFast.SuspendLayout();
            this.grpUltra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFast
            // 
            this.grpFast.Controls.Add(this.label1);
            this.grpFast.Controls.Add(this.cmbFastMode);
            this.grpFast.Controls.Add(this.chkInvert1);
            this.grpFast.Controls.Add(this.chkInvert2);
            this.grpFast.Controls.Add(this.chkInvert3);
            this.grpFast.Controls.Add(this.chkIndex);
            this.grpFast.Location = new System.Drawing.Point(12, 12);
            this.grpFast.Name = "grpFast";
            this.grpFast.Size = new System.Drawing.Size(300, 160);
            this.grpFast.TabIndex = 0;
            this.grpFast.TabStop = false;
            this.grpFast.Text = "Fast encoders";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pin layout:";
            // 
            // cmbFastMode
            // 
            this.cmbFastMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFastMode.Location = new System.Drawing.Point(110, 22);
            this.cmbFastMode.Name = "cmbFastMode";
            this.cmbFastMode.Size = new System.Drawing.Size(170, 21);
            this.cmbFastMode.TabIndex = 1;
            // 
            // chkInvert1
            // 
            this.chkInvert1.AutoSize = true;
            this.chkInvert1.Location = new System.Drawing.Point(13, 55);
            this.chkInvert1.Name = "chkInvert1";
            this.chkInvert1.Size = new System.Drawing.Size(200, 17);
            this.chkInvert1.TabIndex = 2;
            this.chkInvert1.Text = "Invert direction of fast encoder 1";
            this.chkInvert1.UseVisualStyleBackColor = true;
            // 
            // chkInvert2
            // 
            this.chkInvert2.AutoSize = true;
            this.chkInvert2.Location = new System.Drawing.Point(13, 78);
            this.chkInvert2.Name = "chkInvert2";
            this.chkInvert2.Size = new System.Drawing.Size(200, 17);
            this.chkInvert2.TabIndex = 3;
            this.chkInvert2.Text = "Invert direction of fast encoder 2";
            this.chkInvert2.UseVisualStyleBackColor = true;
            // 
            // chkInvert3
            // 
            this.chkInvert3.AutoSize = true;
            this.chkInvert3.Location = new System.Drawing.Point(13, 101);
            this.chkInvert3.Name = "chkInvert3";
            this.chkInvert3.Size = new System.Drawing.Size(200, 17);
            this.chkInvert3.TabIndex = 4;
            this.chkInvert3.Text = "Invert direction of fast encoder 3";
            this.chkInvert3.UseVisualStyleBackColor = true;
            // 
            // chkIndex
            // 
            this.chkIndex.AutoSize = true;
            this.chkIndex.Location = new System.Drawing.Point(13, 128);
            this.chkIndex.Name = "chkIndex";
            this.chkIndex.Size = new System.Drawing.Size(200, 17);
            this.chkIndex.TabIndex = 5;
            this.chkIndex.Text = "Use index inputs (pins 8, 10 and 26)";
            this.chkIndex.UseVisualStyleBackColor = true;
            // 
            // grpUltra
            // 
            this.grpUltra.Controls.Add(this.chkUltraEnabled);
            this.grpUltra.Controls.Add(this.chkUltraSwap);
            this.grpUltra.Controls.Add(this.label2);
            this.grpUltra.Controls.Add(this.numFilter);
            this.grpUltra.Location = new System.Drawing.Point(12, 180);
            this.grpUltra.Name = "grpUltra";
            this.grpUltra.Size = new System.Drawing.Size(300, 105);
            this.grpUltra.TabIndex = 1;
            this.grpUltra.TabStop = false;
            this.grpUltra.Text = "Ultra-fast encoder";
            // 
            // chkUltraEnabled
            // 
            this.chkUltraEnabled.AutoSize = true;
            this.chkUltraEnabled.Location = new System.Drawing.Point(13, 22);
            this.chkUltraEnabled.Name = "chkUltraEnabled";
            this.chkUltraEnabled.Size = new System.Drawing.Size(170, 17);
            this.chkUltraEnabled.TabIndex = 0;
            this.chkUltraEnabled.Text = "Enable ultra-fast encoder";
            this.chkUltraEnabled.UseVisualStyleBackColor = true;
            // 
            // chkUltraSwap
            // 
            this.chkUltraSwap.AutoSize = true;
            this.chkUltraSwap.Location = new System.Drawing.Point(13, 45);
            this.chkUltraSwap.Name = "chkUltraSwap";
            this.chkUltraSwap.Size = new System.Drawing.Size(170, 17);
            this.chkUltraSwap.TabIndex = 1;
            this.chkUltraSwap.Text = "Swap channels A and B";
            this.chkUltraSwap.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Digital filter:";
            // 
            // numFilter
            // 
            this.numFilter.Location = new System.Drawing.Point(110, 71);
            this.numFilter.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numFilter.Name = "numFilter";
            this.numFilter.Size = new System.Drawing.Size(100, 20);
            this.numFilter.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 295);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmFastEncoders
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 330);
            this.Controls.Add(this.grpFast);
            this.Controls.Add(this.grpUltra);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFastEncoders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fast encoders settings";
            this.Load += new System.EventHandler(this.frmFastEncoders_Load);
            this.grpFast.ResumeLayout(false);
            this.grpFast.PerformLayout();
            this.grpUltra.ResumeLayout(false);
            this.grpUltra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilter)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpFast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFastMode;
        private System.Windows.Forms.CheckBox chkInvert1;
        private System.Windows.Forms.CheckBox chkInvert2;
        private System.Windows.Forms.CheckBox chkInvert3;
        private System.Windows.Forms.CheckBox chkIndex;
        private System.Windows.Forms.GroupBox grpUltra;
        private System.Windows.Forms.CheckBox chkUltraEnabled;
        private System.Windows.Forms.CheckBox chkUltraSwap;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numFilter;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
