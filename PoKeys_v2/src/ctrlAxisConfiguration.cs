/*
 * Edits the motion settings of one of eight axes, held in the PEconfig structure, through a
 * WinForms user control. RefreshSettings(ID) copies that axis's fields into the controls while
 * changeFromLoad is set, so the change handlers do nothing during the load. Many of those fields
 * are bit flags packed into the AxesSwitchConfig, AxesConfig and AxesSignalConfig bytes. After a
 * user edit, a handler writes the control's value back into the field or bit for the current ID
 * and raises ApplySettings with that ID. Handlers whose value changes which other controls are
 * enabled also call RefreshSettings again. The owner must fill PEconfig and attach an
 * ApplySettings handler before the user can edit, because the handlers invoke the event directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Called with the index of the axis whose PEconfig entries are to be sent to the device.
    /// </summary>
    public delegate void AxisConfiguration_ApplySettings(int AxisID);
    /// <summary>
    /// Axis configuration.
    /// </summary>
    public class ctrlAxisConfiguration : UserControl
    {
        /// <summary>
        /// Owns toolTip1, which is created with this container, so disposing the container also
        /// releases the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkLimitM;
        private System.Windows.Forms.CheckBox chkInvertLimitM;
        private System.Windows.Forms.CheckBox chkLimitP;
        private System.Windows.Forms.CheckBox chkInvertHome;
        public System.Windows.Forms.NumericUpDown homePin;
        public System.Windows.Forms.NumericUpDown limMPin;
        public System.Windows.Forms.NumericUpDown limPPin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton optHomeSharedM;
        private System.Windows.Forms.RadioButton optHomeSharedP;
        private System.Windows.Forms.RadioButton optHomePin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton optHomeDisabled;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkInvertAxis;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkInvertHoming;
        private System.Windows.Forms.NumericUpDown numHomingReturnSpeed;
        private System.Windows.Forms.NumericUpDown numHomingSpeed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkInternalController;
        private System.Windows.Forms.RadioButton optPosition;
        private System.Windows.Forms.RadioButton optSpeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtSpeed;
        public System.Windows.Forms.TextBox txtDec;
        public System.Windows.Forms.TextBox txtAcc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox cmbMPG;
        public System.Windows.Forms.NumericUpDown numMultiplier;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkInvertLimitP;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSoftLimit;
        public System.Windows.Forms.TextBox txtMinPosition;
        public System.Windows.Forms.TextBox txtMaxPosition;
        public System.Windows.Forms.NumericUpDown numAxisEnable;
        private System.Windows.Forms.Button btnApplyToAll;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Holds the designer help texts. At run time the speed, acceleration and deceleration
        /// boxes also get a "Press Return to confirm" hint from it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkInvertAxisEnabled;
        private System.Windows.Forms.CheckBox chkMaskEnable;
        private System.Windows.Forms.GroupBox frBacklash;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numBacklashWidth;
        private System.Windows.Forms.NumericUpDown numBacklashAcc;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numFiltHome;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numFiltLimM;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numFiltLimP;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkHome2_0;
        private System.Windows.Forms.CheckBox chkHome2_1;
        private System.Windows.Forms.CheckBox chkHome2_2;
        private System.Windows.Forms.CheckBox chkHome2_3;
        private System.Windows.Forms.CheckBox chkHome1_0;
        private System.Windows.Forms.CheckBox chkHome1_1;
        private System.Windows.Forms.CheckBox chkHome1_2;
        private System.Windows.Forms.CheckBox chkHome1_3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numBackoff;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numDivider;
        private System.Windows.Forms.CheckBox chkInvertStep;
        private System.Windows.Forms.NumericUpDown numDriverCurrent;
        private System.Windows.Forms.ComboBox cmbDriverSteps;
        private System.Windows.Forms.Label lblDriverSteps;
        private System.Windows.Forms.Label lblDriverCurrent;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Holds the driver step and current controls. ShowDriverSettings toggles only its Visible
        /// state.
        /// </summary>
        private System.Windows.Forms.Panel panDriverSettings;

        /// <summary>
        /// Device configuration settings structure.
        /// </summary>
        public sPoKeysPEv2 PEconfig;

        /// <summary>
        /// Edited axis index (0..7).
        /// </summary>
        public int ID;

        /// <summary>
        /// True only while RefreshSettings copies PEconfig into the controls. Every change handler
        /// checks it first.
        /// </summary>
        bool changeFromLoad;        

        /// <summary>
        /// Method that needs to be supplied with axis ID. The method is executed when axis configuration changes need to be applied to the device.
        /// </summary>
        public event AxisConfiguration_ApplySettings ApplySettings;

        protected override void Dispose(bool disposing)
        {
            // Only the managed components are released here. The controls themselves are disposed
            // through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. The four home radio buttons share
        /// optHomePin_CheckedChanged, the Speed and Position buttons share optSpeed_CheckedChanged,
        /// and all eight algorithm checkboxes share chkHome_CheckedChanged. The Maximum values set
        /// here bound what RefreshSettings can show: pins 0..55, filters 0..254, backlash width and
        /// back-off 0..10000, backlash acceleration 0..25, multiplier 0..4000 and divider 0..65535.
        /// The homing speed boxes keep the default range of 0..100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAxisConfiguration));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.chkHome2_0 = new System.Windows.Forms.CheckBox();
            this.chkHome2_1 = new System.Windows.Forms.CheckBox();
            this.chkHome2_2 = new System.Windows.Forms.CheckBox();
            this.chkHome2_3 = new System.Windows.Forms.CheckBox();
            this.chkHome1_0 = new System.Windows.Forms.CheckBox();
            this.chkHome1_1 = new System.Windows.Forms.CheckBox();
            this.chkHome1_2 = new System.Windows.Forms.CheckBox();
            this.chkHome1_3 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.numFiltHome = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numFiltLimM = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numFiltLimP = new System.Windows.Forms.NumericUpDown();
            this.optHomeDisabled = new System.Windows.Forms.RadioButton();
            this.optHomeSharedM = new System.Windows.Forms.RadioButton();
            this.optHomeSharedP = new System.Windows.Forms.RadioButton();
            this.optHomePin = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.limPPin = new System.Windows.Forms.NumericUpDown();
            this.limMPin = new System.Windows.Forms.NumericUpDown();
            this.homePin = new System.Windows.Forms.NumericUpDown();
            this.chkLimitM = new System.Windows.Forms.CheckBox();
            this.chkInvertLimitM = new System.Windows.Forms.CheckBox();
            this.chkLimitP = new System.Windows.Forms.CheckBox();
            this.chkInvertLimitP = new System.Windows.Forms.CheckBox();
            this.chkInvertHome = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numAxisEnable = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkInvertStep = new System.Windows.Forms.CheckBox();
            this.frBacklash = new System.Windows.Forms.GroupBox();
            this.numBacklashWidth = new System.Windows.Forms.NumericUpDown();
            this.numBacklashAcc = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chkMaskEnable = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSoftLimit = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMinPosition = new System.Windows.Forms.TextBox();
            this.txtMaxPosition = new System.Windows.Forms.TextBox();
            this.txtSpeed = new System.Windows.Forms.TextBox();
            this.txtDec = new System.Windows.Forms.TextBox();
            this.txtAcc = new System.Windows.Forms.TextBox();
            this.optPosition = new System.Windows.Forms.RadioButton();
            this.optSpeed = new System.Windows.Forms.RadioButton();
            this.chkInternalController = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numBackoff = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numHomingReturnSpeed = new System.Windows.Forms.NumericUpDown();
            this.numHomingSpeed = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkInvertHoming = new System.Windows.Forms.CheckBox();
            this.chkInvertAxis = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbMPG = new System.Windows.Forms.ComboBox();
            this.numDivider = new System.Windows.Forms.NumericUpDown();
            this.numMultiplier = new System.Windows.Forms.NumericUpDown();
            this.btnApplyToAll = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkInvertAxisEnabled = new System.Windows.Forms.CheckBox();
            this.numDriverCurrent = new System.Windows.Forms.NumericUpDown();
            this.cmbDriverSteps = new System.Windows.Forms.ComboBox();
            this.lblDriverSteps = new System.Windows.Forms.Label();
            this.lblDriverCurrent = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panDriverSettings = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFiltHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiltLimM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiltLimP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.limPPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.limMPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homePin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisEnable)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.frBacklash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBacklashWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBacklashAcc)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBackoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHomingReturnSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHomingSpeed)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDriverCurrent)).BeginInit();
            this.panDriverSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.homePin);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.chkHome2_0);
            this.groupBox1.Controls.Add(this.chkHome2_1);
            this.groupBox1.Controls.Add(this.chkHome2_2);
            this.groupBox1.Controls.Add(this.chkHome2_3);
            this.groupBox1.Controls.Add(this.chkHome1_0);
            this.groupBox1.Controls.Add(this.chkHome1_1);
            this.groupBox1.Controls.Add(this.chkHome1_2);
            this.groupBox1.Controls.Add(this.chkHome1_3);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.numFiltHome);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.numFiltLimM);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.numFiltLimP);
            this.groupBox1.Controls.Add(this.optHomeDisabled);
            this.groupBox1.Controls.Add(this.optHomeSharedM);
            this.groupBox1.Controls.Add(this.optHomeSharedP);
            this.groupBox1.Controls.Add(this.optHomePin);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.limPPin);
            this.groupBox1.Controls.Add(this.limMPin);
            this.groupBox1.Controls.Add(this.chkLimitM);
            this.groupBox1.Controls.Add(this.chkInvertLimitM);
            this.groupBox1.Controls.Add(this.chkLimitP);
            this.groupBox1.Controls.Add(this.chkInvertLimitP);
            this.groupBox1.Controls.Add(this.chkInvertHome);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 160);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Switch configuration";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(233, 90);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 13);
            this.label28.TabIndex = 43;
            this.label28.Text = "Hover for help";
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // chkHome2_0
            // 
            this.chkHome2_0.AutoSize = true;
            this.chkHome2_0.Location = new System.Drawing.Point(292, 135);
            this.chkHome2_0.Name = "chkHome2_0";
            this.chkHome2_0.Size = new System.Drawing.Size(15, 14);
            this.chkHome2_0.TabIndex = 42;
            this.toolTip1.SetToolTip(this.chkHome2_0, "Slow-down to the reduced speed");
            this.chkHome2_0.UseVisualStyleBackColor = true;
            this.chkHome2_0.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome2_1
            // 
            this.chkHome2_1.AutoSize = true;
            this.chkHome2_1.Location = new System.Drawing.Point(279, 135);
            this.chkHome2_1.Name = "chkHome2_1";
            this.chkHome2_1.Size = new System.Drawing.Size(15, 14);
            this.chkHome2_1.TabIndex = 41;
            this.toolTip1.SetToolTip(this.chkHome2_1, "Reverse homing direction");
            this.chkHome2_1.UseVisualStyleBackColor = true;
            this.chkHome2_1.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome2_2
            // 
            this.chkHome2_2.AutoSize = true;
            this.chkHome2_2.Location = new System.Drawing.Point(266, 135);
            this.chkHome2_2.Name = "chkHome2_2";
            this.chkHome2_2.Size = new System.Drawing.Size(15, 14);
            this.chkHome2_2.TabIndex = 40;
            this.toolTip1.SetToolTip(this.chkHome2_2, "Arm encoder index input");
            this.chkHome2_2.UseVisualStyleBackColor = true;
            this.chkHome2_2.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome2_3
            // 
            this.chkHome2_3.AutoSize = true;
            this.chkHome2_3.Location = new System.Drawing.Point(253, 135);
            this.chkHome2_3.Name = "chkHome2_3";
            this.chkHome2_3.Size = new System.Drawing.Size(15, 14);
            this.chkHome2_3.TabIndex = 39;
            this.toolTip1.SetToolTip(this.chkHome2_3, "Stop");
            this.chkHome2_3.UseVisualStyleBackColor = true;
            this.chkHome2_3.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome1_0
            // 
            this.chkHome1_0.AutoSize = true;
            this.chkHome1_0.Location = new System.Drawing.Point(292, 121);
            this.chkHome1_0.Name = "chkHome1_0";
            this.chkHome1_0.Size = new System.Drawing.Size(15, 14);
            this.chkHome1_0.TabIndex = 38;
            this.toolTip1.SetToolTip(this.chkHome1_0, "Slow-down to the reduced speed");
            this.chkHome1_0.UseVisualStyleBackColor = true;
            this.chkHome1_0.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome1_1
            // 
            this.chkHome1_1.AutoSize = true;
            this.chkHome1_1.Location = new System.Drawing.Point(279, 121);
            this.chkHome1_1.Name = "chkHome1_1";
            this.chkHome1_1.Size = new System.Drawing.Size(15, 14);
            this.chkHome1_1.TabIndex = 37;
            this.toolTip1.SetToolTip(this.chkHome1_1, "Reverse homing direction");
            this.chkHome1_1.UseVisualStyleBackColor = true;
            this.chkHome1_1.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome1_2
            // 
            this.chkHome1_2.AutoSize = true;
            this.chkHome1_2.Location = new System.Drawing.Point(266, 121);
            this.chkHome1_2.Name = "chkHome1_2";
            this.chkHome1_2.Size = new System.Drawing.Size(15, 14);
            this.chkHome1_2.TabIndex = 36;
            this.toolTip1.SetToolTip(this.chkHome1_2, "Arm encoder index input");
            this.chkHome1_2.UseVisualStyleBackColor = true;
            this.chkHome1_2.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // chkHome1_3
            // 
            this.chkHome1_3.AutoSize = true;
            this.chkHome1_3.Location = new System.Drawing.Point(253, 121);
            this.chkHome1_3.Name = "chkHome1_3";
            this.chkHome1_3.Size = new System.Drawing.Size(15, 14);
            this.chkHome1_3.TabIndex = 35;
            this.toolTip1.SetToolTip(this.chkHome1_3, "Stop");
            this.chkHome1_3.UseVisualStyleBackColor = true;
            this.chkHome1_3.CheckedChanged += new System.EventHandler(this.chkHome_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(193, 135);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 13);
            this.label27.TabIndex = 34;
            this.label27.Text = "out Home:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(197, 121);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 33;
            this.label26.Text = "on Home:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(221, 105);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 13);
            this.label25.TabIndex = 32;
            this.label25.Text = "Homing algorithm";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(235, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 13);
            this.label24.TabIndex = 31;
            this.label24.Text = "Filter:";
            // 
            // numFiltHome
            // 
            this.numFiltHome.Location = new System.Drawing.Point(267, 64);
            this.numFiltHome.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.numFiltHome.Name = "numFiltHome";
            this.numFiltHome.Size = new System.Drawing.Size(42, 20);
            this.numFiltHome.TabIndex = 30;
            this.numFiltHome.ValueChanged += new System.EventHandler(this.numFiltHome_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(235, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 29;
            this.label23.Text = "Filter:";
            // 
            // numFiltLimM
            // 
            this.numFiltLimM.Location = new System.Drawing.Point(267, 42);
            this.numFiltLimM.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.numFiltLimM.Name = "numFiltLimM";
            this.numFiltLimM.Size = new System.Drawing.Size(42, 20);
            this.numFiltLimM.TabIndex = 28;
            this.numFiltLimM.ValueChanged += new System.EventHandler(this.numFiltLimM_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(235, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "Filter:";
            // 
            // numFiltLimP
            // 
            this.numFiltLimP.Location = new System.Drawing.Point(267, 20);
            this.numFiltLimP.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.numFiltLimP.Name = "numFiltLimP";
            this.numFiltLimP.Size = new System.Drawing.Size(42, 20);
            this.numFiltLimP.TabIndex = 26;
            this.numFiltLimP.ValueChanged += new System.EventHandler(this.numFiltLimP_ValueChanged);
            // 
            // optHomeDisabled
            // 
            this.optHomeDisabled.AutoSize = true;
            this.optHomeDisabled.Location = new System.Drawing.Point(20, 84);
            this.optHomeDisabled.Name = "optHomeDisabled";
            this.optHomeDisabled.Size = new System.Drawing.Size(64, 17);
            this.optHomeDisabled.TabIndex = 20;
            this.optHomeDisabled.TabStop = true;
            this.optHomeDisabled.Text = "disabled";
            this.optHomeDisabled.UseVisualStyleBackColor = true;
            this.optHomeDisabled.CheckedChanged += new System.EventHandler(this.optHomePin_CheckedChanged);
            // 
            // optHomeSharedM
            // 
            this.optHomeSharedM.AutoSize = true;
            this.optHomeSharedM.Location = new System.Drawing.Point(20, 138);
            this.optHomeSharedM.Name = "optHomeSharedM";
            this.optHomeSharedM.Size = new System.Drawing.Size(106, 17);
            this.optHomeSharedM.TabIndex = 19;
            this.optHomeSharedM.TabStop = true;
            this.optHomeSharedM.Text = "shared with Limit-";
            this.optHomeSharedM.UseVisualStyleBackColor = true;
            this.optHomeSharedM.CheckedChanged += new System.EventHandler(this.optHomePin_CheckedChanged);
            // 
            // optHomeSharedP
            // 
            this.optHomeSharedP.AutoSize = true;
            this.optHomeSharedP.Location = new System.Drawing.Point(20, 120);
            this.optHomeSharedP.Name = "optHomeSharedP";
            this.optHomeSharedP.Size = new System.Drawing.Size(109, 17);
            this.optHomeSharedP.TabIndex = 19;
            this.optHomeSharedP.TabStop = true;
            this.optHomeSharedP.Text = "shared with Limit+";
            this.optHomeSharedP.UseVisualStyleBackColor = true;
            this.optHomeSharedP.CheckedChanged += new System.EventHandler(this.optHomePin_CheckedChanged);
            // 
            // optHomePin
            // 
            this.optHomePin.AutoSize = true;
            this.optHomePin.Location = new System.Drawing.Point(20, 102);
            this.optHomePin.Name = "optHomePin";
            this.optHomePin.Size = new System.Drawing.Size(54, 17);
            this.optHomePin.TabIndex = 18;
            this.optHomePin.TabStop = true;
            this.optHomePin.Text = "on pin";
            this.optHomePin.UseVisualStyleBackColor = true;
            this.optHomePin.CheckedChanged += new System.EventHandler(this.optHomePin_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Home/Ref switch:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "pin";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "pin";
            // 
            // limPPin
            // 
            this.limPPin.Location = new System.Drawing.Point(123, 20);
            this.limPPin.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
            this.limPPin.Name = "limPPin";
            this.limPPin.Size = new System.Drawing.Size(41, 20);
            this.limPPin.TabIndex = 13;
            this.limPPin.ValueChanged += new System.EventHandler(this.limPPin_ValueChanged);
            // 
            // limMPin
            // 
            this.limMPin.Location = new System.Drawing.Point(123, 42);
            this.limMPin.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
            this.limMPin.Name = "limMPin";
            this.limMPin.Size = new System.Drawing.Size(41, 20);
            this.limMPin.TabIndex = 12;
            this.limMPin.ValueChanged += new System.EventHandler(this.limMPin_ValueChanged);
            // 
            // homePin
            // 
            this.homePin.Location = new System.Drawing.Point(77, 101);
            this.homePin.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
            this.homePin.Name = "homePin";
            this.homePin.Size = new System.Drawing.Size(41, 20);
            this.homePin.TabIndex = 11;
            this.homePin.ValueChanged += new System.EventHandler(this.homePin_ValueChanged);
            // 
            // chkLimitM
            // 
            this.chkLimitM.AutoSize = true;
            this.chkLimitM.Location = new System.Drawing.Point(31, 44);
            this.chkLimitM.Name = "chkLimitM";
            this.chkLimitM.Size = new System.Drawing.Size(50, 17);
            this.chkLimitM.TabIndex = 5;
            this.chkLimitM.Text = "Limit-";
            this.chkLimitM.UseVisualStyleBackColor = true;
            this.chkLimitM.CheckedChanged += new System.EventHandler(this.chkLimitM_CheckedChanged);
            // 
            // chkInvertLimitM
            // 
            this.chkInvertLimitM.AutoSize = true;
            this.chkInvertLimitM.Location = new System.Drawing.Point(169, 44);
            this.chkInvertLimitM.Name = "chkInvertLimitM";
            this.chkInvertLimitM.Size = new System.Drawing.Size(53, 17);
            this.chkInvertLimitM.TabIndex = 3;
            this.chkInvertLimitM.Text = "Invert";
            this.chkInvertLimitM.UseVisualStyleBackColor = true;
            this.chkInvertLimitM.CheckedChanged += new System.EventHandler(this.chkInvertLimitM_CheckedChanged);
            // 
            // chkLimitP
            // 
            this.chkLimitP.AutoSize = true;
            this.chkLimitP.Location = new System.Drawing.Point(31, 23);
            this.chkLimitP.Name = "chkLimitP";
            this.chkLimitP.Size = new System.Drawing.Size(53, 17);
            this.chkLimitP.TabIndex = 2;
            this.chkLimitP.Text = "Limit+";
            this.chkLimitP.UseVisualStyleBackColor = true;
            this.chkLimitP.CheckedChanged += new System.EventHandler(this.chkLimitP_CheckedChanged);
            // 
            // chkInvertLimitP
            // 
            this.chkInvertLimitP.AutoSize = true;
            this.chkInvertLimitP.Location = new System.Drawing.Point(169, 23);
            this.chkInvertLimitP.Name = "chkInvertLimitP";
            this.chkInvertLimitP.Size = new System.Drawing.Size(53, 17);
            this.chkInvertLimitP.TabIndex = 1;
            this.chkInvertLimitP.Text = "Invert";
            this.chkInvertLimitP.UseVisualStyleBackColor = true;
            this.chkInvertLimitP.CheckedChanged += new System.EventHandler(this.chkInvertLimitP_CheckedChanged);
            // 
            // chkInvertHome
            // 
            this.chkInvertHome.AutoSize = true;
            this.chkInvertHome.Location = new System.Drawing.Point(123, 103);
            this.chkInvertHome.Name = "chkInvertHome";
            this.chkInvertHome.Size = new System.Drawing.Size(53, 17);
            this.chkInvertHome.TabIndex = 1;
            this.chkInvertHome.Text = "Invert";
            this.chkInvertHome.UseVisualStyleBackColor = true;
            this.chkInvertHome.CheckedChanged += new System.EventHandler(this.chkInvertHome_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 167);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(126, 13);
            this.label20.TabIndex = 25;
            this.label20.Text = "Axis enable output on pin";
            // 
            // numAxisEnable
            // 
            this.numAxisEnable.Location = new System.Drawing.Point(152, 165);
            this.numAxisEnable.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
            this.numAxisEnable.Name = "numAxisEnable";
            this.numAxisEnable.Size = new System.Drawing.Size(41, 20);
            this.numAxisEnable.TabIndex = 23;
            this.numAxisEnable.ValueChanged += new System.EventHandler(this.numAxisEnable_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(20, 187);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(198, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Note: pin 0 equals to external I/O";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkInvertStep);
            this.groupBox2.Controls.Add(this.frBacklash);
            this.groupBox2.Controls.Add(this.chkMaskEnable);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chkSoftLimit);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtMinPosition);
            this.groupBox2.Controls.Add(this.txtMaxPosition);
            this.groupBox2.Controls.Add(this.txtSpeed);
            this.groupBox2.Controls.Add(this.txtDec);
            this.groupBox2.Controls.Add(this.txtAcc);
            this.groupBox2.Controls.Add(this.optPosition);
            this.groupBox2.Controls.Add(this.optSpeed);
            this.groupBox2.Controls.Add(this.chkInternalController);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.chkInvertAxis);
            this.groupBox2.Location = new System.Drawing.Point(324, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 343);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Motion parameters";
            // 
            // chkInvertStep
            // 
            this.chkInvertStep.AutoSize = true;
            this.chkInvertStep.Location = new System.Drawing.Point(12, 29);
            this.chkInvertStep.Name = "chkInvertStep";
            this.chkInvertStep.Size = new System.Drawing.Size(133, 17);
            this.chkInvertStep.TabIndex = 17;
            this.chkInvertStep.Text = "Invert step (active-low)";
            this.chkInvertStep.UseVisualStyleBackColor = true;
            this.chkInvertStep.CheckedChanged += new System.EventHandler(this.chkInvertStep_CheckedChanged);
            // 
            // frBacklash
            // 
            this.frBacklash.Controls.Add(this.numBacklashWidth);
            this.frBacklash.Controls.Add(this.numBacklashAcc);
            this.frBacklash.Controls.Add(this.label21);
            this.frBacklash.Controls.Add(this.label19);
            this.frBacklash.Location = new System.Drawing.Point(115, 269);
            this.frBacklash.Name = "frBacklash";
            this.frBacklash.Size = new System.Drawing.Size(138, 68);
            this.frBacklash.TabIndex = 16;
            this.frBacklash.TabStop = false;
            this.frBacklash.Text = "Backlash compensation";
            // 
            // numBacklashWidth
            // 
            this.numBacklashWidth.Location = new System.Drawing.Point(78, 18);
            this.numBacklashWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numBacklashWidth.Name = "numBacklashWidth";
            this.numBacklashWidth.Size = new System.Drawing.Size(52, 20);
            this.numBacklashWidth.TabIndex = 6;
            this.numBacklashWidth.ValueChanged += new System.EventHandler(this.numBacklashWidth_ValueChanged);
            // 
            // numBacklashAcc
            // 
            this.numBacklashAcc.Location = new System.Drawing.Point(79, 44);
            this.numBacklashAcc.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            this.numBacklashAcc.Name = "numBacklashAcc";
            this.numBacklashAcc.Size = new System.Drawing.Size(52, 20);
            this.numBacklashAcc.TabIndex = 5;
            this.numBacklashAcc.ValueChanged += new System.EventHandler(this.numBacklashAcc_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Acceleration:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Width/2:";
            // 
            // chkMaskEnable
            // 
            this.chkMaskEnable.AutoSize = true;
            this.chkMaskEnable.Location = new System.Drawing.Point(166, 16);
            this.chkMaskEnable.Name = "chkMaskEnable";
            this.chkMaskEnable.Size = new System.Drawing.Size(87, 17);
            this.chkMaskEnable.TabIndex = 15;
            this.chkMaskEnable.Text = "Mask enable";
            this.chkMaskEnable.UseVisualStyleBackColor = true;
            this.chkMaskEnable.CheckedChanged += new System.EventHandler(this.chkMaskEnable_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 318);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Min:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 292);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Max:";
            // 
            // chkSoftLimit
            // 
            this.chkSoftLimit.AutoSize = true;
            this.chkSoftLimit.Location = new System.Drawing.Point(12, 268);
            this.chkSoftLimit.Name = "chkSoftLimit";
            this.chkSoftLimit.Size = new System.Drawing.Size(99, 17);
            this.chkSoftLimit.TabIndex = 13;
            this.chkSoftLimit.Text = "Enable soft limit";
            this.chkSoftLimit.UseVisualStyleBackColor = true;
            this.chkSoftLimit.CheckedChanged += new System.EventHandler(this.chkSoftLimit_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(189, 245);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "pulses/s^2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(189, 219);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "pulses/s^2";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(189, 193);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "pulses/s";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Maximum deceleration:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Maximum acceleration:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Maximum speed:";
            // 
            // txtMinPosition
            // 
            this.txtMinPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMinPosition.Location = new System.Drawing.Point(45, 313);
            this.txtMinPosition.Name = "txtMinPosition";
            this.txtMinPosition.Size = new System.Drawing.Size(63, 23);
            this.txtMinPosition.TabIndex = 5;
            this.txtMinPosition.Text = "0";
            this.txtMinPosition.TextChanged += new System.EventHandler(this.txtMinPosition_TextChanged);
            // 
            // txtMaxPosition
            // 
            this.txtMaxPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMaxPosition.Location = new System.Drawing.Point(45, 287);
            this.txtMaxPosition.Name = "txtMaxPosition";
            this.txtMaxPosition.Size = new System.Drawing.Size(63, 23);
            this.txtMaxPosition.TabIndex = 5;
            this.txtMaxPosition.Text = "0";
            this.txtMaxPosition.TextChanged += new System.EventHandler(this.txtMaxPosition_TextChanged);
            // 
            // txtSpeed
            // 
            this.txtSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSpeed.Location = new System.Drawing.Point(125, 188);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new System.Drawing.Size(63, 23);
            this.txtSpeed.TabIndex = 5;
            this.txtSpeed.Text = "0";
            this.txtSpeed.TextChanged += new System.EventHandler(this.txtSpeed_TextChanged);
            this.txtSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpeed_KeyPress);
            // 
            // txtDec
            // 
            this.txtDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDec.Location = new System.Drawing.Point(125, 240);
            this.txtDec.Name = "txtDec";
            this.txtDec.Size = new System.Drawing.Size(63, 23);
            this.txtDec.TabIndex = 7;
            this.txtDec.Text = "0";
            this.txtDec.TextChanged += new System.EventHandler(this.txtDec_TextChanged);
            this.txtDec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDec_KeyPress);
            // 
            // txtAcc
            // 
            this.txtAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAcc.Location = new System.Drawing.Point(125, 214);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Size = new System.Drawing.Size(63, 23);
            this.txtAcc.TabIndex = 6;
            this.txtAcc.Text = "0";
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcc_KeyDown);
            this.txtAcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcc_KeyPress);
            // 
            // optPosition
            // 
            this.optPosition.AutoSize = true;
            this.optPosition.Location = new System.Drawing.Point(130, 61);
            this.optPosition.Name = "optPosition";
            this.optPosition.Size = new System.Drawing.Size(62, 17);
            this.optPosition.TabIndex = 3;
            this.optPosition.TabStop = true;
            this.optPosition.Text = "Position";
            this.optPosition.UseVisualStyleBackColor = true;
            this.optPosition.CheckedChanged += new System.EventHandler(this.optSpeed_CheckedChanged);
            // 
            // optSpeed
            // 
            this.optSpeed.AutoSize = true;
            this.optSpeed.Location = new System.Drawing.Point(65, 61);
            this.optSpeed.Name = "optSpeed";
            this.optSpeed.Size = new System.Drawing.Size(56, 17);
            this.optSpeed.TabIndex = 3;
            this.optSpeed.TabStop = true;
            this.optSpeed.Text = "Speed";
            this.optSpeed.UseVisualStyleBackColor = true;
            this.optSpeed.CheckedChanged += new System.EventHandler(this.optSpeed_CheckedChanged);
            // 
            // chkInternalController
            // 
            this.chkInternalController.AutoSize = true;
            this.chkInternalController.Location = new System.Drawing.Point(12, 45);
            this.chkInternalController.Name = "chkInternalController";
            this.chkInternalController.Size = new System.Drawing.Size(188, 17);
            this.chkInternalController.TabIndex = 2;
            this.chkInternalController.Text = "Internal motion controller activated";
            this.chkInternalController.UseVisualStyleBackColor = true;
            this.chkInternalController.CheckedChanged += new System.EventHandler(this.chkInternalController_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.numBackoff);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.numHomingReturnSpeed);
            this.groupBox4.Controls.Add(this.numHomingSpeed);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.chkInvertHoming);
            this.groupBox4.Location = new System.Drawing.Point(6, 75);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(247, 107);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Homing";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(176, 84);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "pulses";
            // 
            // numBackoff
            // 
            this.numBackoff.Location = new System.Drawing.Point(119, 81);
            this.numBackoff.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numBackoff.Name = "numBackoff";
            this.numBackoff.Size = new System.Drawing.Size(52, 20);
            this.numBackoff.TabIndex = 5;
            this.numBackoff.ValueChanged += new System.EventHandler(this.numBackoff_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(175, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "% of homing";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(175, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "% of full";
            // 
            // numHomingReturnSpeed
            // 
            this.numHomingReturnSpeed.Location = new System.Drawing.Point(119, 59);
            this.numHomingReturnSpeed.Name = "numHomingReturnSpeed";
            this.numHomingReturnSpeed.Size = new System.Drawing.Size(52, 20);
            this.numHomingReturnSpeed.TabIndex = 2;
            this.numHomingReturnSpeed.ValueChanged += new System.EventHandler(this.numHomingReturnSpeed_ValueChanged);
            // 
            // numHomingSpeed
            // 
            this.numHomingSpeed.Location = new System.Drawing.Point(119, 37);
            this.numHomingSpeed.Name = "numHomingSpeed";
            this.numHomingSpeed.Size = new System.Drawing.Size(52, 20);
            this.numHomingSpeed.TabIndex = 2;
            this.numHomingSpeed.ValueChanged += new System.EventHandler(this.numHomingSpeed_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(19, 84);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(93, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Back-off distance:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Reduced speed:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(72, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Speed:";
            // 
            // chkInvertHoming
            // 
            this.chkInvertHoming.AutoSize = true;
            this.chkInvertHoming.Location = new System.Drawing.Point(12, 18);
            this.chkInvertHoming.Name = "chkInvertHoming";
            this.chkInvertHoming.Size = new System.Drawing.Size(133, 17);
            this.chkInvertHoming.TabIndex = 0;
            this.chkInvertHoming.Text = "Invert homing direction";
            this.chkInvertHoming.UseVisualStyleBackColor = true;
            this.chkInvertHoming.CheckedChanged += new System.EventHandler(this.chkInvertHoming_CheckedChanged);
            // 
            // chkInvertAxis
            // 
            this.chkInvertAxis.AutoSize = true;
            this.chkInvertAxis.Location = new System.Drawing.Point(12, 15);
            this.chkInvertAxis.Name = "chkInvertAxis";
            this.chkInvertAxis.Size = new System.Drawing.Size(117, 17);
            this.chkInvertAxis.TabIndex = 0;
            this.chkInvertAxis.Text = "Invert axis direction";
            this.chkInvertAxis.UseVisualStyleBackColor = true;
            this.chkInvertAxis.CheckedChanged += new System.EventHandler(this.chkInvertAxis_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cmbMPG);
            this.groupBox3.Controls.Add(this.numDivider);
            this.groupBox3.Controls.Add(this.numMultiplier);
            this.groupBox3.Location = new System.Drawing.Point(3, 236);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(315, 79);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "MPG jog setup";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Encoder:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(177, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 17;
            this.label31.Text = "Divider:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Multiplier:";
            // 
            // cmbMPG
            // 
            this.cmbMPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMPG.FormattingEnabled = true;
            this.cmbMPG.Location = new System.Drawing.Point(77, 20);
            this.cmbMPG.Name = "cmbMPG";
            this.cmbMPG.Size = new System.Drawing.Size(77, 21);
            this.cmbMPG.TabIndex = 16;
            this.cmbMPG.SelectedIndexChanged += new System.EventHandler(this.cmbMPG_SelectedIndexChanged);
            // 
            // numDivider
            // 
            this.numDivider.Location = new System.Drawing.Point(224, 47);
            this.numDivider.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numDivider.Name = "numDivider";
            this.numDivider.Size = new System.Drawing.Size(77, 20);
            this.numDivider.TabIndex = 15;
            this.numDivider.ValueChanged += new System.EventHandler(this.numDivider_ValueChanged);
            // 
            // numMultiplier
            // 
            this.numMultiplier.Location = new System.Drawing.Point(77, 47);
            this.numMultiplier.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numMultiplier.Name = "numMultiplier";
            this.numMultiplier.Size = new System.Drawing.Size(77, 20);
            this.numMultiplier.TabIndex = 15;
            this.numMultiplier.ValueChanged += new System.EventHandler(this.numMultiplier_ValueChanged);
            // 
            // btnApplyToAll
            // 
            this.btnApplyToAll.Location = new System.Drawing.Point(3, 321);
            this.btnApplyToAll.Name = "btnApplyToAll";
            this.btnApplyToAll.Size = new System.Drawing.Size(120, 25);
            this.btnApplyToAll.TabIndex = 4;
            this.btnApplyToAll.Text = "Copy to all axes";
            this.btnApplyToAll.UseVisualStyleBackColor = true;
            this.btnApplyToAll.Click += new System.EventHandler(this.btnApplyToAll_Click);
            // 
            // chkInvertAxisEnabled
            // 
            this.chkInvertAxisEnabled.AutoSize = true;
            this.chkInvertAxisEnabled.Location = new System.Drawing.Point(203, 167);
            this.chkInvertAxisEnabled.Name = "chkInvertAxisEnabled";
            this.chkInvertAxisEnabled.Size = new System.Drawing.Size(115, 17);
            this.chkInvertAxisEnabled.TabIndex = 5;
            this.chkInvertAxisEnabled.Text = "Invert axis enabled";
            this.chkInvertAxisEnabled.UseVisualStyleBackColor = true;
            this.chkInvertAxisEnabled.CheckedChanged += new System.EventHandler(this.chkInvertAxisEnabled_CheckedChanged);
            // 
            // numDriverCurrent
            // 
            this.numDriverCurrent.DecimalPlaces = 1;
            this.numDriverCurrent.Location = new System.Drawing.Point(235, 7);
            this.numDriverCurrent.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numDriverCurrent.Name = "numDriverCurrent";
            this.numDriverCurrent.Size = new System.Drawing.Size(43, 20);
            this.numDriverCurrent.TabIndex = 26;
            this.numDriverCurrent.ValueChanged += new System.EventHandler(this.numDriverCurrent_ValueChanged);
            // 
            // cmbDriverSteps
            // 
            this.cmbDriverSteps.FormattingEnabled = true;
            this.cmbDriverSteps.Location = new System.Drawing.Point(75, 7);
            this.cmbDriverSteps.Name = "cmbDriverSteps";
            this.cmbDriverSteps.Size = new System.Drawing.Size(73, 21);
            this.cmbDriverSteps.TabIndex = 27;
            this.cmbDriverSteps.SelectedIndexChanged += new System.EventHandler(this.cmbDriverSteps_SelectedIndexChanged);
            // 
            // lblDriverSteps
            // 
            this.lblDriverSteps.AutoSize = true;
            this.lblDriverSteps.Location = new System.Drawing.Point(3, 10);
            this.lblDriverSteps.Name = "lblDriverSteps";
            this.lblDriverSteps.Size = new System.Drawing.Size(66, 13);
            this.lblDriverSteps.TabIndex = 28;
            this.lblDriverSteps.Text = "Driver steps:";
            // 
            // lblDriverCurrent
            // 
            this.lblDriverCurrent.AutoSize = true;
            this.lblDriverCurrent.Location = new System.Drawing.Point(163, 10);
            this.lblDriverCurrent.Name = "lblDriverCurrent";
            this.lblDriverCurrent.Size = new System.Drawing.Size(74, 13);
            this.lblDriverCurrent.TabIndex = 29;
            this.lblDriverCurrent.Text = "Driver current:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(279, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(14, 13);
            this.label34.TabIndex = 30;
            this.label34.Text = "A";
            // 
            // panDriverSettings
            // 
            this.panDriverSettings.Controls.Add(this.lblDriverSteps);
            this.panDriverSettings.Controls.Add(this.label34);
            this.panDriverSettings.Controls.Add(this.cmbDriverSteps);
            this.panDriverSettings.Controls.Add(this.numDriverCurrent);
            this.panDriverSettings.Controls.Add(this.lblDriverCurrent);
            this.panDriverSettings.Location = new System.Drawing.Point(18, 204);
            this.panDriverSettings.Name = "panDriverSettings";
            this.panDriverSettings.Size = new System.Drawing.Size(301, 30);
            this.panDriverSettings.TabIndex = 31;
            // 
            // ctrlAxisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panDriverSettings);
            this.Controls.Add(this.chkInvertAxisEnabled);
            this.Controls.Add(this.btnApplyToAll);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.numAxisEnable);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label15);
            this.Name = "ctrlAxisConfiguration";
            this.Size = new System.Drawing.Size(590, 350);
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ctrlAxisConfiguration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFiltHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiltLimM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFiltLimP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.limPPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.limMPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homePin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisEnable)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.frBacklash.ResumeLayout(false);
            this.frBacklash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBacklashWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBacklashAcc)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBackoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHomingReturnSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHomingSpeed)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDriverCurrent)).EndInit();
            this.panDriverSettings.ResumeLayout(false);
            this.panDriverSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates a new axis configuration user control.
        /// </summary>
        public ctrlAxisConfiguration()
        {
            // The controls must exist before they can be translated and before the driver list is
            // filled.
            InitializeComponent();
            Program.UILang.TranslateControl("ctrlAxisConfiguration", this);
            // The item order is the stored step code: index 0 is "1/1", 1 is "1/2 non-circular", 6
            // is "1/32" and 8 is "1/256".
            cmbDriverSteps.Items.AddRange(new string[] { "1/1", "1/2 non-circular", "1/2", "1/4", "1/8", "1/16", "1/32", "1/128", "1/256" });
            // This replaces the designer Maximum of 50 with 2.5 (25 at scale 1). At that value,
            // amps × 102 = 255 still fits the byte it is stored in.
            numDriverCurrent.Maximum = new decimal(25, 0, 0, false, 1);
            // Steps of 0.1 A. With the Maximum above, the control offers 0.0 to 2.5 A.
            numDriverCurrent.Increment = new decimal(1, 0, 0, false, 1);
        }       

        /// <summary>
        /// Sets a value in numeric control in a way that the bounds are checked.
        /// </summary>
        /// <param name="ctrl">Reference to control instance</param>
        /// <param name="value">New value</param>
        /// <param name="defaultValue">Default value, if the new value is out of bounds</param>
        void SetNumericValue(NumericUpDown ctrl, int value, int defaultValue)
        {
            // Assigning NumericUpDown.Value outside Minimum..Maximum throws, so out-of-range
            // values are replaced. defaultValue must itself lie inside the range.
            if (value < ctrl.Minimum || value > ctrl.Maximum)
            {
                // For example, a stored limit pin of 60 is above limPPin's Maximum of 55, so the
                // control shows 0 instead. PEconfig itself is not changed.
                ctrl.Value = defaultValue;
            }
            else
            {
                ctrl.Value = value;
            }
        }

        /// <summary>
        /// Enable or disable the post-homing displacement control.
        /// </summary>
        /// <param name="bSupported">Enable (true) or disable (false)</param>
        public void EnableBackOffSelection(bool bSupported)
        {
            // Back-off is still loaded from PEconfig while the control is disabled.
            if (bSupported)
            {
                // The value in numBackoff stays as loaded, so re-enabling the control shows the
                // axis's stored back-off.
                numBackoff.Enabled = true;
            }
            else
            {
                numBackoff.Enabled = false;
            }
        }

        /// <summary>
        /// Only hides the panel. RefreshSettings still loads and stores the driver values.
        /// </summary>
        public void ShowDriverSettings(bool available)
        {
            panDriverSettings.Visible = available;
        }

        /// <summary>
        /// Updates all the controls in the user control.
        /// </summary>
        public void RefreshSettings(int ID)
        {
            // ID selects the index in every PEconfig array and must be 0..7.
            this.ID = ID;
            // From here until the end of the method, the control value setters raise change
            // events. With this flag set, the handlers return at once instead of writing back into
            // PEconfig and calling ApplySettings and RefreshSettings again.
            changeFromLoad = true;            
            // Bit 1 (value 2) of AxesSwitchConfig is Limit+. A byte of 0x03 has both Limit+ and
            // Limit- enabled.
            chkLimitP.Checked = ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 1)) > 0);
            // The pin is shown even when the switch is off, but the control is then disabled.
            SetNumericValue(limPPin, this.PEconfig.PinLimitPSwitch[ID], 0);
            // The pin, invert and filter controls of a switch are editable only while that switch
            // is enabled.
            limPPin.Enabled = chkLimitP.Checked;
            // Bit 6 (value 64) holds the Limit+ invert.
            chkInvertLimitP.Checked = ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 6)) > 0);
            chkInvertLimitP.Enabled = chkLimitP.Checked;
            numFiltLimP.Enabled = chkLimitP.Checked;
            // Bit 0 (value 1) is Limit-, and bit 5 (value 32) is its invert.
            chkLimitM.Checked = ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 0)) > 0);
            SetNumericValue(limMPin, this.PEconfig.PinLimitMSwitch[ID], 0);
            limMPin.Enabled = chkLimitM.Checked;
            chkInvertLimitM.Checked = ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 5)) > 0);
            chkInvertLimitM.Enabled = chkLimitM.Checked;
            numFiltLimM.Enabled = chkLimitM.Checked;
            // The shared-home options must be enabled or disabled before the home mode is read
            // below, because that code tests their Enabled state to decide whether a shared home
            // is still valid.
            optHomeSharedM.Enabled = chkLimitM.Checked;
            optHomeSharedP.Enabled = chkLimitP.Checked;
            // Stays true unless no home mode bit is set. It then decides whether the homing
            // algorithm boxes below can be edited.
            bool enableHoming = true;
            // Home mode bits in AxesSwitchConfig: bit 2 is a dedicated pin, bit 4 is shared with
            // Limit+, bit 3 is shared with Limit-. If more than one is set, they are checked in
            // that order, so bit 2 wins over bit 4 and bit 4 over bit 3.
            if ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 2)) > 0)
            {
                // Checking a radio button clears the others in the same group box. Their
                // CheckedChanged handlers return at once while the load flag is set.
                optHomePin.Checked = true;
                numFiltHome.Enabled = true;
                // The home pin is read only in pin mode. In the other modes homePin keeps whatever
                // it showed before, but it is disabled further down.
                SetNumericValue(homePin, this.PEconfig.PinHomeSwitch[ID], 0);
            }
            else
            {
                if ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 4)) > 0)
                {
                    // A shared home uses the limit switch's input, so the home filter control is
                    // disabled in this mode.
                    numFiltHome.Enabled = false;
                    if (!optHomeSharedP.Enabled)
                    {
                        // Limit+ is off, so a stored "shared with Limit+" home cannot apply. Clear
                        // all three home mode bits (mask 255-4-8-16 = 227) in PEconfig and show
                        // the axis as having no home switch. This changes the configuration
                        // without calling ApplySettings.
                        this.PEconfig.AxesSwitchConfig[ID] = (byte)(this.PEconfig.AxesSwitchConfig[ID] & (255 - (1 << 2) - (1 << 3) - (1 << 4)));
                        optHomeDisabled.Checked = true;
                    }
                    else { optHomeSharedP.Checked = true; }
                }
                else
                {
                    if ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 3)) > 0)
                    {
                        numFiltHome.Enabled = false;
                        if (!optHomeSharedM.Enabled)
                        {
                            // Same as the Limit+ case: a home shared with a disabled Limit- is
                            // cleared from PEconfig (bits 2..4) and shown as disabled.
                            this.PEconfig.AxesSwitchConfig[ID] = (byte)(this.PEconfig.AxesSwitchConfig[ID] & (255 - (1 << 2) - (1 << 3) - (1 << 4)));
                            optHomeDisabled.Checked = true;
                        }
                        else { optHomeSharedM.Checked = true; }
                    }
                    else
                    {
                        // No home mode bit is set, so the home filter and the algorithm boxes are
                        // both disabled.
                        numFiltHome.Enabled = false;
                        optHomeDisabled.Checked = true;
                        enableHoming = false;
                    }
                }
            }
            // Checkbox i is bit i of HomeAlgorithmSelection: the "on Home" row is bits 0..3 and
            // the "out Home" row is bits 4..7. chkHome_CheckedChanged uses the same order.
            CheckBox[] chkBoxes = { chkHome1_0, chkHome1_1, chkHome1_2, chkHome1_3, chkHome2_0, chkHome2_1, chkHome2_2, chkHome2_3 };
            // For example, a HomeAlgorithmSelection of 0x21 (bits 0 and 5) checks chkHome1_0 and
            // chkHome2_1 and clears the rest.
            for (int i = 0; i < 8; i++)
            {
                // The algorithm boxes still show the stored bits when homing is disabled. They
                // just cannot be edited.
                chkBoxes[i].Enabled = enableHoming;                
                chkBoxes[i].Checked = (this.PEconfig.HomeAlgorithmSelection[ID] & (1 << i)) > 0;
            }
            // This uses the radio state chosen above, including a shared home that was just reset
            // to disabled.
            homePin.Enabled = optHomePin.Checked;
            // Bit 7 (value 128) is the home invert. It is read in every home mode, but it can only
            // be edited in pin mode.
            chkInvertHome.Checked = ((this.PEconfig.AxesSwitchConfig[ID] & (1 << 7)) > 0);
            chkInvertHome.Enabled = optHomePin.Checked;
            // An enable output pin above 55 shows as 0.
            SetNumericValue(numAxisEnable, this.PEconfig.AxisEnableOutputPins[ID], 0);
            // Filter values above 254, the controls' Maximum, make the Value setter throw. Such an
            // exception is swallowed, and the remaining filter assignments after it are skipped.
            try
            {
                // The home filter is assigned first, so a bad home filter also skips both limit
                // filters.
                numFiltHome.Value = this.PEconfig.FilterHomeSwitch[ID];
                numFiltLimM.Value = this.PEconfig.FilterLimitMSwitch[ID];
                numFiltLimP.Value = this.PEconfig.FilterLimitPSwitch[ID];
            }
            catch { }

            chkInvertAxisEnabled.Checked = (this.PEconfig.AxisEnabledInvertMask[ID] > 0);

            // Valid step codes are 0..8, the indexes of cmbDriverSteps. Anything larger is
            // rewritten in PEconfig to 6, which is "1/32" in that list, so setting SelectedIndex
            // cannot throw.
            if(this.PEconfig.InternalDriverStepConfig[ID] > 8)
            {
                this.PEconfig.InternalDriverStepConfig[ID] = 6; //1/32 default
            }
            // SelectedIndexChanged fires here, but its handler returns because of the load flag.
            cmbDriverSteps.SelectedIndex = this.PEconfig.InternalDriverStepConfig[ID];
            // The driver current is stored as a byte of amps × 102. For example, 255 reads as 2.5
            // A, which is the Maximum set in the constructor, and 153 reads as 1.5 A.
            numDriverCurrent.Value = (decimal)(this.PEconfig.InternalDriverCurrentConfig[ID]) / (decimal)102;

            // AxesConfig bits used here: 2 invert axis, 4 internal controller, 8 position mode, 16
            // invert homing, 32 soft limit, 128 mask enable.
            chkInvertAxis.Checked =  ((this.PEconfig.AxesConfig[ID] & 2) > 0);
            // The step invert lives in bit 0 of AxesSignalConfig, not in AxesConfig.
            chkInvertStep.Checked = ((this.PEconfig.AxesSignalConfig[ID] & 1) > 0);
            chkInternalController.Checked = ((this.PEconfig.AxesConfig[ID] & 4) > 0);
            chkMaskEnable.Checked = (this.PEconfig.AxesConfig[ID] & 128) > 0;
            optPosition.Checked = ((this.PEconfig.AxesConfig[ID] & 8) > 0);
            // Clearing optPosition does not check optSpeed by itself, so optSpeed is set
            // explicitly. This keeps exactly one of the two mode buttons checked.
            optSpeed.Checked = !optPosition.Checked;
            // The speed/position choice applies only while the internal motion controller is on.
            optSpeed.Enabled = chkInternalController.Checked;
            optPosition.Enabled = chkInternalController.Checked;
            chkInvertHoming.Checked = ((this.PEconfig.AxesConfig[ID] & 16) > 0);
            // Values outside the control range (0..100 by default) fall back to 10 % for the
            // homing speed and 50 % for the reduced speed.
            SetNumericValue(numHomingSpeed, this.PEconfig.HomingSpeed[ID], 10);
            SetNumericValue(numHomingReturnSpeed, this.PEconfig.HomingReturnSpeed[ID], 50);
            // Back-off values outside 0..10000 show as 0.
            SetNumericValue(numBackoff, this.PEconfig.HomeBackOffConfig[ID], 0);
            // MaxSpeed is stored per millisecond and shown in pulses/s, rounded, as the float
            // does not hold it exactly. A stored 2.5 is shown as "2500".
            txtSpeed.Text = ((int)Math.Round(this.PEconfig.MaxSpeed[ID] * 1000.0)).ToString();
            // Acceleration and deceleration are stored per millisecond squared and shown in
            // pulses/s^2, rounded, as the float does not hold them exactly. A stored 0.005 is shown as "5000".
            txtAcc.Text = ((int)Math.Round(this.PEconfig.MaxAcceleration[ID] * 1000000.0)).ToString();
            txtDec.Text = ((int)Math.Round(this.PEconfig.MaxDecceleration[ID] * 1000000.0)).ToString();
            // TextChanged is suppressed during the load, so the colours have to be reset here to
            // clear edit or error marks left from the previous axis.
            txtSpeed.BackColor = Color.White;
            txtAcc.BackColor = Color.White;
            txtDec.BackColor = Color.White;
            chkSoftLimit.Checked = (this.PEconfig.AxesConfig[ID] & 32) > 0;
            // Soft limits are shown as the raw stored integers, without the scaling used for speed
            // and acceleration.
            txtMinPosition.Text = this.PEconfig.SoftLimitMinimum[ID].ToString();
            txtMaxPosition.Text = this.PEconfig.SoftLimitMaximum[ID].ToString();
            txtMaxPosition.BackColor = Color.White;
            txtMinPosition.BackColor = Color.White;            
            // Filled only once. Index 0 is "Disabled" and indexes 1..26 are encoders 1..26, so the
            // stored MPGjogEncoder value is used directly as the index.
            if (cmbMPG.Items.Count == 0)
            {
                // This gives 27 items in all: "Disabled" plus encoders 1 to 26.
                cmbMPG.Items.Add("Disabled");
                for (int i = 0; i < 26; i++)
                {
                    cmbMPG.Items.Add("Encoder " + (i + 1).ToString());
                }
            }
            // An out-of-range stored encoder leaves the previous selection shown.
            if (this.PEconfig.MPGjogEncoder[ID] >= 0 && this.PEconfig.MPGjogEncoder[ID] < cmbMPG.Items.Count)
            {
                cmbMPG.SelectedIndex = this.PEconfig.MPGjogEncoder[ID];
            }
            // A multiplier outside 0..4000 or a divider outside 0..65535 shows as 0.
            SetNumericValue(numMultiplier, this.PEconfig.MPGjogMultiplier[ID], 0);
            SetNumericValue(numDivider, this.PEconfig.MPGjogDivider[ID], 0);
            // Backlash acceleration is limited to 0..25 and the width to 0..10000. Anything
            // outside falls back to 0.
            SetNumericValue(numBacklashAcc, this.PEconfig.backlashSettings[ID].backlashAcceleration, 0);
            SetNumericValue(numBacklashWidth, this.PEconfig.backlashSettings[ID].backlashWidth, 0);
            // This is a device-wide flag, not a per-axis one, so it enables the backlash controls
            // for every axis alike.
            frBacklash.Enabled = this.PEconfig.BacklashCompensationEnabled > 0;
            // From here on, control changes come from the user, and the handlers write them to
            // PEconfig again.
            changeFromLoad = false;
        }

        private void ctrlAxisConfiguration_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only marks the text as edited. The value is committed in txtSpeed_KeyPress on Return.
        /// </summary>
        private void txtSpeed_TextChanged(object sender, EventArgs e)
        {
            // Marks only user edits. A load sets the text with the flag set and then resets the
            // colour itself.
            if (changeFromLoad) return;
            txtSpeed.BackColor = Color.LightSalmon;
        }

        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Same marking as the speed box. The value is committed in txtAcc_KeyPress.
            txtAcc.BackColor = Color.LightSalmon;
        }

        private void txtDec_TextChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Same marking again. The value is committed in txtDec_KeyPress.
            txtDec.BackColor = Color.LightSalmon;
        }

        private void chkLimitP_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Clear the bit, then set it from the checkbox. The refresh afterwards updates the
            // controls whose Enabled state depends on this switch.
            this.PEconfig.AxesSwitchConfig[ID] &= (byte)(255 - (1 << 1));
            // For example, a byte of 0x07 with Limit+ unchecked becomes 0x07 & 0xFD = 0x05.
            this.PEconfig.AxesSwitchConfig[ID] |= (byte)(chkLimitP.Checked ? (1 << 1) : (0));
            // The device gets the change before the refresh. The refresh may then clear a home
            // mode shared with this switch in PEconfig, and that second change is not sent.
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void chkLimitM_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 0 is Limit-. The refresh enables or disables its pin, invert, filter and the
            // "shared with Limit-" option.
            this.PEconfig.AxesSwitchConfig[ID] &= (byte)(255 - (1 << 0));
            this.PEconfig.AxesSwitchConfig[ID] |= (byte)(chkLimitM.Checked ? (1 << 0) : (0));
            // As with Limit+, the refresh can turn a home shared with Limit- into "disabled".
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void limPPin_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The control's Maximum of 55 keeps the cast within a byte. No refresh is needed, as
            // no other control depends on the pin number.
            PEconfig.PinLimitPSwitch[ID] = (byte)limPPin.Value;
            ApplySettings(ID);
        }

        private void limMPin_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            PEconfig.PinLimitMSwitch[ID] = (byte)limMPin.Value;
            ApplySettings(ID);
        }

        private void chkInvertLimitP_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 6 is the Limit+ invert and bit 5 is the Limit- invert.
            this.PEconfig.AxesSwitchConfig[ID] &= (byte)(255 - (1 << 6));
            this.PEconfig.AxesSwitchConfig[ID] |= (byte)(chkInvertLimitP.Checked ? (1 << 6) : (0));
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void chkInvertLimitM_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            this.PEconfig.AxesSwitchConfig[ID] &= (byte)(255 - (1 << 5));
            // Same clear-then-set pattern on bit 5 (value 32).
            this.PEconfig.AxesSwitchConfig[ID] |= (byte)(chkInvertLimitM.Checked ? (1 << 5) : (0));
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void optHomePin_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // All four home radio buttons share this handler, so it can run for the button being
            // cleared as well as the one being set. Each run rebuilds bits 2..4 from the checked
            // button, so at most one of them ends up set, and "disabled" leaves all three clear.
            this.PEconfig.AxesSwitchConfig[ID] &= (byte)(255 - (1 << 2) - (1 << 3) - (1 << 4));
            // For example, choosing "on pin" clears bits 2..4 and then sets bit 2, which adds 4 to
            // the byte.
            if (optHomePin.Checked) this.PEconfig.AxesSwitchConfig[ID] |= (1 << 2);
            else if (optHomeSharedP.Checked) this.PEconfig.AxesSwitchConfig[ID] |= (1 << 4);
            else if (optHomeSharedM.Checked) this.PEconfig.AxesSwitchConfig[ID] |= (1 << 3);
            ApplySettings(ID);
            // The refresh enables or disables homePin, the home invert, the home filter and the
            // algorithm boxes for the new mode.
            RefreshSettings(ID);
        }

        private void homePin_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Only the pin number changes. The mode bits are left as they are.
            PEconfig.PinHomeSwitch[ID] = (byte)homePin.Value;
            ApplySettings(ID);
        }

        private void cmbMPG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The list index is the encoder number. Index 0 ("Disabled") stores 0, and "Encoder 3"
            // stores 3.
            PEconfig.MPGjogEncoder[ID] = (byte)cmbMPG.SelectedIndex;
            ApplySettings(ID);
        }

        private void numMultiplier_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Stored as an int, in the control range 0..4000.
            PEconfig.MPGjogMultiplier[ID] = (int)(numMultiplier.Value);
            ApplySettings(ID);
        }

        private void chkInvertAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 1 (value 2) of AxesConfig is the axis direction invert.
            this.PEconfig.AxesConfig[ID] &= (byte)(255 - 2);
            this.PEconfig.AxesConfig[ID] |= (byte)(chkInvertAxis.Checked ? 2 : 0);
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void chkInternalController_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            this.PEconfig.AxesConfig[ID] &= (byte)(255 - 4);
            // The refresh enables or disables the speed/position buttons to match.
            this.PEconfig.AxesConfig[ID] |= (byte)(chkInternalController.Checked ? 4 : 0);
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void optSpeed_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            this.PEconfig.AxesConfig[ID] &= (byte)(255 - 8);
            // Both mode radio buttons share this handler. Bit 8 follows optPosition, so speed mode
            // is bit 8 clear.
            this.PEconfig.AxesConfig[ID] |= (byte)(optPosition.Checked ? 8 : 0);
            // Bit 3 (value 8) is now written. The refresh makes the two buttons agree with it.
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void chkInvertHoming_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 4 (value 16) is the homing direction invert.
            this.PEconfig.AxesConfig[ID] &= (byte)(255 - 16);
            this.PEconfig.AxesConfig[ID] |= (byte)(chkInvertHoming.Checked ? 16 : 0);
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void numHomingSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // A percentage from 0..100 that fits in a byte. No refresh is needed.
            this.PEconfig.HomingSpeed[this.ID] = (byte)this.numHomingSpeed.Value;
            ApplySettings(ID);
        }

        private void numHomingReturnSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Also 0..100, the reduced speed as a share of the homing speed.
            this.PEconfig.HomingReturnSpeed[this.ID] = (byte)this.numHomingReturnSpeed.Value;
            ApplySettings(ID);
        }

        private void chkSoftLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 5 (value 32) enables the soft limits. The limit values themselves are stored
            // separately.
            this.PEconfig.AxesConfig[ID] &= (byte)(255 - 32);
            this.PEconfig.AxesConfig[ID] |= (byte)(chkSoftLimit.Checked ? 32 : 0);
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        /// <summary>
        /// Unlike speed and acceleration, soft limits are committed on every keystroke. int.Parse
        /// accepts negative values. Text it rejects turns the box red and keeps the last valid
        /// limit.
        /// </summary>
        private void txtMaxPosition_TextChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            try
            {
                // While the box is cleared to retype, the empty text fails to parse. The box turns
                // red and the stored limit stays until a number is typed.
                this.PEconfig.SoftLimitMaximum[this.ID] = int.Parse(this.txtMaxPosition.Text);
                txtMaxPosition.BackColor = Color.White;
                ApplySettings(ID);
            }
            catch
            {
                txtMaxPosition.BackColor = Color.Red;
            }
        }

        private void txtMinPosition_TextChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            try
            {
                // Same parsing and colour rules as the maximum. Each keystroke that gives a valid
                // integer is sent at once.
                this.PEconfig.SoftLimitMinimum[this.ID] = int.Parse(this.txtMinPosition.Text);
                txtMinPosition.BackColor = Color.White;
                ApplySettings(ID);
            }
            catch
            {
                txtMinPosition.BackColor = Color.Red;
            }
        }

        private void chkInvertHome_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 7 is the home invert. Its checkbox is enabled only in "on pin" mode.
            this.PEconfig.AxesSwitchConfig[ID] &= (byte)(255 - 128);
            // The refresh reads the bit back and keeps the checkbox enabled only in pin mode.
            this.PEconfig.AxesSwitchConfig[ID] |= (byte)(chkInvertHome.Checked ? 128 : 0);            
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the current axis to the other seven axes, which are always indexes 0..7. Pins,
        /// the enable output and the MPG encoder are set to 0 on the other axes rather than copied.
        /// Filters, the homing algorithm, back-off, backlash, the MPG divider and AxesSignalConfig
        /// are not copied.
        /// </summary>
        private void btnApplyToAll_Click(object sender, EventArgs e)
        {
            // The dialog text goes through the UI translation. Anything other than Yes leaves
            // every axis unchanged.
            DialogResult res = MessageBox.Show(Program.UILang.GetText("By continuing, all settings of the current axis\nwill be copied and applied to all other axes.\nDo you want to continue?"),
                Program.UILang.GetText("Copy to all"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res == DialogResult.Yes)
            {
                // The current axis is sent first, then each other axis after its fields are
                // overwritten.
                ApplySettings(ID);
                // The loop covers a fixed 8 axes, matching the 0..7 range of ID.
                for(int i = 0; i < 8; i++)
                {
                    if (i != ID)
                    {
                        // The whole flag bytes are copied, including the limit enables and the
                        // home mode. The pins they refer to are reset to 0 below.
                        this.PEconfig.AxesConfig[i] = this.PEconfig.AxesConfig[ID];
                        this.PEconfig.AxesSwitchConfig[i] = this.PEconfig.AxesSwitchConfig[ID];
                        this.PEconfig.PinHomeSwitch[i] = 0;
                        this.PEconfig.PinLimitMSwitch[i] = 0;
                        this.PEconfig.PinLimitPSwitch[i] = 0;
                        this.PEconfig.AxisEnableOutputPins[i] = 0;
                        this.PEconfig.MPGjogEncoder[i] = 0;
                        // The multiplier is copied, but the divider is not, so each axis keeps its
                        // own divider.
                        this.PEconfig.MPGjogMultiplier[i] = this.PEconfig.MPGjogMultiplier[ID];
                        PEconfig.HomingSpeed[i] = PEconfig.HomingSpeed[ID];
                        PEconfig.HomingReturnSpeed[i] = PEconfig.HomingReturnSpeed[ID];

                        // The float values are copied directly, with no text round trip, so no
                        // rounding is added.
                        PEconfig.MaxSpeed[i] = PEconfig.MaxSpeed[ID];
                        PEconfig.MaxAcceleration[i] = PEconfig.MaxAcceleration[ID];
                        PEconfig.MaxDecceleration[i] = PEconfig.MaxDecceleration[ID];
                        PEconfig.SoftLimitMaximum[i] = PEconfig.SoftLimitMaximum[ID];
                        PEconfig.SoftLimitMinimum[i] = PEconfig.SoftLimitMinimum[ID];
                        PEconfig.AxisEnabledInvertMask[i] = PEconfig.AxisEnabledInvertMask[ID];
                        PEconfig.InternalDriverCurrentConfig[i] = PEconfig.InternalDriverCurrentConfig[ID];
                        PEconfig.InternalDriverStepConfig[i] = PEconfig.InternalDriverStepConfig[ID];
                        // Each changed axis is sent on its own. The controls are not refreshed,
                        // because the axis on screen is the one copied from and it has not
                        // changed.
                        ApplySettings(i);
                    }                    
                }
            }
        }

        private void numAxisEnable_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The pin number is at most 55, so it fits in a byte.
            this.PEconfig.AxisEnableOutputPins[ID] = (byte)numAxisEnable.Value;
            ApplySettings(ID);
        }

        private void txtSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Return arrives as '\r' in KeyPress. Only that key commits the value.
            if(e.KeyChar == '\r')
            {
                try
                {
                    // Only Return commits the value. The text in pulses/s is divided by 1000, so
                    // "2500" is stored as 2.5. uint.Parse rejects negative or non-numeric text,
                    // which turns the box red and leaves PEconfig unchanged.
                    this.PEconfig.MaxSpeed[this.ID] = (float)(((float)uint.Parse(this.txtSpeed.Text)) / 1000.0);
                    // White replaces the salmon "edited" colour once the value is stored.
                    txtSpeed.BackColor = Color.White;
                    ApplySettings(ID);
                }
                catch
                {
                    // The text stays as typed, so the user can correct it and press Return again.
                    txtSpeed.BackColor = Color.Red;
                }
            }
            else
            {
                // Any other key only sets the hint. The orange colour from TextChanged shows that
                // the value is not yet committed.
                toolTip1.SetToolTip(txtSpeed, "Press Return to confirm");
            }
        }

        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same commit-on-Return rule as the speed box.
            if (e.KeyChar == '\r')
            {
                try
                {
                    // "5000" pulses/s^2 is stored as 0.005. Text that is not an unsigned integer
                    // turns the box red and changes nothing.
                    PEconfig.MaxAcceleration[ID] = (float)(((float)uint.Parse(txtAcc.Text)) / 1000000.0);
                    // Clears the edit mark only after a successful parse.
                    txtAcc.BackColor = Color.White;
                    ApplySettings(ID);
                }
                catch
                {
                    txtAcc.BackColor = Color.Red;
                }
            }
            else
            {
                // Any key other than Return only sets the reminder tooltip.
                toolTip1.SetToolTip(txtAcc, "Press Return to confirm");
            }
        }

        private void txtDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Scaled like acceleration: the text divided by 1,000,000.
                    this.PEconfig.MaxDecceleration[this.ID] = (float)(((float)uint.Parse(txtDec.Text)) / 1000000.0);
                    // Clears the edit mark after the value is stored and sent.
                    txtDec.BackColor = Color.White;
                    ApplySettings(ID);
                }
                catch
                {
                    txtDec.BackColor = Color.Red;
                }
            }
            else
            {
                // The reminder is shown for every key other than Return.
                toolTip1.SetToolTip(txtDec, "Press Return to confirm");
            }
        }

        private void chkInvertAxisEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Stored as 0 or 1 per axis. RefreshSettings treats any nonzero value as inverted.
            this.PEconfig.AxisEnabledInvertMask[ID] = (byte)(chkInvertAxisEnabled.Checked ? 1 : 0);
            ApplySettings(ID);
        }

        private void chkMaskEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Sets or clears bit 7 (value 128) directly, with the same result as the
            // clear-then-set pattern used elsewhere.
            if (chkMaskEnable.Checked)
            {
                // Bit 7 of AxesConfig.
                this.PEconfig.AxesConfig[ID] |= (byte)(1 << 7);
            }
            else
            {
                this.PEconfig.AxesConfig[ID] &= (byte)(255 - (1 << 7));
            }
            ApplySettings(ID);
            // The refresh reads the bit back into the checkbox.
            RefreshSettings(ID);
        }

        private void numBacklashWidth_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The control Maximum of 10000 fits in the ushort field.
            this.PEconfig.backlashSettings[ID].backlashWidth = (ushort)numBacklashWidth.Value;
            ApplySettings(ID);
        }

        private void numBacklashAcc_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // 0..25 from the control, stored as a byte.
            this.PEconfig.backlashSettings[ID].backlashAcceleration = (byte)numBacklashAcc.Value;
            ApplySettings(ID);
        }

        private void numFiltLimP_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The control's Maximum of 254 keeps the value within a byte.
            this.PEconfig.FilterLimitPSwitch[ID] = (byte)numFiltLimP.Value;
            ApplySettings(ID);
        }

        private void numFiltLimM_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The Limit- filter, in the same 0..254 range.
            this.PEconfig.FilterLimitMSwitch[ID] = (byte)numFiltLimM.Value;
            ApplySettings(ID);
        }

        private void numFiltHome_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The home filter control is enabled only in pin mode, so this runs only for a
            // dedicated home pin.
            this.PEconfig.FilterHomeSwitch[ID] = (byte)numFiltHome.Value;
            ApplySettings(ID);
        }

        private void chkHome_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Rebuilds the whole algorithm byte from all eight boxes, so the order must match the
            // one in RefreshSettings.
            CheckBox[] chkBoxes = { chkHome1_0, chkHome1_1, chkHome1_2, chkHome1_3, chkHome2_0, chkHome2_1, chkHome2_2, chkHome2_3 };
            // For example, with chkHome1_0 and chkHome2_3 checked, the result is 1 | 128 = 129.
            byte hconfig = 0;
            for (int i = 0; i < 8; i++)
            {
                if (chkBoxes[i].Checked)
                {
                    hconfig |= (byte)(1 << i);
                }
            }
            // The whole byte is replaced. No refresh is needed, because nothing else depends on
            // it.
            PEconfig.HomeAlgorithmSelection[ID] = hconfig;
            ApplySettings(ID);
        }

        private void chkFullTicks_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void numBackoff_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The control range is 0..10000 pulses. It is stored as an int.
            this.PEconfig.HomeBackOffConfig[this.ID] = (int)numBackoff.Value;
            ApplySettings(ID);
        }

        private void numDivider_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The control Maximum of 65535 is exactly the ushort maximum.
            PEconfig.MPGjogDivider[ID] = (ushort)(numDivider.Value);
            ApplySettings(ID);
        }

        private void chkInvertStep_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Bit 0 of AxesSignalConfig, a byte separate from AxesConfig.
            this.PEconfig.AxesSignalConfig[ID] &= (byte)(255 - 1);
            // The refresh reads the bit back into the checkbox.
            this.PEconfig.AxesSignalConfig[ID] |= (byte)(chkInvertStep.Checked ? 1 : 0);
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void cmbDriverSteps_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The selected index is stored as the step code. The refresh resets anything above 8
            // to 6.
            this.PEconfig.InternalDriverStepConfig[this.ID] = (byte)cmbDriverSteps.SelectedIndex;
            // The step code is sent first. The refresh then reads it back into the list.
            ApplySettings(ID);
            RefreshSettings(ID);
        }

        private void numDriverCurrent_ValueChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // Amps × 102, truncated to a byte. For example, 1.5 A gives 153 and 2.5 A gives 255.
            // 0.1 A gives 10.2, which is stored as 10 and reads back as about 0.098 A.
            this.PEconfig.InternalDriverCurrentConfig[this.ID] = (byte)(numDriverCurrent.Value * 102);
            // The truncated byte is sent, not the decimal value shown in the control.
            ApplySettings(ID);
            // Re-reads the truncated byte, so the control shows the current actually stored.
            RefreshSettings(ID);
        }
    }
}
