namespace PoKeys_v2.NetworkDeviceOptions
{
    partial class frmDashboardConfig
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "01",
            "Living room temp",
            "Sensor 10",
            "Numeric with on/off",
            "°C",
            "Admin, Report"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardConfig));
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.chkDisableWeb = new System.Windows.Forms.CheckBox();
            this.chkAnon = new System.Windows.Forms.CheckBox();
            this.chkOutputs = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lstItems = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.grSelected = new System.Windows.Forms.GroupBox();
            this.numMaxValue = new System.Windows.Forms.NumericUpDown();
            this.numMinValue = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lstUsers = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.btnEditCustom = new System.Windows.Forms.Button();
            this.cmbDataUnit = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDataSourceParam = new System.Windows.Forms.ComboBox();
            this.cmbDisplayType = new System.Windows.Forms.ComboBox();
            this.cmbDataSource = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtItemCaption = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.grSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinValue)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkLabel1.Location = new System.Drawing.Point(469, 17);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(196, 19);
            this.linkLabel1.TabIndex = 30;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "open in web browser";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chkDisableWeb
            // 
            this.chkDisableWeb.AutoSize = true;
            this.chkDisableWeb.Location = new System.Drawing.Point(28, 25);
            this.chkDisableWeb.Name = "chkDisableWeb";
            this.chkDisableWeb.Size = new System.Drawing.Size(128, 17);
            this.chkDisableWeb.TabIndex = 28;
            this.chkDisableWeb.Text = "Disable web interface";
            this.chkDisableWeb.UseVisualStyleBackColor = true;
            this.chkDisableWeb.CheckedChanged += new System.EventHandler(this.chkDisableWeb_CheckedChanged);
            // 
            // chkAnon
            // 
            this.chkAnon.AutoSize = true;
            this.chkAnon.Location = new System.Drawing.Point(28, 43);
            this.chkAnon.Name = "chkAnon";
            this.chkAnon.Size = new System.Drawing.Size(281, 17);
            this.chkAnon.TabIndex = 27;
            this.chkAnon.Text = "Allow anonymous access to dashboard and I/O status";
            this.chkAnon.UseVisualStyleBackColor = true;
            this.chkAnon.CheckedChanged += new System.EventHandler(this.chkAnon_CheckedChanged);
            // 
            // chkOutputs
            // 
            this.chkOutputs.AutoSize = true;
            this.chkOutputs.Location = new System.Drawing.Point(28, 61);
            this.chkOutputs.Name = "chkOutputs";
            this.chkOutputs.Size = new System.Drawing.Size(220, 17);
            this.chkOutputs.TabIndex = 29;
            this.chkOutputs.Text = "Allow changing outputs via web interface";
            this.chkOutputs.UseVisualStyleBackColor = true;
            this.chkOutputs.CheckedChanged += new System.EventHandler(this.chkOutputs_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "General settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Dashboard items";
            // 
            // lstItems
            // 
            this.lstItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader5});
            this.lstItems.FullRowSelect = true;
            this.lstItems.GridLines = true;
            this.lstItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItems.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lstItems.Location = new System.Drawing.Point(15, 110);
            this.lstItems.MinimumSize = new System.Drawing.Size(600, 160);
            this.lstItems.MultiSelect = false;
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(654, 170);
            this.lstItems.TabIndex = 33;
            this.lstItems.UseCompatibleStateImageBehavior = false;
            this.lstItems.View = System.Windows.Forms.View.Details;
            this.lstItems.SelectedIndexChanged += new System.EventHandler(this.lstItems_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 25;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Title";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Data source";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Display type";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Unit";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Users";
            this.columnHeader5.Width = 100;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNew.Location = new System.Drawing.Point(15, 286);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(83, 23);
            this.btnAddNew.TabIndex = 34;
            this.btnAddNew.Text = "Add new";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveUp.Location = new System.Drawing.Point(501, 286);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(81, 23);
            this.btnMoveUp.TabIndex = 35;
            this.btnMoveUp.Text = "Move up";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveDown.Location = new System.Drawing.Point(588, 286);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(81, 23);
            this.btnMoveDown.TabIndex = 35;
            this.btnMoveDown.Text = "Move down";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.Location = new System.Drawing.Point(106, 286);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(83, 23);
            this.btnRemove.TabIndex = 34;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // grSelected
            // 
            this.grSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grSelected.Controls.Add(this.numMaxValue);
            this.grSelected.Controls.Add(this.numMinValue);
            this.grSelected.Controls.Add(this.label19);
            this.grSelected.Controls.Add(this.label18);
            this.grSelected.Controls.Add(this.lstUsers);
            this.grSelected.Controls.Add(this.label7);
            this.grSelected.Controls.Add(this.btnEditCustom);
            this.grSelected.Controls.Add(this.cmbDataUnit);
            this.grSelected.Controls.Add(this.label6);
            this.grSelected.Controls.Add(this.cmbDataSourceParam);
            this.grSelected.Controls.Add(this.cmbDisplayType);
            this.grSelected.Controls.Add(this.cmbDataSource);
            this.grSelected.Controls.Add(this.label4);
            this.grSelected.Controls.Add(this.txtItemCaption);
            this.grSelected.Controls.Add(this.label5);
            this.grSelected.Controls.Add(this.label3);
            this.grSelected.Location = new System.Drawing.Point(15, 325);
            this.grSelected.MinimumSize = new System.Drawing.Size(600, 180);
            this.grSelected.Name = "grSelected";
            this.grSelected.Size = new System.Drawing.Size(653, 180);
            this.grSelected.TabIndex = 36;
            this.grSelected.TabStop = false;
            this.grSelected.Text = "Selected item";
            // 
            // numMaxValue
            // 
            this.numMaxValue.Location = new System.Drawing.Point(252, 123);
            this.numMaxValue.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMaxValue.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numMaxValue.Name = "numMaxValue";
            this.numMaxValue.Size = new System.Drawing.Size(89, 20);
            this.numMaxValue.TabIndex = 34;
            this.numMaxValue.ValueChanged += new System.EventHandler(this.numMaxValue_ValueChanged);
            // 
            // numMinValue
            // 
            this.numMinValue.Location = new System.Drawing.Point(91, 123);
            this.numMinValue.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMinValue.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numMinValue.Name = "numMinValue";
            this.numMinValue.Size = new System.Drawing.Size(89, 20);
            this.numMinValue.TabIndex = 33;
            this.numMinValue.ValueChanged += new System.EventHandler(this.numMinValue_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(187, 125);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 29;
            this.label19.Text = "Max value:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(29, 125);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 30;
            this.label18.Text = "Min value:";
            // 
            // lstUsers
            // 
            this.lstUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lstUsers.CheckBoxes = true;
            this.lstUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.lstUsers.FullRowSelect = true;
            this.lstUsers.GridLines = true;
            this.lstUsers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstUsers.Location = new System.Drawing.Point(474, 33);
            this.lstUsers.MultiSelect = false;
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new System.Drawing.Size(165, 130);
            this.lstUsers.TabIndex = 11;
            this.lstUsers.UseCompatibleStateImageBehavior = false;
            this.lstUsers.View = System.Windows.Forms.View.Details;
            this.lstUsers.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstUsers_ItemChecked);
            this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
            this.lstUsers.DoubleClick += new System.EventHandler(this.lstUsers_DoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "User name";
            this.columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Level";
            this.columnHeader8.Width = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(471, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(168, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Access rights - double click to edit";
            // 
            // btnEditCustom
            // 
            this.btnEditCustom.Location = new System.Drawing.Point(277, 96);
            this.btnEditCustom.Name = "btnEditCustom";
            this.btnEditCustom.Size = new System.Drawing.Size(64, 20);
            this.btnEditCustom.TabIndex = 9;
            this.btnEditCustom.Text = "Edit";
            this.btnEditCustom.UseVisualStyleBackColor = true;
            this.btnEditCustom.Click += new System.EventHandler(this.btnEditCustom_Click);
            // 
            // cmbDataUnit
            // 
            this.cmbDataUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataUnit.FormattingEnabled = true;
            this.cmbDataUnit.Location = new System.Drawing.Point(91, 95);
            this.cmbDataUnit.Name = "cmbDataUnit";
            this.cmbDataUnit.Size = new System.Drawing.Size(180, 21);
            this.cmbDataUnit.TabIndex = 8;
            this.cmbDataUnit.SelectedIndexChanged += new System.EventHandler(this.cmbDataUnit_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Data unit:";
            // 
            // cmbDataSourceParam
            // 
            this.cmbDataSourceParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSourceParam.DropDownWidth = 150;
            this.cmbDataSourceParam.FormattingEnabled = true;
            this.cmbDataSourceParam.Location = new System.Drawing.Point(199, 46);
            this.cmbDataSourceParam.Name = "cmbDataSourceParam";
            this.cmbDataSourceParam.Size = new System.Drawing.Size(142, 21);
            this.cmbDataSourceParam.TabIndex = 6;
            this.cmbDataSourceParam.SelectedIndexChanged += new System.EventHandler(this.cmbDataSourceParam_SelectedIndexChanged);
            // 
            // cmbDisplayType
            // 
            this.cmbDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayType.DropDownWidth = 280;
            this.cmbDisplayType.FormattingEnabled = true;
            this.cmbDisplayType.Location = new System.Drawing.Point(91, 70);
            this.cmbDisplayType.Name = "cmbDisplayType";
            this.cmbDisplayType.Size = new System.Drawing.Size(250, 21);
            this.cmbDisplayType.TabIndex = 3;
            this.cmbDisplayType.SelectedIndexChanged += new System.EventHandler(this.cmbDisplayType_SelectedIndexChanged);
            // 
            // cmbDataSource
            // 
            this.cmbDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSource.DropDownWidth = 150;
            this.cmbDataSource.FormattingEnabled = true;
            this.cmbDataSource.Location = new System.Drawing.Point(91, 46);
            this.cmbDataSource.Name = "cmbDataSource";
            this.cmbDataSource.Size = new System.Drawing.Size(103, 21);
            this.cmbDataSource.TabIndex = 5;
            this.cmbDataSource.SelectedIndexChanged += new System.EventHandler(this.cmbDataSource_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Display type:";
            // 
            // txtItemCaption
            // 
            this.txtItemCaption.Location = new System.Drawing.Point(91, 23);
            this.txtItemCaption.MaxLength = 13;
            this.txtItemCaption.Name = "txtItemCaption";
            this.txtItemCaption.Size = new System.Drawing.Size(170, 20);
            this.txtItemCaption.TabIndex = 1;
            this.txtItemCaption.TextChanged += new System.EventHandler(this.txtItemCaption_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Data source:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Item caption:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(485, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(169, 24);
            this.button1.TabIndex = 37;
            this.button1.Text = "Send to device (without saving)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(485, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(168, 24);
            this.button2.TabIndex = 38;
            this.button2.Text = "Open report server configuration";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmDashboardConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 517);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grSelected);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.chkDisableWeb);
            this.Controls.Add(this.chkAnon);
            this.Controls.Add(this.chkOutputs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(690, 550);
            this.Name = "frmDashboardConfig";
            this.Text = "Dashboard configuration";
            this.Load += new System.EventHandler(this.frmDashboardConfig_Load);
            this.grSelected.ResumeLayout(false);
            this.grSelected.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox chkDisableWeb;
        private System.Windows.Forms.CheckBox chkAnon;
        private System.Windows.Forms.CheckBox chkOutputs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lstItems;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.GroupBox grSelected;
        private System.Windows.Forms.TextBox txtItemCaption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDataSource;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDisplayType;
        private System.Windows.Forms.ComboBox cmbDataSourceParam;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDataUnit;
        private System.Windows.Forms.Button btnEditCustom;
        private System.Windows.Forms.ListView lstUsers;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.NumericUpDown numMaxValue;
        private System.Windows.Forms.NumericUpDown numMinValue;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
