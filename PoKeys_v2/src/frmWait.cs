using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// Modeless window shown while a longer device transfer runs.
    /// </summary>
    public partial class frmWait : Form
    {
        public frmWait()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        public void SetMessage(string message)
        {
            lblMessage.Text = message;
            lblMessage.Refresh();
        }

        /// <summary>
        /// Shows value out of max on the progress bar.
        /// </summary>
        public void SetProgress(int value, int max)
        {
            progressBar1.Maximum = max;
            progressBar1.Value = Math.Min(Math.Max(value, 0), max);
            progressBar1.Refresh();
        }
    }
}
