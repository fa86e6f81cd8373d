/*
 * Lets the user choose a device PID for a PoKeys device and writes it to the device. On load, the
 * combo is filled with ten entries whose index equals the PID value, and the device's current PID
 * is preselected. OK writes the chosen index back, saves the configuration and tells the user to
 * replug the device.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmDevicePID : Form
    {
        /// <summary>
        /// Load reads from whatever device this field holds at that moment, so a caller that
        /// replaces it must do so before the form is shown.
        /// </summary>
        public PoKeysDevice device = new PoKeysDevice();

        public frmDevicePID()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmDevicePID_Load(object sender, EventArgs e)
        {
            cmbIDs.Items.Add(Program.UILang.GetText("1 - basic configuration"));

            for (int i = 1; i < 10; i++)
                cmbIDs.Items.Add((i+1).ToString() + Program.UILang.GetText(" - alternate configuration"));

            byte iID = 0;
            if(device.GetDevicePID(ref iID))
            {
                // Index equals PID, so PID 3 selects index 3, "4 - alternate configuration"; any
                // PID of 10 or more falls back to index 0.
                if(iID < 10)
                    cmbIDs.SelectedIndex = (int)iID;
                else
                    cmbIDs.SelectedIndex = 0;
            }
            else
            {
                // If the PID can't be read, only Cancel stays usable, so nothing is ever written.
                cmbIDs.Enabled = false;
                cmdOK.Enabled = false;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // OK is enabled only when Load succeeded, which always sets SelectedIndex to 0–9, so
            // the cast yields PID 0–9.
            byte iID = (byte)cmbIDs.SelectedIndex;
            device.SetDevicePID(ref iID);
            device.SaveConfiguration();
            System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("To activate the new device ID, please unplug the device and plug it back to the computer"), Program.UILang.GetText("ID changed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbIDs_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
