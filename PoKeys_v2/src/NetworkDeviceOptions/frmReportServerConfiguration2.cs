/*
 * Edits the report-server part of a shared Settings object in a dialog. On load, the three combo
 * boxes are filled with label/code pairs and RefreshWindow copies the stored IP, port, rate,
 * header and bit-packed flags into the controls. Each change handler writes its value straight
 * back into MySettings.ReportsServerSettings, but only while bIgnoreChanges is false.
 * RefreshWindow sets that flag for its duration, so its own updates are not written back. Changes
 * reach the device only through the send button and the rename button. Two preset buttons fill in
 * defaults and an HTTP header for a ThingSpeak or generic POST/PUT target.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PoKeys_v2.NetworkDeviceOptions
{
    public partial class frmReportServerConfiguration2 : Form
    {
        /// <summary>
        /// Settings being edited in place; every handler mutates its ReportsServerSettings field,
        /// which is passed by ref when sent.
        /// </summary>
        public Settings MySettings;
        /// <summary>
        /// Supplies the device name for User-Agent headers, the capability check for dashboard
        /// renaming, and every write to the device.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// True while RefreshWindow fills controls, so the change events it triggers return early
        /// instead of writing back partly refreshed values.
        /// </summary>
        private bool bIgnoreChanges = false;
        public frmReportServerConfiguration2()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void frmReportServerConfiguration2_Load(object sender, EventArgs e)
        {
            // Each item carries the numeric code stored in the settings byte, not its list
            // position. SelectItem matches by code, so gaps such as 10 after 1 are fine.
            cmbValueFormat.Items.Add(new simpleStringValueTupple("Standard", 0));
            cmbValueFormat.Items.Add(new simpleStringValueTupple("Value only", 1));


            cmbValueDelimiter.Items.Add(new simpleStringValueTupple("Comma (,)", 0));
            cmbValueDelimiter.Items.Add(new simpleStringValueTupple("Equal (=)", 1));
            cmbValueDelimiter.Items.Add(new simpleStringValueTupple("Vertical (|)", 10));

            cmbLineDelimiter.Items.Add(new simpleStringValueTupple("New line (\\r\\n)", 0));
            cmbLineDelimiter.Items.Add(new simpleStringValueTupple("New line (\\n only)", 1));
            cmbLineDelimiter.Items.Add(new simpleStringValueTupple("New line (\\r only)", 2));
            cmbLineDelimiter.Items.Add(new simpleStringValueTupple("Comma (,)", 10));
            cmbLineDelimiter.Items.Add(new simpleStringValueTupple("Semicolon (;)", 11));
            cmbLineDelimiter.Items.Add(new simpleStringValueTupple("Ampersand (&)", 12));

            RefreshWindow();
        }

        /// <summary>
        /// Decodes the first 247 bytes as ASCII; zero padding bytes come through as '\0' characters
        /// in the text. The buffer must hold at least 247 bytes, which RefreshWindow ensures by
        /// allocating 250 when it is null.
        /// </summary>
        private String GetHeaderString()
        {
            return Encoding.ASCII.GetString(MySettings.ReportsServerSettings.bRequestHeader,0, 247);
        }
        /// <summary>
        /// Cuts the header to 247 characters, e.g. 300 become 247. It then stores it in a fresh
        /// zeroed 250-byte buffer, so bytes left from a longer previous header are cleared and at
        /// least three zero bytes remain. The note label turns red when the text has no blank line
        /// ("\r\n\r\n").
        /// </summary>
        private void SetHeaderString(String header)
        {
            if(header.Length > 247)
            {
                header = header.Substring(0, 247);
            }
            byte[] hdr = Encoding.ASCII.GetBytes(header);
            MySettings.ReportsServerSettings.bRequestHeader = new byte[250];
            hdr.CopyTo(MySettings.ReportsServerSettings.bRequestHeader, 0);
            lblDualNewLine.BackColor = header.Contains("\r\n\r\n") ? this.BackColor : Color.Red;
        }
        /// <summary>
        /// Linear search by stored code; if no item has that code, the current selection is left as
        /// it was.
        /// </summary>
        private void SelectItem(ComboBox cmb,int value)
        {
            for(int i = 0; i < cmb.Items.Count;i++)
            {
                if((cmb.Items[i] as simpleStringValueTupple).value == value)
                {
                    cmb.SelectedIndex = i;
                    return;
                }
            }
        }
        private void RefreshWindow()
        {
            bIgnoreChanges = true;
            Console.WriteLine("Refresh started - " + MySettings.ReportsServerSettings.bRequestType);
            // A missing IP gets four zero bytes so the octet formatting below and later edits have
            // an array to index.
            if (MySettings.ReportsServerSettings.bServerIP == null) MySettings.ReportsServerSettings.bServerIP = new byte[4];
            txtReportServerIP.Text = MySettings.ReportsServerSettings.bServerIP[0].ToString("000") + "." +
                                     MySettings.ReportsServerSettings.bServerIP[1].ToString("000") + "." +
                                     MySettings.ReportsServerSettings.bServerIP[2].ToString("000") + "." +
                                     MySettings.ReportsServerSettings.bServerIP[3].ToString("000");
            txtReportServerPort.Text = MySettings.ReportsServerSettings.iPortNumber.ToString();
            numRateReport.Value = MySettings.ReportsServerSettings.iUpdateRate;
            if (MySettings.ReportsServerSettings.bRequestHeader == null) MySettings.ReportsServerSettings.bRequestHeader = new byte[250];
            txtHeader.Text = GetHeaderString();
            // The low two bits must equal 2. For example 6 (2 plus the UDP bit) passes, while 0 or
            // 1 prompts. Answering No closes the form before the combos are set; Yes sets the type
            // to exactly 2, which also clears the UDP bit.
            if((MySettings.ReportsServerSettings.bRequestType & 3) != 2)
            {
                var answer = MessageBox.Show("Incompatible (or empty) settings detected. Prepare new?", "Prepare new settings", MessageBoxButtons.YesNo);
                if(answer == System.Windows.Forms.DialogResult.No)
                {
                    this.Close();
                    return;
                }
                else
                {
                    MySettings.ReportsServerSettings.bRequestType = 2;
                }
            }
            // bValueFormat packs the format code in its low five bits and the ignore-sensor flag
            // in bit 7 (0x80).
            SelectItem(cmbValueFormat, MySettings.ReportsServerSettings.bValueFormat & 0x1f);
            chkIgnoreSensorOK.Checked = (MySettings.ReportsServerSettings.bValueFormat & 0x80) != 0;
            SelectItem(cmbLineDelimiter, MySettings.ReportsServerSettings.bLineDelimiter);
            SelectItem(cmbValueDelimiter, MySettings.ReportsServerSettings.bValueDelimiter);
            // Bit 2 (value 4) of the request type marks UDP.
            chkUDP.Checked = ((MySettings.ReportsServerSettings.bRequestType & 4) != 0);
            bIgnoreChanges = false;
        }

        private void cmdSendToDevice_Click(object sender, EventArgs e)
        {
            // Sends the whole report-server structure at once; edits in this form stay local until
            // this is clicked.
            MyDevice.SetReportsServerSettings(ref MySettings.ReportsServerSettings);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Labels qualifying dashboard items "field1", "field2" and so on in item order,
            // stopping after eight.
            if (MessageBox.Show("This action will rename the dashboard items to be compatible with ThingSpeak service\nDo you want to continue?", "Rename dashboard items", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
            int currentIndex = 1;
            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.DashboardItemsEx))
            {
                // Extended items qualify when Source is neither 0 nor 255 and access bit 0x10 is
                // set. They get 13-byte labels, and all items are written in one call after the
                // loop.
                for (int i = 0; i < MySettings.DashboardItemsEx.Length; i++)
                {
                    if ((MySettings.DashboardItemsEx[i].Source != 0) && (MySettings.DashboardItemsEx[i].Source != 255) && ((MySettings.DashboardItemsEx[i].AccessRights & 0x10) > 0))
                    {
                        MySettings.DashboardItemsEx[i].Label = new byte[13];
                        Encoding.ASCII.GetBytes("field" + (currentIndex++)).CopyTo(MySettings.DashboardItemsEx[i].Label, 0);
                        if (currentIndex > 8) break;
                    }
                }
                MyDevice.DashboardItemSet(ref MySettings.DashboardItemsEx, 0, MySettings.DashboardItemsEx.Length);
            }
            else
            {
                // Legacy path checks the first 16 items, requiring a type other than 0 or 255 and
                // access bit 0x20. It writes 8-byte labels and sends each renamed item
                // individually.
                for (int i = 0; i < 16; i++)
                {
                    if ((MySettings.dashboardItems[i].itemType != 0) && (MySettings.dashboardItems[i].itemType != 255) && ((MySettings.dashboardItems[i].accessRights & 0x20) > 0))
                    {
                        MySettings.dashboardItems[i].itemLabel = new byte[8];
                        Encoding.ASCII.GetBytes("field" + (currentIndex++)).CopyTo(MySettings.dashboardItems[i].itemLabel, 0);
                        MyDevice.SetDashboardItem(ref MySettings.dashboardItems[i], (byte)i);
                        // currentIndex starts at 1 and is incremented after each label, so it
                        // reaches 9 right after "field8" is assigned, which ends the loop.
                        if (currentIndex > 8) break;
                    }
                }
            }
            // currentIndex is one past the last number used; e.g. three renames leave it at 4 and
            // report 3.
            MessageBox.Show((currentIndex - 1) + " dashboard items have been renamed");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // ThingSpeak preset: request type 2 (which clears UDP), standard format, value
            // delimiter code 1 (=), line delimiter code 12 (&), port 80.
            MySettings.ReportsServerSettings.bRequestType = 2;
            MySettings.ReportsServerSettings.bValueFormat = 0;
            MySettings.ReportsServerSettings.bValueDelimiter = 1;
            MySettings.ReportsServerSettings.bLineDelimiter = 12;
            MySettings.ReportsServerSettings.iPortNumber = 80;
            try
            {
                // The first resolved address is copied into the 4-byte IP. If the lookup throws,
                // or the first address is longer than four bytes so CopyTo throws, the fixed
                // address in the catch block is used instead.
                var entry = System.Net.Dns.GetHostEntry("api.thingspeak.com");
                var ips = entry.AddressList;
                ips[0].GetAddressBytes().CopyTo(MySettings.ReportsServerSettings.bServerIP, 0);
            }
            catch
            {
                (new byte[] { 52, 5, 13, 84 }).CopyTo(MySettings.ReportsServerSettings.bServerIP, 0);
            }
            // The header ends in a blank line, so the note label stays uncoloured; the API key
            // text is inserted as typed.
            SetHeaderString("POST /update HTTP/1.1\r\nHost: api.thingspeak.com\r\nUser-Agent: " + MyDevice.GetDeviceName() + "\r\nX-THINGSPEAKAPIKEY: " + txtThingsSpeakAPI.Text + "\r\nContent-Type: application/x-www-form-urlencoded\r\n\r\n");
            // Pushes the preset values back into the controls with change handling suppressed.
            RefreshWindow();
            MessageBox.Show("Settings have been prepared. Revise them, then click 'Send to device' button", "ThingSpeak macro", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void numRateReport_ValueChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // The control's 0–65535 range keeps this cast within ushort.
            MySettings.ReportsServerSettings.iUpdateRate = (ushort)numRateReport.Value;
        }

        private void txtReportServerIP_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            try
            {
                // Commas are accepted as separators and parts beyond the fourth are ignored. Fewer
                // than four parts, or a part outside 0–255, throws and turns the box red. Octets
                // parsed before the failing one have already been stored.
                String[] parts = txtReportServerIP.Text.Replace(',', '.').Split('.');
                MySettings.ReportsServerSettings.bServerIP[0] = byte.Parse(parts[0]);
                MySettings.ReportsServerSettings.bServerIP[1] = byte.Parse(parts[1]);
                MySettings.ReportsServerSettings.bServerIP[2] = byte.Parse(parts[2]);
                MySettings.ReportsServerSettings.bServerIP[3] = byte.Parse(parts[3]);
                txtReportServerIP.BackColor = Color.White;
            }
            catch
            {
                txtReportServerIP.BackColor = Color.Red;
            }
        }

        private void txtReportServerPort_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            try
            {
                // Empty text or values above 65535 fail to parse, leaving the stored port
                // unchanged and the box red.
                ushort port = ushort.Parse(txtReportServerPort.Text);
                MySettings.ReportsServerSettings.iPortNumber = port;
                txtReportServerPort.BackColor = Color.White;
            }
            catch
            {
                txtReportServerPort.BackColor = Color.Red;
            }
        }

        private void chkUDP_CheckedChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Clears bits 2–4 (mask 0x1C) but keeps the low two type bits. For example 0x06
            // becomes 0x02, then 4 is added back if UDP is checked.
            MySettings.ReportsServerSettings.bRequestType = (byte)(MySettings.ReportsServerSettings.bRequestType & (~0x1C));

            if(chkUDP.Checked)
            {
                MySettings.ReportsServerSettings.bRequestType |= 4;
            }
        }

        private void chkIgnoreSensorOK_CheckedChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Only bit 7 is touched; the format code in the low bits is kept.
            MySettings.ReportsServerSettings.bValueFormat &= 0x7F;
            if(chkIgnoreSensorOK.Checked)
            {
                MySettings.ReportsServerSettings.bValueFormat |= 0x80;
            }
        }

        private void cmbValueFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Keeps bits 5–7 and replaces the low five with the selected code. With no selection
            // the exception is swallowed and the low bits stay cleared.
            MySettings.ReportsServerSettings.bValueFormat &= 0xE0;
            try
            {
                MySettings.ReportsServerSettings.bValueFormat |= (byte)((cmbValueFormat.SelectedItem as simpleStringValueTupple).value);
            }
            catch
            {

            }

        }

        private void cmbValueDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            try
            {
                // With no selection the exception is swallowed and the stored delimiter is left
                // unchanged.
                MySettings.ReportsServerSettings.bValueDelimiter = (byte)((cmbValueDelimiter.SelectedItem as simpleStringValueTupple).value);
            }
            catch
            {

            }
        }

        private void cmbLineDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            try
            {
                MySettings.ReportsServerSettings.bLineDelimiter = (byte)((cmbLineDelimiter.SelectedItem as simpleStringValueTupple).value);
            }
            catch
            {

            }
        }

        private void txtHeader_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Every keystroke rewrites the whole 250-byte buffer and rechecks for the blank line.
            SetHeaderString(txtHeader.Text);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Same defaults as the ThingSpeak preset, but the header is built from the tab's own
            // fields.
            MySettings.ReportsServerSettings.bRequestType = 2;
            MySettings.ReportsServerSettings.bValueFormat = 0;
            MySettings.ReportsServerSettings.bValueDelimiter = 1;
            MySettings.ReportsServerSettings.bLineDelimiter = 12;
            MySettings.ReportsServerSettings.iPortNumber = 80;
            String destination = txtReportHTTPDestination.Text;
            // PUT is used whenever POST is not checked, including when neither option is selected.
            String header_method = optHTTP_POST.Checked ? "POST" : "PUT";
            String content_type = cmbContentType.Text;
            // The Host line uses the IP box text as shown, including the zero-padded octets
            // produced by RefreshWindow.
            SetHeaderString(header_method + " " + destination + " HTTP/1.1\r\n" + 
                "Host: " + txtReportServerIP.Text + "\r\nUser-Agent: " + MyDevice.GetDeviceName() + "\r\n" + 
                "Content-Type: " + content_type + "\r\n\r\n");
            RefreshWindow();
            MessageBox.Show("Settings have been prepared. Revise them, then click 'Send to device' button", "POST/PUT macro", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
