// Stand-in for DevExpress.XtraGrid: a GridControl showing its MainView (a GridView) through a
// System.Windows.Forms.DataGridView, with the columns, summaries and events talvefen's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// DataSource is a DataTable/DataView or an IList (with ITypedList, e.g. an XPView). Its rows
    /// are shown by MainView; row handles are indexes into the shown (sorted, filtered) list.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            BackgroundColor = SystemColors.Window
        };
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        internal readonly Control Footer = new Control { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(FindBox);
            Controls.Add(Footer);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (mainView as GridView)?.Bind(); }
        }
        public void RefreshDataSource() { (mainView as GridView)?.Bind(); }
        public void ForceInitialize() { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value != null) { value.MainView = this; Attach(value); }
            }
        }
        internal abstract void Attach(GridControl grid);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool AllowFocus { get; set; } = true;
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public GridSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            GridSummaryItem item = new GridSummaryItem { SummaryType = summaryType, FieldName = fieldName, DisplayFormat = displayFormat };
            Add(item);
            return item;
        }
    }

    /// <summary>A column bound to FieldName; its Name is "col" + FieldName.</summary>
    public class GridColumn
    {
        internal readonly DataGridViewColumn Column;
        internal GridColumn(string fieldName)
        {
            FieldName = fieldName;
            Column = new DataGridViewTextBoxColumn { DataPropertyName = fieldName, HeaderText = fieldName, Name = "col" + fieldName, SortMode = DataGridViewColumnSortMode.Automatic };
        }
        internal GridView View { get; set; }
        public string FieldName { get; }
        public string Name { get { return Column.Name; } }
        public string Caption { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public bool Visible { get { return Column.Visible; } set { Column.Visible = value; } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>Ascending or Descending sorts the shown rows by this column (DataTable sources).</summary>
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View?.Sort(this); }
        }
        ColumnSortOrder sortOrder;

        public void BestFit()
        {
            if (Column.DataGridView != null)
                Column.DataGridView.AutoResizeColumn(Column.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        /// <summary>The column bound to this field, or null.</summary>
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.Grid?.Columns.Insert(index, item.Column);
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            view.Grid?.Columns.Clear();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsBehavior
    {
        internal DataGridView Grid;
        bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; if (Grid != null) Grid.ReadOnly = !value; } }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }
    public class OptionsFind
    {
        public int FindDelay { get; set; }
        public XtraEditors.FindMode FindMode { get; set; }
    }
    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; }
        /// <summary>Shows a line under the rows with the columns' summaries.</summary>
        public bool ShowFooter { get; set; }
    }
    public class OptionsSelection
    {
        internal DataGridView Grid;
        bool multiSelect;
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; if (Grid != null) Grid.MultiSelect = value; } }
    }
    public class OptionsLayoutColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class OptionsLayout
    {
        public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns();
    }
    public class GridViewAppearances
    {
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : EventArgs
    {
        public RowClickEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Raised for each row as it is drawn; a BackColor set on Appearance colours the row.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>
    /// Binding a source to an empty Columns collection makes one column per field; existing columns
    /// stay. After binding the first row (if any) is focused without raising FocusedRowChanged; user
    /// clicks and FocusedRowHandle changes raise it.
    /// </summary>
    public class GridView : BaseView
    {
        internal DataGridView Grid;
        IList shown;
        PropertyDescriptorCollection fields;
        int focused = -1;
        bool binding;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsFind OptionsFind { get; } = new OptionsFind();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsLayout OptionsLayout { get; } = new OptionsLayout();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int FixedLineWidth { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;

        public object DataSource { get { return GridControl?.DataSource; } }
        public int RowCount { get { return shown?.Count ?? 0; } }
        public int DataRowCount { get { return RowCount; } }

        /// <summary>Index of the focused row in the shown list, -1 when there are no rows. Values out of range are ignored.</summary>
        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value < 0 || value >= RowCount || value == focused)
                    return;
                SetFocus(value);
                ShowFocus();
            }
        }

        void ShowFocus()
        {
            if (Grid == null || focused < 0 || focused >= Grid.Rows.Count || (Grid.CurrentCell != null && Grid.CurrentCell.RowIndex == focused))
                return;
            DataGridViewColumn c = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Visible);
            if (c != null)
                try { binding = true; Grid.CurrentCell = Grid.Rows[focused].Cells[c.Index]; }
                catch (InvalidOperationException) { }
                finally { binding = false; }
        }

        void SetFocus(int value)
        {
            int prev = focused;
            focused = value;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
        }

        internal override void Attach(GridControl grid)
        {
            Grid = grid.Grid;
            OptionsBehavior.Grid = Grid;
            OptionsSelection.Grid = Grid;
            Grid.ReadOnly = !OptionsBehavior.Editable;
            Grid.MultiSelect = OptionsSelection.MultiSelect;
            Grid.Columns.Clear();
            foreach (GridColumn c in Columns)
                Grid.Columns.Add(c.Column);
            // Only the user moves the focus through the DataGridView: a current cell it sets while
            // binding rows (e.g. when first shown) is replaced by the view's focused row.
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (!binding && (Grid.Focused || Control.MouseButtons != MouseButtons.None) && Grid.CurrentCell != null && Grid.CurrentCell.RowIndex != focused && Grid.CurrentCell.RowIndex < RowCount)
                    SetFocus(Grid.CurrentCell.RowIndex);
            };
            Grid.DataBindingComplete += (s, e) => ShowFocus();
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DoubleClick?.Invoke(this, EventArgs.Empty); };
            Grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e.RowIndex)); };
            Grid.CellFormatting += (s, e) =>
            {
                if (RowStyle == null || e.RowIndex < 0)
                    return;
                RowStyleEventArgs a = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, a);
                if (a.Appearance.BackColor != Color.Empty)
                {
                    e.CellStyle.BackColor = a.Appearance.BackColor;
                    if (a.HighPriority)
                        e.CellStyle.SelectionBackColor = a.Appearance.BackColor;
                }
            };
            Grid.Sorted += (s, e) => grid.Footer.Invalidate();
            grid.FindBox.TextChanged += (s, e) => Bind();
            grid.Footer.Paint += (s, e) => e.Graphics.DrawString(FooterText(), grid.Font, SystemBrushes.ControlText, 4, 3);
        }

        /// <summary>Shows the rows of GridControl.DataSource, filtered by the find box text.</summary>
        internal void Bind()
        {
            GridControl gc = GridControl;
            object source = gc.DataSource;
            if (source is DataTable dt)
                source = dt.DefaultView;
            IList list = source as IList ?? (source as IListSource)?.GetList();
            fields = list == null ? null : list is ITypedList tl ? tl.GetItemProperties(null)
                : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (fields != null && Columns.Count == 0)
                foreach (PropertyDescriptor p in fields)
                    Columns.Add(new GridColumn(p.Name));

            string find = gc.FindBox.Visible ? gc.FindBox.Text.Trim() : "";
            if (list is DataView dv)
                dv.RowFilter = find == "" ? "" : string.Join(" OR ", Columns.Where(c => c.Visible && dv.Table.Columns.Contains(c.FieldName))
                    .Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + find.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'"));
            else if (list != null && find != "")
                list = new FilteredList(list.Cast<object>().Where(o => Columns.Any(c => c.Visible && (Value(o, c.FieldName)?.ToString() ?? "")
                    .IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList(), fields);

            shown = list;
            foreach (GridColumn c in Columns.Where(c => c.SortOrder != ColumnSortOrder.None))
                Sort(c);
            binding = true;
            Grid.DataSource = list;
            binding = false;
            focused = RowCount > 0 ? 0 : -1;
            gc.Footer.Visible = OptionsView.ShowFooter;
            gc.Footer.Invalidate();
        }

        internal void Sort(GridColumn column)
        {
            if (shown is DataView dv && dv.Table.Columns.Contains(column.FieldName))
                dv.Sort = column.SortOrder == ColumnSortOrder.None ? "" : "[" + column.FieldName + "]" + (column.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC");
        }

        object Value(object row, string fieldName)
        {
            if (row is DataRowView drv)
                return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            PropertyDescriptor p = fields?.Find(fieldName, false) ?? TypeDescriptor.GetProperties(row).Find(fieldName, false);
            return p?.GetValue(row);
        }

        /// <summary>The cell's value; null for a missing row or field, and for DBNull.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle < 0 || rowHandle >= RowCount)
                return null;
            object v = Value(shown[rowHandle], fieldName);
            return v is DBNull ? null : v;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focused, fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column)?.ToString() ?? ""; }

        /// <summary>Writes the value into the bound row (null becomes DBNull for a DataTable).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (rowHandle < 0 || rowHandle >= RowCount)
                return;
            object row = shown[rowHandle];
            if (row is DataRowView drv)
                drv.Row[fieldName] = value ?? DBNull.Value;
            else
                (fields?.Find(fieldName, false) ?? TypeDescriptor.GetProperties(row).Find(fieldName, false))?.SetValue(row, value);
            Grid?.InvalidateRow(rowHandle);
            GridControl.Footer.Invalidate();
        }

        /// <summary>Handle of the first row whose field equals value, or -1.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++)
                if (Equals(GetRowCellValue(i, fieldName), value) || (value != null && Equals(GetRowCellValue(i, fieldName)?.ToString(), value.ToString())))
                    return i;
            return -1;
        }

        public void RefreshData() { Grid?.Invalidate(); GridControl?.Footer.Invalidate(); }
        public void Focus() { Grid?.Focus(); }
        public void ShowFindPanel()
        {
            GridControl.FindBox.Visible = true;
            GridControl.FindBox.Focus();
        }

        string FooterText()
        {
            List<string> parts = new List<string>();
            foreach (GridColumn c in Columns)
                foreach (GridSummaryItem s in c.Summary)
                {
                    object v = null;
                    if (s.SummaryType == SummaryItemType.Count)
                        v = RowCount;
                    else if (s.SummaryType == SummaryItemType.Sum)
                        v = Enumerable.Range(0, RowCount).Sum(i => decimal.TryParse(GetRowCellValue(i, s.FieldName)?.ToString(), out decimal d) ? d : 0);
                    if (v != null)
                        parts.Add(c.Caption + ": " + string.Format(s.DisplayFormat ?? "{0}", v));
                }
            return string.Join("    ", parts);
        }

        /// <summary>The rows left by the find box, with the source's fields.</summary>
        class FilteredList : List<object>, ITypedList
        {
            readonly PropertyDescriptorCollection props;
            public FilteredList(List<object> rows, PropertyDescriptorCollection props) : base(rows) { this.props = props; }
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return props; }
            public string GetListName(PropertyDescriptor[] listAccessors) { return ""; }
        }
    }
}
