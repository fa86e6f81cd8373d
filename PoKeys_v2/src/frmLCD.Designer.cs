namespace PoKeys_v2
{
    partial class frmLCD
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
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numRows = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numCols = new System.Windows.Forms.NumericUpDown();
            this.grpTest = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numX = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numY = new System.Windows.Forms.NumericUpDown();
            this.cmdWrite = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numY)).BeginInit();
            this.grpTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "LCD:";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(90, 12);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(200, 21);
            this.cmbMode.TabIndex = 1;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.settings_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Rows:";
            // 
            // numRows
            // 
            this.numRows.Location = new System.Drawing.Point(90, 42);
            this.numRows.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRows.Name = "numRows";
            this.numRows.Size = new System.Drawing.Size(60, 20);
            this.numRows.TabIndex = 3;
            this.numRows.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numRows.ValueChanged += new System.EventHandler(this.settings_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Columns:";
            // 
            // numCols
            // 
            this.numCols.Location = new System.Drawing.Point(90, 68);
            this.numCols.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.numCols.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCols.Name = "numCols";
            this.numCols.Size = new System.Drawing.Size(60, 20);
            this.numCols.TabIndex = 5;
            this.numCols.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.numCols.ValueChanged += new System.EventHandler(this.settings_Changed);
            // 
            // grpTest
            // 
            this.grpTest.Controls.Add(this.label4);
            this.grpTest.Controls.Add(this.txtText);
            this.grpTest.Controls.Add(this.label5);
            this.grpTest.Controls.Add(this.numX);
            this.grpTest.Controls.Add(this.label6);
            this.grpTest.Controls.Add(this.numY);
            this.grpTest.Controls.Add(this.cmdWrite);
            this.grpTest.Controls.Add(this.cmdClear);
            this.grpTest.Location = new System.Drawing.Point(12, 100);
            this.grpTest.Name = "grpTest";
            this.grpTest.Size = new System.Drawing.Size(300, 110);
            this.grpTest.TabIndex = 6;
            this.grpTest.TabStop = false;
            this.grpTest.Text = "LCD test";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Text:";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(60, 19);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(230, 20);
            this.txtText.TabIndex = 1;
            this.txtText.Text = "Hello";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Column:";
            // 
            // numX
            // 
            this.numX.Location = new System.Drawing.Point(60, 48);
            this.numX.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.numX.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numX.Name = "numX";
            this.numX.Size = new System.Drawing.Size(50, 20);
            this.numX.TabIndex = 3;
            this.numX.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(130, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Row:";
            // 
            // numY
            // 
            this.numY.Location = new System.Drawing.Point(170, 48);
            this.numY.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numY.Name = "numY";
            this.numY.Size = new System.Drawing.Size(50, 20);
            this.numY.TabIndex = 5;
            this.numY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cmdWrite
            // 
            this.cmdWrite.Location = new System.Drawing.Point(134, 78);
            this.cmdWrite.Name = "cmdWrite";
            this.cmdWrite.Size = new System.Drawing.Size(75, 23);
            this.cmdWrite.TabIndex = 6;
            this.cmdWrite.Text = "Write";
            this.cmdWrite.UseVisualStyleBackColor = true;
            this.cmdWrite.Click += new System.EventHandler(this.cmdWrite_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(215, 78);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(75, 23);
            this.cmdClear.TabIndex = 7;
            this.cmdClear.Text = "Clear";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(237, 220);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmLCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 255);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numRows);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numCols);
            this.Controls.Add(this.grpTest);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLCD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LCD settings and test";
            this.Load += new System.EventHandler(this.frmLCD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numY)).EndInit();
            this.grpTest.ResumeLayout(false);
            this.grpTest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numRows;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numCols;
        private System.Windows.Forms.GroupBox grpTest;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numY;
        private System.Windows.Forms.Button cmdWrite;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.Button cmdClose;
    }
}
