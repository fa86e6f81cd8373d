/*
 * Reads the device's user ID into a 0–255 number box when the form loads and writes the chosen
 * value back when OK is clicked; a failed write shows an error and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Changes the device's user ID (SetUserID).
    /// </summary>
    public partial class frmUserID : Form
    {
        public PoKeysDevice device = new PoKeysDevice();

        /// <summary>
        /// The main window; owner of the messages shown.
        /// </summary>
        public Form1 myParent;

        public frmUserID()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmUserID_Load(object sender, EventArgs e)
        {
            byte userID = 0;
            device.GetUserID(ref userID);
            numValue.Value = userID;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The byte cast cannot overflow because the designer caps numValue at 255.
            if (!device.SetUserID((byte)numValue.Value))
            {
                MessageBox.Show(myParent, Program.UILang.GetText("Error setting the user ID"), Program.UILang.GetText("Change user ID"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog, so the
            // caller can check for OK.
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
