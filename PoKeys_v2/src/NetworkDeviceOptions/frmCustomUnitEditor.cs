using System;
using System.Windows.Forms;

namespace PoKeys_v2.NetworkDeviceOptions
{
    /// <summary>
    /// The caller fills txtShort and txtHTML before ShowDialog and reads them back when it returns OK.
    /// </summary>
    public partial class frmCustomUnitEditor : Form
    {
        public frmCustomUnitEditor()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }
    }
}
