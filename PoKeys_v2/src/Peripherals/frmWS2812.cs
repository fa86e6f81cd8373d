/*
 * A test dialog that fills a WS2812 LED chain with one colour: clicking the panel picks the
 * colour, and the two buttons send either that colour or black to every LED through SendColor,
 * which shows the outcome in the status label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PoKeys_v2.Peripherals
{
    public partial class frmWS2812 : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        public frmWS2812()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Sends one colour (0xRRGGBB) to every LED of the chain.
        /// </summary>
        void SendColor(Color c)
        {
            // numCount is limited to 1..1000, so the array always holds at least one entry.
            int count = (int)numCount.Value;
            uint[] colors = new uint[count];
            // Packs the colour as 0xRRGGBB, e.g. R=255, G=128, B=0 gives 0xFF8000.
            uint rgb = (uint)((c.R << 16) | (c.G << 8) | c.B);
            for (int i = 0; i < count; i++) colors[i] = rgb;

            if (MyDevice.WS2812_Update(colors, count))
                lblStatus.Text = Program.UILang.GetText("LEDs updated");
            else
                lblStatus.Text = Program.UILang.GetText("Communication error");
        }

        private void pnlColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current panel colour; Cancel leaves the panel unchanged.
            colorDialog1.Color = pnlColor.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
                pnlColor.BackColor = colorDialog1.Color;
        }

        private void cmdSetAll_Click(object sender, EventArgs e)
        {
            SendColor(pnlColor.BackColor);
        }

        private void cmdOff_Click(object sender, EventArgs e)
        {
            // Black packs to 0x000000, switching every LED off.
            SendColor(Color.Black);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
