/*
 * Shows the Modbus part of a Settings object in a dialog and writes edits straight back into
 * MySettings.Modbus. The Load handler fills the port box, the timeout box in seconds, and a grid
 * of Read and Write checkboxes from two bit masks. The Close button handler parses both text
 * boxes, rebuilds the masks from zero out of the checkboxes, then closes. Load and the Close
 * handler must agree on which bit belongs to which checkbox, because each side tests or adds the
 * same enum member or literal number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// Modbus settings dialog. The caller must set MySettings before showing it. Only the Close
    /// button writes values back, so closing the window any other way discards edits.
    /// </summary>
    public class frmModbusConfig : Form
    {
        private IContainer components;

        private Label label1;
        /// <summary>
        /// Holds the port as decimal text. Nothing checks it while typing; it is only parsed when
        /// Close is clicked.
        /// </summary>
        private TextBox txtModbusPort;
        private Label label2;
        /// <summary>
        /// Free text with no input filter. A non-number only fails at the parse in button1_Click,
        /// which then shows the error box.
        /// </summary>
        private TextBox txtModbusTimeout;
        private Label label3;

        public PoKeysDevice_DLL.PoKeysDevice device = new PoKeysDevice_DLL.PoKeysDevice();
        private Label label4;
        private Label label5;
        /// <summary>
        /// Each feature row pairs a Read box with a Write box. A Read box maps to one bit of
        /// ReadAccess and a Write box to the same bit of WriteAccess, so a feature can be
        /// read-only, write-only or both.
        /// </summary>
        private CheckBox chkIORead;
        private CheckBox chkIOWrite;
        private Label label6;
        private CheckBox chkAnalogRead;
        private CheckBox chkAnalogWrite;
        private Label label7;
        private CheckBox chkPWMRead;
        private CheckBox chkPWMWrite;
        private Label label8;
        private CheckBox chkMatrixRead;
        private CheckBox chkMatrixWrite;
        private Label label10;
        private CheckBox chkI2CMatrixKBLEDRead;
        private CheckBox chkI2CMatrixKBLEDWrite;
        private Label label11;
        private CheckBox chkMatrixLEDRead;
        private CheckBox chkMatrixLEDWrite;
        private Label label12;
        private CheckBox chkEncodersRead;
        private CheckBox chkEncodersWrite;
        private Label label13;
        private CheckBox chkCountersRead;
        private CheckBox chkCounterWrite;
        private Button button1;

        /// <summary>
        /// A null value throws in the Load handler, since every line there dereferences it.
        /// </summary>
        public Settings MySettings;
        private Label label14;
        private CheckBox chkPoExtBusRead;
        private CheckBox chkPoExtBusWrite;
        private Label label15;
        private CheckBox chkLCDRead;
        private CheckBox chkLCDWrite;
        private Label label16;
        private Label label9;
        private CheckBox chkSensorsRead;
        private CheckBox chkSensorsWrite;
        private Label label17;
        private CheckBox chkPoILRead;
        private CheckBox chkPoILWrite;
        private CheckBox chkPoILcoreWrite;
        private CheckBox chkPoILcoreRead;
        private Label label18;

        /// <summary>
        /// Frees the component container only on an explicit dispose, then lets the base Form
        /// release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the Read column at x 183 and the Write column at x 241, with each feature on
        /// its own row. The analog, matrix keyboard and sensors Write boxes are created disabled.
        /// Layout is suspended while the controls are added and resumed at the end, so the form is
        /// laid out once. This method also wires the Close button's Click and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtModbusPort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtModbusTimeout = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkIORead = new System.Windows.Forms.CheckBox();
            this.chkIOWrite = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkAnalogRead = new System.Windows.Forms.CheckBox();
            this.chkAnalogWrite = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkPWMRead = new System.Windows.Forms.CheckBox();
            this.chkPWMWrite = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkMatrixRead = new System.Windows.Forms.CheckBox();
            this.chkMatrixWrite = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkI2CMatrixKBLEDRead = new System.Windows.Forms.CheckBox();
            this.chkI2CMatrixKBLEDWrite = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkMatrixLEDRead = new System.Windows.Forms.CheckBox();
            this.chkMatrixLEDWrite = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkEncodersRead = new System.Windows.Forms.CheckBox();
            this.chkEncodersWrite = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkCountersRead = new System.Windows.Forms.CheckBox();
            this.chkCounterWrite = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.chkPoExtBusRead = new System.Windows.Forms.CheckBox();
            this.chkPoExtBusWrite = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chkLCDRead = new System.Windows.Forms.CheckBox();
            this.chkLCDWrite = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkSensorsRead = new System.Windows.Forms.CheckBox();
            this.chkSensorsWrite = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkPoILRead = new System.Windows.Forms.CheckBox();
            this.chkPoILWrite = new System.Windows.Forms.CheckBox();
            this.chkPoILcoreWrite = new System.Windows.Forms.CheckBox();
            this.chkPoILcoreRead = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Modbus port number:";
            // 
            // txtModbusPort
            // 
            this.txtModbusPort.Location = new System.Drawing.Point(165, 6);
            this.txtModbusPort.Name = "txtModbusPort";
            this.txtModbusPort.Size = new System.Drawing.Size(59, 20);
            this.txtModbusPort.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Modbus connection timeout:";
            // 
            // txtModbusTimeout
            // 
            this.txtModbusTimeout.Location = new System.Drawing.Point(165, 35);
            this.txtModbusTimeout.Name = "txtModbusTimeout";
            this.txtModbusTimeout.Size = new System.Drawing.Size(59, 20);
            this.txtModbusTimeout.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "s";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(12, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Access settings:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Digital inputs and outputs";
            // 
            // chkIORead
            // 
            this.chkIORead.AutoSize = true;
            this.chkIORead.Location = new System.Drawing.Point(183, 93);
            this.chkIORead.Name = "chkIORead";
            this.chkIORead.Size = new System.Drawing.Size(52, 17);
            this.chkIORead.TabIndex = 5;
            this.chkIORead.Text = "Read";
            this.chkIORead.UseVisualStyleBackColor = true;
            // 
            // chkIOWrite
            // 
            this.chkIOWrite.AutoSize = true;
            this.chkIOWrite.Location = new System.Drawing.Point(241, 93);
            this.chkIOWrite.Name = "chkIOWrite";
            this.chkIOWrite.Size = new System.Drawing.Size(51, 17);
            this.chkIOWrite.TabIndex = 5;
            this.chkIOWrite.Text = "Write";
            this.chkIOWrite.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Analog inputs";
            // 
            // chkAnalogRead
            // 
            this.chkAnalogRead.AutoSize = true;
            this.chkAnalogRead.Location = new System.Drawing.Point(183, 118);
            this.chkAnalogRead.Name = "chkAnalogRead";
            this.chkAnalogRead.Size = new System.Drawing.Size(52, 17);
            this.chkAnalogRead.TabIndex = 5;
            this.chkAnalogRead.Text = "Read";
            this.chkAnalogRead.UseVisualStyleBackColor = true;
            // 
            // chkAnalogWrite
            // 
            this.chkAnalogWrite.AutoSize = true;
            this.chkAnalogWrite.Enabled = false;
            this.chkAnalogWrite.Location = new System.Drawing.Point(241, 118);
            this.chkAnalogWrite.Name = "chkAnalogWrite";
            this.chkAnalogWrite.Size = new System.Drawing.Size(51, 17);
            this.chkAnalogWrite.TabIndex = 5;
            this.chkAnalogWrite.Text = "Write";
            this.chkAnalogWrite.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "PWM outputs";
            // 
            // chkPWMRead
            // 
            this.chkPWMRead.AutoSize = true;
            this.chkPWMRead.Location = new System.Drawing.Point(183, 143);
            this.chkPWMRead.Name = "chkPWMRead";
            this.chkPWMRead.Size = new System.Drawing.Size(52, 17);
            this.chkPWMRead.TabIndex = 5;
            this.chkPWMRead.Text = "Read";
            this.chkPWMRead.UseVisualStyleBackColor = true;
            // 
            // chkPWMWrite
            // 
            this.chkPWMWrite.AutoSize = true;
            this.chkPWMWrite.Location = new System.Drawing.Point(241, 143);
            this.chkPWMWrite.Name = "chkPWMWrite";
            this.chkPWMWrite.Size = new System.Drawing.Size(51, 17);
            this.chkPWMWrite.TabIndex = 5;
            this.chkPWMWrite.Text = "Write";
            this.chkPWMWrite.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Matrix keyboard";
            // 
            // chkMatrixRead
            // 
            this.chkMatrixRead.AutoSize = true;
            this.chkMatrixRead.Location = new System.Drawing.Point(183, 168);
            this.chkMatrixRead.Name = "chkMatrixRead";
            this.chkMatrixRead.Size = new System.Drawing.Size(52, 17);
            this.chkMatrixRead.TabIndex = 5;
            this.chkMatrixRead.Text = "Read";
            this.chkMatrixRead.UseVisualStyleBackColor = true;
            // 
            // chkMatrixWrite
            // 
            this.chkMatrixWrite.AutoSize = true;
            this.chkMatrixWrite.Enabled = false;
            this.chkMatrixWrite.Location = new System.Drawing.Point(241, 168);
            this.chkMatrixWrite.Name = "chkMatrixWrite";
            this.chkMatrixWrite.Size = new System.Drawing.Size(51, 17);
            this.chkMatrixWrite.TabIndex = 5;
            this.chkMatrixWrite.Text = "Write";
            this.chkMatrixWrite.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(37, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "I2C Matrix Keyboard LED";
            // 
            // chkI2CMatrixKBLEDRead
            // 
            this.chkI2CMatrixKBLEDRead.AutoSize = true;
            this.chkI2CMatrixKBLEDRead.Location = new System.Drawing.Point(183, 193);
            this.chkI2CMatrixKBLEDRead.Name = "chkI2CMatrixKBLEDRead";
            this.chkI2CMatrixKBLEDRead.Size = new System.Drawing.Size(52, 17);
            this.chkI2CMatrixKBLEDRead.TabIndex = 5;
            this.chkI2CMatrixKBLEDRead.Text = "Read";
            this.chkI2CMatrixKBLEDRead.UseVisualStyleBackColor = true;
            this.chkI2CMatrixKBLEDRead.CheckedChanged += new System.EventHandler(this.chkI2CMatrixKBLEDRead_CheckedChanged);
            // 
            // chkI2CMatrixKBLEDWrite
            // 
            this.chkI2CMatrixKBLEDWrite.AutoSize = true;
            this.chkI2CMatrixKBLEDWrite.Location = new System.Drawing.Point(241, 193);
            this.chkI2CMatrixKBLEDWrite.Name = "chkI2CMatrixKBLEDWrite";
            this.chkI2CMatrixKBLEDWrite.Size = new System.Drawing.Size(51, 17);
            this.chkI2CMatrixKBLEDWrite.TabIndex = 5;
            this.chkI2CMatrixKBLEDWrite.Text = "Write";
            this.chkI2CMatrixKBLEDWrite.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "LED Matrix";
            // 
            // chkMatrixLEDRead
            // 
            this.chkMatrixLEDRead.AutoSize = true;
            this.chkMatrixLEDRead.Location = new System.Drawing.Point(183, 239);
            this.chkMatrixLEDRead.Name = "chkMatrixLEDRead";
            this.chkMatrixLEDRead.Size = new System.Drawing.Size(52, 17);
            this.chkMatrixLEDRead.TabIndex = 5;
            this.chkMatrixLEDRead.Text = "Read";
            this.chkMatrixLEDRead.UseVisualStyleBackColor = true;
            // 
            // chkMatrixLEDWrite
            // 
            this.chkMatrixLEDWrite.AutoSize = true;
            this.chkMatrixLEDWrite.Location = new System.Drawing.Point(241, 239);
            this.chkMatrixLEDWrite.Name = "chkMatrixLEDWrite";
            this.chkMatrixLEDWrite.Size = new System.Drawing.Size(51, 17);
            this.chkMatrixLEDWrite.TabIndex = 5;
            this.chkMatrixLEDWrite.Text = "Write";
            this.chkMatrixLEDWrite.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 265);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Encoders";
            // 
            // chkEncodersRead
            // 
            this.chkEncodersRead.AutoSize = true;
            this.chkEncodersRead.Location = new System.Drawing.Point(183, 264);
            this.chkEncodersRead.Name = "chkEncodersRead";
            this.chkEncodersRead.Size = new System.Drawing.Size(52, 17);
            this.chkEncodersRead.TabIndex = 5;
            this.chkEncodersRead.Text = "Read";
            this.chkEncodersRead.UseVisualStyleBackColor = true;
            // 
            // chkEncodersWrite
            // 
            this.chkEncodersWrite.AutoSize = true;
            this.chkEncodersWrite.Location = new System.Drawing.Point(241, 264);
            this.chkEncodersWrite.Name = "chkEncodersWrite";
            this.chkEncodersWrite.Size = new System.Drawing.Size(51, 17);
            this.chkEncodersWrite.TabIndex = 5;
            this.chkEncodersWrite.Text = "Write";
            this.chkEncodersWrite.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(37, 290);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Digital counters";
            // 
            // chkCountersRead
            // 
            this.chkCountersRead.AutoSize = true;
            this.chkCountersRead.Location = new System.Drawing.Point(183, 289);
            this.chkCountersRead.Name = "chkCountersRead";
            this.chkCountersRead.Size = new System.Drawing.Size(52, 17);
            this.chkCountersRead.TabIndex = 5;
            this.chkCountersRead.Text = "Read";
            this.chkCountersRead.UseVisualStyleBackColor = true;
            // 
            // chkCounterWrite
            // 
            this.chkCounterWrite.AutoSize = true;
            this.chkCounterWrite.Location = new System.Drawing.Point(241, 289);
            this.chkCounterWrite.Name = "chkCounterWrite";
            this.chkCounterWrite.Size = new System.Drawing.Size(51, 17);
            this.chkCounterWrite.TabIndex = 5;
            this.chkCounterWrite.Text = "Write";
            this.chkCounterWrite.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(193, 412);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 29);
            this.button1.TabIndex = 6;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(37, 217);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "PoExtBus";
            // 
            // chkPoExtBusRead
            // 
            this.chkPoExtBusRead.AutoSize = true;
            this.chkPoExtBusRead.Location = new System.Drawing.Point(183, 216);
            this.chkPoExtBusRead.Name = "chkPoExtBusRead";
            this.chkPoExtBusRead.Size = new System.Drawing.Size(52, 17);
            this.chkPoExtBusRead.TabIndex = 5;
            this.chkPoExtBusRead.Text = "Read";
            this.chkPoExtBusRead.UseVisualStyleBackColor = true;
            // 
            // chkPoExtBusWrite
            // 
            this.chkPoExtBusWrite.AutoSize = true;
            this.chkPoExtBusWrite.Location = new System.Drawing.Point(241, 216);
            this.chkPoExtBusWrite.Name = "chkPoExtBusWrite";
            this.chkPoExtBusWrite.Size = new System.Drawing.Size(51, 17);
            this.chkPoExtBusWrite.TabIndex = 5;
            this.chkPoExtBusWrite.Text = "Write";
            this.chkPoExtBusWrite.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(37, 313);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "LCD";
            // 
            // chkLCDRead
            // 
            this.chkLCDRead.AutoSize = true;
            this.chkLCDRead.Location = new System.Drawing.Point(183, 312);
            this.chkLCDRead.Name = "chkLCDRead";
            this.chkLCDRead.Size = new System.Drawing.Size(52, 17);
            this.chkLCDRead.TabIndex = 5;
            this.chkLCDRead.Text = "Read";
            this.chkLCDRead.UseVisualStyleBackColor = true;
            // 
            // chkLCDWrite
            // 
            this.chkLCDWrite.AutoSize = true;
            this.chkLCDWrite.Location = new System.Drawing.Point(241, 312);
            this.chkLCDWrite.Name = "chkLCDWrite";
            this.chkLCDWrite.Size = new System.Drawing.Size(51, 17);
            this.chkLCDWrite.TabIndex = 5;
            this.chkLCDWrite.Text = "Write";
            this.chkLCDWrite.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(238, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "(1 - 65535)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 336);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Sensors";
            // 
            // chkSensorsRead
            // 
            this.chkSensorsRead.AutoSize = true;
            this.chkSensorsRead.Location = new System.Drawing.Point(183, 335);
            this.chkSensorsRead.Name = "chkSensorsRead";
            this.chkSensorsRead.Size = new System.Drawing.Size(52, 17);
            this.chkSensorsRead.TabIndex = 5;
            this.chkSensorsRead.Text = "Read";
            this.chkSensorsRead.UseVisualStyleBackColor = true;
            this.chkSensorsRead.CheckedChanged += new System.EventHandler(this.chkSensorsRead_CheckedChanged);
            // 
            // chkSensorsWrite
            // 
            this.chkSensorsWrite.AutoSize = true;
            this.chkSensorsWrite.Enabled = false;
            this.chkSensorsWrite.Location = new System.Drawing.Point(241, 335);
            this.chkSensorsWrite.Name = "chkSensorsWrite";
            this.chkSensorsWrite.Size = new System.Drawing.Size(51, 17);
            this.chkSensorsWrite.TabIndex = 5;
            this.chkSensorsWrite.Text = "Write";
            this.chkSensorsWrite.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(37, 358);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "PoIL";
            // 
            // chkPoILRead
            // 
            this.chkPoILRead.AutoSize = true;
            this.chkPoILRead.Location = new System.Drawing.Point(183, 357);
            this.chkPoILRead.Name = "chkPoILRead";
            this.chkPoILRead.Size = new System.Drawing.Size(52, 17);
            this.chkPoILRead.TabIndex = 10;
            this.chkPoILRead.Text = "Read";
            this.chkPoILRead.UseVisualStyleBackColor = true;
            this.chkPoILRead.CheckedChanged += new System.EventHandler(this.chkPoILRead_CheckedChanged);
            // 
            // chkPoILWrite
            // 
            this.chkPoILWrite.AutoSize = true;
            this.chkPoILWrite.Location = new System.Drawing.Point(241, 357);
            this.chkPoILWrite.Name = "chkPoILWrite";
            this.chkPoILWrite.Size = new System.Drawing.Size(51, 17);
            this.chkPoILWrite.TabIndex = 9;
            this.chkPoILWrite.Text = "Write";
            this.chkPoILWrite.UseVisualStyleBackColor = true;
            // 
            // chkPoILcoreWrite
            // 
            this.chkPoILcoreWrite.AutoSize = true;
            this.chkPoILcoreWrite.Location = new System.Drawing.Point(241, 379);
            this.chkPoILcoreWrite.Name = "chkPoILcoreWrite";
            this.chkPoILcoreWrite.Size = new System.Drawing.Size(51, 17);
            this.chkPoILcoreWrite.TabIndex = 12;
            this.chkPoILcoreWrite.Text = "Write";
            this.chkPoILcoreWrite.UseVisualStyleBackColor = true;
            // 
            // chkPoILcoreRead
            // 
            this.chkPoILcoreRead.AutoSize = true;
            this.chkPoILcoreRead.Location = new System.Drawing.Point(183, 379);
            this.chkPoILcoreRead.Name = "chkPoILcoreRead";
            this.chkPoILcoreRead.Size = new System.Drawing.Size(52, 17);
            this.chkPoILcoreRead.TabIndex = 13;
            this.chkPoILcoreRead.Text = "Read";
            this.chkPoILcoreRead.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(37, 380);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "PoIL core";
			this.label18.Click += new System.EventHandler(this.label18_Click);

			// 
			// frmModbusConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 453);
            this.Controls.Add(this.chkPoILcoreWrite);
            this.Controls.Add(this.chkPoILcoreRead);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.chkPoILWrite);
            this.Controls.Add(this.chkPoILRead);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkSensorsWrite);
            this.Controls.Add(this.chkLCDWrite);
            this.Controls.Add(this.chkCounterWrite);
            this.Controls.Add(this.chkEncodersWrite);
            this.Controls.Add(this.chkPoExtBusWrite);
            this.Controls.Add(this.chkMatrixLEDWrite);
            this.Controls.Add(this.chkI2CMatrixKBLEDWrite);
            this.Controls.Add(this.chkMatrixWrite);
            this.Controls.Add(this.chkPWMWrite);
            this.Controls.Add(this.chkAnalogWrite);
            this.Controls.Add(this.chkIOWrite);
            this.Controls.Add(this.chkSensorsRead);
            this.Controls.Add(this.chkLCDRead);
            this.Controls.Add(this.chkCountersRead);
            this.Controls.Add(this.chkPoExtBusRead);
            this.Controls.Add(this.chkEncodersRead);
            this.Controls.Add(this.chkMatrixLEDRead);
            this.Controls.Add(this.chkI2CMatrixKBLEDRead);
            this.Controls.Add(this.chkMatrixRead);
            this.Controls.Add(this.chkPWMRead);
            this.Controls.Add(this.chkAnalogRead);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chkIORead);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtModbusTimeout);
            this.Controls.Add(this.txtModbusPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModbusConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modbus configuration";
            this.Load += new System.EventHandler(this.frmModbusConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Builds the controls but does not read MySettings. The field can therefore be assigned
        /// any time after construction, as long as it is set before the form is shown and Load
        /// fires.
        /// </summary>
        public frmModbusConfig()
        {
            InitializeComponent();
            // Translation runs after InitializeComponent because it needs the controls to exist.
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Overwrites every control from MySettings, so values put into the controls before showing
        /// are replaced. For example, a ReadAccess of 6144 is 2048 + 4096, which checks Sensors
        /// Read and PoIL Read; 6144 &amp; 8192 is 0, so PoIL core Read stays clear.
        /// </summary>
        private void frmModbusConfig_Load(object sender, EventArgs e)
        {
            txtModbusPort.Text = MySettings.Modbus.ModbusPort.ToString();
            // The stored timeout is ten times the number of seconds shown. For example, a stored
            // 50 displays as "5", and the remainder is dropped.
            txtModbusTimeout.Text = (MySettings.Modbus.ModbusTimeout/10).ToString();

            // The bit values must match those used when saving: 1 I/O, 2 analog, 4 PWM, 8 matrix
            // keyboard, 32 I2C LED, 64 LED matrix, 128 PoExtBus, 256 encoders, 512 counters, 1024
            // LCD, 2048 sensors, 4096 PoIL, 8192 PoIL core. Value 16 is never read or set here.
            chkIORead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_IO) != 0);
            // The Read and Write tests use separate masks. A bit set only in WriteAccess checks
            // the Write box and leaves the Read box clear.
            chkIOWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_IO) != 0);
            chkAnalogRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_analogIn) != 0);
            // Analog and matrix keyboard writes are never loaded from the mask. Their checkboxes
            // are disabled in the designer.
            chkAnalogWrite.Checked = false;
            chkPWMRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_PWMOut) != 0);
            chkPWMWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_PWMOut) != 0);
            chkMatrixRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_MatrixKB) != 0);
            chkMatrixWrite.Checked = false;
            chkI2CMatrixKBLEDRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_I2CMatrixKBLED) != 0);
            chkI2CMatrixKBLEDWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_I2CMatrixKBLED) != 0);
            chkPoExtBusRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_PoExtBus) != 0);
            chkPoExtBusWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_PoExtBus) != 0);
            chkMatrixLEDRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_LEDMatrix) != 0);
            chkMatrixLEDWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_LEDMatrix) != 0);
            chkEncodersRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_Encoders) != 0);
            chkEncodersWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_Encoders) != 0);
            chkCountersRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_Counters) != 0);
            chkCounterWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_Counters) != 0);
            chkLCDRead.Checked = ((MySettings.Modbus.ReadAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_LCD) != 0);
            chkLCDWrite.Checked = ((MySettings.Modbus.WriteAccess & (uint)PoKeysDevice_DLL.eModbusAccess.access_LCD) != 0);
            // Sensors, PoIL and PoIL core are tested with literal numbers rather than enum
            // members. These literals must stay equal to the ones added in button1_Click. Sensors
            // has no Write line, so its box keeps the designer default of unchecked.
            chkSensorsRead.Checked = ((MySettings.Modbus.ReadAccess & 2048) != 0);
            chkPoILRead.Checked = ((MySettings.Modbus.ReadAccess & 4096) != 0);
            chkPoILWrite.Checked = ((MySettings.Modbus.WriteAccess & 4096) != 0);
            chkPoILcoreRead.Checked = ((MySettings.Modbus.ReadAccess & 8192) != 0);
            chkPoILcoreWrite.Checked = ((MySettings.Modbus.WriteAccess & 8192) != 0);

        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // UInt16.Parse throws on empty, non-numeric, negative or over-65535 text, which
                // jumps to the catch. If only the timeout fails, the new port has already been
                // stored.
                MySettings.Modbus.ModbusPort = UInt16.Parse(txtModbusPort.Text);
                // Seconds are multiplied by ten to return to stored units. For example, "5"
                // becomes 50.
                MySettings.Modbus.ModbusTimeout = (UInt16)(10 * UInt16.Parse(txtModbusTimeout.Text));
                // Both masks are rebuilt from zero, so adding each flag once gives the same result
                // as a bitwise OR. Without this reset, the additions would pile onto the old
                // values and carry into other bits. Any write bit without a checkbox below
                // (analog, matrix keyboard, sensors) is always cleared on save.
                MySettings.Modbus.ReadAccess = 0;
                MySettings.Modbus.WriteAccess = 0;
                // Each checked box adds its flag once. For example, with only PoIL Read and PoIL
                // core Read checked, ReadAccess ends as 0 + 4096 + 8192 = 12288 and WriteAccess
                // stays 0.
                if (chkIORead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_IO;
                if (chkIOWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_IO;
                if (chkAnalogRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_analogIn;
                if (chkPWMRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_PWMOut;
                if (chkPWMWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_PWMOut;
                if (chkMatrixRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_MatrixKB;
                if (chkI2CMatrixKBLEDRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_I2CMatrixKBLED;
                if (chkI2CMatrixKBLEDWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_I2CMatrixKBLED;
                if (chkPoExtBusRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_PoExtBus;
                if (chkPoExtBusWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_PoExtBus;
                if (chkMatrixLEDRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_LEDMatrix;
                if (chkMatrixLEDWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_LEDMatrix;
                if (chkEncodersRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_Encoders;
                if (chkEncodersWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_Encoders;
                if (chkCountersRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_Counters;
                if (chkCounterWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_Counters;
                if (chkLCDRead.Checked) MySettings.Modbus.ReadAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_LCD;
                if (chkLCDWrite.Checked) MySettings.Modbus.WriteAccess += (uint)PoKeysDevice_DLL.eModbusAccess.access_LCD;
                if (chkSensorsRead.Checked) MySettings.Modbus.ReadAccess += 2048;
                if (chkPoILRead.Checked) MySettings.Modbus.ReadAccess += 4096;
                if (chkPoILWrite.Checked) MySettings.Modbus.WriteAccess += 4096;
                if (chkPoILcoreRead.Checked)
                    MySettings.Modbus.ReadAccess += 8192;
                if (chkPoILcoreWrite.Checked)
                    MySettings.Modbus.WriteAccess += 8192;
                // Neither the button nor this code sets a DialogResult. A caller cannot tell this
                // close from closing the window by its title bar through the dialog result.
                Close();
            }
            catch
            {
                // Any exception from the try block lands here. The message names no field, so the
                // user has to check both text boxes.
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("An error occured. Please correct the value"), Program.UILang.GetText("Wrong format"), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                // OK keeps the dialog open so the value can be corrected. Cancel closes it with
                // whatever was already assigned.
                if (dr == DialogResult.Cancel) Close();
            }
        }

        private void chkPoILRead_CheckedChanged(object sender, EventArgs e)
        {

        }

		private void chkSensorsRead_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void label18_Click(object sender, EventArgs e)
		{

		}

		private void chkI2CMatrixKBLEDRead_CheckedChanged(object sender, EventArgs e)
		{

		}
	}
}
