namespace PoKeys_v2
{
    partial class frmDeviceCachedNames
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceCachedNames));
            this.label1 = new System.Windows.Forms.Label();
            this.lstItems = new BrightIdeasSoftware.ObjectListView();
            this.colLocation = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colValue = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lstItems)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Change cached device names as detected below:";
            // 
            // lstItems
            // 
            this.lstItems.AllColumns.Add(this.colLocation);
            this.lstItems.AllColumns.Add(this.colValue);
            this.lstItems.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.lstItems.CellEditUseWholeCell = false;
            this.lstItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLocation,
            this.colValue});
            this.lstItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstItems.FullRowSelect = true;
            this.lstItems.GridLines = true;
            this.lstItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItems.Location = new System.Drawing.Point(12, 36);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(510, 406);
            this.lstItems.TabIndex = 1;
            this.lstItems.UseAlternatingBackColors = true;
            this.lstItems.UseCompatibleStateImageBehavior = false;
            this.lstItems.UseNotifyPropertyChanged = true;
            this.lstItems.View = System.Windows.Forms.View.Details;
            // 
            // colLocation
            // 
            this.colLocation.AspectName = "strLocation";
            this.colLocation.Groupable = false;
            this.colLocation.IsEditable = false;
            this.colLocation.Text = "Device configuration";
            this.colLocation.Width = 301;
            // 
            // colValue
            // 
            this.colValue.AspectName = "strName";
            this.colValue.Groupable = false;
            this.colValue.Text = "Name";
            this.colValue.Width = 200;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 456);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "Remove entry";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmDeviceCachedNames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 489);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDeviceCachedNames";
            this.Text = "Changing cached joystick device names";
            this.Load += new System.EventHandler(this.frmDeviceCachedNames_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.ObjectListView lstItems;
        private BrightIdeasSoftware.OLVColumn colLocation;
        private BrightIdeasSoftware.OLVColumn colValue;
        private System.Windows.Forms.Button button1;
    }
}
