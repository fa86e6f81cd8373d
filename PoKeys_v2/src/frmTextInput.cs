using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmTextInput : Form
    {
        /// <summary>
        /// True unless the dialog was closed with OK. The caller reads textEntered only when false.
        /// </summary>
        public bool cancel = true;

        /// <summary>
        /// The text typed in, set when OK is clicked.
        /// </summary>
        public string textEntered = "";

        public frmTextInput()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Sets the window caption and the prompt shown above the input box.
        /// </summary>
        public void SetText(string caption, string prompt)
        {
            this.Text = caption;
            lblPrompt.Text = prompt;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            textEntered = txtInput.Text;
            cancel = false;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
