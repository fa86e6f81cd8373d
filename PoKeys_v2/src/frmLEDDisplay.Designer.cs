namespace PoKeys_v2
{
    partial class frmLEDDisplay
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
            this.grpDisplay1 = new System.Windows.Forms.GroupBox();
            this.chkEnabled1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numRows1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numCols1 = new System.Windows.Forms.NumericUpDown();
            this.grpDisplay2 = new System.Windows.Forms.GroupBox();
            this.chkEnabled2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numRows2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numCols2 = new System.Windows.Forms.NumericUpDown();
            this.grpTest = new System.Windows.Forms.GroupBox();
            this.cmbDisplay = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numRow = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numCol = new System.Windows.Forms.NumericUpDown();
            this.chkPixelOn = new System.Windows.Forms.CheckBox();
            this.cmdSetPixel = new System.Windows.Forms.Button();
            this.cmdClearAll = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numRows1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).BeginInit();
            this.grpDisplay1.SuspendLayout();
            this.grpDisplay2.SuspendLayout();
            this.grpTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDisplay1
            // 
            this.grpDisplay1.Controls.Add(this.chkEnabled1);
            this.grpDisplay1.Controls.Add(this.label1);
            this.grpDisplay1.Controls.Add(this.numRows1);
            this.grpDisplay1.Controls.Add(this.label2);
            this.grpDisplay1.Controls.Add(this.numCols1);
            this.grpDisplay1.Location = new System.Drawing.Point(12, 12);
            this.grpDisplay1.Name = "grpDisplay1";
            this.grpDisplay1.Size = new System.Drawing.Size(160, 100);
            this.grpDisplay1.TabIndex = 0;
            this.grpDisplay1.TabStop = false;
            this.grpDisplay1.Text = "Display 1";
            // 
            // chkEnabled1
            // 
            this.chkEnabled1.AutoSize = true;
            this.chkEnabled1.Location = new System.Drawing.Point(10, 20);
            this.chkEnabled1.Name = "chkEnabled1";
            this.chkEnabled1.Size = new System.Drawing.Size(70, 17);
            this.chkEnabled1.TabIndex = 0;
            this.chkEnabled1.Text = "Enabled";
            this.chkEnabled1.UseVisualStyleBackColor = true;
            this.chkEnabled1.CheckedChanged += new System.EventHandler(this.settings_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Rows:";
            // 
            // numRows1
            // 
            this.numRows1.Location = new System.Drawing.Point(90, 45);
            this.numRows1.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numRows1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRows1.Name = "numRows1";
            this.numRows1.Size = new System.Drawing.Size(50, 20);
            this.numRows1.TabIndex = 2;
            this.numRows1.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numRows1.ValueChanged += new System.EventHandler(this.settings_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Columns:";
            // 
            // numCols1
            // 
            this.numCols1.Location = new System.Drawing.Point(90, 71);
            this.numCols1.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numCols1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCols1.Name = "numCols1";
            this.numCols1.Size = new System.Drawing.Size(50, 20);
            this.numCols1.TabIndex = 4;
            this.numCols1.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numCols1.ValueChanged += new System.EventHandler(this.settings_Changed);
            // 
            // grpDisplay2
            // 
            this.grpDisplay2.Controls.Add(this.chkEnabled2);
            this.grpDisplay2.Controls.Add(this.label3);
            this.grpDisplay2.Controls.Add(this.numRows2);
            this.grpDisplay2.Controls.Add(this.label4);
            this.grpDisplay2.Controls.Add(this.numCols2);
            this.grpDisplay2.Location = new System.Drawing.Point(182, 12);
            this.grpDisplay2.Name = "grpDisplay2";
            this.grpDisplay2.Size = new System.Drawing.Size(160, 100);
            this.grpDisplay2.TabIndex = 1;
            this.grpDisplay2.TabStop = false;
            this.grpDisplay2.Text = "Display 2";
            // 
            // chkEnabled2
            // 
            this.chkEnabled2.AutoSize = true;
            this.chkEnabled2.Location = new System.Drawing.Point(10, 20);
            this.chkEnabled2.Name = "chkEnabled2";
            this.chkEnabled2.Size = new System.Drawing.Size(70, 17);
            this.chkEnabled2.TabIndex = 0;
            this.chkEnabled2.Text = "Enabled";
            this.chkEnabled2.UseVisualStyleBackColor = true;
            this.chkEnabled2.CheckedChanged += new System.EventHandler(this.settings_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Rows:";
            // 
            // numRows2
            // 
            this.numRows2.Location = new System.Drawing.Point(90, 45);
            this.numRows2.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numRows2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRows2.Name = "numRows2";
            this.numRows2.Size = new System.Drawing.Size(50, 20);
            this.numRows2.TabIndex = 2;
            this.numRows2.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numRows2.ValueChanged += new System.EventHandler(this.settings_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Columns:";
            // 
            // numCols2
            // 
            this.numCols2.Location = new System.Drawing.Point(90, 71);
            this.numCols2.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numCols2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCols2.Name = "numCols2";
            this.numCols2.Size = new System.Drawing.Size(50, 20);
            this.numCols2.TabIndex = 4;
            this.numCols2.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numCols2.ValueChanged += new System.EventHandler(this.settings_Changed);
            // 
            // grpTest
            // 
            this.grpTest.Controls.Add(this.cmbDisplay);
            this.grpTest.Controls.Add(this.label5);
            this.grpTest.Controls.Add(this.numRow);
            this.grpTest.Controls.Add(this.label6);
            this.grpTest.Controls.Add(this.numCol);
            this.grpTest.Controls.Add(this.chkPixelOn);
            this.grpTest.Controls.Add(this.cmdSetPixel);
            this.grpTest.Controls.Add(this.cmdClearAll);
            this.grpTest.Location = new System.Drawing.Point(12, 118);
            this.grpTest.Name = "grpTest";
            this.grpTest.Size = new System.Drawing.Size(330, 100);
            this.grpTest.TabIndex = 2;
            this.grpTest.TabStop = false;
            this.grpTest.Text = "Test";
            // 
            // cmbDisplay
            // 
            this.cmbDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplay.FormattingEnabled = true;
            this.cmbDisplay.Location = new System.Drawing.Point(10, 19);
            this.cmbDisplay.Name = "cmbDisplay";
            this.cmbDisplay.Size = new System.Drawing.Size(120, 21);
            this.cmbDisplay.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Row:";
            // 
            // numRow
            // 
            this.numRow.Location = new System.Drawing.Point(60, 48);
            this.numRow.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRow.Name = "numRow";
            this.numRow.Size = new System.Drawing.Size(50, 20);
            this.numRow.TabIndex = 2;
            this.numRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(120, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Column:";
            // 
            // numCol
            // 
            this.numCol.Location = new System.Drawing.Point(180, 48);
            this.numCol.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCol.Name = "numCol";
            this.numCol.Size = new System.Drawing.Size(50, 20);
            this.numCol.TabIndex = 4;
            this.numCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkPixelOn
            // 
            this.chkPixelOn.AutoSize = true;
            this.chkPixelOn.Location = new System.Drawing.Point(245, 49);
            this.chkPixelOn.Name = "chkPixelOn";
            this.chkPixelOn.Size = new System.Drawing.Size(70, 17);
            this.chkPixelOn.TabIndex = 5;
            this.chkPixelOn.Text = "Lit";
            this.chkPixelOn.UseVisualStyleBackColor = true;
            // 
            // cmdSetPixel
            // 
            this.cmdSetPixel.Location = new System.Drawing.Point(168, 72);
            this.cmdSetPixel.Name = "cmdSetPixel";
            this.cmdSetPixel.Size = new System.Drawing.Size(75, 23);
            this.cmdSetPixel.TabIndex = 6;
            this.cmdSetPixel.Text = "Set pixel";
            this.cmdSetPixel.UseVisualStyleBackColor = true;
            this.cmdSetPixel.Click += new System.EventHandler(this.cmdSetPixel_Click);
            // 
            // cmdClearAll
            // 
            this.cmdClearAll.Location = new System.Drawing.Point(249, 72);
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.Size = new System.Drawing.Size(75, 23);
            this.cmdClearAll.TabIndex = 7;
            this.cmdClearAll.Text = "Clear all";
            this.cmdClearAll.UseVisualStyleBackColor = true;
            this.cmdClearAll.Click += new System.EventHandler(this.cmdClearAll_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(267, 228);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmLEDDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 263);
            this.Controls.Add(this.grpDisplay1);
            this.Controls.Add(this.grpDisplay2);
            this.Controls.Add(this.grpTest);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLEDDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LED matrix displays";
            this.Load += new System.EventHandler(this.frmLEDDisplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRows1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).EndInit();
            this.grpDisplay1.ResumeLayout(false);
            this.grpDisplay1.PerformLayout();
            this.grpDisplay2.ResumeLayout(false);
            this.grpDisplay2.PerformLayout();
            this.grpTest.ResumeLayout(false);
            this.grpTest.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpDisplay1;
        private System.Windows.Forms.CheckBox chkEnabled1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numRows1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numCols1;
        private System.Windows.Forms.GroupBox grpDisplay2;
        private System.Windows.Forms.CheckBox chkEnabled2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numRows2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numCols2;
        private System.Windows.Forms.GroupBox grpTest;
        private System.Windows.Forms.ComboBox cmbDisplay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numRow;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numCol;
        private System.Windows.Forms.CheckBox chkPixelOn;
        private System.Windows.Forms.Button cmdSetPixel;
        private System.Windows.Forms.Button cmdClearAll;
        private System.Windows.Forms.Button cmdClose;
    }
}
