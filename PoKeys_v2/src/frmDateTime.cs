/*
 * Shows and sets the PoKeys real-time clock and its daylight saving rule. On load, a timer starts
 * that reads the device clock and, while Auto refresh is checked, copies it into the calendar and
 * the time box. Unchecking Auto refresh unlocks those controls so a date and time can be typed and
 * sent with Set. The DST combo box is filled only when the device reports DST support, and its
 * seven entries map to pairs of codes that are read from and written back to the device.
 */
using System;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmDateTime : Form
    {
        public PoKeysDevice_DLL.PoKeysDevice myDevice = new PoKeysDevice_DLL.PoKeysDevice();

        Timer tmrRefresh = new Timer();

        public Settings mySettings;

        /// <summary>
        /// Stays true until the DST combo box has been filled and set from the device, so those
        /// programmatic selections are not written back.
        /// </summary>
        bool bIgnoreChanges = true;

        public frmDateTime()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        private void frmDateTime_Load(object sender, EventArgs e)
        {
            txtTime.Text = DateTime.Now.ToLongTimeString();
            tmrRefresh.Tick += new EventHandler(tmrRefresh_Tick);
            // The RTC is read from the device every 100 ms while the form is open.
            tmrRefresh.Interval = 100;
            tmrRefresh.Start();
            this.FormClosed += delegate { tmrRefresh.Stop(); };

            cmbDSTOptions.Enabled = myDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.DEVICE_FEATURE_DST_TIME);

            // The form is shortened to hide the DST controls when they are unsupported; the early
            // return below then leaves bIgnoreChanges true.
            this.Height = cmbDSTOptions.Enabled ? 390 : 300;

            if (cmbDSTOptions.Enabled == false) return;
            cmbDSTOptions.Items.Add("Disabled");
            cmbDSTOptions.Items.Add("Summer time enabled");
            cmbDSTOptions.Items.Add("Europe DST UTC-01");
            cmbDSTOptions.Items.Add("Europe DST UTC+00");
            cmbDSTOptions.Items.Add("Europe DST UTC+01");
            cmbDSTOptions.Items.Add("USA DST");
            cmbDSTOptions.Items.Add("Australia DST");

            cmbDSTOptions.SelectedIndex = 0;

            int daylightSaving = 0, daylightSavingEnd = 0;
            myDevice.RTC_GetDSTOptions(ref daylightSaving, ref daylightSavingEnd);

            // Codes 0 and 1 map directly; code 10 is split by the end code (-1, 0 and 1 go to
            // entries 2, 3 and 4); codes 20 and 30 go to entries 5 and 6. Any other pair keeps
            // entry 0.
            switch (daylightSaving)
            {
                case 0: cmbDSTOptions.SelectedIndex = 0; break;
                case 1: cmbDSTOptions.SelectedIndex = 1; break;
                case 10:
                    switch (daylightSavingEnd)
                    {
                        case -1: cmbDSTOptions.SelectedIndex = 2; break;
                        case 0: cmbDSTOptions.SelectedIndex = 3; break;
                        case 1: cmbDSTOptions.SelectedIndex = 4; break;
                    }
                    break;
                case 20: cmbDSTOptions.SelectedIndex = 5; break;
                case 30: cmbDSTOptions.SelectedIndex = 6; break;
            }

            bIgnoreChanges = false;
        }

        void tmrRefresh_Tick(object sender, EventArgs e)
        {
            DateTime date = new DateTime();
            myDevice.RTC_Get(ref date);
            // The clock is read on every tick even when auto refresh is off; only the display
            // update is skipped, and the editing controls are enabled only in that case.
            if (chkUpdate.Checked)
            {
                monthCalendar1.SetDate(date.Date);
                // PadLeft adds a leading zero, so 9:05:03 becomes 09:05:03 and fits the 00:00:00
                // mask.
                txtTime.Text = date.ToLongTimeString().PadLeft(8, '0');
            }
            monthCalendar1.Enabled = !chkUpdate.Checked;
            txtTime.Enabled=!chkUpdate.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Copies the PC time to the device, then reads it back so the display shows what the
            // device holds.
            DateTime date = DateTime.Now;
            myDevice.RTC_Set(ref date);
            myDevice.RTC_Get(ref date);
            monthCalendar1.SetDate(date.Date);
            txtTime.Text = date.ToLongTimeString().PadLeft(8, '0');
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime date = monthCalendar1.SelectionStart;
                // The calendar selection starts at midnight, so adding the typed time gives the
                // full moment; a time that TimeSpan.Parse rejects goes to the catch block and is
                // shown in a message box.
                date = date.Add(TimeSpan.Parse(txtTime.Text));
                myDevice.RTC_Set(ref date);
                DateTime date1 = DateTime.Now;
                myDevice.RTC_Get(ref date1);
                monthCalendar1.SetDate(date1.Date);
                txtTime.Text = date1.ToLongTimeString().PadLeft(8, '0');
            }
            catch (Exception exc)
            {
                MessageBox.Show(Program.UILang.GetText("Error setting date: ") + exc.Message);
            }
        }

        private void cmbDSTOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // These arrays invert the switch in the load handler: entry 4, for example, sends
            // codes 10 and 1.
            int[] daylightSaving = { 0, 1, 10, 10, 10, 20, 30 };
            int[] daylightSavingEnd = { 0, 0, -1, 0, 1, 0, 0 };
            int d = daylightSaving[cmbDSTOptions.SelectedIndex];
            int de = daylightSavingEnd[cmbDSTOptions.SelectedIndex];
            myDevice.RTC_SetDSTOptions(ref d, ref de);
        }
    }
}
