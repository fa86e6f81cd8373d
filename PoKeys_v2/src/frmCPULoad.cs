/*
 * Shows a scrolling graph of device load sampled on each timer tick. On every tick (the designer
 * sets 500 ms), three 200-entry histories of current, maximum and minimum load shift one place
 * toward older entries, and fresh values from MyDevice go into index 0. The whole graph is then
 * drawn into an off-screen bitmap that is copied onto picGraph. Program.bShowFullLoad doubles the
 * vertical scale and adds the maximum and minimum traces and the maximum label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmCPULoad : Form
    {
        /// <summary>
        /// Readings come from whatever device this object is connected to when the timer ticks.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        public Settings MySettings;
        /// <summary>
        /// Index 0 holds the newest sample and index 199 the oldest; the two arrays below use the
        /// same layout.
        /// </summary>
        private byte[] LoadHistory = new byte[200];
        private byte[] LoadHistoryMax = new byte[200];
        private byte[] LoadHistoryMin = new byte[200];
        /// <summary>
        /// Counts ticks and offsets the vertical grid, so the grid lines scroll with the samples.
        /// </summary>
        private int drawTime;

        public frmCPULoad()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the controls it works on already exist.
            Program.UILang.TranslateForm(this);
        }

        private void frmCPULoad_Load(object sender, EventArgs e)
        {

        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // A new bitmap and Graphics are made for each tick and disposed at its end; the
            // finished image is copied to the screen in one call.
            Bitmap bmBack = new Bitmap(picGraph.Width, picGraph.Height);
            Graphics g = Graphics.FromImage(bmBack);

            byte MaxY = 100;
            if (Program.bShowFullLoad) MaxY = 200;

            // Shifting from the top down moves each entry one place older without overwriting
            // values not yet copied; the oldest entry is dropped.
            for (int i = 199; i > 0; i--)
            {
                LoadHistory[i] = LoadHistory[i - 1];
                LoadHistoryMax[i] = LoadHistoryMax[i - 1];
                LoadHistoryMin[i] = LoadHistoryMin[i - 1];
            }
            MyDevice.GetLoadStatusEx(ref LoadHistory[0], ref LoadHistoryMax[0], ref LoadHistoryMin[0]);
            drawTime++;

            g.Clear(Color.Black);
            for (var i = 0; i < 10; i++)
            {
                // Ten horizontal lines at tenths of the height; the second from the top is red and
                // sits at 90% of MaxY, which is 90 or 180.
                if (i == 1) g.DrawLine(Pens.Red, new Point(0, i * picGraph.Height / 10), new Point(picGraph.Width, i * picGraph.Height / 10));
                else g.DrawLine(Pens.DarkGreen, new Point(0, i * picGraph.Height / 10), new Point(picGraph.Width, i * picGraph.Height / 10));
            }
            for (int i = 0; i < (200 - 1); i++)
            {
                // The newest sample sits at the right edge. Example: for width 436, i = 0 gives x1
                // = 199*436/200 = 433 and x2 = 431.
                int x1 = (200 - i - 1) * picGraph.Width / 200;
                int x2 = (200 - i - 2) * picGraph.Width / 200;

                // Vertical lines fall on samples whose index differs from drawTime by a multiple
                // of 5, so they move one slot left per tick together with the data.
                if (((drawTime - i) % 5) == 0)
                {
                    g.DrawLine(Pens.DarkGreen, new Point(x1, 0), new Point(x1, picGraph.Height));
                }

                // A zero sample draws no segment, so unfilled history stays blank. Example: for
                // height 119, MaxY 100 and load 50, y = 119 - 5950/100 = 60; results are clamped
                // to 2 through height-1.
                if (LoadHistory[i] > 0)
                {
                    int y11 = picGraph.Height - (LoadHistory[i] * picGraph.Height) / MaxY;
                    int y12 = picGraph.Height - (LoadHistory[i + 1] * picGraph.Height) / MaxY;
                    if (y11 < 2) { y11 = 2; }
                    if (y12 < 2) { y12 = 2; }
                    if (y11 > picGraph.Height - 1) { y11 = picGraph.Height - 1; }
                    if (y12 > picGraph.Height - 1) { y12 = picGraph.Height - 1; }
                    g.DrawLine(Pens.GreenYellow, new Point(x1, y11), new Point(x2, y12));
                }
                if (Program.bShowFullLoad)
                {
                    if (LoadHistoryMax[i] > 0)
                    {
                        // Maximum values are multiplied by 4 before the same height mapping as the
                        // other traces.
                        int y11 = picGraph.Height - ((4 * LoadHistoryMax[i]) * picGraph.Height / MaxY);
                        int y12 = picGraph.Height - ((4 * LoadHistoryMax[i + 1]) * picGraph.Height / MaxY);
                        if (y11 < 2) { y11 = 2; }
                        if (y12 < 2) { y12 = 2; }
                        if (y11 > picGraph.Height - 1) { y11 = picGraph.Height - 1; }
                        if (y12 > picGraph.Height - 1) { y12 = picGraph.Height - 1; }
                        g.DrawLine(Pens.Red, new Point(x1, y11), new Point(x2, y12));
                    }
                    if (LoadHistoryMin[i] > 0)
                    {
                        int y11 = picGraph.Height - (LoadHistoryMin[i] * picGraph.Height) / MaxY;
                        int y12 = picGraph.Height - (LoadHistoryMin[i + 1] * picGraph.Height) / MaxY;
                        if (y11 < 2) { y11 = 2; }
                        if (y12 < 2) { y12 = 2; }
                        if (y11 > picGraph.Height - 1) { y11 = picGraph.Height - 1; }
                        if (y12 > picGraph.Height - 1) { y12 = picGraph.Height - 1; }
                        g.DrawLine(Pens.Yellow, new Point(x1, y11), new Point(x2, y12));
                    }
                                  
                }
            }
            // Only the label's position is capped at 90; its text still shows the real maximum.
            int maxLoadLabelLevel = LoadHistoryMax[0];
            if (maxLoadLabelLevel > 90)
            {
                maxLoadLabelLevel = 90;
            }
            if (Program.bShowFullLoad)
            {
                g.DrawString(LoadHistoryMax[0].ToString() + " %", Font, Brushes.Red, new PointF(picGraph.Width - 30, picGraph.Height - ((maxLoadLabelLevel) * picGraph.Height) / MaxY - 13));
            }
            g.DrawString(LoadHistory[0].ToString() + " %", Font, Brushes.GreenYellow, new PointF(picGraph.Width - 30, (picGraph.Height) - ((LoadHistory[0]) * (picGraph.Height)) / MaxY - 13));



            // The bitmap is drawn onto the picture box rather than kept as its Image, so the graph
            // is redrawn only on the next tick.
            using (Graphics gPic = picGraph.CreateGraphics()) gPic.DrawImage(bmBack, new Point(0, 0));
            g.Dispose();
            bmBack.Dispose();
        }

        private void picGraph_Click(object sender, EventArgs e)
        {

        }
    }
}
