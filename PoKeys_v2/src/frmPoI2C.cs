using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmPoI2C : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        /// <summary>
        /// Set while the check box shows the device state, so that does not write it back.
        /// </summary>
        bool changeFromLoad = false;

        public frmPoI2C()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmPoI2C_Load(object sender, EventArgs e)
        {
            bool activated = false;
            changeFromLoad = true;
            if (MyDevice.I2CGetStatus(ref activated))
                chkEnabled.Checked = activated;
            changeFromLoad = false;
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (changeFromLoad) return;
            // The bus is switched on the device at once.
            MyDevice.I2CSetStatus(chkEnabled.Checked);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
