namespace PoKeys_v2
{
    partial class frmJoystickMapping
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAxes = new System.Windows.Forms.TabPage();
            this.gridAxes = new System.Windows.Forms.DataGridView();
            this.tabButtons = new System.Windows.Forms.TabPage();
            this.gridButtons = new System.Windows.Forms.DataGridView();
            this.tabHAT = new System.Windows.Forms.TabPage();
            this.gridHAT = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabAxes.SuspendLayout();
            this.tabButtons.SuspendLayout();
            this.tabHAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHAT)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabAxes);
            this.tabControl1.Controls.Add(this.tabButtons);
            this.tabControl1.Controls.Add(this.tabHAT);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 400);
            this.tabControl1.TabIndex = 0;
            // 
            // tabAxes
            // 
            this.tabAxes.Controls.Add(this.gridAxes);
            this.tabAxes.Name = "tabAxes";
            this.tabAxes.Text = "Axes";
            this.tabAxes.UseVisualStyleBackColor = true;
            // 
            // gridAxes
            // 
            this.gridAxes.AllowUserToAddRows = false;
            this.gridAxes.AllowUserToDeleteRows = false;
            this.gridAxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAxes.Name = "gridAxes";
            this.gridAxes.RowHeadersVisible = false;
            this.gridAxes.TabIndex = 0;
            // 
            // tabButtons
            // 
            this.tabButtons.Controls.Add(this.gridButtons);
            this.tabButtons.Name = "tabButtons";
            this.tabButtons.Text = "Buttons";
            this.tabButtons.UseVisualStyleBackColor = true;
            // 
            // gridButtons
            // 
            this.gridButtons.AllowUserToAddRows = false;
            this.gridButtons.AllowUserToDeleteRows = false;
            this.gridButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtons.Name = "gridButtons";
            this.gridButtons.RowHeadersVisible = false;
            this.gridButtons.TabIndex = 0;
            // 
            // tabHAT
            // 
            this.tabHAT.Controls.Add(this.gridHAT);
            this.tabHAT.Name = "tabHAT";
            this.tabHAT.Text = "HAT switch";
            this.tabHAT.UseVisualStyleBackColor = true;
            // 
            // gridHAT
            // 
            this.gridHAT.AllowUserToAddRows = false;
            this.gridHAT.AllowUserToDeleteRows = false;
            this.gridHAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHAT.Name = "gridHAT";
            this.gridHAT.RowHeadersVisible = false;
            this.gridHAT.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(616, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(697, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmJoystickMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 452);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmJoystickMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Joystick settings";
            this.Load += new System.EventHandler(this.frmJoystickMapping_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabAxes.ResumeLayout(false);
            this.tabButtons.ResumeLayout(false);
            this.tabHAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHAT)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAxes;
        private System.Windows.Forms.DataGridView gridAxes;
        private System.Windows.Forms.TabPage tabButtons;
        private System.Windows.Forms.DataGridView gridButtons;
        private System.Windows.Forms.TabPage tabHAT;
        private System.Windows.Forms.DataGridView gridHAT;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
