/*
 * Shows the eight PPM decoder channel values of MyDevice in a list and keeps them current: loading
 * adds one row per channel and starts a 100 ms timer, each tick reads all values from the device
 * and overwrites the value column, and closing stops the timer.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmPPMdecoder : Form
    {
        /// <summary>
        /// Device whose PPM decoder channel values are shown.
        /// </summary>
        public PoKeysDevice MyDevice;
        public Settings MySettings;

        public frmPPMdecoder()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmPPMdecoder_Load(object sender, EventArgs e)
        {
            // One row per decoded channel, shown from 1 to 8.
            for (int i = 0; i < 8; i++)
            {
                ListViewItem item = new ListViewItem(Program.UILang.GetText("Channel ") + (i + 1).ToString());
                // This "0" becomes the value column at SubItems[1], which each tick overwrites.
                item.SubItems.Add("0");
                lstChannels.Items.Add(item);
            }
            tmrRefresh.Start();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            int[] values = new int[8];
            // On a failed read the list keeps the values from the last good tick.
            if (!MyDevice.PPMdecoder_GetValues(ref values)) return;
            // Because values is passed by ref, this bound also covers an array shorter than eight
            // put back by the call.
            for (int i = 0; i < 8 && i < values.Length; i++)
            {
                lstChannels.Items[i].SubItems[1].Text = values[i].ToString();
            }
        }

        private void frmPPMdecoder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here keeps ticks from polling the device once the window starts closing.
            tmrRefresh.Stop();
        }
    }
}
