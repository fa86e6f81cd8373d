namespace PoKeys_v2
{
    partial class frmSensorFailsafe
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
            this.gridSensors = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFailsafe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblNone = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridSensors)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Activate the failsafe when reading these sensors fails:";
            // 
            // gridSensors
            // 
            this.gridSensors.AllowUserToAddRows = false;
            this.gridSensors.AllowUserToDeleteRows = false;
            this.gridSensors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colSensor,
            this.colFailsafe});
            this.gridSensors.Location = new System.Drawing.Point(12, 30);
            this.gridSensors.Name = "gridSensors";
            this.gridSensors.RowHeadersVisible = false;
            this.gridSensors.Size = new System.Drawing.Size(330, 250);
            this.gridSensors.TabIndex = 1;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "#";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 40;
            // 
            // colSensor
            // 
            this.colSensor.HeaderText = "Sensor";
            this.colSensor.Name = "colSensor";
            this.colSensor.ReadOnly = true;
            this.colSensor.Width = 180;
            // 
            // colFailsafe
            // 
            this.colFailsafe.HeaderText = "Failsafe";
            this.colFailsafe.Name = "colFailsafe";
            this.colFailsafe.Width = 80;
            // 
            // lblNone
            // 
            this.lblNone.AutoSize = true;
            this.lblNone.Location = new System.Drawing.Point(20, 70);
            this.lblNone.Name = "lblNone";
            this.lblNone.Size = new System.Drawing.Size(200, 13);
            this.lblNone.TabIndex = 2;
            this.lblNone.Text = "No EasySensors are configured.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 290);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(267, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSensorFailsafe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 324);
            this.Controls.Add(this.lblNone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridSensors);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSensorFailsafe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sensor failsafe settings";
            this.Load += new System.EventHandler(this.frmSensorFailsafe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSensors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridSensors;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSensor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFailsafe;
        private System.Windows.Forms.Label lblNone;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
