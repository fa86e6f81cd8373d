// Small stand-in for the third-party ObjectListView control (namespace BrightIdeasSoftware), written from
// this program's callers (frmDeviceCachedNames, frmDataLogger, ClustersFromGroupsStrategy): only the members
// they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// ListView that shows model objects: one row per object, each OLVColumn showing the member named by its
    /// AspectName, check boxes bound to CheckedAspectName, cells edited in place and written back to the object.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        /// <summary>
        /// How a cell edit is started.
        /// </summary>
        public enum CellEditActivateMode
        {
            None = 0,
            SingleClick = 1
        }

        /// <summary>All columns of the list (the shown ones are in Columns)</summary>
        public List<OLVColumn> AllColumns { get; set; } = new List<OLVColumn>();
        public CellEditActivateMode CellEditActivation { get; set; } = CellEditActivateMode.None;
        /// <summary>The editor covers the whole cell (it always does here)</summary>
        public bool CellEditUseWholeCell { get; set; }
        /// <summary>Name of the model's bool member bound to the row's check box</summary>
        public string CheckedAspectName { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public Color AlternateRowBackColor { get; set; } = Color.FromArgb(240, 240, 240);

        IEnumerable objects;
        bool bBuilding = false;
        OLVColumn groupColumn;
        SortOrder groupOrder = SortOrder.None;
        TextBox cellEditor;
        ListViewItem editItem;
        OLVColumn editColumn;
        Timer refreshTimer;
        bool useNotifyPropertyChanged;

        public ObjectListView()
        {
            this.View = View.Details;
            this.FullRowSelect = true;
        }

        /// <summary>
        /// Shown values follow changes of the model objects: the rows are re-read every 250 ms.
        /// </summary>
        public bool UseNotifyPropertyChanged
        {
            get { return useNotifyPropertyChanged; }
            set
            {
                useNotifyPropertyChanged = value;
                if (value && (refreshTimer == null))
                {
                    refreshTimer = new Timer();
                    refreshTimer.Interval = 250;
                    refreshTimer.Tick += delegate { if (Visible && (cellEditor == null)) RefreshAllItems(); };
                    refreshTimer.Start();
                }
            }
        }

        /// <summary>
        /// Model objects shown in the list.
        /// </summary>
        public IEnumerable Objects
        {
            get { return objects; }
            set { SetObjects(value); }
        }

        public void SetObjects(IEnumerable collection)
        {
            FinishCellEdit(false);
            objects = collection;

            bBuilding = true;
            BeginUpdate();
            Items.Clear();
            if (collection != null)
            {
                int row = 0;
                foreach (object model in collection)
                {
                    ListViewItem item = new ListViewItem();
                    item.Tag = model;
                    for (int i = 1; i < Columns.Count; i++) item.SubItems.Add("");
                    FillItem(item);
                    if (UseAlternatingBackColors && (row % 2 == 1)) item.BackColor = AlternateRowBackColor;
                    Items.Add(item);
                    row++;
                }
            }
            if (groupColumn != null) ApplyGroups();
            EndUpdate();
            bBuilding = false;
        }

        /// <summary>
        /// Model objects of the selected rows.
        /// </summary>
        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (ListViewItem item in SelectedItems) list.Add(item.Tag);
                return list;
            }
        }

        /// <summary>
        /// Group the rows by the column's group key (GroupKeyGetter or the aspect value), groups in the given order.
        /// The grouping stays when the objects are set again.
        /// </summary>
        public void BuildGroups(OLVColumn column, SortOrder order)
        {
            groupColumn = column;
            groupOrder = order;
            BeginUpdate();
            ApplyGroups();
            EndUpdate();
        }

        void ApplyGroups()
        {
            Groups.Clear();
            Dictionary<string, ListViewGroup> groups = new Dictionary<string, ListViewGroup>();
            foreach (ListViewItem item in Items)
            {
                string title = groupColumn.ConvertGroupKeyToTitle(groupColumn.GetGroupKey(item.Tag));
                if (!groups.ContainsKey(title)) groups[title] = new ListViewGroup(title, title);
            }

            IEnumerable<string> titles = groups.Keys;
            if (groupOrder == SortOrder.Ascending) titles = titles.OrderBy(t => t, StringComparer.CurrentCulture);
            else if (groupOrder == SortOrder.Descending) titles = titles.OrderByDescending(t => t, StringComparer.CurrentCulture);
            foreach (string title in titles.ToList()) Groups.Add(groups[title]);

            foreach (ListViewItem item in Items)
                item.Group = groups[groupColumn.ConvertGroupKeyToTitle(groupColumn.GetGroupKey(item.Tag))];
            ShowGroups = true;
        }

        void RefreshAllItems()
        {
            foreach (ListViewItem item in Items) FillItem(item);
        }

        // Sets the texts (and the check box) of a row from its model; unchanged texts are left alone
        void FillItem(ListViewItem item)
        {
            for (int i = 0; i < Columns.Count && i < item.SubItems.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                string text = (column == null) ? "" : column.GetStringValue(item.Tag);
                if (item.SubItems[i].Text != text) item.SubItems[i].Text = text;
            }
            if (CheckBoxes && !String.IsNullOrEmpty(CheckedAspectName))
            {
                object value = OLVColumn.GetAspect(item.Tag, CheckedAspectName);
                bool isChecked = (value is bool) && (bool)value;
                if (item.Checked != isChecked)
                {
                    bool wasBuilding = bBuilding;
                    bBuilding = true;
                    item.Checked = isChecked;
                    bBuilding = wasBuilding;
                }
            }
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            // The check box writes the model's checked aspect
            if (!bBuilding && !String.IsNullOrEmpty(CheckedAspectName) && (e.Item.Tag != null))
                OLVColumn.PutAspect(e.Item.Tag, CheckedAspectName, e.Item.Checked);
            base.OnItemChecked(e);
        }

        #region Cell editing

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CellEditActivation == CellEditActivateMode.SingleClick) StartCellEditAt(e.Location);
        }

        void StartCellEditAt(Point location)
        {
            ListViewItem item = GetItemAt(location.X, location.Y);
            if (item == null) return;

            // Column under the point, from the column widths
            int left = item.GetBounds(ItemBoundsPortion.Entire).Left;
            for (int i = 0; i < Columns.Count; i++)
            {
                if ((location.X >= left) && (location.X < left + Columns[i].Width))
                {
                    StartCellEdit(item, i);
                    return;
                }
                left += Columns[i].Width;
            }
        }

        void StartCellEdit(ListViewItem item, int columnIndex)
        {
            OLVColumn column = Columns[columnIndex] as OLVColumn;
            if ((column == null) || !column.IsEditable || !OLVColumn.CanPutAspect(item.Tag, column.AspectName)) return;

            FinishCellEdit(false);

            int left = item.GetBounds(ItemBoundsPortion.Entire).Left;
            for (int i = 0; i < columnIndex; i++) left += Columns[i].Width;
            Rectangle itemBounds = item.GetBounds(ItemBoundsPortion.Entire);

            editItem = item;
            editColumn = column;
            cellEditor = new TextBox();
            cellEditor.Text = column.GetStringValue(item.Tag);
            cellEditor.Bounds = new Rectangle(left, itemBounds.Top, column.Width, itemBounds.Height);
            cellEditor.KeyDown += CellEditor_KeyDown;
            cellEditor.LostFocus += delegate { FinishCellEdit(true); };
            Controls.Add(cellEditor);
            cellEditor.Focus();
            cellEditor.SelectAll();
        }

        void CellEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                FinishCellEdit(true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                FinishCellEdit(false);
            }
        }

        // Ends the edit; the new text is written to the model when commit is true
        void FinishCellEdit(bool commit)
        {
            if (cellEditor == null) return;
            TextBox editor = cellEditor;
            cellEditor = null;

            if (commit)
            {
                try
                {
                    editColumn.PutValue(editItem.Tag, editor.Text);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
                FillItem(editItem);
            }

            Controls.Remove(editor);
            editor.Dispose();
            editItem = null;
            editColumn = null;
            Focus();
        }

        #endregion

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (refreshTimer != null))
            {
                refreshTimer.Dispose();
                refreshTimer = null;
            }
            base.Dispose(disposing);
        }
    }
}
