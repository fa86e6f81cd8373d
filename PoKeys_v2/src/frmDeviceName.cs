/*
 * Reads the device name into the text box on load and writes the edited text back on OK. When
 * writing fails, the form stays open so the user can retry or cancel.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Changes the device name (GetDeviceName / SetDeviceName).
    /// </summary>
    public partial class frmDeviceName : Form
    {
        /// <summary>
        /// Load and OK both use this instance, so it must be the connected device before the form
        /// is shown.
        /// </summary>
        public PoKeysDevice device = new PoKeysDevice();

        public frmDeviceName()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmDeviceName_Load(object sender, EventArgs e)
        {
            txtName.Text = device.GetDeviceName();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // On failure the return skips Close, so the form and the typed name remain.
            if (!device.SetDeviceName(txtName.Text))
            {
                MessageBox.Show(Program.UILang.GetText("Error setting the device name"), Program.UILang.GetText("Change device name"), MessageBoxButtons.OK, MessageBoxIcon.Error);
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
