using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmHTTPHeaderEditor : Form
    {
        /// <summary>
        /// The header text. SetText fills it, OK replaces it with the edited text; Cancel leaves it.
        /// </summary>
        public string header = "";

        public frmHTTPHeaderEditor()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        public void SetText(string text)
        {
            header = text;
            txtHeader.Text = text;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            header = txtHeader.Text;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
