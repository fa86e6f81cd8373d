/*
 * Polls the device on a timer and paints a grid of 55 pins, seven rows of eight, plus a legend,
 * into an off-screen bitmap that is then copied onto the picture box. Each cell is drawn as an
 * analog bar or as a digital state square, chosen from the per-pin function in
 * mySettings.PinFunctions. When output control is checked, mouse clicks on the grid set or reset
 * pins configured as digital outputs. mySettings has no default here, so it must be assigned
 * before the timer first ticks or a click arrives. The Close button sets stop so the tick no
 * longer restarts the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace PoKeys_v2
{
    public partial class frmIO : Form
    {
        public frmIO()
        {
            InitializeComponent();

            // Translation runs after InitializeComponent because it works on the controls that
            // call creates.
            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Public so the owner can hand in a device object before the form loads.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice myDevice = new PoKeysDevice_DLL.PoKeysDevice();
        public Settings mySettings;
        /// <summary>
        /// Last value this form sent to each pin 0..54; cleared whenever the output-control
        /// checkbox changes.
        /// </summary>
        private bool[] outputStates = new bool[55];
        /// <summary>
        /// Flag values tested against PinFunctions entries; only the digital-output bit is read in
        /// this form.
        /// </summary>
        private enum pinFunctionsEnum
        {
            pinFunctionInactive = 0,            // disabled pin
            pinFunctionKeyMapped = 1,           // pin mapped to a key action
            pinFunctionDigitalInput = 2,
            pinFunctionDigitalOutput = 4,
            pinFunctionAnalogInput = 8,
            pinFunctionAnalogOutput = 0x10
        };

        /// <summary>
        /// Restarted on every tick to measure the time between ticks.
        /// </summary>
        private Stopwatch ura = new Stopwatch();
        public bool stop = false;

        private void frmIO_Load(object sender, EventArgs e)
        {
            this.tmrRefresh.Enabled = true;
            ura.Reset();
            ura.Start();
        }

        /// <summary>
        /// With 30 px cells, the grid starts at x = 50, which leaves room for the row labels such
        /// as "1 - 8".
        /// </summary>
        int size = 30;      // size of a single field
        int left = 50;      //Size of the left column

        private void button1_Click(object sender, EventArgs e)
        {
            this.tmrRefresh.Enabled = false;
            // stop stops the end of a tick from turning the timer back on.
            stop = true;
            this.Close();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            
            bool[] outputs = new bool[56];
            int[] analogValues = new int[8];
            long t1;
            
            // loopTime is ticks per second: 100 ms between ticks gives 1000 / 100 = 10; 0 ms gives
            // float infinity rather than an exception.
            t1 = ura.ElapsedMilliseconds;
            ura.Stop();
            ura.Reset();
            ura.Start();
            float loopTime = 1000f / t1;

            // The timer stays off while the device is read and the frame drawn, and is turned back
            // on only at the end.
            this.tmrRefresh.Enabled = false;

            // Only the first 7 bytes are used, one bit per pin, least significant bit first.
            byte[] inputStates = new byte[56];

            bool btRet = myDevice.GetFullDeviceReportIn(ref inputStates);

            bool adcRet = myDevice.GetAllAnalogInputs(ref analogValues);

            
            // If either read fails, nothing is drawn and the previous image stays on screen.
            if (btRet == true)
            {
                if (adcRet == true)
                {
                    byte i, j;

                    // Pin index is byte*8 + bit: byte 2, bit 3 is pin 19, which is labelled 20 on
                    // screen.
                    for (i = 0; i < 7; i++)
                        for (j = 0; j < 8; j++)
                        {
                            if ((inputStates[i] & (1 << j)) > 0)
                            {
                                outputs[(i * 8 + j)] = true;
                            }
                            else
                            {
                                outputs[(i * 8 + j)] = false;
                            }
                        }
                    //Get graphics to draw on
                    Graphics g = pictureBox1.CreateGraphics();

                    // The frame is built in a bitmap and copied to the picture box in one
                    // DrawImage call.
                    Bitmap bmpD = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                    Graphics gsource = Graphics.FromImage(bmpD);

                    gsource.Clear(this.BackColor);

                    Font fnt = new Font(this.Font.FontFamily, 9, FontStyle.Regular);
                    int pinNumber = 0;

                    Point[] triangle = new Point[3];

                    // The legend sits right of the grid at x = 10*30 + 5 = 305, one 30 px row per
                    // entry.
                    gsource.DrawString(Program.UILang.GetText("Legend"), new Font(this.Font.FontFamily, 9, FontStyle.Bold), Brushes.Black, new PointF(size * 10 + 5, 10));

                    gsource.DrawString(Program.UILang.GetText("Digital input - inactive"), fnt, Brushes.Black, new PointF(8 + size * 11, size + 5));
                    gsource.FillRectangle(Brushes.White, new Rectangle(5 + 10 * size, size, size - 2, size - 2));
                    gsource.DrawRectangle(Pens.Black, new Rectangle(5 + 10 * size, size, size - 2, size - 2));

                    gsource.DrawString(Program.UILang.GetText("Digital input - active"), fnt, Brushes.Black, new PointF(8 + size * 11, 2 * size + 5));
                    gsource.FillRectangle(Brushes.LawnGreen, new Rectangle(5 + 10 * size, 2 * size, size - 2, size - 2));
                    gsource.DrawRectangle(Pens.Black, new Rectangle(5 + 10 * size, 2 * size, size - 2, size - 2));


                    gsource.DrawString(Program.UILang.GetText("Digital output - inactive"), fnt, Brushes.Black, new PointF(8 + size * 11, 3 * size + 5));
                    gsource.FillRectangle(Brushes.White, new Rectangle(5 + 10 * size, 3 * size, size - 2, size - 2));


                    // The output marker is a black right triangle in the cell's bottom-right
                    // corner, with legs size/4 + 2 = 9 px long.
                    triangle[0] = new Point(5 + size * 11 - 1, 4 * size - 1);
                    triangle[1] = new Point(triangle[0].X - size / 4 - 2, triangle[0].Y);
                    triangle[2] = new Point(triangle[0].X, triangle[0].Y - size / 4 - 2);
                    gsource.FillPolygon(Brushes.Black, triangle);

                    gsource.DrawRectangle(Pens.Black, new Rectangle(5 + 10 * size, 3 * size, size - 2, size - 2));


                    gsource.DrawString(Program.UILang.GetText("Digital output - active"), fnt, Brushes.Black, new PointF(8 + size * 11, 4 * size + 5));
                    gsource.FillRectangle(Brushes.LawnGreen, new Rectangle(5 + 10 * size, 4 * size, size - 2, size - 2));

                    triangle[0] = new Point(5 + size * 11 - 1, 5 * size - 2);
                    triangle[1] = new Point(triangle[0].X - size / 4 - 2, triangle[0].Y);
                    triangle[2] = new Point(triangle[0].X, triangle[0].Y - size / 4 - 2);
                    gsource.FillPolygon(Brushes.Black, triangle);

                    gsource.DrawRectangle(Pens.Black, new Rectangle(5 + 10 * size, 4 * size, size - 2, size - 2));

                    gsource.DrawString(Program.UILang.GetText("Analog input"), fnt, Brushes.Black, new PointF(8 + size * 11, 5 * size + 5));
                    // The analog sample is a light-blue top, a 5 px yellow bottom and a grey line
                    // where they meet, matching the bars drawn in the grid.
                    gsource.FillRectangle(Brushes.LightBlue, new Rectangle(5 + 10 * size, 5 * size, size - 2, size - 5));
                    gsource.FillRectangle(Brushes.Yellow, new Rectangle(5 + 10 * size, 6 * size - 5, size - 2, 5));
                    gsource.DrawLine(Pens.DarkGray, new Point(5 + 10 * size, 6 * size - 5), new Point(5 + 11 * size - 2, 6 * size - 5));
                    gsource.DrawRectangle(Pens.Black, new Rectangle(5 + 10 * size, 5 * size, size - 2, size - 2));




                    gsource.DrawRectangle(Pens.DarkGray, new Rectangle(2 + 10 * size, 8, 170, 175));


                    PoKeysDevice_DLL.ePinCap pinFunction;
                    Font smallFnt = new Font(this.Font.FontFamily, 6, FontStyle.Regular);

                    for (int i1 = 0; i1 < 7; i1++)
                        for (int j1 = 0; j1 < 8; j1++)
                        {
                            pinNumber = i1 * 8 + j1;

                            // The lookup runs before the bound check, so PinFunctions is also read
                            // at index 55 for the last cell.
                            pinFunction = (PoKeysDevice_DLL.ePinCap)mySettings.PinFunctions[pinNumber];


                            // Only 55 pins exist, so the last cell of row 6 is never drawn; it is
                            // also the inner loop's final pass.
                            if (pinNumber >= 55)
                                break;
                            
                            // A bar is drawn only if the pin is set as analog input and the device
                            // reports analog capability for it.
                            if ((pinFunction == PoKeysDevice_DLL.ePinCap.pinFunctionAnalogInput) && (((int)myDevice.GetPinCapabilities(pinNumber) & (int)PoKeysDevice_DLL.ePinCap.analogInput) == (int)PoKeysDevice_DLL.ePinCap.analogInput))
                            {
                                int height;

                                // Type 50 indexes analogValues by pin number; other types subtract
                                // 40, so pins 40..47 map to the 8 entries. The value is scaled as
                                // value*30/4096: 2048 gives 15 px.
                                if (myDevice.GetDeviceType() == 50)
                                {
                                    height = analogValues[pinNumber];
                                    height *= size;
                                    height /= 4096;
                                }
                                else
                                {
                                    height = analogValues[pinNumber - 40];
                                    height *= size;
                                    height /= 4096;
                                }

                                // Values of 4096 and above would overrun the cell, so the height
                                // is capped at one cell.
                                if (height > size)
                                    height = size;
                                
                                // Light blue fills the unused top part, yellow the bottom `height`
                                // px, and a grey line marks the level.
                                gsource.FillRectangle(Brushes.LightBlue, new Rectangle(left + j1 * size, i1 * size, size - 2, (size - height)));
                                gsource.FillRectangle(Brushes.Yellow, new Rectangle(left + j1 * size, (i1 + 1) * size - height, size - 2, height));
                                gsource.DrawLine(Pens.DarkGray, new Point(left + j1 * size, ((i1 + 1) * size) - height), new Point(left + (j1 + 1) * size - 2, ((i1 + 1) * size) - height));
                            }
                            else
                            {
                                //show logical input states
                                if ((inputStates[i1] & (1 << j1)) > 0)
                                {
                                    gsource.FillRectangle(Brushes.LawnGreen, new Rectangle(left + j1 * size, i1 * size, size - 2, size - 2));
                                }
                                else
                                {
                                    gsource.FillRectangle(Brushes.White, new Rectangle(left + j1 * size, i1 * size, size - 2, size - 2));
                                }

                                // The triangle marks every pin configured as output, whatever its
                                // current state; the fill colour shows the read state.
                                if ((pinFunction & PoKeysDevice_DLL.ePinCap.pinFunctionDigitalOutput) > 0)
                                {
                                    Point[] triangleArray = new Point[3];

                                    triangleArray[0] = new Point(left + (j1 + 1) * size - 1, (i1 + 1) * size - 1);
                                    triangleArray[1] = new Point(triangleArray[0].X - size / 4 - 2, triangleArray[0].Y);
                                    triangleArray[2] = new Point(triangleArray[0].X, triangleArray[0].Y - size / 4 - 2);
                                    gsource.FillPolygon(Brushes.Black, triangleArray);
                                }
                            }

                            // Labels are 1-based and drawn 20 px below the cell top.
                            gsource.DrawString((pinNumber + 1).ToString(), smallFnt, Brushes.Black, new PointF(left + j1 * size, i1 * size + 20));
                            gsource.DrawRectangle(Pens.Black, new Rectangle(left + j1 * size, i1 * size, size - 2, size - 2));

                        }

                    // The last row holds only pins 49..55, so its label is written out separately.
                    for (int i1 = 0; i1 < 7; i1++)
                    {
                        if (i1 < 6)
                        {
                            gsource.DrawString((i1 * 8 + 1).ToString() + " - " + (i1 * 8 + 8).ToString(), fnt, Brushes.Black, new PointF(0, i1 * size + 5));
                        }
                        else
                        {
                            gsource.DrawString((i1 * 8 + 1).ToString() + " - 55" , fnt, Brushes.Black, new PointF(0, i1 * size + 5));
                        }
                    }

                    // The bitmap and both Graphics objects are disposed once the frame has been
                    // copied.
                    g.DrawImage(bmpD, new Point(0, 0));
                    gsource.Dispose();
                    bmpD.Dispose();
                    g.Dispose();

                }
            }

            // Stays off after Close, because stop was set.
            if (stop == false)
                this.tmrRefresh.Enabled = true;
        }


        private void frmIO_Resize(object sender, EventArgs e)
        {
            
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both checking and unchecking clear outputStates. Only on checking is each
        /// output-configured pin reapplied from settings and driven low; unchecking leaves device
        /// outputs unchanged.
        /// </summary>
        private void chkOutputControl_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            for (i = 0; i < 55; i++)
            {
                outputStates[i] = false;

                if (((mySettings.PinFunctions[i] & (int)pinFunctionsEnum.pinFunctionDigitalOutput) > 0) && (chkOutputControl.Checked == true))
                {
                    myDevice.SetPinData((byte)i, mySettings.PinFunctions[i]);
                    myDevice.SetOutput((byte)i, false);
                }
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            int x, y;
            int pin;

            if (chkOutputControl.Checked == false) return;

            // Division truncates toward zero, so for e.X from 21 to 49, inside the label column, x
            // is 0 and the click maps to column 0. Example: (125, 70) gives x = 75/30 = 2, y = 2,
            // pin 18, labelled 19.
            x = (e.X - left) / size;
            y = e.Y / size;

            if (x < 0) return;
            if (x >= 8) return;
            if (y < 0) return;
            if (y >= 7) return;

            // Row 6, column 7 would be pin 55, which does not exist.
            if ((y == 6) && (x >= 7)) return;

            pin = y *8 + x;

            // Clicks on pins without the digital-output bit in their settings are ignored.
            if ((mySettings.PinFunctions[pin] & (int)pinFunctionsEnum.pinFunctionDigitalOutput) != (int)pinFunctionsEnum.pinFunctionDigitalOutput) return;
            
            // Any other button leaves the stored state as it is, but the state is still sent to
            // the device below.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                outputStates[pin] = true;
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                outputStates[pin] = false;


            myDevice.SetOutput((byte)pin, outputStates[pin]);
        }
    }
}
