/*
 * Edits the web-interface part of a device settings object in place. That covers the global web
 * flags, four web user slots, sixteen dashboard items and, depending on device capabilities, one
 * of three report-upload setups (reports server, S-Portal or Cosm). The opener assigns MySettings
 * and MyDevice and calls RefreshWindow, which fills every control from the settings and removes
 * the tab pages the device does not use. Web flag and dashboard handlers write into MySettings as
 * soon as a control changes, always keyed by the list's selected index. User slots change only on
 * Save, and the upload fields are parsed and written only when OK is pressed. Report settings pack
 * mode, data format and data source into one request-type byte and keep the HTTP header in a
 * zero-padded 250-byte ASCII buffer, which RefreshWindow parses back into separate fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmWebInterface : Form
    {
        /// <summary>
        /// Header text for the Custom request mode, kept with LF line endings. It is loaded from
        /// the stored buffer on first use, edited through frmHTTPHeaderEditor and written back
        /// verbatim by the OK handler. An empty value tells optCustom_Click that nothing has been
        /// loaded yet.
        /// </summary>
        string customHeader = "";
        /// <summary>
        /// RefreshWindow, the OK handler and the source menus query this object for capabilities,
        /// options, device type, IP address and live results. It therefore has to refer to the
        /// device whose settings MySettings holds; the default instance here is only a starting
        /// value.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        public frmWebInterface()
        {

            // The controls must exist before TranslateForm can replace their captions, so these
            // two calls cannot be swapped.
            InitializeComponent();
            Program.UILang.TranslateForm(this);
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The context menu is shown only when a dashboard row is selected, because every menu
            // item writes its new source into the selected row.
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                // Point (0,0) is relative to the button, so the menu opens at the button's
                // top-left corner.
                cmsAdd.Show(button5, new Point(0,0));
            }
        }

        private void frmWebInterface_Load(object sender, EventArgs e)
        {
            // Clears the designer's sample source text so that nothing shows until a dashboard
            // item is selected.
            lblItemSource.Text = "";
            // The warning is built from two translated fragments around the OEM device name. Each
            // fragment is translated on its own so the name can sit between them.
            label10.Text = Program.UILang.GetText("Set ") + Program.OEM.OEMDeviceName56E + Program.UILang.GetText(" device password to protect your web user password!");
        }

        public void SelectServerReportsTab()
        {
            // The reports tab is the last page added to the tab control, so it is the last page
            // whenever it has not been removed. On devices where RefreshWindow removed it, this
            // selects whichever page is now last.
            this.tabControl1.SelectedTab = this.tabControl1.TabPages[this.tabControl1.TabPages.Count - 1];
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        #region Settings-related
        /// <summary>
        /// Settings object edited in place by every handler. It must be assigned before
        /// RefreshWindow or any control event runs, because the handlers index into it without null
        /// checks.
        /// </summary>
        public Settings MySettings;

        private void chkDisableWeb_CheckedChanged(object sender, EventArgs e)
        {

            // Flags are stored as bytes 0 or 1, and RefreshWindow treats any nonzero value as
            // checked. Setting Checked there re-enters this handler, which writes the same value
            // back.
            MySettings.webSettings.disableWebInterface = (byte)(chkDisableWeb.Checked ? 1 : 0);
        }

        private void chkAnon_CheckedChanged(object sender, EventArgs e)
        {
            // Same 0/1 byte encoding as the disable flag.
            MySettings.webSettings.allowAnonymousAccess = (byte)(chkAnon.Checked ? 1 : 0);
        }

        private void chkOutputs_CheckedChanged(object sender, EventArgs e)
        {

            // Same 0/1 byte encoding as the disable flag.
            MySettings.webSettings.allowOutputToggling = (byte)(chkOutputs.Checked ? 1 : 0);
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slot 0 is the Admin account: its name box is fixed to "Admin" and disabled, so only
            // the password can be edited. Slots 1 to 3 show their stored name and allow it to be
            // edited. A negative index, as after RefreshWindow clears the list, leaves both boxes
            // unchanged.
            int i = lstUsers.SelectedIndex;
            if (i > 0)
            {
                // Names and passwords are 8-byte zero-padded arrays decoded by byteArrayToString,
                // so a cleared slot shows as empty text.
                string username = byteArrayToString(MySettings.webUsers[i].userName);
                string password = byteArrayToString(MySettings.webUsers[i].password);

                txtUsername.Text = username;
                txtUsername.Enabled = true;
                txtPassword.Text = password;

                Console.WriteLine(Program.UILang.GetText("User: ") + username);

            }
            else if (i == 0)
            {

                // The stored Admin name is not read here; only the password comes from slot 0.
                string password = byteArrayToString(MySettings.webUsers[i].password);

                txtUsername.Text = "Admin";
                txtUsername.Enabled = false;
                txtPassword.Text = password;

                Console.WriteLine("User: Admin");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // Writes the boxes into the selected slot as fresh zero-filled 8-byte arrays, one byte
            // per char (its low 8 bits). The boxes' MaxLength of 8 keeps the copy loops inside the
            // arrays. For slot 0 the disabled name box holds "Admin", so that name is stored along
            // with the new password.
            int i = lstUsers.SelectedIndex;

            if (i >= 0)
            {
                char[] arr_username = txtUsername.Text.ToCharArray();
                MySettings.webUsers[i].userName = new byte[8];
                for (int p = 0; p < arr_username.Length; p++)
                {
                    MySettings.webUsers[i].userName[p] = (byte)arr_username[p];
                }

                char[] arr_password = txtPassword.Text.ToCharArray();
                MySettings.webUsers[i].password = new byte[8];
                for (int p = 0; p < arr_password.Length; p++)
                {
                    MySettings.webUsers[i].password[p] = (byte)arr_password[p];
                }

                // Rebuilds the lists so the new name appears in lstUsers and on the matching
                // access check box. This also clears the list selection.
                RefreshWindow();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            int i = lstUsers.SelectedIndex;

            // Zeroing both arrays makes byteArrayToString return an empty name, which
            // RefreshWindow lists as Inactive and whose access box it disables. The Admin slot is
            // never cleared; a prompt is shown instead.
            if (i > 0)
            {
                MySettings.webUsers[i].userName = new byte[8];
                MySettings.webUsers[i].password = new byte[8];
            }
            else if (i == 0)
            {
                MessageBox.Show(Program.UILang.GetText("Please enter the password for the Admin account and press Save!"));
            }

            RefreshWindow();
        }

        /// <summary>
        /// Decodes at most the first 8 bytes, one char per byte, stops at the first 0 or 0xFF, then
        /// trims whitespace at both ends. For example, bytes 'a','b',' ',0,... give "ab". A null
        /// array gives an empty string. A non-null array must hold 8 bytes unless a terminator
        /// comes first.
        /// </summary>
        private string byteArrayToString(byte[] original)
        {
            string text = "";

            if (original == null) return "";

            for (int i = 0; i < 8; i++)
            {
                if (original[i] <= 0 || original[i] == 0xFF) break;
                text = text+(char)original[i];
            }
            text = text.Trim();

            return text;
        }

        /// <summary>
        /// Encodes up to 8 chars into a new zero-padded 8-byte array, keeping only each char's low
        /// byte. It stops at the end of the string, or after copying a NUL char. For example,
        /// "Temp" gives 'T','e','m','p',0,0,0,0, and a 10-char string keeps only its first 8.
        /// </summary>
        private byte[] stringToByteArray(string original)
        {
            byte[] arr = new byte[8];
            char[] chr = original.ToCharArray();

            for (int i = 0; i < 8; i++)
            {
                if (i >= original.Length) break;
                arr[i] = (byte)chr[i];
                if (chr[i] == 0) break;
            }

            return arr;
        }

        /// <summary>
        /// Repaints every control from MySettings and prunes tabs by device capability. Setting
        /// check boxes, captions and selections here fires the bound handlers, which write the
        /// unchanged values back. Clearing lstDashboard drops its selection, so callers that edit
        /// an item set SelectedIndex again afterwards to reload the detail group.
        /// </summary>
        public void RefreshWindow()
        {
            // Any nonzero byte counts as enabled.
            chkDisableWeb.Checked = (MySettings.webSettings.disableWebInterface > 0);
            chkAnon.Checked = (MySettings.webSettings.allowAnonymousAccess > 0);
            chkOutputs.Checked = (MySettings.webSettings.allowOutputToggling > 0);

            lstUsers.Items.Clear();
            // Access box n mirrors user slot n-1, so its caption and enabled state follow that
            // slot's name. An inactive slot leaves an empty, disabled box.
            CheckBox[] chkUsers = new CheckBox[] { chkUser1, chkUser2, chkUser3, chkUser4 };

            for (int i = 0; i < 4; i++)
            {
                string username = byteArrayToString(MySettings.webUsers[i].userName);
                // An empty decoded name means the slot is unused, and the list shows the
                // translated Inactive text for it.
                if (username.Length > 0)
                {
                    lstUsers.Items.Add(username);
                    chkUsers[i].Text = username;
                    chkUsers[i].Enabled = true;
                }
                else
                {
                    lstUsers.Items.Add(Program.UILang.GetText("Inactive"));
                    chkUsers[i].Text = username;
                    chkUsers[i].Enabled = false;
                }
            }

            lstDashboard.Items.Clear();
            // Always adds exactly 16 rows, one per dashboard item, so list index i equals
            // dashboardItems index i, which every dashboard handler relies on.
            for (int i = 0; i < 16; i++)
            {
                // Item type codes 0 to 7 map to these captions. Any other value still gets a row,
                // labelled as unknown, to keep the indices aligned.
                switch (MySettings.dashboardItems[i].itemType)
                {
                    case 0: lstDashboard.Items.Add(Program.UILang.GetText("Inactive")); break;
                    case 1: lstDashboard.Items.Add(Program.UILang.GetText("Digital input")); break;
                    case 2: lstDashboard.Items.Add(Program.UILang.GetText("Digital output")); break;
                    case 3: lstDashboard.Items.Add(Program.UILang.GetText("Analog measurement")); break;
                    case 4: lstDashboard.Items.Add(Program.UILang.GetText("PoExtBus output")); break;
                    case 5: lstDashboard.Items.Add(Program.UILang.GetText("Sensor reading")); break;
                    case 6: lstDashboard.Items.Add(Program.UILang.GetText("Digital counter value")); break;
                    case 7: lstDashboard.Items.Add(Program.UILang.GetText("PoIL shared data")); break;
                    default: lstDashboard.Items.Add(Program.UILang.GetText("Inactive or unknown type")); break;
                }
            }

            // The list position is the stored value: the data format index goes into bits 2-3 of
            // bRequestType and the source index into bit 4.
            cmbDataFormat.Items.Clear();
            cmbDataFormat.Items.Add(Program.UILang.GetText("CSV, one entry per line"));
            cmbDataFormat.Items.Add(Program.UILang.GetText("One line CSV"));
            cmbDataFormat.Items.Add(Program.UILang.GetText("One line CSV with | delimiter"));

            cmbDataSource.Items.Clear();
            cmbDataSource.Items.Add(Program.UILang.GetText("Sensors"));
            cmbDataSource.Items.Add(Program.UILang.GetText("External"));

            // PoKeysDevice512-class devices get none of the three upload tabs, and the early
            // return skips reading any upload settings.
            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.PoKeysDevice512))
            {
                this.tabControl1.TabPages.Remove(this.tabReportsServer);
                this.tabControl1.TabPages.Remove(this.tabSPortal);
                this.tabControl1.TabPages.Remove(this.tabCosmPage);
                return;
            }
            // Devices with the advanced reports server keep only the Reports server tab, which is
            // filled by decoding bRequestType and bRequestHeader.
            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.AdvancedReportsServer))
            {

                this.tabControl1.TabPages.Remove(this.tabSPortal);
                this.tabControl1.TabPages.Remove(this.tabCosmPage);

                // Worked example: 0x38 has bit 4 set, so the source is External. (0x38 >> 2) & 3 =
                // 2 selects the third format. Bit 0 is clear and 0x38 >> 5 = 1, so the mode is
                // POST.
                cmbDataSource.SelectedIndex = ((MySettings.ReportsServerSettings.bRequestType & 0x10) > 0) ? 1 : 0;
                // Format value 3 has no list entry, so it falls back to the first format.
                if (((MySettings.ReportsServerSettings.bRequestType >> 2) & 0x03) != 3)
                    cmbDataFormat.SelectedIndex = (MySettings.ReportsServerSettings.bRequestType >> 2) & 0x03;
                else cmbDataFormat.SelectedIndex = 0;

                if (MySettings.ReportsServerSettings.bServerIP == null)  MySettings.ReportsServerSettings.bServerIP = new byte[4];
                this.txtReportServerIP.Text = MySettings.ReportsServerSettings.bServerIP[0].ToString("000") + "." +
                    MySettings.ReportsServerSettings.bServerIP[1].ToString("000") + "." +
                    MySettings.ReportsServerSettings.bServerIP[2].ToString("000") + "." +
                    MySettings.ReportsServerSettings.bServerIP[3].ToString("000");

                this.txtReportServerPort.Text = MySettings.ReportsServerSettings.iPortNumber.ToString();

                // numRateReport allows 0 to 65535, the same range as the ushort cast in the OK
                // handler.
                this.numRateReport.Value = MySettings.ReportsServerSettings.iUpdateRate;


                // Only the first 247 of the 250 header bytes are decoded. The zero padding becomes
                // '\0' characters in the string, which the OK handler strips again before saving.
                if (MySettings.ReportsServerSettings.bRequestHeader == null) MySettings.ReportsServerSettings.bRequestHeader = new byte[250];

                string header = System.Text.Encoding.ASCII.GetString(MySettings.ReportsServerSettings.bRequestHeader,0,247);
                int seperator=0;
                
                // Every header the OK handler builds ends with an empty line, so the first "\n\n"
                // separates the HTTP header from the data header. The header keeps its last '\n'
                // so that line-ending searches below still find the final line. Without a
                // separator the whole text stays in the header and the data header box keeps its
                // previous text.
                seperator = header.IndexOf("\n\n");
                if (seperator>=0)
                {
                    this.txtReportDataHeader.Text = header.Substring(seperator+2);
                    header = header.Substring(0,seperator+1);
                }

                // Bit 0 marks RAW mode and takes priority over mode bits 5-7. Otherwise bits 5-7
                // select 0 optCosm, 1 POST, 2 PUT, 3 Custom or 4 UDP. Values 5 to 7 leave every
                // option as it was.
                if ((MySettings.ReportsServerSettings.bRequestType & 0x01) > 0) this.optRAW.Checked = true;
                else
                {
                    switch ((MySettings.ReportsServerSettings.bRequestType >> 5) & 0x07)
                    {
                        case 0:
                            this.optCosm.Checked = true;

                            // Skips the 14 characters of "PUT /v2/feeds/" that the OK handler
                            // writes, so the text up to ".csv" is the feed ID.
                            header = header.Substring(14);
                            seperator=header.IndexOf(".csv");
                            if (seperator<0)
                            {
                                // A header without ".csv" cannot be read in this mode, so the
                                // settings switch to plain RAW (type 1) and the RAW option is
                                // checked.
                                MySettings.ReportsServerSettings.bRequestType=1;
                                this.optRAW.Checked=true;
                                break;
                            } 
                            this.txtReportCosmFeed.Text=header.Substring(0,seperator);

                            seperator=header.IndexOf("X-ApiKey: ");
                            if (seperator<0)
                            {
                                header="";
                                this.txtReportCosmAPI.Text="";
                                break;
                            }

                            // Skips the 10 characters of "X-ApiKey: "; the key runs to the end of
                            // that line.
                            header=header.Substring(seperator+10);
                            
                            seperator=header.IndexOf('\n');
                            if (seperator<0) 
                            {
                                this.txtReportCosmAPI.Text="";
                                break;
                            }

                            this.txtReportCosmAPI.Text=header.Substring(0,seperator);

                            break;
                        case 1:
                            this.optPOST.Checked = true;

                            // Skips the 5 characters of "POST ". For a stored "POST /data
                            // HTTP/1.1\nHost: srv\n...", the path ends one char before
                            // "HTTP/1.1\nHost:", which gives "/data" without the trailing space.
                            header = header.Substring(5);

                            seperator=header.IndexOf("HTTP/1.1\nHost:");
                            if (seperator<0)
                            {
                                this.txtReportPOST.Text="";
                                break;
                            }
                            this.txtReportPOST.Text=header.Substring(0,seperator-1);
                            // Skipping 15 characters passes "HTTP/1.1\nHost: ", which leaves the
                            // host name at the start of the text.
                            header=header.Substring(seperator+15);

                            seperator=header.IndexOf('\n');
                            if (seperator<0)
                            {
                                this.txtReportPOST.Text="";
                                break;
                            }
                            // Host and path are joined as "srv/data", the same form the OK handler
                            // splits again at the first '/'.
                            this.txtReportPOST.Text=header.Substring(0,seperator)+this.txtReportPOST.Text;

                            seperator=header.IndexOf("Content-Type: ");
                            if (seperator<0)
                            {
                                header="";
                                this.txtReportContentPOST.Text="";
                                break;
                            }
                            // Skips the 14 characters of "Content-Type: "; the rest of that line
                            // is the content type.
                            header = header.Substring(seperator + 14);

                            seperator = header.IndexOf('\n');
                            if (seperator < 0)
                            {
                                this.txtReportContentPOST.Text = "";
                                break;
                            }
                            this.txtReportContentPOST.Text = header.Substring(0, seperator);

                            break;
                        case 2:
                            this.optPUT.Checked = true;

                            // Same layout as POST, but with the 4-character "PUT " prefix.
                            header = header.Substring(4);

                            seperator = header.IndexOf("HTTP/1.1\nHost:");
                            if (seperator < 0)
                            {
                                this.txtReportPUT.Text = "";
                                break;
                            }
                            this.txtReportPUT.Text = header.Substring(0, seperator-1);
                            header = header.Substring(seperator + 15);

                            seperator = header.IndexOf('\n');
                            if (seperator < 0)
                            {
                                this.txtReportPUT.Text = "";
                                break;
                            }
                            // The host is prepended to the path, as in POST, giving "host/path".
                            this.txtReportPUT.Text = header.Substring(0, seperator)+this.txtReportPUT.Text;

                            seperator = header.IndexOf("Content-Type: ");
                            if (seperator < 0)
                            {
                                header="";
                                this.txtReportContentPUT.Text = "";
                                break;
                            }
                            header = header.Substring(seperator + 14);

                            seperator = header.IndexOf('\n');
                            if (seperator < 0)
                            {
                                this.txtReportContentPUT.Text = "";
                                break;
                            }
                            this.txtReportContentPUT.Text = header.Substring(0, seperator);

                            break;
                        case 3:
                            this.optCustom.Checked = true;
                            txtReportDataHeader.Text = "";
                            // Custom mode keeps the whole stored text, data header included, in
                            // customHeader. The data header box is emptied above so that text is
                            // not appended twice on save.
                            customHeader = System.Text.Encoding.ASCII.GetString(MySettings.ReportsServerSettings.bRequestHeader, 0, 247);
                            break;
                        // UDP mode has no HTTP header fields to fill; only the data header text
                        // split off above applies.
                        case 4: this.optUDPmode.Checked = true; break;
                    }
                }

                // Enables only the input boxes that belong to the option just checked.
                UpdateEnabled();

                return;
            }

            // The remaining devices use either the S-Portal tab or the Cosm tab, never the reports
            // tab.
            this.tabControl1.TabPages.Remove(this.tabReportsServer);

            PoKeysDevice_DLL.sPoKeysOptions MyOptions = new PoKeysDevice_DLL.sPoKeysOptions();

            // Bit 0x02 of ActivatedOptions selects S-Portal mode, and it is used only when
            // GetOptions succeeds. The S-Portal tab reuses the Cosm server IP and update rate
            // fields.
            if (MyDevice.GetOptions(ref MyOptions) && ((MyOptions.ActivatedOptions & 2) > 0))
            {
                this.tabControl1.TabPages.Remove(this.tabCosmPage);
                // Each item's upload flag follows the mode: S-Portal uses access bit 0x40 through
                // chkSPortal, and the Cosm path uses bit 0x20 through chkWebReports.
                this.chkWebReports.Visible = false;
                this.chkSPortal.Visible = true;

                this.txtSPortalServer.Text = this.MySettings.CosmSettings.bCosmServerIP[0].ToString("000") + "." +
                            MySettings.CosmSettings.bCosmServerIP[1].ToString("000") + "." +
                            MySettings.CosmSettings.bCosmServerIP[2].ToString("000") + "." +
                            MySettings.CosmSettings.bCosmServerIP[3].ToString("000");

                this.numRateSPortal.Value = MySettings.CosmSettings.bCosmUpdateRate;

                // Tells the OK handler to save only the S-Portal fields.
                this.SPortalEnabled = true;
            }
            else
            {
                this.tabControl1.TabPages.Remove(this.tabSPortal);


                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

                // Missing key and feed arrays are replaced with empty ones, so GetString returns
                // empty text instead of failing.
                if (MySettings.CosmSettings.bCosmAPIkey == null) MySettings.CosmSettings.bCosmAPIkey = new byte[0];
                if (MySettings.CosmSettings.bCosmFeedID == null) MySettings.CosmSettings.bCosmFeedID = new byte[0];
                this.txtCosmAPI.Text = encoding.GetString(MySettings.CosmSettings.bCosmAPIkey);
                this.txtCosmFeed.Text = encoding.GetString(MySettings.CosmSettings.bCosmFeedID);

                if (MySettings.CosmSettings.bCosmServerIP == null) MySettings.CosmSettings.bCosmServerIP = new byte[4];
                this.txtCosmServer.Text = MySettings.CosmSettings.bCosmServerIP[0].ToString("000") + "." +
                            MySettings.CosmSettings.bCosmServerIP[1].ToString("000") + "." +
                            MySettings.CosmSettings.bCosmServerIP[2].ToString("000") + "." +
                            MySettings.CosmSettings.bCosmServerIP[3].ToString("000");

                // bCosmUpdateRate is a byte, and numRate's maximum of 255 keeps the value in range
                // both ways.
                this.numRate.Value = MySettings.CosmSettings.bCosmUpdateRate;

                this.chkSPortal.Visible = false;
                this.chkWebReports.Visible = true;
            }
        }

        /// <summary>
        /// Enables each mode's input boxes only while that mode's option is checked. The data
        /// header box accepts input only for POST and PUT; in the other modes it keeps whatever
        /// text it already holds.
        /// </summary>
        private void UpdateEnabled()
        {

            this.txtReportCosmAPI.Enabled = this.optCosm.Checked;
            this.txtReportCosmFeed.Enabled = this.optCosm.Checked;

            this.txtReportContentPOST.Enabled = this.optPOST.Checked;
            this.txtReportPOST.Enabled = this.optPOST.Checked;

            this.txtReportContentPUT.Enabled = this.optPUT.Checked;
            this.txtReportPUT.Enabled = this.optPUT.Checked;

            this.cmdReportCustom.Enabled = this.optCustom.Checked;

            this.txtReportDataHeader.Enabled = this.optPOST.Checked || this.optPUT.Checked;
        }

        /// <summary>
        /// Digital items offer display code 0, and outputs also offer code 1 (with buttons). Each
        /// entry pairs a translated caption with the stored displayType code.
        /// </summary>
        private void AddDigitalTypes(bool output)
        {
            cmbDisplayType.Items.Clear();

            if (output)
            {
                cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Digital output status"), 0));
                cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Digital output status with buttons"), 1));
            }
            else
            {
                cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Digital input status"), 0));
            }
        }

        /// <summary>
        /// Analog codes come in pairs: the even code shows the value alone, and the odd code (even
        /// + 1) adds a bar graph. Odd codes are the ones that enable the min/max boxes. The list
        /// order is not the code order (130/131 come before 120 to 129), so items are found by code
        /// through SelectType, never by list position.
        /// </summary>
        private void AddAnalogTypes()
        {
            cmbDisplayType.Items.Clear();

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("No unit"), 2));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("No unit and bar graph"), 3));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Per second"), 4));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Per second and bar graph"), 5));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Per minute"), 6));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Per minute and bar graph"), 7));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("RPM"), 8));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("RPM and bar graph"), 9));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in V"), 10));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in V and bar graph"), 11));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in mA"), 12));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in mA and bar graph"), 13));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in A"), 14));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in A and bar graph"), 15));

             cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in mV"), 16));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Value in mV and bar graph"), 17));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Temperature in degrees C"), 20));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Temperature in degrees C and bar graph"), 21));
            
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Temperature in degrees F"), 22));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Temperature in degrees F and bar graph"), 23));
            
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Temperature in K"), 24));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Temperature in K and bar graph"), 25));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Relative humidity in %"), 30));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Relative humidity in % and bar graph"), 31));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Power in W"), 32));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Power in W and bar graph"), 33));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Power in kW"), 34));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Power in kW and bar graph"), 35));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Power cons. in kWh"), 36));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Power cons. in kWh and bar graph"), 37));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in cubic m"), 38));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in cubic m and bar graph"), 39));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in cubic feet"), 40));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in cubic feet and bar graph"), 41));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in liters"), 42));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in liters and bar graph"), 43));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in Gallons"), 44));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Volume in Gallons and bar graph"), 45));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in g"), 50));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in g and bar graph"), 51));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in kg"), 52));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in kg and bar graph"), 53));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in tons"), 54));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in tons and bar graph"), 55));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in oz"), 56));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in oz and bar graph"), 57));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in pound"), 58));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Weight in pound and bar graph"), 59));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in s"), 100));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in s and bar graph"), 101));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in min"), 102));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in min and bar graph"), 103));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in h"), 104));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in h and bar graph"), 105));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in days"), 106));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Time in days and bar graph"), 107));


            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in Pa"), 130));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in Pa and bar graph"), 131));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in kPa"), 120));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in kPa and bar graph"), 121));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in bar"), 122));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in bar and bar graph"), 123));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in atm"), 124));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in atm and bar graph"), 125));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in psi"), 126));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in psi and bar graph"), 127));

            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in mm H20"), 128));
            cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Pressure in mm H20 and bar graph"), 129));
        }

        /// <summary>
        /// Searches the current list for the entry whose code equals type and selects it. If none
        /// matches, the first entry is selected instead, and the resulting SelectedIndexChanged
        /// stores that entry's code into the item. For example, a digital input item holding code 5
        /// ends up with code 0. An empty list selects nothing.
        /// </summary>
        private void SelectType(int type)
        {
            int i = 0;
            foreach (cDisplayType ct in cmbDisplayType.Items)
            {
                if (ct.index == type)
                {
                    cmbDisplayType.SelectedIndex = i;
                    return;
                }
                i++;
            }
            if (cmbDisplayType.Items.Count > 0) cmbDisplayType.SelectedIndex = 0;

        }

        /// <summary>
        /// Loads the selected item into the detail group. Assigning the caption, display type and
        /// access boxes fires their change handlers, which write the same values back into the
        /// item. Min and max are filled only when their boxes end up enabled.
        /// </summary>
        private void lstDashboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;

            this.cmdUp.Enabled = (i > 0);
            this.cmdDown.Enabled = (i < lstDashboard.Items.Count - 1);
            

            if (i >= 0)
            {
                txtItemCaption.Text = byteArrayToString(MySettings.dashboardItems[i].itemLabel);
                // Inactive items (type 0) leave the detail group disabled.
                frDashItem.Enabled = (MySettings.dashboardItems[i].itemType > 0);

                // Clears the old choices first, because each AddXxx call below rebuilds the list
                // for the item's type.
                cmbDisplayType.Items.Clear();

                switch ((MySettings.dashboardItems[i].itemType))
                {
                    case 1:
                        AddDigitalTypes(false);
                        txtMinValue.Enabled = false;
                        txtMaxValue.Enabled = false;
                        // sensorID is zero-based, so the label shows sensorID + 1 as the pin
                        // number.
                        lblItemSource.Text = Program.UILang.GetText("Pin ") + (MySettings.dashboardItems[i].sensorID + 1).ToString(); break;
                    case 2:
                        AddDigitalTypes(true);
                        txtMinValue.Enabled = false;
                        txtMaxValue.Enabled = false;
                        lblItemSource.Text = Program.UILang.GetText("Pin ") + (MySettings.dashboardItems[i].sensorID + 1).ToString(); break;
                    case 3:
                        AddAnalogTypes();
                        // Min/max apply only to odd display codes, which are the bar-graph
                        // variants.
                        txtMinValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        txtMaxValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        // Analog measurement IDs start at 20, so sensorID 20 shows as Analog
                        // sensor 1.
                        lblItemSource.Text = Program.UILang.GetText("Analog sensor ") + (MySettings.dashboardItems[i].sensorID - 19).ToString(); break;
                    case 4:
                        AddDigitalTypes(true);
                        txtMinValue.Enabled = false;
                        txtMaxValue.Enabled = false;
                        lblItemSource.Text = Program.UILang.GetText("Output ") + (MySettings.dashboardItems[i].sensorID + 1).ToString(); break;
                    case 5:
                        AddAnalogTypes();
                        txtMinValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        txtMaxValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        // On device types 20 and 21, sensorID is a pin index. Other devices use
                        // one combined index: 0-9 are I2C sensors (shown +1), 10-19 are 1-wire
                        // sensors (sensorID 12 shows as 1-wire sensor 3), and 20 and up are analog
                        // sensors (sensorID 20 shows as Analog sensor 1).
                        if (MyDevice.GetDeviceType() == 20 || MyDevice.GetDeviceType() == 21)
                            lblItemSource.Text = Program.UILang.GetText("1-wire sensor on pin") + (MySettings.dashboardItems[i].sensorID + 1).ToString();
                        else
                        {
                            if (MySettings.dashboardItems[i].sensorID < 10)
                                lblItemSource.Text = Program.UILang.GetText("I2C sensor ") + (MySettings.dashboardItems[i].sensorID + 1).ToString();
                            else if (MySettings.dashboardItems[i].sensorID < 20)
                                lblItemSource.Text = Program.UILang.GetText("1-wire sensor ") + (MySettings.dashboardItems[i].sensorID - 9).ToString();
                            else
                                lblItemSource.Text = Program.UILang.GetText("Analog sensor ") + (MySettings.dashboardItems[i].sensorID - 19).ToString();
                        }
                        break;
                    case 6:
                        AddAnalogTypes();
                        txtMinValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        txtMaxValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        lblItemSource.Text = Program.UILang.GetText("Digital counter on pin ") + (MySettings.dashboardItems[i].sensorID + 1).ToString(); break;
                    case 7:
                        AddAnalogTypes();
                        // Shared data can be shown with any analog type or as a digital value, so
                        // digital codes 0 and 1 are appended after the analog list.
                        cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Digital value"), 0));
                        cmbDisplayType.Items.Add(new cDisplayType(Program.UILang.GetText("Digital value with buttons"), 1));
                        txtMinValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        txtMaxValue.Enabled = ((MySettings.dashboardItems[i].displayType % 2) > 0);
                        // Shared data IDs are shown exactly as stored (0 to 63), with no offset.
                        lblItemSource.Text = Program.UILang.GetText("PoIL shared data ") + MySettings.dashboardItems[i].sensorID.ToString(); break;
                    default: frDashItem.Enabled = false; break;
                }

                // Selecting the stored code here fires cmbDisplayType_SelectedIndexChanged, which
                // can overwrite displayType when the code is not offered for this item type.
                SelectType(MySettings.dashboardItems[i].displayType);

                // Access bits 0x02 to 0x10 are user slots 0 to 3, 0x20 is web report and 0x40 is
                // S-Portal. This form never touches bit 0x01.
                chkUser1.Checked = ((MySettings.dashboardItems[i].accessRights & 0x02) > 0);
                chkUser2.Checked = ((MySettings.dashboardItems[i].accessRights & 0x04) > 0);
                chkUser3.Checked = ((MySettings.dashboardItems[i].accessRights & 0x08) > 0);
                chkUser4.Checked = ((MySettings.dashboardItems[i].accessRights & 0x10) > 0);
                chkWebReports.Checked = ((MySettings.dashboardItems[i].accessRights & 0x20) > 0);
                chkSPortal.Checked = ((MySettings.dashboardItems[i].accessRights & 0x40) > 0);

                if (txtMinValue.Enabled)
                {
                    // Limits are stored as hundredths in a short, so a stored 1234 shows as 12.34.
                    txtMinValue.Text = ((float)MySettings.dashboardItems[i].minValue / 100.0f).ToString();
                    txtMaxValue.Text = ((float)MySettings.dashboardItems[i].maxValue / 100.0f).ToString();
                }
            }
        }

        /// <summary>
        /// Commits the fields that are edited only on this form, then closes it. A validation
        /// failure shows a message and returns with the form still open. The path mirrors
        /// RefreshWindow: nothing is saved for PoKeysDevice512, the reports server is saved for
        /// AdvancedReportsServer devices, and otherwise S-Portal or Cosm is saved according to
        /// SPortalEnabled.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.PoKeysDevice512))
            {
                this.Close();
                return;
            }
            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.AdvancedReportsServer))
            {

                // numRateReport's maximum of 65535 keeps this ushort cast in range.
                MySettings.ReportsServerSettings.iUpdateRate = (ushort)numRateReport.Value;

                // bRequestType is rebuilt from scratch: the format goes into bits 2-3 and the
                // source into bit 4, and each mode then adds its own bits below. Example: the
                // third format (2) with External (1) gives 8 + 16 = 24, and POST adds 0x20 for
                // 0x38.
                MySettings.ReportsServerSettings.bRequestType = (byte)(cmbDataFormat.SelectedIndex << 2);
                MySettings.ReportsServerSettings.bRequestType += (byte)(cmbDataSource.SelectedIndex << 4);

                try
                {
                    string[] ip;
                    // Commas are accepted as separators. Each of the four parts must parse as 0 to
                    // 255, and fewer than four parts throws, so either failure aborts the save
                    // with a message. Zero-padded parts such as "001" parse as 1. RefreshWindow
                    // already made sure bServerIP is not null on this path.
                    ip = this.txtReportServerIP.Text.Replace(',', '.').Split('.');
                    MySettings.ReportsServerSettings.bServerIP[0] = Byte.Parse(ip[0]);
                    MySettings.ReportsServerSettings.bServerIP[1] = Byte.Parse(ip[1]);
                    MySettings.ReportsServerSettings.bServerIP[2] = Byte.Parse(ip[2]);
                    MySettings.ReportsServerSettings.bServerIP[3] = Byte.Parse(ip[3]);
                }
                catch
                {
                    MessageBox.Show(Program.UILang.GetText("Please check the server IP format!"));
                    return;
                }

                try
                {
                    // An empty, non-numeric or above-65535 port aborts the save.
                    UInt16 port = UInt16.Parse(this.txtReportServerPort.Text);
                    MySettings.ReportsServerSettings.iPortNumber = port;
                }
                catch
                {
                    MessageBox.Show(Program.UILang.GetText("Please check the port number format!"));
                    return;
                }

                string header = "";

                if (this.optRAW.Checked)
                {
                    // RAW sets only bit 0 and leaves mode bits 5-7 at zero. Its HTTP header starts
                    // empty, so only the data header text is stored.
                    MySettings.ReportsServerSettings.bRequestType += 0x01;
                    MySettings.ReportsServerSettings.bRequestHeader = new byte[250];
                }
                else if (this.optCosm.Checked)
                {
                    MySettings.ReportsServerSettings.bRequestType += 0x00;

                    // The header must start exactly with "PUT /v2/feeds/", then the feed ID and
                    // ".csv", because RefreshWindow skips 14 characters and searches for ".csv" to
                    // recover the feed ID.
                    header = "PUT /v2/feeds/" + this.txtReportCosmFeed.Text + ".csv HTTP/1.1\n";
                    header += "Host: api.xively.com\n";
                    header += "X-ApiKey: " + this.txtReportCosmAPI.Text + "\n";
                    header += "User-Agent: PoKeys56E\n";
                    header += "Content-Type: text/csv\n";
                    // This empty line ends the HTTP header, which gives the "\n\n" that
                    // RefreshWindow splits on to recover the data header.
                    header += "\n";
                }
                else if (this.optPOST.Checked)
                {
                    MySettings.ReportsServerSettings.bRequestType += 0x20;

                    string host = this.txtReportPOST.Text;

                    if (host.StartsWith("http://", StringComparison.Ordinal))
                    {
                        host = host.Substring(7);
                    }
                    else if (host.StartsWith("https://", StringComparison.Ordinal))
                    {
                        MessageBox.Show(Program.UILang.GetText("HTTPS protocol not supported!"));
                        return;
                    }

                    int pathStart = host.IndexOf('/');

                    if (pathStart == -1)
                    {
                        MessageBox.Show(Program.UILang.GetText("Missing / character in POST destination field"));
                        return;
                    }

                    header = "POST " + host.Substring(pathStart) + " HTTP/1.1\n";
                    header += "Host: " + host.Substring(0, pathStart) + "\n";
                    header += "User-Agent: PoKeys56E\n";
                    header += "Content-Type: " + this.txtReportContentPOST.Text + "\n";
                    header += "\n";
                }
                else if (this.optPUT.Checked)
                {
                    // PUT is mode value 2 (0x40) and uses the same host/path split as POST.
                    MySettings.ReportsServerSettings.bRequestType += 0x40;

                    string host = this.txtReportPUT.Text;

                    if (host.StartsWith("http://", StringComparison.Ordinal))
                    {
                        host = host.Substring(7);
                    }
                    else if (host.StartsWith("https://", StringComparison.Ordinal))
                    {
                        MessageBox.Show(Program.UILang.GetText("HTTPS protocol not supported!"));
                        return;
                    }

                    int pathStart = host.IndexOf('/');

                    if (pathStart == -1)
                    {
                        MessageBox.Show(Program.UILang.GetText("Missing / character in PUT destination field"));
                        return;
                    }

                    header = "PUT " + host.Substring(pathStart) + " HTTP/1.1\n";
                    header += "Host: " + host.Substring(0, pathStart) + "\n";
                    header += "User-Agent: PoKeys56E\n";
                    header += "Content-Type: " + this.txtReportContentPUT.Text + "\n";
                    header += "\n";
                }
                else if (this.optCustom.Checked)
                {
                    // Custom is mode 3 (0x60) and stores customHeader verbatim. That text already
                    // holds any data header that was loaded with it.
                    MySettings.ReportsServerSettings.bRequestType += 0x60;

                    header = this.customHeader;
                }
                else if (this.optUDPmode.Checked)
                {
                    // UDP is mode 4 (0x80). Its HTTP header starts empty, so only the data header
                    // text is stored.
                    MySettings.ReportsServerSettings.bRequestType += 0x80;
                }

                // The data header follows the blank line that ends the HTTP header, which is where
                // RefreshWindow looks for it.
                header += this.txtReportDataHeader.Text;

                // Trailing '\0' characters come from decoding the zero-padded buffer, through
                // customHeader or the data header box. They are cut before the length check, and a
                // text made only of '\0' becomes empty.
                int i=header.Length-1;
                for (; i >= 0; i--)
                {
                    if (header[i] != 0) break;
                }
                header=header.Substring(0,i+1);

                // The header has to fit the 250-byte buffer, and the limit enforced here is 200
                // characters. A longer header aborts the save with the header shown in the
                // message.
                if (header.Length>200)
                {
                    MessageBox.Show(Program.UILang.GetText("Data header too long!\n"+header+"\nPlease send printscreen of this message to support.lanlatix.com"));
                    return;
                }

                // ASCII encoding stores one byte per char and replaces non-ASCII chars with '?'.
                // The fresh 250-byte buffer leaves every byte after the header zero.
                byte[] arr = System.Text.Encoding.ASCII.GetBytes(header);

                MySettings.ReportsServerSettings.bRequestHeader = new byte[250];
                arr.CopyTo(MySettings.ReportsServerSettings.bRequestHeader, 0);
                this.Close();
                return;
            }

            // S-Portal mode saves only the update rate and the server IP into the Cosm fields. A
            // server IP that does not parse is ignored, and the form still closes.
            if (SPortalEnabled)
            {
                // numRateSPortal's maximum of 255 keeps this byte cast in range.
                MySettings.CosmSettings.bCosmUpdateRate = (byte)this.numRateSPortal.Value;
                try
                {
                    string[] ip;
                    ip = this.txtSPortalServer.Text.Replace(',', '.').Split('.');
                    MySettings.CosmSettings.bCosmServerIP[0] = Byte.Parse(ip[0]);
                    MySettings.CosmSettings.bCosmServerIP[1] = Byte.Parse(ip[1]);
                    MySettings.CosmSettings.bCosmServerIP[2] = Byte.Parse(ip[2]);
                    MySettings.CosmSettings.bCosmServerIP[3] = Byte.Parse(ip[3]);
                }
                catch
                {
                }

                this.Close();
                return;
            }


            // Cosm mode: the key and feed ID are ASCII-encoded and copied to the start of new
            // zero-padded buffers of 100 and 10 bytes.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            Byte[] arr_cosmkey = encoding.GetBytes(this.txtCosmAPI.Text);
            MySettings.CosmSettings.bCosmAPIkey = new byte[100];
            arr_cosmkey.CopyTo(MySettings.CosmSettings.bCosmAPIkey,0);

            arr_cosmkey = encoding.GetBytes(this.txtCosmFeed.Text);
            MySettings.CosmSettings.bCosmFeedID = new byte[10];
            arr_cosmkey.CopyTo(MySettings.CosmSettings.bCosmFeedID, 0);

            MySettings.CosmSettings.bCosmUpdateRate = (byte)this.numRate.Value;

            // As with S-Portal, IP parse errors are caught without a message and the form closes
            // anyway.
            try
            {
                string[] ip;
                ip = this.txtCosmServer.Text.Replace(',', '.').Split('.');
                MySettings.CosmSettings.bCosmServerIP[0] = Byte.Parse(ip[0]);
                MySettings.CosmSettings.bCosmServerIP[1] = Byte.Parse(ip[1]);
                MySettings.CosmSettings.bCosmServerIP[2] = Byte.Parse(ip[2]);
                MySettings.CosmSettings.bCosmServerIP[3] = Byte.Parse(ip[3]);
            }
            catch
            {
            }
            this.Close();

        }

        /// <summary>
        /// Clears bit 0x02 with mask 0xFD, then sets it again if the box is checked, so only this
        /// user's bit changes. Example: unchecking turns rights 0x26 into 0x24.
        /// </summary>
        private void chkUser1_CheckedChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].accessRights &= 0xFD;
                if (chkUser1.Checked) MySettings.dashboardItems[i].accessRights |= 0x02;
            }
        }

        /// <summary>
        /// Same clear-then-set pattern for bit 0x04, using mask 0xFB.
        /// </summary>
        private void chkUser2_CheckedChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].accessRights &= 0xFB;
                if (chkUser2.Checked) MySettings.dashboardItems[i].accessRights |= 0x04;
            }
        }

        /// <summary>
        /// Same clear-then-set pattern for bit 0x08, using mask 0xF7.
        /// </summary>
        private void chkUser3_CheckedChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].accessRights &= 0xF7;
                if (chkUser3.Checked) MySettings.dashboardItems[i].accessRights |= 0x08;
            }
        }

        /// <summary>
        /// Same clear-then-set pattern for bit 0x10, using mask 0xEF.
        /// </summary>
        private void chkUser4_CheckedChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].accessRights &= 0xEF;
                if (chkUser4.Checked) MySettings.dashboardItems[i].accessRights |= 0x10;
            }
        }

        #endregion

        #region Right-Click_Dash_Item

        private void cmsAdd_Opening(object sender, CancelEventArgs e)
        {

        }


        /// <summary>
        /// Assigns a sensor source (item type 5) to the selected item. On device types 20 and 21
        /// the user types a pin from 1 to 27, which is stored zero-based. Other devices pick a
        /// sensor in frmSensors, and its selectedSensor index is stored directly.
        /// </summary>
        private void sensorReadingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                if ((MyDevice.GetDeviceType() == 20) || (MyDevice.GetDeviceType() == 21))
                {
                    frmTextInput ftxt = new frmTextInput();
                    ftxt.SetText(Program.UILang.GetText("Digital input"), Program.UILang.GetText("Please enter pin ID (1 to 27), where sensor is connected to"));
                    ftxt.ShowDialog(this);
                    if (!ftxt.cancel)
                    {
                        byte pinID=0;
                        try
                        {
                            // byte.Parse rejects non-numeric text and values above 255; values of
                            // 0 or above 27 are rejected next.
                            pinID = byte.Parse(ftxt.textEntered);
                        }
                        catch
                        {
                            MessageBox.Show(Program.UILang.GetText("Wrong pin ID format!"));
                            return;
                        }

                        if ((pinID == 0) || (pinID > 27))
                        {
                            MessageBox.Show(Program.UILang.GetText("Pin ID out of range!"));
                            return;
                        }

                        MySettings.dashboardItems[i].sensorID = (byte) (pinID - 1);
                        MySettings.dashboardItems[i].itemType = 5;
                        // RefreshWindow clears lstDashboard, so the selection is restored to
                        // reload the detail group. Focus then moves to the caption box.
                        RefreshWindow();
                        lstDashboard.SelectedIndex = i;
                        txtItemCaption.Focus();
                        
                    }
                }
                else
                {
                    // The dialog shares this form's device and settings objects. ShowCancel and
                    // RefreshWindow prepare it before it is shown modally.
                    frmSensors fsensor = new frmSensors();
                    fsensor.MyDevice = this.MyDevice;
                    fsensor.MySettings = this.MySettings;
                    fsensor.ShowCancel(true);
                    fsensor.RefreshWindow();
                    fsensor.ShowDialog(this);
                    
                    // A negative selectedSensor means no sensor was chosen, so the item is left
                    // unchanged.
                    if ((!fsensor.clickedCancel) && (fsensor.selectedSensor>=0))
                    {
                        MySettings.dashboardItems[i].sensorID = (byte)fsensor.selectedSensor;
                        MySettings.dashboardItems[i].itemType = 5;
                        RefreshWindow();
                        lstDashboard.SelectedIndex = i;
                        txtItemCaption.Focus();
                    }


                }
            }
        }

        /// <summary>
        /// Tooltip created on the first caption warning and reused for later ones.
        /// </summary>
        private ToolTip validChars;

        /// <summary>
        /// Stores the caption on every change, valid or not, then colours the box. It turns white
        /// when only the listed characters occur, yellow with a tooltip when whitespace is among
        /// them, and red with a tooltip when anything else occurs. An empty caption fails both
        /// patterns because of the + and turns red.
        /// </summary>
        private void txtItemCaption_TextChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                // stringToByteArray keeps at most 8 chars, which matches the box's MaxLength.
                MySettings.dashboardItems[i].itemLabel = stringToByteArray(this.txtItemCaption.Text);
            }


            if (System.Text.RegularExpressions.Regex.IsMatch(this.txtItemCaption.Text, @"^[a-zA-Z0-9\s\.,-_!#\$%&\(\)/=\?'\+\*]+$"))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(this.txtItemCaption.Text, @"^[a-zA-Z0-9\.,-_!#\$%&\(\)/=\?'\+\*]+$"))
                {
                    txtItemCaption.BackColor = Color.White;
                }
                else
                {
                    if (this.validChars == null) validChars = new ToolTip();
                    txtItemCaption.BackColor = Color.Yellow;
                    // The position is the sum of the box's location and those of its group box and
                    // the tab control, so the tooltip appears near the caption. It hides after
                    // 5000 ms.
                    validChars.Show("Some services (Xively support) do not allow spaces!", this, this.txtItemCaption.Location.X + this.tabControl1.Location.X + this.frDashItem.Location.X, this.txtItemCaption.Location.Y + this.tabControl1.Location.Y + this.frDashItem.Location.Y, 5000);
                }
            }
            else
            {
                if (this.validChars == null) validChars = new ToolTip();
                txtItemCaption.BackColor = Color.Red;
                this.validChars.Show("Check that you are using only valid characters in the dashboard item label!",this,this.txtItemCaption.Location.X+this.tabControl1.Location.X+this.frDashItem.Location.X,this.txtItemCaption.Location.Y+this.tabControl1.Location.Y+this.frDashItem.Location.Y,5000);

            }

            // Forces an immediate repaint so the new background colour shows while the user types.
            txtItemCaption.Refresh();
        }

        /// <summary>
        /// Stores the chosen entry's code, not its list position. The min/max boxes are enabled or
        /// disabled only for codes above 10: 11 enables them and 12 disables them. Codes 0 to 10
        /// leave the boxes as lstDashboard_SelectedIndexChanged set them.
        /// </summary>
        private void cmbDisplayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].displayType = (byte)(cmbDisplayType.SelectedItem as cDisplayType).index;

                int t = MySettings.dashboardItems[i].displayType;

                if (t > 10)
                {
                    txtMinValue.Enabled = ((t % 2) > 0);
                    txtMaxValue.Enabled = ((t % 2) > 0);
                }

            }

        }

        /// <summary>
        /// Stores the typed number as hundredths in a short, truncated toward zero: "12.34" becomes
        /// 1234 and "1.239" becomes 123. float.Parse uses the current culture, so the decimal
        /// separator follows the system locale. Unparsable text keeps the previous stored value and
        /// turns red.
        /// </summary>
        private void txtMinValue_TextChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                try
                {
                    MySettings.dashboardItems[i].minValue = (short)(100 * float.Parse(txtMinValue.Text));
                    txtMinValue.ForeColor = this.ForeColor;
                }
                catch
                {
                    txtMinValue.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same hundredths encoding and error colouring as the minimum.
        /// </summary>
        private void txtMaxValue_TextChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                try
                {
                    MySettings.dashboardItems[i].maxValue = (short)(100 * float.Parse(txtMaxValue.Text));
                    txtMaxValue.ForeColor = this.ForeColor;
                }
                catch
                {
                    txtMaxValue.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Swaps the selected entry with the one above it, rebuilds the lists and keeps the moved
        /// item selected. The top entry, at index 0, cannot move up.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            int r = lstDashboard.SelectedIndex;
            if (r > 0)
            {
                int s = r - 1;
                PoKeysDevice_DLL.sPoKeysDashboardItem swap = MySettings.dashboardItems[s];
                MySettings.dashboardItems[s] = MySettings.dashboardItems[r];
                MySettings.dashboardItems[r] = swap;
                RefreshWindow();
                lstDashboard.SelectedIndex = s;
            }

        }

        /// <summary>
        /// Swaps the selected entry with the one below it, rebuilds and reselects it. The last
        /// entry cannot move down.
        /// </summary>
        private void cmdDown_Click(object sender, EventArgs e)
        {
            int r = lstDashboard.SelectedIndex;
            if (r < lstDashboard.Items.Count-1)
            {
                int s = r + 1;
                PoKeysDevice_DLL.sPoKeysDashboardItem swap = MySettings.dashboardItems[s];
                MySettings.dashboardItems[s] = MySettings.dashboardItems[r];
                MySettings.dashboardItems[r] = swap;
                RefreshWindow();
                lstDashboard.SelectedIndex = s;
            }
        }

        /// <summary>
        /// Digital input source (item type 1). The user types a pin from 1 to 55, which is stored
        /// as pin - 1 in sensorID.
        /// </summary>
        private void digitalInputPinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                frmTextInput ftxt = new frmTextInput();
                ftxt.SetText(Program.UILang.GetText("Digital input"), Program.UILang.GetText("Please enter pin ID (1 to 55)"));
                ftxt.ShowDialog(this);

                if (!ftxt.cancel)
                {
                    byte pinID = 0;
                    try
                    {
                        // Non-numeric text or a value above 255 fails here; 0 and values above 55
                        // are rejected by the range check.
                        pinID = byte.Parse(ftxt.textEntered);
                    }
                    catch
                    {
                        MessageBox.Show(Program.UILang.GetText("Wrong pin ID format!"));
                        return;
                    }

                    if ((pinID == 0) || (pinID > 55))
                    {
                        MessageBox.Show(Program.UILang.GetText("Pin ID out of range!"));
                        return;
                    }

                    MySettings.dashboardItems[i].sensorID = (byte) (pinID-1);
                    MySettings.dashboardItems[i].itemType = 1;
                    RefreshWindow();
                    lstDashboard.SelectedIndex = i;
                    txtItemCaption.Focus();
                }

            }

        }

        /// <summary>
        /// Resets type and sensor to 0. The caption, display code and access bits stay in the item,
        /// and the reload then disables the detail group for it.
        /// </summary>
        private void inactiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].sensorID = 0;
                MySettings.dashboardItems[i].itemType = 0;
                RefreshWindow();
                lstDashboard.SelectedIndex = i;
                txtItemCaption.Focus();
            }
        }

        /// <summary>
        /// Digital output source (item type 2), with the same 1 to 55 pin range and zero-based
        /// storage as digital inputs.
        /// </summary>
        private void digitalOutputPinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                frmTextInput ftxt = new frmTextInput();
                ftxt.SetText(Program.UILang.GetText("Digital output"), Program.UILang.GetText("Please enter pin ID (1 to 55)"));
                ftxt.ShowDialog(this);

                if (!ftxt.cancel)
                {
                    byte pinID = 0;
                    try
                    {
                        pinID = byte.Parse(ftxt.textEntered);
                    }
                    catch
                    {
                        MessageBox.Show(Program.UILang.GetText("Wrong pin ID format!"));
                        return;
                    }

                    if ((pinID == 0) || (pinID > 55))
                    {
                        MessageBox.Show(Program.UILang.GetText("Pin ID out of range!"));
                        return;
                    }

                    MySettings.dashboardItems[i].sensorID = (byte)(pinID - 1);
                    MySettings.dashboardItems[i].itemType = 2;
                    RefreshWindow();
                    lstDashboard.SelectedIndex = i;
                    txtItemCaption.Focus();
                }

            }
        }
        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the default browser on the device's current IP address.
            System.Diagnostics.Process.Start("http://"+MyDevice.GetCurrentIPAddress()+"/");
        }

        #region Cosm
        /// <summary>
        /// Bound to chkWebReports; clears access bit 0x20 with mask 0xDF and sets it again when the
        /// box is checked.
        /// </summary>
        private void chkCosm_CheckedChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].accessRights &= 0xDF;
                if (chkWebReports.Checked) MySettings.dashboardItems[i].accessRights |= 0x20;
            }
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region Cosm tabpage
        /// <summary>
        /// Reads the Cosm settings from the device into MySettings.CosmSettings, replacing the
        /// form's copy, and shows the last result code as text. Codes not listed here leave the
        /// label unchanged.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            MyDevice.GetCosmSettings(ref this.MySettings.CosmSettings);
            switch (this.MySettings.CosmSettings.bCosmLastResult)
            {
                case 0: this.lblCosmResult.Text = "Unknown"; break;
                case 1: this.lblCosmResult.Text = "OK"; break;
                case 101: this.lblCosmResult.Text = "Not Authorized"; break;
                case 103: this.lblCosmResult.Text = "Forbidden"; break;
                case 122: this.lblCosmResult.Text = "Unprocessable Entity"; break;
                case 200: this.lblCosmResult.Text = "Server error"; break;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens the service's website in the default browser.
            System.Diagnostics.Process.Start("http://xively.com/");
        }
        #endregion

        #region S-Portal

        private void button4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to chkSPortal; clears access bit 0x40 with mask 0xBF and sets it again when the
        /// box is checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                MySettings.dashboardItems[i].accessRights &= 0xBF;
                if (chkSPortal.Checked) MySettings.dashboardItems[i].accessRights |= 0x40;
            }
        }
        #endregion

        private void txtCosmServer_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        #region Server reports tabpage
        /// <summary>
        /// True only when RefreshWindow found the S-Portal option active. The OK handler then saves
        /// the S-Portal fields instead of the Cosm ones.
        /// </summary>
        private bool SPortalEnabled;

        private void optRAW_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
            
        }

        /// <summary>
        /// Runs when the option is checked and also when it is unchecked, and empties the data
        /// header box each time.
        /// </summary>
        private void optCosm_CheckedChanged(object sender, EventArgs e)
        {
            txtReportDataHeader.Text = "";
            UpdateEnabled();
        }

        private void optPOST_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void optPUT_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        /// <summary>
        /// The designer also binds optUDPmode to this handler.
        /// </summary>
        private void optCustom_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void tabReportsServer_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the option presets the first data format, port 80 and the first DNS address of
        /// the service host. If the lookup throws, a fixed fallback address is filled in instead.
        /// </summary>
        private void optCosm_Click(object sender, EventArgs e)
        {
            cmbDataFormat.SelectedIndex = 0;
            txtReportServerPort.Text = "80";
            try
            {
                IPHostEntry iphe = Dns.GetHostEntry("api.xively.com");
                IPAddress[] host_ip = iphe.AddressList;
                txtReportServerIP.Text = host_ip[0].ToString();
            }
            catch
            {
                txtReportServerIP.Text = "64.94.18.120";
            }
            UpdateEnabled();
        }

        private void cmdReportCustom_Click(object sender, EventArgs e)
        {
            frmHTTPHeaderEditor fhed=new frmHTTPHeaderEditor();
            // Line endings become CRLF for the editor and LF again for storage. Normalising to LF
            // first avoids doubling: "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc". The
            // second Replace on its own would turn the existing pair into "\r\r\n".
            fhed.SetText(customHeader.Replace("\r\n", "\n").Replace("\n", "\r\n"));
            fhed.ShowDialog();
            customHeader = fhed.header.Replace("\r\n", "\n");
        }

        /// <summary>
        /// On the first click, the stored 247-byte header text becomes the custom header and the
        /// data header box is emptied, because that text already includes any data header. Later
        /// clicks keep the edited header. The designer also binds optUDPmode to this handler.
        /// </summary>
        private void optCustom_Click(object sender, EventArgs e)
        {
            if (customHeader == "")
            {
                customHeader = System.Text.Encoding.ASCII.GetString(MySettings.ReportsServerSettings.bRequestHeader, 0, 247);
                txtReportDataHeader.Text = "";
            }
        }

        /// <summary>
        /// PoExtBus output source (item type 4). The user types an output from 1 to 80, which is
        /// stored zero-based.
        /// </summary>
        private void poExtBusOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                frmTextInput ftxt = new frmTextInput();
                ftxt.SetText(Program.UILang.GetText("PoExtBus output"), Program.UILang.GetText("Please enter output ID (1 to 80)"));
                ftxt.ShowDialog(this);

                if (!ftxt.cancel)
                {
                    byte outputID = 0;
                    try
                    {
                        outputID = byte.Parse(ftxt.textEntered);
                    }
                    catch
                    {
                        MessageBox.Show(Program.UILang.GetText("Wrong output ID format!"));
                        return;
                    }

                    if ((outputID == 0) || (outputID > 80))
                    {
                        MessageBox.Show(Program.UILang.GetText("Output out of range!"));
                        return;
                    }

                    MySettings.dashboardItems[i].sensorID = (byte)(outputID - 1);
                    MySettings.dashboardItems[i].itemType = 4;
                    RefreshWindow();
                    lstDashboard.SelectedIndex = i;
                    txtItemCaption.Focus();
                }

            }
        }

        /// <summary>
        /// Digital counter source (item type 6). The user types a pin from 1 to 55, which is stored
        /// zero-based.
        /// </summary>
        private void digitalCounterValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                frmTextInput ftxt = new frmTextInput();
                ftxt.SetText(Program.UILang.GetText("Digital counter on pin"), Program.UILang.GetText("Please enter pin ID (1 to 55)"));
                ftxt.ShowDialog(this);

                if (!ftxt.cancel)
                {
                    byte pinID = 0;
                    try
                    {
                        pinID = byte.Parse(ftxt.textEntered);
                    }
                    catch
                    {
                        MessageBox.Show(Program.UILang.GetText("Wrong pin ID format!"));
                        return;
                    }

                    if ((pinID == 0) || (pinID > 55))
                    {
                        MessageBox.Show(Program.UILang.GetText("Pin ID out of range!"));
                        return;
                    }

                    MySettings.dashboardItems[i].sensorID = (byte)(pinID - 1);
                    MySettings.dashboardItems[i].itemType = 6;
                    RefreshWindow();
                    lstDashboard.SelectedIndex = i;
                    txtItemCaption.Focus();
                }

            }
        }

        /// <summary>
        /// Reads the reports server settings from the device into a temporary struct only to show
        /// iLastResult as a number; MySettings is not changed.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            PoKeysDevice_DLL.sPoKeysReportsServerSettings MyReportsSettings = new PoKeysDevice_DLL.sPoKeysReportsServerSettings();
            MyDevice.GetReportsServerSettings(ref MyReportsSettings);
            lblReportResult.Text = MyReportsSettings.iLastResult.ToString();
        }
        #endregion

        /// <summary>
        /// PoIL shared data source (item type 7). The user types an ID from 0 to 63, stored with no
        /// offset; byte.Parse already rejects negative numbers, so only the upper bound is checked.
        /// </summary>
        private void poILSharedDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = lstDashboard.SelectedIndex;
            if (i >= 0)
            {
                frmTextInput ftxt = new frmTextInput();
                ftxt.SetText(Program.UILang.GetText("PoIL shared data"), Program.UILang.GetText("Please enter shared data ID (0 to 63)"));
                ftxt.ShowDialog(this);

                if (!ftxt.cancel)
                {
                    byte sdID = 0;
                    try
                    {
                        sdID = byte.Parse(ftxt.textEntered);
                    }
                    catch
                    {
                        MessageBox.Show(Program.UILang.GetText("Wrong shared data ID format!"));
                        return;
                    }

                    if (sdID > 63)
                    {
                        MessageBox.Show(Program.UILang.GetText("Shared data ID out of range!"));
                        return;
                    }

                    MySettings.dashboardItems[i].sensorID = sdID;
                    MySettings.dashboardItems[i].itemType = 7;
                    RefreshWindow();
                    lstDashboard.SelectedIndex = i;
                    txtItemCaption.Focus();
                }

            }
        }
    }
}
