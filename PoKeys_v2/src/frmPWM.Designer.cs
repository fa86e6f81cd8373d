namespace PoKeys_v2
{
    partial class frmPWM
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
            this.label1 = new System.Windows.Forms.Label();
            this.numPeriod = new System.Windows.Forms.NumericUpDown();
            this.gridPWM = new System.Windows.Forms.DataGridView();
            this.colPin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDuty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPWM)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PWM period (clock cycles):";
            // 
            // numPeriod
            // 
            this.numPeriod.Location = new System.Drawing.Point(170, 12);
            this.numPeriod.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.numPeriod.Name = "numPeriod";
            this.numPeriod.Size = new System.Drawing.Size(120, 20);
            this.numPeriod.TabIndex = 1;
            this.numPeriod.ValueChanged += new System.EventHandler(this.numPeriod_ValueChanged);
            // 
            // gridPWM
            // 
            this.gridPWM.AllowUserToAddRows = false;
            this.gridPWM.AllowUserToDeleteRows = false;
            this.gridPWM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPin,
            this.colEnabled,
            this.colDuty,
            this.colPercent});
            this.gridPWM.Location = new System.Drawing.Point(12, 44);
            this.gridPWM.Name = "gridPWM";
            this.gridPWM.RowHeadersVisible = false;
            this.gridPWM.Size = new System.Drawing.Size(360, 180);
            this.gridPWM.TabIndex = 2;
            this.gridPWM.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPWM_CellValueChanged);
            this.gridPWM.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridPWM_CurrentCellDirtyStateChanged);
            // 
            // colPin
            // 
            this.colPin.HeaderText = "Pin";
            this.colPin.Name = "colPin";
            this.colPin.ReadOnly = true;
            this.colPin.Width = 70;
            // 
            // colEnabled
            // 
            this.colEnabled.HeaderText = "Enabled";
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Width = 60;
            // 
            // colDuty
            // 
            this.colDuty.HeaderText = "Duty (clock cycles)";
            this.colDuty.Name = "colDuty";
            this.colDuty.Width = 130;
            // 
            // colPercent
            // 
            this.colPercent.HeaderText = "Duty";
            this.colPercent.Name = "colPercent";
            this.colPercent.ReadOnly = true;
            this.colPercent.Width = 80;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPWM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 264);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gridPWM);
            this.Controls.Add(this.numPeriod);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPWM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PWM outputs";
            this.Load += new System.EventHandler(this.frmPWM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPWM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numPeriod;
        private System.Windows.Forms.DataGridView gridPWM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercent;
        private System.Windows.Forms.Button btnClose;
    }
}
