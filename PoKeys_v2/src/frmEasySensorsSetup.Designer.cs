namespace PoKeys_v2
{
    partial class frmEasySensorsSetup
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
            this.lstSensors = new System.Windows.Forms.ListView();
            this.colIndex = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colReading = new System.Windows.Forms.ColumnHeader();
            this.colID = new System.Windows.Forms.ColumnHeader();
            this.colRefresh = new System.Windows.Forms.ColumnHeader();
            this.btnAdd1Wire = new System.Windows.Forms.Button();
            this.btnAddDHT = new System.Windows.Forms.Button();
            this.btnAddAnalog = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstSensors
            // 
            this.lstSensors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSensors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndex,
            this.colType,
            this.colReading,
            this.colID,
            this.colRefresh});
            this.lstSensors.FullRowSelect = true;
            this.lstSensors.GridLines = true;
            this.lstSensors.HideSelection = false;
            this.lstSensors.Location = new System.Drawing.Point(12, 12);
            this.lstSensors.Name = "lstSensors";
            this.lstSensors.Size = new System.Drawing.Size(520, 300);
            this.lstSensors.TabIndex = 0;
            this.lstSensors.UseCompatibleStateImageBehavior = false;
            this.lstSensors.View = System.Windows.Forms.View.Details;
            // 
            // colIndex
            // 
            this.colIndex.Text = "#";
            this.colIndex.Width = 35;
            // 
            // colType
            // 
            this.colType.Text = "Sensor";
            this.colType.Width = 100;
            // 
            // colReading
            // 
            this.colReading.Text = "Reading";
            this.colReading.Width = 90;
            // 
            // colID
            // 
            this.colID.Text = "ID";
            this.colID.Width = 190;
            // 
            // colRefresh
            // 
            this.colRefresh.Text = "Refresh";
            this.colRefresh.Width = 70;
            // 
            // btnAdd1Wire
            // 
            this.btnAdd1Wire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd1Wire.Location = new System.Drawing.Point(542, 12);
            this.btnAdd1Wire.Name = "btnAdd1Wire";
            this.btnAdd1Wire.Size = new System.Drawing.Size(150, 23);
            this.btnAdd1Wire.TabIndex = 1;
            this.btnAdd1Wire.Text = "Add 1-Wire sensors...";
            this.btnAdd1Wire.UseVisualStyleBackColor = true;
            this.btnAdd1Wire.Click += new System.EventHandler(this.btnAdd1Wire_Click);
            // 
            // btnAddDHT
            // 
            this.btnAddDHT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDHT.Location = new System.Drawing.Point(542, 41);
            this.btnAddDHT.Name = "btnAddDHT";
            this.btnAddDHT.Size = new System.Drawing.Size(150, 23);
            this.btnAddDHT.TabIndex = 2;
            this.btnAddDHT.Text = "Add DHT sensor...";
            this.btnAddDHT.UseVisualStyleBackColor = true;
            this.btnAddDHT.Click += new System.EventHandler(this.btnAddDHT_Click);
            // 
            // btnAddAnalog
            // 
            this.btnAddAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAnalog.Location = new System.Drawing.Point(542, 70);
            this.btnAddAnalog.Name = "btnAddAnalog";
            this.btnAddAnalog.Size = new System.Drawing.Size(150, 23);
            this.btnAddAnalog.TabIndex = 3;
            this.btnAddAnalog.Text = "Add analog sensor...";
            this.btnAddAnalog.UseVisualStyleBackColor = true;
            this.btnAddAnalog.Click += new System.EventHandler(this.btnAddAnalog_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Location = new System.Drawing.Point(542, 110);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(150, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove selected";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(617, 289);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEasySensorsSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 324);
            this.Controls.Add(this.lstSensors);
            this.Controls.Add(this.btnAdd1Wire);
            this.Controls.Add(this.btnAddDHT);
            this.Controls.Add(this.btnAddAnalog);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnClose);
            this.Name = "frmEasySensorsSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EasySensors";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lstSensors;
        private System.Windows.Forms.ColumnHeader colIndex;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colReading;
        private System.Windows.Forms.ColumnHeader colID;
        private System.Windows.Forms.ColumnHeader colRefresh;
        private System.Windows.Forms.Button btnAdd1Wire;
        private System.Windows.Forms.Button btnAddDHT;
        private System.Windows.Forms.Button btnAddAnalog;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClose;
    }
}
