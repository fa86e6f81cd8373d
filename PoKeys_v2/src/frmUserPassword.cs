/*
 * Prompts for a password. If caption is set before the form loads, it replaces the label text. OK
 * copies the masked text into userPassword and closes the form; closing any other way leaves
 * userPassword empty.
 */
using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmUserPassword : Form
    {
        public string userPassword = "";
        public string caption = Program.UILang.GetText("Enter user password");

        public frmUserPassword()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmUserPassword_Load(object sender, EventArgs e)
        {
            label1.Text = caption;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.userPassword = maskedTextBox1.Text;
            this.Close();
        }
    }
}
