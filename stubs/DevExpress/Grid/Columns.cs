// Stands in for the DevExpress WinForms library (XtraGrid columns): a column names a field of
// the view's data source (or an unbound field) and where and how it is shown.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Neither this flag nor MaxWidth limits the DataGridView columns that
        /// GridControl.SyncColumns builds, so users can still resize the column freely, while
        /// DevExpress stops a user resizing a column whose AllowSize is false.
        /// </summary>
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowGroup { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>A column's filter: a filter expression over the view's fields.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() : this("") { }
        public ColumnFilterInfo(string filterString) : this(filterString, "") { }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString ?? ""; DisplayText = displayText; }
        internal string FilterString { get; }
        public string DisplayText { get; }
        public object Value { get; internal set; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumn
    {
        int visibleIndex = -1, width = 75;
        ColumnSortOrder sortOrder;
        string caption, fieldName = "";
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? FieldName; set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex
        {
            get => View == null ? -1 : View.Columns.IndexOf(this);
            set { var cols = View?.Columns; if (cols == null) return; cols.Move(this, value); }
        }

        /// <summary>Place among the shown columns, -1 when hidden.</summary>
        public int VisibleIndex
        {
            get => View == null ? visibleIndex : View.Shown.IndexOf(this);
            set { if (View == null) visibleIndex = value < 0 ? -1 : value; else View.SetVisibleIndex(this, value); }
        }
        public bool Visible
        {
            get => VisibleIndex >= 0;
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }

        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>
        /// This is always the width that was set, while DevExpress reports here the width the
        /// column is actually drawn at, which column auto-width can change.
        /// </summary>
        public int VisibleWidth => Width;
        public int MinWidth { get; set; }
        /// <summary>
        /// SyncColumns passes MinWidth to the DataGridView but not this value, so the column can
        /// grow past it, unlike DevExpress, which caps the column's width at MaxWidth.
        /// </summary>
        public int MaxWidth { get; set; }
        /// <summary>
        /// The value is only stored: SyncColumns freezes no column for it, while DevExpress keeps
        /// Left and Right columns in view as the other columns scroll sideways.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        RepositoryItem edit;
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; Changed(); } }
        UnboundColumnType unbound;
        public UnboundColumnType UnboundType { get => unbound; set { unbound = value; Changed(); } }
        internal bool IsUnbound => UnboundType != UnboundColumnType.Bound;
        public Type ColumnType => View?.FieldType(this) ?? typeof(object);

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; View?.SortChanged(this); }
        }
        public ColumnSortMode SortMode { get; set; }
        int groupIndex = -1;
        public int GroupIndex { get => groupIndex; set { groupIndex = value; View?.LayoutChanged(); View?.DataChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }

        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo;
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.DataChanged(); }
        }
        internal string AutoFilterText;
        internal void ClearFilter() { filterInfo = ColumnFilterInfo.Empty; AutoFilterText = null; }

        public override string ToString() => Caption;

        void Changed() { View?.LayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in this) if (c.Name == name) return c;
            return null;
        }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        internal void Move(GridColumn c, int index) { Items.Remove(c); Items.Insert(Math.Max(0, Math.Min(index, Count)), c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            // a column taken from another view keeps its place among the shown ones there
            int shown = item.VisibleIndex;
            base.InsertItem(index, item);
            item.View = view;
            if (shown >= 0) view.SetVisibleIndex(item, shown);
            else view.LayoutChanged();
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index];
            view.Forget(c);
            base.RemoveItem(index);
            c.View = null;
            view.LayoutChanged();
        }
        protected override void ClearItems()
        {
            foreach (var c in this) { view.Forget(c); c.View = null; }
            base.ClearItems();
            view.LayoutChanged();
        }
    }
}
