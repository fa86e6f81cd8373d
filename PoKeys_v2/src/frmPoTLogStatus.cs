/*
 * Shows the PoTLog 1-Wire temperature readings for 27 pins, refreshed by a timer. Each tick reads
 * sensor values and IDs from MyDevice, lists each pin's reading or "No sensor" in the list box,
 * and draws a bitmap of coloured bars plus a colour scale into the picture box. GetColor maps a
 * temperature in hundredths of a degree to a colour across four bands between a minimum and a
 * maximum. The range is fixed or, with "Dynamic color" checked, is taken from the detected
 * sensors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmPoTLogStatus : Form
    {
        /// <summary>
        /// Every timer tick reads its sensor data through this public instance.
        /// </summary>
        public PoKeysDevice MyDevice = new PoKeysDevice();

        public frmPoTLogStatus()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// The span is split into four equal bands: white to blue, blue to cyan-green, green to
        /// yellow, and yellow to orange. Values below the minimum give white and values at or above
        /// the maximum give red. With a minimum of 0 and a maximum of 4000, bandWidth is 1000, so
        /// 500 gives (155,155,255) and 3500 gives (255,155,0).
        /// </summary>
        Color GetColor(int temperature, int MinTemperature, int MaxTemperature)
        {
            double pd;
            int bandWidth = (MaxTemperature - MinTemperature) / 4;

            if (temperature < MinTemperature) return Color.White;

            if (temperature < MinTemperature + bandWidth)
            {
                pd = 200.0 * (temperature - MinTemperature) / bandWidth;
                // The integer bandWidth drops any remainder, so the last band can run past one
                // band width. For example, a maximum of 4003 and a reading of 4002 give pd 200.4.
                // The clamp keeps channel values within 0–255.
                if (pd > 200) pd = 200;
                if (pd < 0) pd = 0;
                return Color.FromArgb((int)(255 - pd), (int)(255 - pd), 255);
            }
            if (temperature < MinTemperature + 2 * bandWidth)
            {
                pd = 200.0 * (temperature - MinTemperature - bandWidth) / bandWidth;
                if (pd > 200) pd = 200;
                if (pd < 0) pd = 0;
                return Color.FromArgb(0, (int)(55 + pd), (int)(255 - pd));
            }
            if (temperature < MinTemperature + 3 * bandWidth)
            {
                pd = 200.0 * (temperature - MinTemperature - 2 * bandWidth) / bandWidth;
                if (pd > 200) pd = 200;
                if (pd < 0) pd = 0;
                return Color.FromArgb((int)(55 + pd), 255, 0);
            }
            if (temperature < MaxTemperature)
            {
                pd = 200.0 * (temperature - MinTemperature - 3 * bandWidth) / bandWidth;
                if (pd > 200) pd = 200;
                if (pd < 0) pd = 0;
                return Color.FromArgb(255, (int)(255 - pd), 0);
            }
            return Color.Red;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // Saved because the list is rebuilt below and would otherwise lose the user's
            // selection.
            int lbindex = listBox1.SelectedIndex;

            string temperatures = MyDevice.GetAllSensorValuesString();
            string[] temperaturesArray = temperatures.Split('|');

            sPoTLogDevice potlog = new sPoTLogDevice();

            MyDevice.GetAllSensorValues(ref potlog);
            MyDevice.GetAllSensorIDs(ref potlog);


            Bitmap bt = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            Graphics g = Graphics.FromImage(bt);
            g.Clear(this.BackColor);

            try
            {
                int MinTemperature, MaxTemperature;

                if (chkDynamic.Checked)
                {
                    MinTemperature = int.MaxValue;
                    MaxTemperature = int.MinValue;

                    for (int i = 0; i < 27; i++)
                    {
                        // Only family codes 0x10 and 0x28 are counted as sensors, the same two the
                        // list labels as DS1820 and DS18B20.
                        if ((potlog.sensors1Wire[i].sensorID[0] == 0x10) || (potlog.sensors1Wire[i].sensorID[0] == 0x28))
                        {
                            int temp = potlog.sensors1Wire[i].sensorValue;
                            if (temp > MaxTemperature) MaxTemperature = temp;
                            if (temp < MinTemperature) MinTemperature = temp;
                        }
                    }

                    // A narrow range is widened to 5 °C around its midpoint. For readings of 2150
                    // and 2300, the average is 2225, the maximum rounds down to 2400 and the
                    // minimum becomes 1900.
                    if (MaxTemperature - MinTemperature < 500)
                    {
                        int avgTemp = (MaxTemperature + MinTemperature) / 2;
                        MaxTemperature = ((avgTemp + 250)/100) * 100;
                        MinTemperature = MaxTemperature - 500;
                    }

                }
                else
                {
                    // A fixed range from 0 to 40 °C, in hundredths of a degree.
                    MinTemperature = 0;
                    MaxTemperature = 4000;
                }
                listBox1.Items.Clear();

                // 27 rows of 13.5 px take 364.5 px and fit within the picture box's 368 px height.
                double rowHeight = 13.5;

                Font fnt = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular);
                for (int i = 0; i < 27; i++)
                {
                    byte familyCode = potlog.sensors1Wire[i].sensorID[0];

                    double sensorValue = potlog.sensors1Wire[i].sensorValue / 100.0;

                    bool drawResult = false;

                    string readingText = "";
                    if (familyCode == 0x10)
                    {
                        readingText = sensorValue + " °C";
                        listBox1.Items.Add(Program.UILang.GetText("Pin ") + (i + 1) + ":\t " + readingText + "\t[DS1820]");
                        drawResult = true;
                    }
                    else if (familyCode == 0x28)
                    {
                        readingText = sensorValue + " °C";
                        listBox1.Items.Add(Program.UILang.GetText("Pin ") + (i + 1) + ":\t " + readingText + "\t[DS18B20]");
                        drawResult = true;
                    }
                    else
                    {
                        listBox1.Items.Add(Program.UILang.GetText("Pin ") + (i + 1) + Program.UILang.GetText(":\t No sensor"));
                    }
                    if (drawResult)
                    {
                        g.FillRectangle(new SolidBrush(GetColor(potlog.sensors1Wire[i].sensorValue, MinTemperature, MaxTemperature)), new Rectangle(0, (int)(i * rowHeight), 100, (int)(rowHeight - 1)));
                        g.DrawString((i + 1) + ":\t" + readingText, fnt, Brushes.Black, new PointF(10, (float)(i * rowHeight - 1)));
                    }
                    else
                    {
                        // Pins without a sensor get a background-coloured bar, so only real
                        // readings are coloured.
                        g.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, (int)(i * rowHeight), 100, (int)(rowHeight - 2)));
                    }
                }

                int maxHeight = (int)(rowHeight * 25);
                // Each 1-px line from y 13.5 to 350.5 maps its offset over maxHeight (337) onto
                // the range. The top line gets the minimum and the bottom line gets the maximum,
                // which GetColor shows as red.
                for (double j = rowHeight; j < rowHeight * 26; j++)
                {
                    using (Pen pen = new Pen(GetColor((int)((j - rowHeight) * (MaxTemperature - MinTemperature) / maxHeight + MinTemperature), MinTemperature, MaxTemperature)))
                        g.DrawLine(pen, new Point(110, (int)j), new Point(150, (int)j));
                }


                Font fntm = new System.Drawing.Font("Tahoma", 7, FontStyle.Regular);
                g.DrawString((MinTemperature / 100.0).ToString("0.00") + " °C", fntm, Brushes.Black, new PointF(105, -1));
                g.DrawString((MaxTemperature / 100.0).ToString("0.00") + " °C", fntm, Brushes.Black, new PointF(105, (float)(rowHeight * 26 + 1)));


                // When nothing was selected, lbindex is -1, which is less than any count, so the
                // selection is set to -1 and stays empty.
                if (listBox1.Items.Count > lbindex) listBox1.SelectedIndex = lbindex;

                // The bitmap is painted directly onto the control's surface rather than being
                // assigned as its image.
                using (Graphics pg = pictureBox1.CreateGraphics())
                    pg.DrawImage(bt, new Point(0, 0));
            }
            catch
            {

            }
            finally
            {
                // Any exception while drawing ends that tick silently, and the next tick tries
                // again. The finally block always releases the Graphics before the bitmap it draws
                // on.
                g.Dispose();
                bt.Dispose();
            }
        }

     
        private void frmPoTLogStatus_Load(object sender, EventArgs e)
        {

        }
    }
}
