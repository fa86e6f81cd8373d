using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmMCS : Form
    {
        /// <summary>
        /// Device whose MCS status is read and set.
        /// </summary>
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose MCSdata this window reads into and sends from.
        /// </summary>
        public Settings MySettings;

        public frmMCS()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmMCS_Load(object sender, EventArgs e)
        {
            // One channel per pin, shown from 1 to 55.
            for (int i = 0; i < 55; i++)
            {
                gridChannels.Rows.Add(Program.UILang.GetText("Pin ") + (i + 1).ToString(), false, "0");
            }
            btnRead_Click(null, null);
        }

        /// <summary>
        /// Shows MySettings.MCSdata.
        /// </summary>
        void RefreshWindow()
        {
            chkEnabled.Checked = MySettings.MCSdata.MCS_Enabled != 0;
            for (int i = 0; i < 55; i++)
            {
                gridChannels.Rows[i].Cells[1].Value = MySettings.MCSdata.channels[i].enabled != 0;
                gridChannels.Rows[i].Cells[2].Value = MySettings.MCSdata.channels[i].value.ToString();
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // The status call comes first, then one parameter call per channel, as at Read/Send.
            if (MySettings.MCSdata.channels == null) MySettings.MCSdata.channels = new sMCS_channel[55];
            MyDevice.MCS_StatusGet(ref MySettings.MCSdata);
            for (byte i = 0; i < 55; i++)
            {
                MyDevice.MCS_ParametersGet(ref MySettings.MCSdata, i);
            }
            RefreshWindow();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            gridChannels.EndEdit();
            if (MySettings.MCSdata.channels == null) MySettings.MCSdata.channels = new sMCS_channel[55];
            MySettings.MCSdata.MCS_Enabled = (byte)(chkEnabled.Checked ? 1 : 0);
            for (int i = 0; i < 55; i++)
            {
                MySettings.MCSdata.channels[i].enabled = (byte)(Convert.ToBoolean(gridChannels.Rows[i].Cells[1].Value) ? 1 : 0);
                int value;
                // A value that is not a number keeps the old one.
                if (int.TryParse(Convert.ToString(gridChannels.Rows[i].Cells[2].Value), out value)) MySettings.MCSdata.channels[i].value = value;
            }
            MyDevice.MCS_StatusSet(ref MySettings.MCSdata);
            for (byte i = 0; i < 55; i++)
            {
                MyDevice.MCS_ParametersSet(ref MySettings.MCSdata, i);
            }
            RefreshWindow();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
