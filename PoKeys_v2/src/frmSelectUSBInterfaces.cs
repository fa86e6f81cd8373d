using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Selects the USB interfaces the device offers: one bit of the USB configuration byte each
    /// (USBConfigurationGet / USBConfigurationSet). Written to the device at OK.
    /// </summary>
    public partial class frmSelectUSBInterfaces : Form
    {
        public PoKeysDevice myDevice = new PoKeysDevice();
        public Settings mySettings;

        /// <summary>
        /// The main window's status timer, paused while the configuration is written.
        /// </summary>
        public Timer updateTimer;

        byte USBconfiguration = 0;

        public frmSelectUSBInterfaces()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmSelectUSBInterfaces_Load(object sender, EventArgs e)
        {
            myDevice.USBConfigurationGet(ref USBconfiguration);
            // Bit 0 keyboard, bit 1 joystick, bit 2 fast USB interface; the other bits are kept.
            lstItems.Items.Add(Program.UILang.GetText("Keyboard"), (USBconfiguration & 1) > 0);
            lstItems.Items.Add(Program.UILang.GetText("Joystick"), (USBconfiguration & 2) > 0);
            lstItems.Items.Add(Program.UILang.GetText("Fast USB interface"), (USBconfiguration & 4) > 0);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            byte cfg = (byte)(USBconfiguration & ~7);
            for (int i = 0; i < 3; i++)
            {
                if (lstItems.GetItemChecked(i)) cfg |= (byte)(1 << i);
            }

            updateTimer.Enabled = false;
            if (myDevice.USBConfigurationSet(cfg))
            {
                mySettings.USBconfiguration = cfg;
                myDevice.SaveConfiguration();
                MessageBox.Show(Program.UILang.GetText("To activate the new USB interfaces, please unplug the device and plug it back to the computer"), Program.UILang.GetText("USB interfaces changed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Program.UILang.GetText("Error setting the USB interfaces"), Program.UILang.GetText("Select USB interfaces"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            updateTimer.Enabled = true;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
