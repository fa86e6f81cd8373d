/*
 * Edits a device's report-server settings held in MySettings.ReportsServerSettings: a packed
 * request-type byte, server IP and port, update rate, and a fixed-size ASCII request header.
 * RefreshWindow decodes the stored byte and header into the controls while bIgnoreChanges is set.
 * Each control's handler writes its value back into the settings, and many then call RefreshWindow
 * to redraw. For the Xively and HTTP modes the header is built from form fields, and in Custom
 * mode it is edited as raw text; it is read and written through GetHeaderString and
 * SetHeaderString. A one-second timer shows the device's last report result, and the send button
 * pushes the edited settings to the device.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace PoKeys_v2.NetworkDeviceOptions
{
    public partial class frmReportServerConfiguration : Form
    {
        /// <summary>
        /// Settings object supplied by the caller and dereferenced from Load onward; handlers edit
        /// its ReportsServerSettings struct in place, so edits remain in it even when the form is
        /// closed without sending.
        /// </summary>
        public Settings MySettings;
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// Set while RefreshWindow or Load writes to controls, so the change handlers return at
        /// once instead of writing the values they are being fed back into the settings.
        /// </summary>
        private bool bIgnoreChanges;

        public frmReportServerConfiguration()
        {
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Polls on the designer's one-second timer: reads the device's current report-server
        /// settings into a fresh struct and shows only its last result code, leaving MySettings
        /// untouched.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PoKeysDevice_DLL.sPoKeysReportsServerSettings rs = new PoKeysDevice_DLL.sPoKeysReportsServerSettings();
            MyDevice.GetReportsServerSettings(ref rs);

            lblReportResult.Text = rs.iLastResult.ToString();

        }

        /// <summary>
        /// bRequestType packs bit 0 as the RAW flag, bits 2–3 as data format, bit 4 as data source
        /// and bits 5–7 as method (0 Xively, 1 POST, 2 PUT, 3 Custom, 4 UDP). This method decodes
        /// those bits, splits the header into request part and data header, and sets the mode
        /// controls, panels and enabled state to match.
        /// </summary>
        private void RefreshWindow()
        {
            bIgnoreChanges = true;

            System.Console.WriteLine("Refresh started - " + MySettings.ReportsServerSettings.bRequestType);

            cmbDataSource.SelectedIndex = (MySettings.ReportsServerSettings.bRequestType & 0x10) > 0 ? 1 : 0;

            // Format value 3 has no combo entry, since Load adds only three items, so it shows as
            // index 0. For example, type 0x2C gives (0x2C >> 2) & 3 = 3, which shows as 0.
            if (((MySettings.ReportsServerSettings.bRequestType >> 2) & 0x03) != 0x03)
                cmbDataFormat.SelectedIndex = ((MySettings.ReportsServerSettings.bRequestType >> 2) & 0x03);
            else
                cmbDataFormat.SelectedIndex = 0;

            // A missing IP array is replaced by four zero bytes so the formatting below and the IP
            // handler can index it.
            if (MySettings.ReportsServerSettings.bServerIP == null)
            {
                MySettings.ReportsServerSettings.bServerIP = new byte[4];
            }

            txtReportServerIP.Text = MySettings.ReportsServerSettings.bServerIP[0].ToString("000") + "." +
                                     MySettings.ReportsServerSettings.bServerIP[1].ToString("000") + "." + 
                                     MySettings.ReportsServerSettings.bServerIP[2].ToString("000") + "." + 
                                     MySettings.ReportsServerSettings.bServerIP[3].ToString("000");
            txtReportServerPort.Text = MySettings.ReportsServerSettings.iPortNumber.ToString();
            numRateReport.Value = MySettings.ReportsServerSettings.iUpdateRate;

            // A missing header becomes 250 zero bytes, the same size SetHeaderString allocates.
            if (MySettings.ReportsServerSettings.bRequestHeader == null)
            {
                MySettings.ReportsServerSettings.bRequestHeader = new byte[250];
            }

            string headerString = GetHeaderString();

            int i = 0;
            // The first CRLF blank line separates the request part from the data header, and the
            // text after it goes to the data header box. The request part is cut after the first
            // CR LF and the next CR, e.g. "A\r\n\r\nB" gives "A\r\n\r" and "B".
            i = headerString.IndexOf("\r\n\r\n");
            if (i >= 0)
            {
                //exists
                txtReportDataHeader.Text = headerString.Substring(i + 4);
                headerString = headerString.Substring(0, i + 3);
            }
            else
            {
                // Headers written with bare line feeds are split on a double LF instead, keeping
                // the first LF, e.g. "A\n\nB" gives "A\n" and "B".
                i = headerString.IndexOf("\n\n");
                if (i >= 0)
                {
                    //exists
                    txtReportDataHeader.Text = headerString.Substring(i + 2);
                    headerString = headerString.Substring(0, i + 1);
                }
            }

            System.Console.WriteLine("Checking format - " + MySettings.ReportsServerSettings.bRequestType);

            // Method field from the top three bits, e.g. 0x40 gives 2 (PUT) and 0x80 gives 4
            // (UDP).
            int requestMethod = (MySettings.ReportsServerSettings.bRequestType >> 5) & 0x07;

            // The RAW bit takes precedence over any method bits.
            if ((MySettings.ReportsServerSettings.bRequestType & 1) > 0)
            {
                optRAW.Checked = true;
            }
            else
            {
                switch (requestMethod)
                {
                    case 0: //Xively
                        optXively.Checked = true;
                        // Skips the 14-character "PUT /v2/feeds/" prefix that ProduceXivelyHeader
                        // writes, so the feed ID runs from here to ".csv".
                        headerString = headerString.Substring(14);
                        i = headerString.IndexOf(".csv");
                        if (i < 0)
                        {
                            // A header without ".csv" is not parsed as Xively. The whole type byte
                            // becomes 1, which is RAW with format and source cleared.
                            MySettings.ReportsServerSettings.bRequestType = 1;
                            optRAW.Checked = true;
                            break;
                        }
                        txtReportXivelyFeed.Text = headerString.Substring(0, i);
                        // The API key is the text after "X-ApiKey: " (10 characters) up to the
                        // next line feed; without that label the key box and the remaining header
                        // text are cleared.
                        i = headerString.IndexOf("X-ApiKey: ");
                        if (i < 0)
                        {
                            headerString = "";
                            txtReportXivelyKey.Text = "";
                            break;
                        }
                        headerString = headerString.Substring(i + 10);
                        i = headerString.IndexOf('\n');
                        if (i < 0)
                        {
                            txtReportXivelyKey.Text = "";
                            break;
                        }
                        txtReportXivelyKey.Text = headerString.Substring(0, i);


                        break;
                    case 1: //HTTP POST
                    case 2: //HTTP PUT

                        optHTTPRequest.Checked = true;

                        //get destination host name and resource name
                        Regex rg;
                        Regex rg2;

                        // Matches a request line of three space-separated tokens followed by its
                        // Host line. For example, "PUT /log HTTP/1.1\r\nHost: example.com" gives
                        // host "example.com" and resource "/log", shown as "example.com/log".
                        rg = new Regex(@"(\S+)\s(\S+)\s(\S+)\r?\nHost: (\S+)");
                        
                        rg2 = new Regex(@"Content-Type: (\S+)");
                        
                        Match m;
                        Match m2;
                        m = rg.Match(headerString);
                        m2 = rg2.Match(headerString);

                        if (m.Success)
                        {
                            //4 == host name, 2 == resource
                            txtReportHTTPDestination.Text = m.Groups[4].Value + m.Groups[2].Value;

                            // The verb in the stored header decides the method bits: ~224 clears
                            // bits 5–7, then adding 64 marks PUT and adding 32 marks POST.
                            // Checking the radio here does not reach its handler's logic because
                            // bIgnoreChanges is set.
                            if (m.Groups[1].Value == "PUT")
                            {
                                MySettings.ReportsServerSettings.bRequestType = (byte)((MySettings.ReportsServerSettings.bRequestType & ~224) + 64);
                                optHTTP_PUT.Checked = true;
                                System.Console.WriteLine("Set to PUT");
                            }
                            else
                            {
                                MySettings.ReportsServerSettings.bRequestType = (byte)((MySettings.ReportsServerSettings.bRequestType & ~224) + 32);
                                optHTTP_POST.Checked = true;
                                System.Console.WriteLine("Set to POST");
                            }
                        }
                        else
                        {
                            // Without a parsable request line the box shows a sample destination;
                            // it is not written back, since bIgnoreChanges is set.
                            txtReportHTTPDestination.Text = "server.com/file.html";
                        }

                        // The content type is the first non-space run after "Content-Type: " in
                        // the stored header.
                        if (m2 != null)
                        {
                            if (m2.Groups.Count == 2)
                            {
                                txtReportHTTPContentType.Text = m2.Groups[1].Value;
                            }
                            else
                            {
                                txtReportHTTPContentType.Text = "text/plain";
                            }
                        }

                        break;
                    case 3: //Custom

                        optCustom.Checked = true;
                        txtReportDataHeader.Text = "";
                        // The Custom box shows the full header, trailing zero characters included,
                        // with each line ending normalized to CRLF. CRLF is first folded to LF so
                        // it is not doubled, e.g. "a\nb\r\nc" becomes "a\r\nb\r\nc".
                        txtHeader.Text = GetHeaderString().Replace("\r\n", "\n").Replace("\n", "\r\n");

                        break;

                    case 4: //UDP
                        optUDPmode.Checked = true;
                        break;

                }
            }

            // The panels and options follow the mode buttons set above from the stored type.
            panXively.Visible = optXively.Checked;
            panHTTP.Visible = optHTTPRequest.Checked;
            panCustom.Visible = optCustom.Checked;
            bool enableOptions = (optHTTPRequest.Checked || optRAW.Checked);

            lblDataFormat.Enabled = enableOptions;
            lblDataHeader.Enabled = enableOptions;
            txtReportDataHeader.Enabled = enableOptions;
            cmbDataFormat.Enabled = enableOptions;

            bIgnoreChanges = false;
        }

        private void frmReportServerConfiguration_Load(object sender, EventArgs e)
        {
            // Guards the whole setup; RefreshWindow clears the flag at its end.
            bIgnoreChanges = true;

            // The designer places the three mode panels off to the right. Each is moved onto the
            // placeholder panel's spot so they overlap, and the form is then shrunk to 500×440 to
            // hide the wider design area.
            panXively.Left = panPlace.Left;
            panXively.Top = panPlace.Top;

            panCustom.Left = panPlace.Left;
            panCustom.Top = panPlace.Top;
            panHTTP.Left = panPlace.Left;
            panHTTP.Top = panPlace.Top;

            this.Width = 500;
            this.Height = 440;

            // The combos are filled before RefreshWindow, which sets their SelectedIndex and would
            // throw on an empty list. Item order matches the bit values: format 0–2 and source
            // 0–1.
            cmbDataFormat.Items.Clear();
            cmbDataFormat.Items.Add(Program.UILang.GetText("CSV, one entry per line"));
            cmbDataFormat.Items.Add(Program.UILang.GetText("One line CSV"));
            cmbDataFormat.Items.Add(Program.UILang.GetText("One line CSV with | delimiter"));

            cmbDataSource.Items.Clear();
            cmbDataSource.Items.Add(Program.UILang.GetText("Sensors"));
            cmbDataSource.Items.Add(Program.UILang.GetText("External"));

            RefreshWindow();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mode changes are handled in the Click handlers, so these CheckedChanged stubs do
        /// nothing.
        /// </summary>
        private void optRAW_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optUDPmode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optXively_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optHTTPRequest_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optCustom_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mask 28 keeps only the format and source bits (2–4), clearing RAW and method; method 0
        /// then selects Xively. The header is regenerated from the feed and key boxes.
        /// </summary>
        private void optXively_Click(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            //set entry type
            MySettings.ReportsServerSettings.bRequestType = (byte)(MySettings.ReportsServerSettings.bRequestType & 28);
            MySettings.ReportsServerSettings.bRequestType += (byte)(0 << 5);
            System.Console.WriteLine("Set to Xively");
            ProduceXivelyHeader();

            // These assignments run with the guard off, so their own handlers fire. The combo
            // handler rewrites the format bits if the index changes, port 80 is stored, and the
            // resolved address is parsed into bServerIP.
            cmbDataFormat.SelectedIndex = 0;
            txtReportServerPort.Text = "80";
            try
            {
                // Uses the first address DNS returns. If the lookup throws or returns no
                // addresses, a fixed fallback address is written instead.
                System.Net.IPHostEntry IPHost = System.Net.Dns.GetHostEntry("api.xively.com");

                System.Net.IPAddress[] addr = IPHost.AddressList;

                txtReportServerIP.Text = addr[0].ToString();
            }
            catch
            {
                txtReportServerIP.Text = "64.94.18.120";
            }

            // Redraws from the updated type byte and header, which shows the Xively panel.
            RefreshWindow();
        }

        private void numRateReport_ValueChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            // The decimal value is cast to ushort; the control's range of 0 to 65535 keeps it
            // within bounds.
            MySettings.ReportsServerSettings.iUpdateRate = (ushort)numRateReport.Value;
        }

        private void txtReportServerIP_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            try
            {
                string[] IPseg = txtReportServerIP.Text.Replace(',', '.').Split('.');
                MySettings.ReportsServerSettings.bServerIP[0] = byte.Parse(IPseg[0]);
                MySettings.ReportsServerSettings.bServerIP[1] = byte.Parse(IPseg[1]);
                MySettings.ReportsServerSettings.bServerIP[2] = byte.Parse(IPseg[2]);
                MySettings.ReportsServerSettings.bServerIP[3] = byte.Parse(IPseg[3]);

                txtReportServerIP.BackColor = Color.White;
            }
            catch
            {
                txtReportServerIP.BackColor = Color.Red;
            }
        }

        private void cmbDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Mask 225 keeps only the method bits and the RAW bit. Format and source are then
            // rebuilt from both combos, so each handler writes both fields.
            MySettings.ReportsServerSettings.bRequestType &= 225;
            MySettings.ReportsServerSettings.bRequestType += (byte)((cmbDataFormat.SelectedIndex << 2));
            MySettings.ReportsServerSettings.bRequestType += (byte)(cmbDataSource.SelectedIndex << 4);
            System.Console.WriteLine("Data source changed");
        }

        private void cmbDataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            // Example: with format index 2 and source index 1, a POST type 0x20 becomes 0x20 + 8 +
            // 16 = 0x38.
            MySettings.ReportsServerSettings.bRequestType &= 225;
            MySettings.ReportsServerSettings.bRequestType += (byte)((cmbDataFormat.SelectedIndex << 2));
            MySettings.ReportsServerSettings.bRequestType += (byte)(cmbDataSource.SelectedIndex << 4);
            System.Console.WriteLine("Data format changed");
        }

        private void txtReportServerPort_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            try
            {
                // Parse accepts 0–65535; anything else turns the box red and leaves the stored
                // port unchanged.
                UInt16 iVal = UInt16.Parse(txtReportServerPort.Text);
                MySettings.ReportsServerSettings.iPortNumber = iVal;

                txtReportServerPort.BackColor = Color.White;
            }
            catch
            {
                txtReportServerPort.BackColor = Color.Red;
            }
        }

        private void txtReportDataHeader_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            // Replaces everything after the first blank line with the box text. If there is no
            // blank line, one is appended after the header's text, without its zero padding.
            string headerString = GetHeaderString();

            int i = 0;
            i = headerString.IndexOf("\r\n\r\n");
            if (i >= 0)
            {
                //exists
                headerString = headerString.Substring(0, i + 4) + txtReportDataHeader.Text;
            }
            else
            {
                // TrimEnd drops the NUL padding that GetHeaderString returns, so the separator
                // lands right after the text.
                headerString = headerString.TrimEnd('\0') + "\r\n\r\n" + txtReportDataHeader.Text;
            }

            SetHeaderString(headerString);
        }

        /// <summary>
        /// Decodes the first 247 bytes as ASCII, so zero padding comes back as '\0' characters, and
        /// callers search or trim around it. Bytes above 127 decode as '?'. bRequestHeader must
        /// hold at least 247 bytes.
        /// </summary>
        private string GetHeaderString()
        {
            System.Text.ASCIIEncoding u = new System.Text.ASCIIEncoding();

            return u.GetString(MySettings.ReportsServerSettings.bRequestHeader, 0, 247);
        }

        /// <summary>
        /// Text is cut to 247 characters and ASCII-encoded, with non-ASCII characters becoming '?'.
        /// It is then copied into a new zeroed 250-byte array, so leftovers from a longer previous
        /// header are cleared and the last three bytes stay zero.
        /// </summary>
        private void SetHeaderString(string header)
        {
            if (header.Length > 247)
                header = header.Substring(0, 247);

            byte[] newHeader = System.Text.Encoding.ASCII.GetBytes(header);

            MySettings.ReportsServerSettings.bRequestHeader = new byte[250];

            newHeader.CopyTo(MySettings.ReportsServerSettings.bRequestHeader,0);
        }

        /// <summary>
        /// Keeps format and source, clears the method bits and sets bit 0; the header is left as it
        /// is.
        /// </summary>
        private void optRAW_Click(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            //set entry type

            MySettings.ReportsServerSettings.bRequestType = (byte)(MySettings.ReportsServerSettings.bRequestType & 28);

            MySettings.ReportsServerSettings.bRequestType |= (byte)(0x01);

            System.Console.WriteLine("Set to RAW");

            RefreshWindow();
        }

        /// <summary>
        /// 1 &lt;&lt; 7 = 128 gives method 4, which is UDP; RAW is cleared.
        /// </summary>
        private void optUDPmode_Click(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            //set entry type

            MySettings.ReportsServerSettings.bRequestType = (byte)(MySettings.ReportsServerSettings.bRequestType & 28);

            MySettings.ReportsServerSettings.bRequestType |= (byte)(1 << 7);

            System.Console.WriteLine("Set to UDP");

            RefreshWindow();
        }

        /// <summary>
        /// Starts as method 1 (POST). RefreshWindow then parses the existing header and, if it
        /// finds a request line, resets the method bits from its verb.
        /// </summary>
        private void optHTTPRequest_Click(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            //set entry type

            MySettings.ReportsServerSettings.bRequestType = (byte)(MySettings.ReportsServerSettings.bRequestType & 28);

            MySettings.ReportsServerSettings.bRequestType |= (byte)(1 << 5);

            System.Console.WriteLine("Set to HTTP");

            RefreshWindow();
        }

        /// <summary>
        /// 3 &lt;&lt; 5 = 96 gives method 3, Custom; RefreshWindow then loads the current header
        /// into the editable box.
        /// </summary>
        private void optCustom_Click(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            //set entry type

            MySettings.ReportsServerSettings.bRequestType = (byte)(MySettings.ReportsServerSettings.bRequestType & 28);

            MySettings.ReportsServerSettings.bRequestType |= (byte)(3 << 5);

            System.Console.WriteLine("Set to Custom");

            RefreshWindow();
        }

        private void txtHeader_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Custom mode stores the box text verbatim, cut to 247 characters.
            SetHeaderString(txtHeader.Text);
        }

        private void txtReportXivelyKey_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            ProduceXivelyHeader();
        }

        /// <summary>
        /// Rebuilds the whole header as a CSV PUT to the Xively feed, carrying the API key. It ends
        /// with a blank line and has no data header; RefreshWindow's Xively case reads the feed and
        /// key back from this layout.
        /// </summary>
        private void ProduceXivelyHeader()
        {
            SetHeaderString("PUT /v2/feeds/" + txtReportXivelyFeed.Text + ".csv HTTP/1.1" + "\r\n" +
                            "Host: api.xively.com" + "\r\n" +
                            "X-ApiKey: " + txtReportXivelyKey.Text + "\r\n" + "User-Agent: " + "PoKeys57E" + 
                            "\n" +
                            "Content-Type: text/csv" + "\r\n" +
                            "\r\n");
        }

        private void txtReportXivelyFeed_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            ProduceXivelyHeader();
        }

        /// <summary>
        /// Closes without sending; edits already made to MySettings remain.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void optHTTP_POST_CheckedChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            // Called with null arguments, which the destination handler does not use. It rewrites
            // the method bits and header from the current boxes, and RefreshWindow then redraws
            // from them.
            txtReportHTTPDestination_TextChanged(null, null);
            RefreshWindow();
        }

        private void optHTTP_PUT_CheckedChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;
            txtReportHTTPDestination_TextChanged(null, null);
            RefreshWindow();
        }

        private void txtReportHTTPDestination_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            string reqMethod = optHTTP_POST.Checked ? "POST" : "PUT";
            MySettings.ReportsServerSettings.bRequestType &= 28;

            if (optHTTP_POST.Checked)
                MySettings.ReportsServerSettings.bRequestType |= (byte)(1 << 5);
            else
                MySettings.ReportsServerSettings.bRequestType |= (byte)(2 << 5);

            string s = txtReportHTTPDestination.Text;

            if (s.Length > 7)
            {
                if (s.Substring(0, 7) == "http://")
                {
                    s = s.Substring(7);
                }
                else
                {
                    if (s.Length > 8)
                    {
                        if (s.Substring(0, 8) == "https://")
                        {
                            MessageBox.Show(Program.UILang.GetText("HTTPS protocol not supported!"));
                            txtReportHTTPDestination.BackColor = Color.Red;
                            return;
                        }
                    }
                }
            }

            int i = s.IndexOf('/');

            if (i == -1)
            {
                txtReportHTTPDestination.BackColor = Color.Red;
                return;
            }

            string dataHeader = txtReportDataHeader.Text;

            txtReportHTTPDestination.BackColor = Color.White;

            // The User-Agent is the device name; the data header box text follows the blank line,
            // so it survives the rebuild.
            SetHeaderString(reqMethod + " " + s.Substring(i) + " HTTP/1.1" + "\r\n" +
                                "Host: " + s.Substring(0, i) + "\r\n" +
                                "User-Agent: " + MyDevice.GetDeviceName() + "\r\n" +
                                "Content-Type: " + txtReportHTTPContentType.Text + "\r\n" +
                                "\r\n" + dataHeader);
        }

        /// <summary>
        /// Builds the same header as the destination handler but leaves bRequestType untouched.
        /// </summary>
        private void txtReportHTTPContentType_TextChanged(object sender, EventArgs e)
        {
            if (bIgnoreChanges) return;

            string reqMethod = optHTTP_POST.Checked ? "POST" : "PUT";

            string s = txtReportHTTPDestination.Text;

            if (s.Length > 7 && s.Substring(0, 7) == "http://")
            {
                s = s.Substring(7);
            }
            else if (s.Length > 8 && s.Substring(0, 8) == "https://")
            {
                MessageBox.Show(Program.UILang.GetText("HTTPS protocol not supported!"));
                txtReportHTTPDestination.BackColor = Color.Red;
                return;
            }

            int i = s.IndexOf('/');

            if (i == -1)
            {
                txtReportHTTPDestination.BackColor = Color.Red;
                return;
            }

            txtReportHTTPDestination.BackColor = Color.White;

            // The data header text is kept after the blank line.
            SetHeaderString(reqMethod + " " + s.Substring(i) + " HTTP/1.1" + "\r\n" +
                                "Host: " + s.Substring(0, i) + "\r\n" +
                                "User-Agent: " + MyDevice.GetDeviceName() + "\r\n" +
                                "Content-Type: " + txtReportHTTPContentType.Text + "\r\n" +
                                "\r\n" + txtReportDataHeader.Text);
        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Passes the edited settings struct by reference to the device object; the form itself
            // does not store them anywhere else.
            MyDevice.SetReportsServerSettings(ref MySettings.ReportsServerSettings);
        }
    }
}
