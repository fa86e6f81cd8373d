/*
 * Shows the digital counter of each of 55 pins, with the edge it counts, refreshed by a timer.
 * Load builds one row per pin and starts the timer. Each tick reads all counter values from
 * MyDevice and fills the edge and value columns, so MyDevice and MySettings must be set before the
 * form loads. Reset asks the device to clear the counters, and closing stops the timer.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmCounters : Form
    {
        /// <summary>
        /// Device whose digital counter values are shown.
        /// </summary>
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose DigitalInputCounterOptions tell which pins count and on which edge.
        /// </summary>
        public Settings MySettings;

        public frmCounters()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmCounters_Load(object sender, EventArgs e)
        {
            // One row per pin, shown from 1 to 55.
            for (int i = 0; i < 55; i++)
            {
                ListViewItem item = new ListViewItem(Program.UILang.GetText("Pin ") + (i + 1).ToString());
                item.SubItems.Add("");
                item.SubItems.Add("0");
                lstCounters.Items.Add(item);
            }
            tmrRefresh.Start();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            int[] values = new int[55];
            // If the read fails, the rows keep the text from the last good tick.
            if (!MyDevice.GetDigitalCountersValues(ref values)) return;
            for (int i = 0; i < 55 && i < values.Length; i++)
            {
                // Bit 0 of the counter options counts rising edges, bit 1 falling edges.
                string edges = "-";
                // For example, options 0x06 mask to 2 and show "falling"; 0 leaves "-".
                switch (MySettings.DigitalInputCounterOptions[i] & 0x03)
                {
                    case 1: edges = Program.UILang.GetText("rising"); break;
                    case 2: edges = Program.UILang.GetText("falling"); break;
                    case 3: edges = Program.UILang.GetText("both"); break;
                }
                lstCounters.Items[i].SubItems[1].Text = edges;
                // Sub-item 1 holds the edges and sub-item 2 the value, in the order Load added
                // them.
                lstCounters.Items[i].SubItems[2].Text = values[i].ToString();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            MyDevice.ResetDigitalCounters();
        }

        private void frmCounters_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here keeps ticks from reading the device after the window closes.
            tmrRefresh.Stop();
        }
    }
}
