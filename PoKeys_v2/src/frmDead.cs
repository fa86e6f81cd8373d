/*
 * Form that only builds its controls and translates them into the interface language.
 */
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmDead : Form
    {
        public frmDead()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }
    }
}
