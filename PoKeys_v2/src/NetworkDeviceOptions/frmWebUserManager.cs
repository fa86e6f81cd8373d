using System;
using System.Windows.Forms;

namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// The caller fills txtUsername and txtPassword before ShowDialog and reads them back when it returns OK.
    /// </summary>
    public partial class frmWebUserManager : Form
    {
        public frmWebUserManager()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }
    }
}
