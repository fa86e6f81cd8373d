/*
 * Lets the user pick one of three security levels and a password for the device. On load it reads
 * the device's current level and preselects the matching entry. OK sends both with
 * SetUserSecurityPassword and closes only when that call succeeds; on failure an error box is
 * shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Sets the user password and the default (locked) security level (SetUserSecurityPassword).
    /// </summary>
    public partial class frmDeviceSecurity : Form
    {
        public PoKeysDevice MyDevice = new PoKeysDevice();

        /// <summary>
        /// Security level of each list entry: full access, read only, full lock.
        /// </summary>
        byte[] levels = new byte[] { 0, 128, 255 };

        public frmDeviceSecurity()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmDeviceSecurity_Load(object sender, EventArgs e)
        {
            cmbLevel.Items.Add(Program.UILang.GetText("Full access"));
            cmbLevel.Items.Add(Program.UILang.GetText("Read only"));
            cmbLevel.Items.Add(Program.UILang.GetText("Full lock"));

            byte level = 0;
            MyDevice.GetSecurityStatus(ref level);
            // IndexOf gives -1 for a level not in levels, e.g. 64, and Math.Max turns that into
            // index 0, Full access.
            cmbLevel.SelectedIndex = Math.Max(0, Array.IndexOf(levels, level));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string password = txtPassword.Text;
            // The combo entries are added in the same order as levels, so index 1 maps to 128.
            byte level = levels[cmbLevel.SelectedIndex];
            if (!MyDevice.SetUserSecurityPassword(ref password, ref level))
            {
                MessageBox.Show(Program.UILang.GetText("Error setting the device security"), Program.UILang.GetText("Device security"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
