/*
 * Shows the RAW counts of 26 encoders in a list. On load it adds one row per encoder and starts a
 * timer. Each tick reads both halves of the encoder set from the device and writes them into the
 * rows. Closing the form stops the timer.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmEncoders : Form
    {
        /// <summary>
        /// Device whose encoder RAW values are shown.
        /// </summary>
        public PoKeysDevice MyDevice;
        public Settings mySettings;

        public frmEncoders()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmEncoders_Load(object sender, EventArgs e)
        {
            // One row per encoder, shown from 1 to 26.
            for (int i = 0; i < 26; i++)
            {
                ListViewItem item = new ListViewItem(Program.UILang.GetText("Encoder ") + (i + 1).ToString());
                item.SubItems.Add("0");
                lstEncoders.Items.Add(item);
            }
            tmrRefresh.Start();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            int[] values1 = new int[13];
            int[] values2 = new int[13];
            // Encoders 1-13 and 14-26 are read in two requests.
            if (!MyDevice.GetEncoders1_13_RAWValue(ref values1)) return;
            // A failed read of either half skips the whole update, so the rows keep their last
            // shown values.
            if (!MyDevice.GetEncoders14_26_RAWValue(ref values2)) return;
            for (int i = 0; i < 13; i++)
            {
                lstEncoders.Items[i].SubItems[1].Text = values1[i].ToString();
                // values2[i] belongs to encoder i + 14, shown in row i + 13; e.g. i = 0 fills row
                // 13, labelled Encoder 14.
                lstEncoders.Items[i + 13].SubItems[1].Text = values2[i].ToString();
            }
        }

        private void frmEncoders_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrRefresh.Stop();
        }
    }
}
