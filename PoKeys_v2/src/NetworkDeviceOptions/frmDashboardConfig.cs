/*
 * Edits the web-dashboard part of a shared Settings object: the general web flags, a fixed array
 * of dashboard item slots, web user names and passwords, and custom unit texts, and can push all
 * of it to the device. The constructor builds lookup tables for display types, units and data
 * sources, then fills the item list, the editor group and the user list. Each list row reaches its
 * array slot through its Tag, and every editor handler writes straight into MySettings, updates
 * the row text and calls RefreshSelectedItem to rebuild the dependent choices. The bRetardChanges
 * flag is raised while RefreshSelectedItem fills the controls, so the change handlers those
 * assignments fire do not write back. Nothing goes to the device until the send button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2.NetworkDeviceOptions
{
    public partial class frmDashboardConfig : Form
    {
        /// <summary>
        /// Device used by the browser link, the send button and the report server forms; the
        /// constructor replaces this initial instance with the one passed in.
        /// </summary>
        public PoKeysDevice MyDevice = new PoKeysDevice();
        /// <summary>
        /// Settings object shared with the caller and with the report server forms; every edit on
        /// this form changes it in place.
        /// </summary>
        public PoKeys_v2.Settings MySettings;
        /// <summary>
        /// Display types offered in the display type box. Each option of a type is its own entry
        /// there, and an item matches an entry when its DisplayType equals the type ID and its
        /// DisplayParam1 equals the option value.
        /// </summary>
        public List<cDisplayType> displayTypes = new List<cDisplayType>();
        /// <summary>
        /// Units in the order shown in the unit box. IDs from 200 upward stand for entries of
        /// MySettings.CustomUnits, at index ID - 200.
        /// </summary>
        public List<cDisplayUnit> displayUnits = new List<cDisplayUnit>();
        /// <summary>
        /// Data sources offered for an item; the first entry is the fallback when an item holds a
        /// source ID that is not listed.
        /// </summary>
        public List<cDataSource> dataSources = new List<cDataSource>();
        /// <summary>
        /// Raised while RefreshSelectedItem writes into the editor controls. The change handlers
        /// return early while it is set, so filling a control never writes its value back into the
        /// settings.
        /// </summary>
        private bool bRetardChanges = false;
        /// <summary>
        /// Tooltip for caption warnings, created on first use and reused after that.
        /// </summary>
        private ToolTip validChars;

        public frmDashboardConfig(PoKeysDevice dev, Settings settings)
        {
            InitializeComponent();

            // Translation runs right after the controls exist and before any list rows are built
            // from code.
            Program.UILang.TranslateForm(this);

            MySettings = settings;
            MyDevice = dev;

            // Each display type carries its own list of options; the chosen option value ends up
            // in the item's DisplayParam1.
            displayTypes.Add(new cDisplayType(10, "On/Off display", true, true, new List<cDisplayTypeParameter1>
            {
                new cDisplayTypeParameter1(0, "Value only"), new cDisplayTypeParameter1(1, "Show On/Off buttons"), new cDisplayTypeParameter1(3, "Show On/Off and toggle buttons")
            }));
            displayTypes.Add(new cDisplayType(0, "Value display", true, true, new List<cDisplayTypeParameter1>
            {
                new cDisplayTypeParameter1(0, "Value only"), new cDisplayTypeParameter1(1,"Bar graph"), new cDisplayTypeParameter1(4, "Value change field"), new cDisplayTypeParameter1(5, "Value change field and bar graph")
            }));
            

            // The unit table is in display order, not ID order, so every lookup searches by ID
            // rather than by index.
            displayUnits.Add(new cDisplayUnit(0, "(no unit)"));
            displayUnits.Add(new cDisplayUnit(4, "per second (s⁻¹)"));
            displayUnits.Add(new cDisplayUnit(5, "per second (1/s)"));
            displayUnits.Add(new cDisplayUnit(6, "per minute (min⁻¹)"));
            displayUnits.Add(new cDisplayUnit(7, "per minute (1/min)"));
            displayUnits.Add(new cDisplayUnit(8, "rpm"));
            displayUnits.Add(new cDisplayUnit(10, "V"));
            displayUnits.Add(new cDisplayUnit(16, "mV"));
            displayUnits.Add(new cDisplayUnit(14, "A"));
            displayUnits.Add(new cDisplayUnit(12, "mA"));
            displayUnits.Add(new cDisplayUnit(20, "°C"));
            displayUnits.Add(new cDisplayUnit(22, "°F"));
            displayUnits.Add(new cDisplayUnit(24, "K"));
            displayUnits.Add(new cDisplayUnit(30, "%RH"));
            displayUnits.Add(new cDisplayUnit(31, "%"));
            displayUnits.Add(new cDisplayUnit(32, "W"));
            displayUnits.Add(new cDisplayUnit(34, "kW"));
            displayUnits.Add(new cDisplayUnit(35, "Wh"));
            displayUnits.Add(new cDisplayUnit(36, "kWh"));
            displayUnits.Add(new cDisplayUnit(38, "m³"));
            displayUnits.Add(new cDisplayUnit(39, "m³/s"));
            displayUnits.Add(new cDisplayUnit(40, "ft³"));
            displayUnits.Add(new cDisplayUnit(41, "ft³/s"));
            displayUnits.Add(new cDisplayUnit(42, "l"));
            displayUnits.Add(new cDisplayUnit(43, "l/s"));
            displayUnits.Add(new cDisplayUnit(44, "gal"));
            displayUnits.Add(new cDisplayUnit(50, "g"));
            displayUnits.Add(new cDisplayUnit(52, "kg"));
            displayUnits.Add(new cDisplayUnit(54, "t"));
            displayUnits.Add(new cDisplayUnit(56, "oz"));
            displayUnits.Add(new cDisplayUnit(58, "lbf"));
            displayUnits.Add(new cDisplayUnit(100, "s"));
            displayUnits.Add(new cDisplayUnit(102, "min"));
            displayUnits.Add(new cDisplayUnit(104, "h"));
            displayUnits.Add(new cDisplayUnit(106, "days"));
            displayUnits.Add(new cDisplayUnit(120, "kPa"));
            displayUnits.Add(new cDisplayUnit(122, "bar"));
            displayUnits.Add(new cDisplayUnit(130, "Pa"));
            displayUnits.Add(new cDisplayUnit(126, "psi"));
            displayUnits.Add(new cDisplayUnit(124, "atm"));
            displayUnits.Add(new cDisplayUnit(128, "mm H₂0"));

            // One placeholder unit per custom unit slot, with IDs 200, 201 and so on.
            // UpdateCustomUnits finds them by ID and replaces the "--" text, so they have to exist
            // before it runs.
            for (int i = 0; i < MySettings.CustomUnits.Length; i++)
            {
                displayUnits.Add(new cDisplayUnit((byte)(200 + i), "--"));
            }

            UpdateCustomUnits();

            // The ID passed first is what an item stores in Source and what getSourceString
            // switches on.
            dataSources.Add(new cDataSource(1, "Digital input", true));
            dataSources.Add(new cDataSource(2, "Digital output", true));
            dataSources.Add(new cDataSource(4, "PoExtBus output", true));
            dataSources.Add(new cDataSource(5, "Sensor", false));
            dataSources.Add(new cDataSource(6, "Digital counter", false));
            dataSources.Add(new cDataSource(7, "PoIL shared slot", false));

            // Built after all tables because the row texts use the display type and unit tables.
            // Nothing is selected yet, so RefreshSelectedItem only disables the editing buttons
            // and the group.
            RefreshItemsList();
            RefreshSelectedItem();
            UpdateUsersList();
        }

        /// <summary>
        /// Rebuilds the text of every custom unit entry from MySettings.CustomUnits. Index i is
        /// found by searching displayUnits for ID 200 + i; the stored ASCII bytes lose their zero
        /// padding, an empty result becomes "--", and " (custom)" is appended. For example, custom
        /// slot 1 holding "rps" gives unit 201 the text "rps (custom)". The text is assigned fresh
        /// before the suffix is added, so calling this again after an edit does not stack suffixes.
        /// </summary>
        void UpdateCustomUnits()
        {
            for (int i = 0; i < MySettings.CustomUnits.Length; i++)
            {
                for (int j = 0; j < displayUnits.Count; j++)
                {
                    if (displayUnits[j].ID == 200 + i)
                    {
                        displayUnits[j].simpleText = Encoding.ASCII.GetString(MySettings.CustomUnits[i].simpleText).Replace("\0", String.Empty);
                        if (displayUnits[j].simpleText.Length == 0)
                        {
                            displayUnits[j].simpleText = "--";
                        }
                        displayUnits[j].simpleText += " (custom)";
                    }
                }
            }
        }

        /// <summary>
        /// Keeps one row per web user plus a final "Server reports" row. Rows are only created
        /// while the list is empty, so later calls just rename the user rows. A row's index is its
        /// bit position in an item's AccessRights, with the reports row at bit webUsers.Length.
        /// </summary>
        void UpdateUsersList()
        {
            if (lstUsers.Items.Count == 0)
            {
                for (int i = 0; i < MySettings.webUsers.Length; i++)
                {
                    var item = new ListViewItem("");
                    item.SubItems.Add("");
                    lstUsers.Items.Add(item);
                }
                ListViewItem it1 = new ListViewItem("Server reports");
                it1.SubItems.Add("");
                lstUsers.Items.Add(it1);
            }

            for (int i = 0; i < MySettings.webUsers.Length; i++)
            {
                // Names are fixed-size ASCII arrays; zero padding is stripped, and a blank name
                // shows as "Empty" so the row still has visible text.
                lstUsers.Items[i].Text = Encoding.ASCII.GetString(MySettings.webUsers[i].userName).Replace("\0", String.Empty);
                if (lstUsers.Items[i].Text.Length == 0)
                {
                    lstUsers.Items[i].Text = "Empty"; 
                }
            }
        }


        /// <summary>
        /// Sets the three general check boxes from the web settings, where any nonzero byte counts
        /// as on. Changing a box's state fires its CheckedChanged handler, which writes back 1 or
        /// 0.
        /// </summary>
        public void RefreshWindow()
        {
            chkDisableWeb.Checked = (MySettings.webSettings.disableWebInterface > 0);
            chkAnon.Checked = (MySettings.webSettings.allowAnonymousAccess > 0);
            chkOutputs.Checked = (MySettings.webSettings.allowOutputToggling > 0);
        }
        
        /// <summary>
        /// Builds the data source text for the list. Pins and counters are shown one-based, so
        /// Source 1 with SourceParam 4 reads "Digital input 5"; sensors and PoIL entries show
        /// SourceParam as stored; Source 0 and unknown IDs give an empty string.
        /// </summary>
        string getSourceString(sPoKeysDashboardItemEx item)
        {
            switch (item.Source)
            {
                case 0:
                    return "";
                case 1:
                    return "Digital input " + (item.SourceParam + 1).ToString();
                case 2:
                    return "Digital output " + (item.SourceParam + 1).ToString();
                case 4:
                    return "PoExtBus output";
                case 5:
                    return "Sensor " + item.SourceParam.ToString();
                case 6:
                    return "Digital counter " + (item.SourceParam + 1).ToString();
                case 7:
                    return "PoIL shared data " + item.SourceParam.ToString();
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the name of the display type whose ID equals the item's DisplayType, without the
        /// option held in DisplayParam1; an unknown ID gives an empty string.
        /// </summary>
        string getDisplayTypeString(sPoKeysDashboardItemEx item)
        {
            for (int i = 0; i < displayTypes.Count; i++)
            {
                if (displayTypes[i].ID == item.DisplayType)
                {
                    return displayTypes[i].TypeString;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the text of the unit whose ID equals the item's Unit, including custom units
        /// once UpdateCustomUnits has named them; an unknown ID gives an empty string.
        /// </summary>
        string getDisplayUnit(sPoKeysDashboardItemEx item)
        {
            for (int i = 0; i < displayUnits.Count; i++)
            {
                if (displayUnits[i].ID == item.Unit)
                {
                    return displayUnits[i].simpleText;
                }
            }
            return "";
        }

        /// <summary>
        /// Rebuilds the item list from scratch out of MySettings.DashboardItemsEx. Slots with
        /// Source 0 or 255 are skipped, so a row's position and its slot index can differ.
        /// </summary>
        public void RefreshItemsList()
        {
            this.lstItems.Items.Clear();

            for (int i = 0; i < MySettings.DashboardItemsEx.Length; i++)
            {
                sPoKeysDashboardItemEx item = MySettings.DashboardItemsEx[i];
                if ((item.Source != 0) && (item.Source != 255))
                {
                    ListViewItem listItem = new ListViewItem();
                    // The two-digit slot index is both the ID column and, through Tag, the key
                    // every handler uses to reach the slot; slot 7 shows as "07".
                    listItem.Text = i.ToString("00");
                    listItem.Tag = i;

                    // The label bytes are decoded as they are; only a zero-length array is
                    // replaced by "Item".
                    String label = System.Text.Encoding.ASCII.GetString(item.Label);
                    if (label.Length == 0)
                    {
                        label = "Item";
                    }
                    // Sub-items must stay in column order: 1 title, 2 source, 3 display type, 4
                    // unit, 5 users. The change handlers update rows by these indices.
                    listItem.SubItems.Add(label);
                    listItem.SubItems.Add(getSourceString(item));
                    listItem.SubItems.Add(getDisplayTypeString(item));
                    listItem.SubItems.Add(getDisplayUnit(item));
                    listItem.SubItems.Add(getUsersAccessString(i));

                    this.lstItems.Items.Add(listItem);
                }
            }
        }

        /// <summary>
        /// Enables the remove and move buttons and the editor group together from state; the add
        /// button is set enabled in every call.
        /// </summary>
        void SetItemButtonsEnabled(bool addNew, bool state)
        {
            btnAddNew.Enabled = true;
            btnRemove.Enabled = state;
            btnMoveDown.Enabled = state;
            btnMoveUp.Enabled = state;
            grSelected.Enabled = state;
        }

        /// <summary>
        /// Counts the slots whose Source is 0.
        /// </summary>
        int countFreeSlots()
        {
            int count=0;
            for (int i = 0; i < MySettings.DashboardItemsEx.Length; i++)
            {
                if (MySettings.DashboardItemsEx[i].Source == 0)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Returns the first slot whose Source is 0 or 255, or -1 when every slot is in use.
        /// </summary>
        int getFirstFreeSlot()
        {
            for (int i = 0; i < MySettings.DashboardItemsEx.Length; i++)
            {
                if ((MySettings.DashboardItemsEx[i].Source == 0) || (MySettings.DashboardItemsEx[i].Source == 255))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Loads the selected item into the editor. With no selection, or more than one, editing is
        /// disabled and nothing else changes. Otherwise each combo box is rebuilt from the tables,
        /// and any stored value the lists cannot show is replaced by the first choice and written
        /// back to the slot, so the slot ends up holding something the editor can display.
        /// </summary>
        public void RefreshSelectedItem()
        {
            if (lstItems.SelectedItems.Count != 1)
            {
                SetItemButtonsEnabled(countFreeSlots() > 0, false);
                return;
            }
            sPoKeysDashboardItemEx item = MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag];
            // From here until the flag is cleared at the end, the control assignments below fire
            // change handlers that return at once.
            bRetardChanges=true;
            SetItemButtonsEnabled(countFreeSlots() > 0, true);
            // Moving is bounded by the visible list: the first row cannot go up and the last
            // cannot go down, so a lone row has both buttons disabled.
            if (lstItems.SelectedIndices[0] == 0)
            {
                btnMoveUp.Enabled = false;
            }
            if (lstItems.SelectedIndices[0] == lstItems.Items.Count - 1)
            {
                btnMoveDown.Enabled = false;
            }

            txtItemCaption.Text = Encoding.ASCII.GetString(item.Label);

            cDataSource dataSource = null;
            cmbDataSource.Items.Clear();
            for (int i= 0; i < dataSources.Count; i++)
            {
                cmbDataSource.Items.Add(dataSources[i]);
                if (dataSources[i].ID == item.Source)
                {
                    cmbDataSource.SelectedIndex = i;
                    dataSource = dataSources[i];
                }
            }
            // A Source missing from the table, such as 255, falls back to the first data source,
            // which is also stored in the slot.
            if (dataSource == null)
            {
                cmbDataSource.SelectedIndex = 0;
                dataSource = dataSources[0];
                MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].Source = dataSource.ID;
            }


            // The parameter list depends on the source, and its index is the stored SourceParam.
            // An index past the end of the list is reset to 0, both here and in the slot.
            cmbDataSourceParam.Items.Clear();
            switch (dataSource.ID)
            {
                case (1):
                    // 55 entries, "Pin 1" to "Pin 55", so index 0 is pin 1.
                    for (int i = 1; i < 56; i++)
                    {
                        cmbDataSourceParam.Items.Add("Pin " + i);
                    }
                    if (item.SourceParam < cmbDataSourceParam.Items.Count)
                    {
                        cmbDataSourceParam.SelectedIndex = item.SourceParam;
                    }
                    else
                    {
                        cmbDataSourceParam.SelectedIndex = 0;
                        item.SourceParam = 0;
                        MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].SourceParam = 0;
                    }
                    break;
                case (2):
                    for (int i = 1; i < 56; i++)
                    {
                        cmbDataSourceParam.Items.Add("Pin " + i);
                    }

                    if (item.SourceParam < cmbDataSourceParam.Items.Count)
                    {
                        cmbDataSourceParam.SelectedIndex = item.SourceParam;
                    }
                    else
                    {
                        cmbDataSourceParam.SelectedIndex = 0;
                        item.SourceParam = 0;
                        MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].SourceParam = 0;
                    }
                    break;
                case (4):
                    // 80 entries listed in reverse: index 0 is (79 - 0) / 8 + 1 = module 10 and 79
                    // % 8 + 1 = output 8, while index 79 is module 1, output 1.
                    for (int i = 0; i < 10 * 8; i++)
                    {
                        cmbDataSourceParam.Items.Add("Module " + ((79 - i) / 8 + 1) + " Output " + ((79-i) % 8 + 1));
                    }

                    if (item.SourceParam < cmbDataSourceParam.Items.Count)
                    {
                        cmbDataSourceParam.SelectedIndex = item.SourceParam;
                    }
                    else
                    {
                        cmbDataSourceParam.SelectedIndex = 0;
                        item.SourceParam = 0;
                        MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].SourceParam = 0;
                    }
                    break;
                case (5):
                    // One entry per configured sensor, numbered from 0 as in getSourceString.
                    for (int i = 0; i < MySettings.EasySensors.Length; i++)
                    {
                        cmbDataSourceParam.Items.Add("Sensor " + i);
                    }

                    if (item.SourceParam < cmbDataSourceParam.Items.Count)
                    {
                        cmbDataSourceParam.SelectedIndex = item.SourceParam;
                    }
                    else
                    {
                        cmbDataSourceParam.SelectedIndex = 0;
                        item.SourceParam = 0;
                        MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].SourceParam = 0;
                    }
                    break;
                case (6):
                    for (int i = 1; i < 56; i++)
                    {
                        cmbDataSourceParam.Items.Add("Pin " + i);
                    }

                    if (item.SourceParam < cmbDataSourceParam.Items.Count)
                    {
                        cmbDataSourceParam.SelectedIndex = item.SourceParam;
                    }
                    else
                    {
                        cmbDataSourceParam.SelectedIndex = 0;
                        item.SourceParam = 0;
                        MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].SourceParam = 0;
                    }
                    break;
                case (7):
                    // 64 entries, with "PoIL shared slot 1" at index 0.
                    for (int i = 1; i < 65; i++)
                    {
                        cmbDataSourceParam.Items.Add("PoIL shared slot " + i);
                    }

                    if (item.SourceParam < cmbDataSourceParam.Items.Count)
                    {
                        cmbDataSourceParam.SelectedIndex = item.SourceParam;
                    }
                    else
                    {
                        cmbDataSourceParam.SelectedIndex = 0;
                        item.SourceParam = 0;
                        MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].SourceParam = 0;
                    }
                    break;
            }

            // A digital source is offered only display types flagged for digital use; other
            // sources get all types. Each option is listed on its own and told its parent type,
            // which the display type handler reads to get the type ID.
            cmbDisplayType.Items.Clear();
            for (int i = 0; i < displayTypes.Count; i++)
            {
                if ((dataSource.isDigital && displayTypes[i].bDigital) || (!dataSource.isDigital))
                {
                    foreach (cDisplayTypeParameter1 para in displayTypes[i].options)
                    {
                        para.parentType = displayTypes[i];
                        cmbDisplayType.Items.Add(para);
                        if ((item.DisplayType == displayTypes[i].ID) && (item.DisplayParam1 == para.value))
                        {
                            cmbDisplayType.SelectedItem = para;
                        }
                    }
                }
            }

            // If the stored type and option pair is not among the offered entries, the first entry
            // is chosen and both of its values are written to the slot.
            var dispTypePara = cmbDisplayType.SelectedItem as cDisplayTypeParameter1;
            if (dispTypePara == null)
            {
                dispTypePara = cmbDisplayType.Items[0] as cDisplayTypeParameter1;
                cmbDisplayType.SelectedIndex = 0;
                MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].DisplayType = dispTypePara.parentType.ID;
                MySettings.DashboardItemsEx[(int)lstItems.SelectedItems[0].Tag].DisplayParam1 = dispTypePara.value;
            }

            // The custom unit edit button is enabled only when the item's unit is a custom one,
            // with ID 200 or more.
            btnEditCustom.Enabled = false;

            cmbDataUnit.Items.Clear();
            foreach (cDisplayUnit unit in displayUnits)
            {
                cmbDataUnit.Items.Add(unit);
                if (unit.ID == item.Unit)
                {
                    cmbDataUnit.SelectedItem = unit;
                    btnEditCustom.Enabled = (unit.ID >= 200);
                }
            }

            // The item's limits go straight into the up-down controls, whose range is -99999999 to
            // 99999999.
            this.numMinValue.Value = item.MinValue;
            this.numMaxValue.Value = item.MaxValue;

            // Bit i of AccessRights checks user row i; with four user rows plus reports, 0b10101
            // checks rows 0 and 2 and the reports row at 4.
            byte rights = item.AccessRights;
            for (int i = 0; i < lstUsers.Items.Count; i++)
            {
                lstUsers.Items[i].Checked = ((rights & (1 << i)) > 0);
            }
            bRetardChanges = false;
        }

        /// <summary>
        /// Moves the selected item one row down by swapping its slot with the slot of the next
        /// visible row, not the next array slot. For example, rows at slots 3 and 5 swap contents,
        /// so the item now sits in slot 5. The list is rebuilt in slot order, which puts the moved
        /// item at the next row position, and that row is selected again so the editor follows it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // move selected item down
            int itemId = lstItems.SelectedIndices[0];
            int swapId = itemId + 1;

            ListViewItem listItem = lstItems.SelectedItems[0];
            int toId = (int)listItem.Tag;
            int fromId = (int)lstItems.Items[swapId].Tag;

            sPoKeysDashboardItemEx tmpItem = MySettings.DashboardItemsEx[fromId];
            MySettings.DashboardItemsEx[fromId] = MySettings.DashboardItemsEx[toId];
            MySettings.DashboardItemsEx[toId] = tmpItem;

            RefreshItemsList();
            lstItems.Items[swapId].Selected = true;
            RefreshSelectedItem();
            // Focus goes back to the list so the keyboard selection stays on the moved row.
            lstItems.Select();
            lstItems.Focus();
        }

        private void frmDashboardConfig_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the chosen list index as SourceParam, updates the row's source text, then reloads
        /// the editor.
        /// </summary>
        private void cmbDataSourceParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            MySettings.DashboardItemsEx[id].SourceParam = (byte)cmbDataSourceParam.SelectedIndex;
            listItem.SubItems[2].Text = getSourceString(MySettings.DashboardItemsEx[id]);
            RefreshSelectedItem();
        }

        /// <summary>
        /// Adds an item in the first free slot, or does nothing when none is left. The new slot
        /// gets every access bit set (255), a 13-byte label holding "Untitled" followed by zero
        /// bytes, and Source 1 so the list no longer skips it.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            int newId = getFirstFreeSlot();
            if (newId <0)
            {
                return;
            }

            MySettings.DashboardItemsEx[newId] = new sPoKeysDashboardItemEx();
            MySettings.DashboardItemsEx[newId].AccessRights = 255;
            MySettings.DashboardItemsEx[newId].Label = new byte[13];

            System.Text.Encoding.ASCII.GetBytes("Untitled").CopyTo(MySettings.DashboardItemsEx[newId].Label, 0);

            MySettings.DashboardItemsEx[newId].Source = 1;

            RefreshItemsList();

            // Selecting the new row raises SelectedIndexChanged, which loads it into the editor.
            for (int i = 0; i < lstItems.Items.Count; i++)
            {
                if ((int)lstItems.Items[i].Tag == newId)
                {
                    lstItems.Items[i].Selected = true;
                }
            }
        }

        /// <summary>
        /// Any selection change reloads the editor, which also disables editing when nothing is
        /// selected.
        /// </summary>
        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSelectedItem();
        }

        /// <summary>
        /// Checks the caption, shows the result by colour, and stores the text whatever the colour.
        /// The first pattern allows whitespace and the second is the same set without it, so text
        /// passing only the first holds whitespace and gets a yellow warning; text failing the
        /// first turns red. The label is stored as a fresh 13-byte array: shorter text is
        /// zero-padded and longer text cut to 13 bytes.
        /// </summary>
        private void txtItemCaption_TextChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;

            // check for invalid characters
            if (Regex.IsMatch(txtItemCaption.Text, @"^[a-zA-Z0-9\s\.,-_!#\$%&\(\)/=\?'\+\*]+$"))
            {
                if (Regex.IsMatch(txtItemCaption.Text, @"^[a-zA-Z0-9\.,-_!#\$%&\(\)/=\?'\+\*]+$"))
                {
                    txtItemCaption.BackColor = Color.White;
                }
                else
                {
                    txtItemCaption.BackColor = Color.Yellow;
                    if (validChars == null)
                    {
                        validChars = new ToolTip();
                    }
                    // The text box sits inside the group box, so the group box offset is added to
                    // place the tooltip in form coordinates; it hides after 5000 ms.
                    validChars.Show("Some services (Xively support) do not allow spaces!", this, txtItemCaption.Location.X + grSelected.Location.X, txtItemCaption.Location.Y + grSelected.Location.Y, 5000);
                }
            }
            else
            {
                txtItemCaption.BackColor = Color.Red;
                if (validChars == null)
                {
                    validChars = new ToolTip();
                }
                validChars.Show("Check that you are using only valid characters in the dashboard item label!", this, txtItemCaption.Location.X + grSelected.Location.X, txtItemCaption.Location.Y + grSelected.Location.Y, 5000);
            }

            listItem.SubItems[1].Text = txtItemCaption.Text;
            MySettings.DashboardItemsEx[id].Label = new byte[13];
            byte[] cmd = Encoding.ASCII.GetBytes(txtItemCaption.Text);
            if (cmd.Length > 13)
            {
                Array.Copy(cmd, 0, MySettings.DashboardItemsEx[id].Label, 0, 13);
            }
            else
            {
                cmd.CopyTo(MySettings.DashboardItemsEx[id].Label, 0);
            }
        }

        /// <summary>
        /// Stores the new source and resets SourceParam to 0, since a parameter index for one
        /// source has no meaning for another. The reload rebuilds the parameter list and the
        /// display type choices, and resets the display type when the old one is not offered for
        /// the new source.
        /// </summary>
        private void cmbDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            MySettings.DashboardItemsEx[id].Source = (cmbDataSource.SelectedItem as cDataSource).ID;
            MySettings.DashboardItemsEx[id].SourceParam = 0;
            listItem.SubItems[2].Text = getSourceString(MySettings.DashboardItemsEx[id]);
            RefreshSelectedItem();
        }

        /// <summary>
        /// The selected entry is an option, so its parent type supplies DisplayType and its own
        /// value supplies DisplayParam1.
        /// </summary>
        private void cmbDisplayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            var dispTypePara = cmbDisplayType.SelectedItem as cDisplayTypeParameter1;
            MySettings.DashboardItemsEx[id].DisplayType = dispTypePara.parentType.ID;
            MySettings.DashboardItemsEx[id].DisplayParam1 = dispTypePara.value;
            listItem.SubItems[3].Text = getDisplayTypeString(MySettings.DashboardItemsEx[id]);
            RefreshSelectedItem();
        }

        /// <summary>
        /// Stores the unit ID; the reload then decides whether the custom unit edit button is
        /// enabled.
        /// </summary>
        private void cmbDataUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }

            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            var unit = (cmbDataUnit.SelectedItem as cDisplayUnit);
            MySettings.DashboardItemsEx[id].Unit = unit.ID;
            listItem.SubItems[4].Text = getDisplayUnit(MySettings.DashboardItemsEx[id]);
            RefreshSelectedItem();
        }

        /// <summary>
        /// Edits the custom unit the selected item uses, through a dialog filled with its current
        /// short name and HTML code. The unit ID maps to the array slot as ID - 200, so unit 202
        /// edits CustomUnits[2]. Cancel leaves everything unchanged; after saving, the unit texts
        /// are rebuilt so the row and editor show the new name.
        /// </summary>
        private void btnEditCustom_Click(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }

            ListViewItem listItem = lstItems.SelectedItems[0];
            int index = (int)listItem.Tag;
            var unit = (cmbDataUnit.SelectedItem as cDisplayUnit);
            frmCustomUnitEditor frmCUE = new frmCustomUnitEditor();
            int customUnitIndex = unit.ID - 200;
            frmCUE.txtShort.Text = Encoding.ASCII.GetString(MySettings.CustomUnits[customUnitIndex].simpleText).Replace("\0", String.Empty);
            frmCUE.txtHTML.Text = Encoding.ASCII.GetString(MySettings.CustomUnits[customUnitIndex].HTMLcode).Replace("\0", String.Empty);
            if (frmCUE.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            byte[] cmd;
            cmd = Encoding.ASCII.GetBytes(frmCUE.txtShort.Text);
            // The short name holds at most 8 bytes and the HTML code at most 32. Longer input is
            // cut to that length. The old text is cleared first, so a shorter one leaves none of it.
            Array.Clear(MySettings.CustomUnits[customUnitIndex].simpleText, 0, 8);
            if (cmd.Length < 8)
            {
                cmd.CopyTo(MySettings.CustomUnits[customUnitIndex].simpleText, 0);
            }
            else
            {
                Array.Copy(cmd, 0, MySettings.CustomUnits[customUnitIndex].simpleText, 0, 8);
            }

            cmd = Encoding.ASCII.GetBytes(frmCUE.txtHTML.Text);
            Array.Clear(MySettings.CustomUnits[customUnitIndex].HTMLcode, 0, 32);
            if (cmd.Length < 32)
            {
                cmd.CopyTo(MySettings.CustomUnits[customUnitIndex].HTMLcode, 0);
            }
            else
            {
                Array.Copy(cmd, 0, MySettings.CustomUnits[customUnitIndex].HTMLcode, 0, 32);
            }

            // Unit texts are rebuilt before the row text is read, so the row picks up the new
            // name.
            UpdateCustomUnits();

            listItem.SubItems[4].Text = getDisplayUnit(MySettings.DashboardItemsEx[index]);
            RefreshSelectedItem();
        }

        /// <summary>
        /// Removes the selected item by shifting every later slot down by one and setting the last
        /// slot's Source to 0. For example, with four slots and slot 1 removed, slots 2 and 3 move
        /// to 1 and 2, and slot 3 is hidden from the list. Items after the removed one therefore
        /// change slot index.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            for (int i = id; i < MySettings.DashboardItemsEx.Length - 1; i++)
            {
                MySettings.DashboardItemsEx[i] = MySettings.DashboardItemsEx[i + 1];
            }
            MySettings.DashboardItemsEx[MySettings.DashboardItemsEx.Length - 1].Source = 0;
            // After the rebuild nothing is selected, so the reload disables editing.
            RefreshItemsList();
            RefreshSelectedItem();
        }

        /// <summary>
        /// Mirror of the move-down handler: the selected row's slot is swapped with the slot of the
        /// row above, and that position is selected again. The button is disabled on the first row,
        /// so a row above exists whenever it runs.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // move selected item up
            int itemId = lstItems.SelectedIndices[0];
            int swapId = itemId - 1;

            ListViewItem listItem = lstItems.SelectedItems[0];
            int toId = (int)listItem.Tag;
            int fromId = (int)lstItems.Items[swapId].Tag;

            sPoKeysDashboardItemEx tmpItem = MySettings.DashboardItemsEx[fromId];
            MySettings.DashboardItemsEx[fromId] = MySettings.DashboardItemsEx[toId];
            MySettings.DashboardItemsEx[toId] = tmpItem;

            RefreshItemsList();
            lstItems.Items[swapId].Selected = true;
            RefreshSelectedItem();
            lstItems.Select();
            lstItems.Focus();
        }

        /// <summary>
        /// Stores the minimum limit, converted to int, in the selected slot.
        /// </summary>
        private void numMinValue_ValueChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            var unit = (cmbDataUnit.SelectedItem as cDisplayUnit);
            MySettings.DashboardItemsEx[id].MinValue = (int)numMinValue.Value;
        }

        /// <summary>
        /// Stores the maximum limit, converted to int, in the selected slot.
        /// </summary>
        private void numMaxValue_ValueChanged(object sender, EventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;
            var unit = (cmbDataUnit.SelectedItem as cDisplayUnit);
            MySettings.DashboardItemsEx[id].MaxValue = (int)numMaxValue.Value;
        }

        /// <summary>
        /// Edits the name and password of the double-clicked user through a dialog. The reports
        /// row, whose index equals webUsers.Length, has nothing to edit and is ignored. Both fields
        /// are stored as fresh 8-byte arrays: shorter text is zero-padded and longer text cut to 8
        /// bytes.
        /// </summary>
        private void lstUsers_DoubleClick(object sender, EventArgs e)
        {
            if (lstUsers.SelectedItems.Count > 0)
            {
                int uId = lstUsers.SelectedIndices[0];
                if (uId >= MySettings.webUsers.Length)
                {
                    return;
                }
                frmWebUserManager frmWUM = new frmWebUserManager();
                frmWUM.txtUsername.Text = Encoding.ASCII.GetString(MySettings.webUsers[uId].userName).Replace("\0", String.Empty);
                frmWUM.txtPassword.Text = Encoding.ASCII.GetString(MySettings.webUsers[uId].password).Replace("\0", String.Empty);

                if (frmWUM.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                MySettings.webUsers[uId].userName = new byte[8];
                byte[] cmd = Encoding.ASCII.GetBytes(frmWUM.txtUsername.Text);
                if (cmd.Length < 8)
                {
                    cmd.CopyTo(MySettings.webUsers[uId].userName, 0);
                }
                else
                {
                    Array.Copy(cmd, 0, MySettings.webUsers[uId].userName, 0, 8);
                }

                MySettings.webUsers[uId].password = new byte[8];
                cmd = Encoding.ASCII.GetBytes(frmWUM.txtPassword.Text);
                if (cmd.Length < 8)
                {
                    cmd.CopyTo(MySettings.webUsers[uId].password, 0);
                }
                else
                {
                    Array.Copy(cmd, 0, MySettings.webUsers[uId].password, 0, 8);
                }

                // The row text is refreshed from the new name, then the row's check state is
                // inverted, which raises ItemChecked and recomputes the selected item's access
                // mask.
                UpdateUsersList();
                lstUsers.Items[lstUsers.SelectedItems[0].Index].Checked = !lstUsers.Items[lstUsers.SelectedItems[0].Index].Checked;
            }
        }

        /// <summary>
        /// Builds the users column text from the slot's AccessRights. The loop runs one past the
        /// last user so that the bit at webUsers.Length becomes "Server reports". Blank names show
        /// as "?", names are joined with ", ", and a mask with no bits gives "--". For example,
        /// with four users and rights 0b10001 it gives user 0's name, then "Server reports".
        /// </summary>
        string getUsersAccessString(int index)
        {
            int rights = MySettings.DashboardItemsEx[index].AccessRights;
            String s = "";
            for (int i = 0; i <= MySettings.webUsers.Length; i++)
            {
                if ((rights & (1 << i)) > 0)
                {
                    if (s.Length != 0)
                    {
                        s += ", ";
                    }
                    if (i == MySettings.webUsers.Length)
                    {
                        s += "Server reports";
                    }
                    else
                    {
                        string un = Encoding.ASCII.GetString(MySettings.webUsers[i].userName).Replace("\0", String.Empty);
                        if (un.Length == 0)
                        {
                            un = "?";
                        }
                        s += un;
                    }
                }
            }
            if (s.Length == 0)
            {
                s = "--";
            }
            return s;
        }

        /// <summary>
        /// Rebuilds the whole mask from every row's check state rather than flipping only the
        /// changed bit, then stores it as a byte; rows 0 and 2 checked give 1 + 4 = 5.
        /// </summary>
        private void lstUsers_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (bRetardChanges)
            {
                return;
            }
            if (lstItems.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem listItem = lstItems.SelectedItems[0];
            int id = (int)listItem.Tag;

            int mask = 0;

            for (int i = 0; i < lstUsers.Items.Count; i++)
            {
                if (lstUsers.Items[i].Checked)
                {
                    mask += (1 << i);
                }
            }

            MySettings.DashboardItemsEx[id].AccessRights = (byte)mask;
            // Column 5 is the users column.
            if (lstItems.SelectedItems[0].SubItems.Count > 0)
            {
                lstItems.SelectedItems[0].SubItems[5].Text = getUsersAccessString(id);
            }
        }

        /// <summary>
        /// Each general flag is stored as 1 or 0 in the web settings; none of them reach the device
        /// until the send button is pressed.
        /// </summary>
        private void chkDisableWeb_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.webSettings.disableWebInterface = (byte)(this.chkDisableWeb.Checked ? 1 : 0);
        }

        private void chkAnon_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.webSettings.allowAnonymousAccess = (byte)(this.chkAnon.Checked ? 1 : 0);
        }

        private void chkOutputs_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.webSettings.allowOutputToggling = (byte)(this.chkOutputs.Checked ? 1 : 0);
        }

        /// <summary>
        /// Opens the device's own web page at its current IP address in the default browser.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://" + MyDevice.GetCurrentIPAddress() + "/");
        }

        /// <summary>
        /// Sends the current settings to the device in this order: web settings, web users 0 to 3,
        /// all dashboard slots, then all custom units.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MyDevice.SetWebSettings(ref MySettings.webSettings);
            for (int i = 0; i < 4; i++)
            {
                MyDevice.SetWebUserData(ref MySettings.webUsers[i], (byte)i);
            }
            MyDevice.DashboardItemSet(ref MySettings.DashboardItemsEx, 0, MySettings.DashboardItemsEx.Length);

            MyDevice.CustomUnitSet(ref MySettings.CustomUnits, 0, MySettings.CustomUnits.Length);
        }

        /// <summary>
        /// Devices that report DSP_REPORTS support get the newer report server form and others the
        /// older one; both receive this form's device and settings object, so their edits change
        /// the same settings.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.DSP_REPORTS))
            {
                frmReportServerConfiguration2 frmRSC = new frmReportServerConfiguration2();
                frmRSC.MyDevice = MyDevice;
                frmRSC.MySettings = MySettings;
                frmRSC.ShowDialog();
            }
            else
            {
                frmReportServerConfiguration frmRSC = new frmReportServerConfiguration();
                frmRSC.MyDevice = MyDevice;
                frmRSC.MySettings = MySettings;
                frmRSC.ShowDialog();
            }
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
