/*
 * Takes an activation key for the device in MyDevice. With dashes removed, the key must be 16 hex
 * digits; these become 8 bytes, which are written with SetOptions and stored with
 * SaveConfiguration before the activated options are shown. The second button clears all options
 * after a yes/no confirmation. All texts pass through Program.UILang for translation.
 */
using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmActivation : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();

        private String DecodeOptions(byte opt)
        {
            String output = "";
            // Each set bit adds one line; e.g. 0x03 lists both options, and 0 gives the no-options
            // text.
            if ((opt & (byte)0x01) > 0) output += "3-axis Pulse Engine\n";
            if ((opt & (byte)0x02) > 0) output += "S-Portal support\n";

            if (output.Length == 0)
            {
                output = Program.UILang.GetText("No options activated");
            }

            return output;
        }
        public frmActivation()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private static byte[] StringToByteArray(String hex)
        {
            // Reads the first 16 characters as eight hex pairs; non-hex characters throw
            // FormatException, which button1_Click catches.
            byte[] arr = new byte[8];

            for (int i = 0; i < 8; i++)
            {
                arr[i] = Byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }

            return arr;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            String TempKey = txtKey.Text;
            TempKey = TempKey.Replace("-", "");
            // A wrong length skips activation, reports the error, then shows the options currently
            // in the device.
            if (TempKey.Length != 16)
            {
                MessageBox.Show(Program.UILang.GetText("Invalid key!"));
                PoKeysDevice_DLL.sPoKeysOptions opts = new PoKeysDevice_DLL.sPoKeysOptions();
                MyDevice.GetOptions(ref opts);
                MessageBox.Show(Program.UILang.GetText("The following options are activated:\n") + this.DecodeOptions(opts.ActivatedOptions) + Program.UILang.GetText("\nDisconnect and reconnect the device power to complete the activation!"));
                return;
            }

            try
            {
                byte[] ActKey = StringToByteArray(TempKey);
                PoKeysDevice_DLL.sPoKeysOptions opts = new PoKeysDevice_DLL.sPoKeysOptions();
                opts.ActivationKey = ActKey;
                MyDevice.SetOptions(ref opts);
                MyDevice.SaveConfiguration();
                // Shows ActivatedOptions as left in opts after the by-ref SetOptions call.
                MessageBox.Show(Program.UILang.GetText("The following options are activated:\n") + this.DecodeOptions(opts.ActivatedOptions) + Program.UILang.GetText("\nDisconnect and reconnect the device power to complete the activation!"));
                this.Close();
            }
            catch
            {
                // Any exception from parsing, SetOptions or SaveConfiguration ends here without a
                // message, and the form stays open.
                return;
            }
            


        }
        private void frmActivation_Load(object sender, EventArgs e)
        {
            // Clears the 0000-0000-0000-0000 placeholder the designer sets.
            txtKey.Text = "";
        }
        private void button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.UILang.GetText("This will reset all options in device. Do you want to continue?"), 
                Program.UILang.GetText("Activations clear"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs only on Yes.
                MyDevice.ClearOptions();
            }
        }
    }
}
