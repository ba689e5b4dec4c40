// Stands in for the DevExpress WinForms library (XtraGrid views): a view reads the rows of its
// grid's DataSource, filters and sorts them, and hands them out by row handle (the place of a
// row among the shown rows). GridControl draws the view in a Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ScrollVisibility { Auto, Always, Never }
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        protected int updating;
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); DataChanged(); }
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public object DataSource => grid?.DataSource;
        public virtual void BeginInit() { updating++; }
        public virtual void EndInit() { EndUpdate(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; if (updating == 0) { LayoutChanged(); DataChanged(); } }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();
        /// <summary>
        /// This stub leaves BeginSummaryUpdate empty, so summaries are not held back until
        /// EndSummaryUpdate, which here only asks for a layout refresh. In DevExpress,
        /// BeginSummaryUpdate stops summary recalculation until the matching EndSummaryUpdate.
        /// </summary>
        public void BeginSummaryUpdate() { }
        public void EndSummaryUpdate() => LayoutChanged();
        public virtual void Focus() => grid?.Focus();
        public void Invalidate() => grid?.InvalidateView(this);
        public virtual void RefreshData() => DataChanged();
        public virtual void LayoutChanged() { if (updating == 0 && this is ColumnView v) grid?.SyncColumns(v); }
        internal abstract void DataChanged();
        public string PaintStyleName { get; set; }
        public const int InvalidRowHandle = XtraGrid.GridControl.InvalidRowHandle;
        public virtual object GetRow(int rowHandle) => null;
        public void CloseEditor() => grid?.CommitEdit(this);
        public void ShowEditor() => grid?.BeginEdit(this);
        /// <summary>
        /// This stub always returns true and only commits the editor, with no row validation. In
        /// DevExpress, UpdateCurrentRow returns false when the focused row fails validation.
        /// </summary>
        public bool UpdateCurrentRow() { CloseEditor(); return true; }

        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        public event EventHandler Click, DoubleClick, MouseLeave, MouseEnter, GotFocus, LostFocus, DataSourceChanged;
        internal void RaiseKey(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouse(int kind, MouseEventArgs e) => (kind == 0 ? MouseDown : kind == 1 ? MouseUp : MouseMove)?.Invoke(this, e);
        internal void RaiseClick(EventArgs e, bool twice) => (twice ? DoubleClick : Click)?.Invoke(this, e);
        internal void RaiseMouseLeave() => MouseLeave?.Invoke(this, EventArgs.Empty);
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The rows and columns of a view and the events about them.</summary>
    public abstract class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props;
        List<int> shownRows = new List<int>();
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        string filterString = "";
        bool activeFilterEnabled = true;
        string findText = "";
        internal readonly List<GridColumn> Shown = new List<GridColumn>();
        internal readonly List<GridColumn> Sorted = new List<GridColumn>();

        protected ColumnView() { Columns = new GridColumnCollection(this); ActiveFilter = new ViewFilter(this); }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        public GridColumnSortInfoCollection SortInfo => new GridColumnSortInfoCollection(this);

        // ---- data ----
        internal override void DataChanged()
        {
            if (updating > 0) return;
            var ds = GridControl?.DataSource;
            var l = ds == null ? null : ListBindingHelper.GetList(ds) as IList;
            bool reset = !ReferenceEquals(l, list);
            if (reset)
            {
                if (list is IBindingList ob) ob.ListChanged -= OnListChanged;
                list = l;
                props = l == null ? null : ListBindingHelper.GetListItemProperties(l);
                if (l is IBindingList nb) nb.ListChanged += OnListChanged;
                if (l != null && Columns.Count == 0) PopulateColumns();
                RaiseDataSourceChanged();
            }
            Rebuild(reset);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) Invalidate();
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorChanged && updating == 0)
            {
                // rows added or removed one by one are taken in once, when next read or after the burst
                if (stale) return;
                stale = true;
                var g = GridControl;
                if (g != null && g.IsHandleCreated) g.BeginInvoke((Action)(() => { if (stale) Rebuild(); }));
            }
        }
        bool stale;
        List<int> rows { get { if (stale) Rebuild(); return shownRows; } }

        /// <summary>Works out which source rows show, and in which order; a new source counts its rows anew (RowCountChanged) even where their number stays.</summary>
        void Rebuild(bool reset = false)
        {
            stale = false;
            int oldCount = shownRows.Count;
            var n = new List<int>();
            if (list != null)
            {
                var auto = Columns.Where(c => !string.IsNullOrEmpty(c.AutoFilterText)).ToList();
                HashSet<DataRow> allowed = FilterByExpression(auto);
                for (int i = 0; i < list.Count; i++)
                {
                    if (allowed != null && list[i] is DataRowView drv && !allowed.Contains(drv.Row)) continue;
                    if (auto.Any(c => !Matches(DisplayText(i, c), c.AutoFilterText))) continue;
                    if (findText.Length > 0 && !Shown.Any(c => Matches(DisplayText(i, c), findText))) continue;
                    if (CustomRowFilter != null)
                    {
                        var e = new RowFilterEventArgs(i, true);
                        CustomRowFilter(this, e);
                        if (e.Handled && !e.Visible) continue;
                    }
                    n.Add(i);
                }
                var keys = Grouped.Concat(Sorted.Except(Grouped)).ToList();
                if (keys.Count > 0)
                {
                    var values = keys.Select(c => n.ToDictionary(i => i, i => SourceValue(i, c, c.FieldName))).ToList();
                    n = n.OrderBy(i => i, Comparer<int>.Create((a, b) => CompareRows(keys, values, a, b))).ToList();
                }
            }
            shownRows = n;
            BuildGroups();
            foreach (var c in Columns) foreach (var s in c.Summary) s.Compute(this);
            int was = focused;
            if (focused >= rows.Count) focused = rows.Count - 1;
            if (focused < 0 && focused != GridControl.AutoFilterRowHandle && !IsGroupRow(focused)) focused = RowCount > 0 ? VisibleHandle(0) : GridControl.InvalidRowHandle;
            GridControl?.SyncRows(this);
            if (was != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(was, focused));
            if (reset || oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        static bool Matches(string text, string part)
            => CultureInfo.CurrentCulture.CompareInfo.IndexOf(text ?? "", part, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0;

        /// <summary>The rows the filter lets through (null: all); SubstituteFilter is given the auto-filter row's conditions too, and
        /// a criteria it substitutes stands for them (auto is then emptied).</summary>
        HashSet<DataRow> FilterByExpression(List<GridColumn> auto)
        {
            var parts = new List<string>();
            if (activeFilterEnabled && filterString.Trim().Length > 0) parts.Add(filterString);
            parts.AddRange(Columns.Where(c => c.FilterInfo.FilterString.Length > 0).Select(c => c.FilterInfo.FilterString));
            string expr = string.Join(" AND ", parts.Select(p => "(" + p + ")"));
            var given = CriteriaOperator.Parse(string.Join(" AND ", parts.Concat(auto.Select(c => "Contains([" + c.FieldName + "], '" + c.AutoFilterText.Replace("'", "''") + "')")).Select(p => "(" + p + ")")));
            var e = new SubstituteFilterEventArgs(given);
            SubstituteFilter?.Invoke(this, e);
            if (!ReferenceEquals(e.Filter, given)) { auto.Clear(); expr = ReferenceEquals(e.Filter, null) ? "" : e.Filter.ToString(); }
            if (expr.Trim().Length == 0 || !(list is DataView dv)) return null;
            try
            {
                var view = new DataView(dv.Table, ToDataViewFilter(expr), "", DataViewRowState.CurrentRows);
                return new HashSet<DataRow>(view.Cast<DataRowView>().Select(r => r.Row));
            }
            catch (Exception) { return null; }
        }

        /// <summary>Turns the criteria functions that a DataView filter lacks into LIKE tests.</summary>
        static string ToDataViewFilter(string s)
        {
            s = Regex.Replace(s, @"Contains\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "CONVERT($1, 'System.String') LIKE '%$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "CONVERT($1, 'System.String') LIKE '$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"EndsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "CONVERT($1, 'System.String') LIKE '%$2'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"IsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", "ISNULL(CONVERT($1, 'System.String'), '') = ''", RegexOptions.IgnoreCase);
            return s;
        }

        int CompareRows(List<GridColumn> keys, List<Dictionary<int, object>> values, int a, int b)
        {
            for (int k = 0; k < keys.Count; k++)
            {
                var c = keys[k];
                object x = values[k][a], y = values[k][b];
                int r;
                if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                {
                    var e = new CustomColumnSortEventArgs(c, x, y, a, b, c.SortOrder);
                    CustomColumnSort(this, e);
                    r = e.Handled ? e.Result : CompareValues(x, y);
                }
                else if (c.SortMode == ColumnSortMode.DisplayText) r = string.Compare(DisplayText(a, c), DisplayText(b, c), StringComparison.CurrentCulture);
                else r = CompareValues(x, y);
                if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
            }
            return a.CompareTo(b);
        }

        static int CompareValues(object x, object y)
        {
            bool nx = x == null || x is DBNull, ny = y == null || y is DBNull;
            if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
            if (x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            if (x is IConvertible && y is IConvertible && !(x is string) && !(y is string))
                try { return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y)); } catch (Exception) { }
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
        }

        internal Type FieldType(GridColumn c) => props?.Find(c.FieldName, true)?.PropertyType;

        object SourceValue(int src, GridColumn col, string field)
        {
            if (list == null || src < 0 || src >= list.Count) return null;
            object item = list[src];
            if (col != null && col.IsUnbound)
            {
                var e = new CustomColumnDataEventArgs(col, src, item);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            if (item is DataRowView drv)
                return field != null && drv.Row.Table.Columns.Contains(field) && drv.Row.RowState != DataRowState.Deleted && drv.Row.RowState != DataRowState.Detached ? drv.Row[field] : null;
            return props?.Find(field, true)?.GetValue(item);
        }

        string DisplayText(int src, GridColumn col)
        {
            object v = SourceValue(src, col, col.FieldName);
            var fmt = col.DisplayFormat.FormatType != FormatType.None || col.ColumnEdit == null ? col.DisplayFormat : col.ColumnEdit.DisplayFormat;
            string text = fmt.FormatType != FormatType.None ? fmt.GetDisplayText(v)
                : v is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString()
                : v == null || v is DBNull || v is Image || v is byte[] ? "" : Convert.ToString(v);
            if (col.ColumnEdit != null && !(v is DateTime && fmt.FormatType == FormatType.None)) text = col.ColumnEdit.GetDisplayText(fmt, v);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(col, v, text, src);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        // ---- grouping: group rows have handles -1, -2, ...; a collapsed group hides its rows ----
        internal class GroupRow
        {
            public int Level, First, Count;
            public GridColumn Column;
            public object Value;
            public string Key;
            public List<GroupRow> Children = new List<GroupRow>();
        }
        readonly List<GroupRow> groups = new List<GroupRow>();
        readonly Dictionary<string, bool> expanded = new Dictionary<string, bool>();
        List<int> displayRows;
        List<int> display { get { if (stale) Rebuild(); return displayRows; } }
        internal List<GridColumn> Grouped => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        protected internal virtual bool AutoExpandGroups => false;

        void BuildGroups()
        {
            groups.Clear();
            var g = Grouped;
            var top = g.Count == 0 ? null : Split(0, rows.Count, 0, g, "");
            displayRows = null;
            if (top == null) return;
            displayRows = new List<int>();
            Show(top);
        }

        List<GroupRow> Split(int from, int to, int level, List<GridColumn> g, string key)
        {
            var list = new List<GroupRow>();
            for (int i = from; i < to;)
            {
                object v = SourceValue(rows[i], g[level], g[level].FieldName);
                int j = i + 1;
                while (j < to && CompareValues(SourceValue(rows[j], g[level], g[level].FieldName), v) == 0) j++;
                var r = new GroupRow { Level = level, First = i, Count = j - i, Column = g[level], Value = v, Key = key + "\u0001" + Convert.ToString(v) };
                groups.Add(r);
                if (level + 1 < g.Count) r.Children = Split(i, j, level + 1, g, r.Key);
                list.Add(r);
                i = j;
            }
            return list;
        }

        void Show(List<GroupRow> level)
        {
            foreach (var r in level)
            {
                displayRows.Add(-1 - groups.IndexOf(r));
                if (!(expanded.TryGetValue(r.Key, out bool open) ? open : AutoExpandGroups)) continue;
                if (r.Children.Count > 0) Show(r.Children);
                else for (int h = r.First; h < r.First + r.Count; h++) displayRows.Add(h);
            }
        }

        internal GroupRow Group(int rowHandle) => rows != null && rowHandle < 0 && -1 - rowHandle < groups.Count ? groups[-1 - rowHandle] : null;
        internal int VisibleHandle(int visibleIndex) => display == null ? visibleIndex : visibleIndex >= 0 && visibleIndex < display.Count ? display[visibleIndex] : GridControl.InvalidRowHandle;
        internal int VisibleIndexOf(int rowHandle) => display == null ? (rowHandle >= 0 && rowHandle < rows.Count ? rowHandle : -1) : display.IndexOf(rowHandle);

        internal void SetExpanded(IEnumerable<GroupRow> which, bool open)
        {
            foreach (var r in which) expanded[r.Key] = open;
            if (display == null) return;
            display.Clear();
            Show(groups.Where(r => r.Level == 0).ToList());
            GridControl?.SyncRows(this);
        }
        public void ExpandAllGroups() => SetExpanded(groups, true);
        internal bool GetRowExpanded(int rowHandle) { var r = Group(rowHandle); return r != null && (expanded.TryGetValue(r.Key, out bool o) ? o : AutoExpandGroups); }
        public bool IsGroupRow(int rowHandle) => Group(rowHandle) != null;
        internal int GetRowLevel(int rowHandle) => Group(rowHandle)?.Level ?? Grouped.Count;
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => Group(groupRowHandle)?.First ?? groupRowHandle;
        public object GetGroupRowValue(int rowHandle) => Group(rowHandle)?.Value;
        public object GetGroupRowValue(int rowHandle, GridColumn column)
        {
            var r = Group(rowHandle);
            return r == null ? null : column == null || column == r.Column ? r.Value : GetRowCellValue(r.First, column);
        }
        internal string GroupText(int rowHandle)
        {
            var r = Group(rowHandle);
            if (r == null) return "";
            string text = r.Column.Caption + ": " + DisplayText(rows[r.First], r.Column);
            var sums = (this as Grid.GridView)?.GroupSummary.Where(i => i.SummaryType != SummaryItemType.None).Select(i => i.GetDisplayText(i.Compute(this, Enumerable.Range(r.First, r.Count))));
            return sums == null || !sums.Any() ? text : text + " (" + string.Join(", ", sums) + ")";
        }

        GridColumn ColumnOf(string field) => Columns.ColumnByFieldName(field);
        int Source(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : -1;

        void PopulateColumns()
        {
            if (props == null) return;
            BeginUpdate();
            Columns.Clear();
            foreach (PropertyDescriptor p in props)
                if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[]))
                    Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, Visible = p.IsBrowsable });
            updating--;
            LayoutChanged();
        }

        // ---- row handles ----
        public int RowCount => display?.Count ?? rows.Count;
        public int DataRowCount => rows.Count;
        /// <summary>The source's rows, shown or filtered out.</summary>
        public DataController DataController => new DataController(list);
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsDataRow(int rowHandle) => Source(rowHandle) >= 0;
        public int GetVisibleRowHandle(int rowVisibleIndex) => VisibleHandle(rowVisibleIndex);
        public int GetDataSourceRowIndex(int rowHandle) => Source(rowHandle);
        public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public int GetFocusedDataSourceRowIndex() => Source(focused);

        public override object GetRow(int rowHandle) { int s = Source(rowHandle); return s < 0 ? null : list[s]; }
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focused);
        public DataRow GetFocusedDataRow() => GetDataRow(focused);

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, ColumnOf(fieldName), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column, column?.FieldName);
        object GetRowCellValue(int rowHandle, GridColumn column, string field)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return column?.AutoFilterText;
            int s = Source(rowHandle);
            return s < 0 ? null : SourceValue(s, column, field);
        }
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return column?.AutoFilterText ?? "";
            int s = Source(rowHandle);
            return s < 0 || column == null ? "" : DisplayText(s, column);
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => SourceValue(listSourceRowIndex, ColumnOf(fieldName), fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => SourceValue(listSourceRowIndex, column, column?.FieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, ColumnOf(fieldName), fieldName, value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column, column?.FieldName, value);

        void SetRowCellValue(int rowHandle, GridColumn column, string field, object value)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) { if (column != null) SetAutoFilterValue(column, value, AutoFilterCondition.Contains); return; }
            int s = Source(rowHandle);
            if (s < 0) return;
            object item = list[s];
            // This stub leaves an unbound cell untouched and does not raise
            // CustomUnboundColumnData; CellValueChanged below still fires. DevExpress raises
            // CustomUnboundColumnData with IsSetData set, so a handler can store the new value.
            if (column != null && column.IsUnbound) { } // the screen computes an unbound value; there is nowhere to keep one
            else if (item is DataRowView drv)
            {
                var dc = drv.Row.Table.Columns[field];
                if (dc == null) return;
                if (value is string t && t.Length == 0 && dc.DataType != typeof(string)) value = null;
                drv.Row[dc] = value ?? DBNull.Value;
            }
            else
            {
                var p = props?.Find(field, true);
                if (p == null || p.IsReadOnly) return;
                if (value != null && !p.PropertyType.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                p.SetValue(item, value);
            }
            GridControl?.InvalidateRow(this, rowHandle);
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void DeleteRow(int rowHandle)
        {
            int s = Source(rowHandle);
            if (s < 0) return;
            if (list[s] is DataRowView drv) drv.Row.Delete(); else if (!list.IsFixedSize) list.RemoveAt(s);
            if (!(list is IBindingList)) DataChanged();
        }
        public void RefreshRow(int rowHandle) => GridControl?.InvalidateRow(this, rowHandle);
        public object EditingValue { get => GridControl?.EditingValue(this); set => GridControl?.SetEditingValue(this, value); }
        public int LocateByValue(string fieldName, object value) => Locate(0, h => GetRowCellValue(h, fieldName), value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value) => Locate(startRowHandle, h => GetRowCellValue(h, column), value);
        int Locate(int start, Func<int, object> cell, object value)
        {
            for (int h = Math.Max(0, start); h < rows.Count; h++)
                if (Equals(cell(h), value) || value != null && CompareValues(cell(h), value) == 0) return h;
            return GridControl.InvalidRowHandle;
        }

        // ---- focus and selection ----
        public int FocusedRowHandle
        {
            get => focused;
            set { SetFocusedRow(value); GridControl?.ShowFocus(this); }
        }
        internal void SetFocusedRow(int value)
        {
            if (value != GridControl.AutoFilterRowHandle && !IsGroupRow(value) && (value < 0 || value >= rows.Count)) value = rows.Count == 0 || value < 0 ? GridControl.InvalidRowHandle : rows.Count - 1;
            if (value == focused) return;
            int was = focused;
            focused = value;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(was, value));
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? Shown.FirstOrDefault();
            set { SetFocusedColumn(value); GridControl?.ShowFocus(this); }
        }
        internal void SetFocusedColumn(GridColumn value)
        {
            focusedColumn = value;
        }
        public int TopRowIndex { get => GridControl?.TopRow(this) ?? 0; set => GridControl?.SetTopRow(this, value); }
        public void MoveNext() => FocusedRowHandle = focused + 1;
        public void MakeRowVisible(int rowHandle) => GridControl?.SetTopRow(this, rowHandle, true);
        /// <summary>
        /// This stub ignores the invalidate argument and always scrolls the same way. DevExpress
        /// uses the argument to decide whether the view is redrawn.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        public int[] GetSelectedRows()
        {
            var sel = GridControl?.SelectedRows(this);
            if (sel == null || !MultiSelectEnabled) sel = focused == GridControl.InvalidRowHandle ? new int[0] : new[] { focused };
            return sel;
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) => GridControl?.Select(this, rowHandle, true);
        public void SelectAll() => GridControl?.Select(this, -1, true);
        public void ClearSelection() => GridControl?.Select(this, -1, false);
        protected internal virtual bool MultiSelectEnabled => false;

        // ---- columns ----
        internal void SetVisibleIndex(GridColumn c, int index)
        {
            int was = Shown.IndexOf(c);
            Shown.Remove(c);
            if (index >= 0) Shown.Insert(Math.Min(index, Shown.Count), c);
            LayoutChanged();
            if (was != Shown.IndexOf(c)) ColumnPositionChanged?.Invoke(c, EventArgs.Empty);
        }
        internal void Forget(GridColumn c) { Shown.Remove(c); Sorted.Remove(c); if (focusedColumn == c) focusedColumn = null; }
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(Sorted);

        internal void SortChanged(GridColumn c)
        {
            if (c.SortOrder == ColumnSortOrder.None) Sorted.Remove(c);
            else if (!Sorted.Contains(c)) Sorted.Add(c);
            DataChanged();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }
        public void ClearSorting()
        {
            BeginUpdate();
            foreach (var c in Sorted.ToArray()) c.SortOrder = ColumnSortOrder.None;
            Sorted.Clear();
            EndUpdate();
        }
        public void ClearGrouping() { BeginUpdate(); foreach (var c in Columns) c.GroupIndex = -1; EndUpdate(); }

        // ---- filtering ----
        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (filterString.Trim().Length > 0) parts.Add(filterString);
                foreach (var c in Columns)
                {
                    if (c.FilterInfo.FilterString.Length > 0) parts.Add(c.FilterInfo.FilterString);
                    if (!string.IsNullOrEmpty(c.AutoFilterText)) parts.Add("Contains([" + c.FieldName + "], '" + c.AutoFilterText.Replace("'", "''") + "')");
                }
                return string.Join(" And ", parts);
            }
            set
            {
                foreach (var c in Columns) c.ClearFilter();
                filterString = value ?? "";
                FilterChanged();
            }
        }
        public CriteriaOperator ActiveFilterCriteria
        {
            get => CriteriaOperator.Parse(ActiveFilterString);
            set => ActiveFilterString = ReferenceEquals(value, null) ? "" : value.ToString();
        }
        /// <summary>
        /// Turning this off here drops only the filter string set through ActiveFilterString or
        /// ActiveFilterCriteria; Rebuild still applies column FilterInfo filters and auto-filter
        /// row texts. In DevExpress, a disabled active filter shows all rows.
        /// </summary>
        public bool ActiveFilterEnabled { get => activeFilterEnabled; set { activeFilterEnabled = value; DataChanged(); } }
        public string FindFilterText { get => findText; set { findText = value ?? ""; DataChanged(); } }
        /// <summary>
        /// This stub ignores the condition argument: the auto-filter text is always matched as a
        /// case- and accent-insensitive substring. DevExpress applies the given condition, such as
        /// Equals or Like.
        /// </summary>
        public void SetAutoFilterValue(GridColumn column, object value, AutoFilterCondition condition)
        {
            column.AutoFilterText = value == null || value is DBNull ? null : Convert.ToString(value);
            FilterChanged();
        }
        public void ClearColumnsFilter()
        {
            foreach (var c in Columns) c.ClearFilter();
            filterString = "";
            FilterChanged();
        }
        internal void FilterChanged() { DataChanged(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        // ---- layout saving ----
        public void SaveLayoutToXml(string xmlFile) { using (var f = File.Create(xmlFile)) SaveLayoutToStream(f); }
        public void RestoreLayoutFromXml(string xmlFile) { using (var f = File.OpenRead(xmlFile)) RestoreLayoutFromStream(f); }
        /// <summary>
        /// This stub writes only each column's name, field, visibility, visible index and width, in
        /// its own XML shape. DevExpress layouts also hold sorting, grouping, filters and view
        /// options, in a different schema.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            new XDocument(new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width))))).Save(stream);
        }
        /// <summary>
        /// This stub restores only column widths and the order of shown columns, matching each
        /// element first by Name and then by FieldName. Sorting, grouping and filter settings in a
        /// DevExpress layout file are not read.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = XDocument.Load(stream);
            BeginUpdate();
            var order = new List<Tuple<int, GridColumn>>();
            foreach (var e in doc.Root.Elements("Column"))
            {
                string name = (string)e.Attribute("Name"), field = (string)e.Attribute("FieldName");
                var c = (string.IsNullOrEmpty(name) ? null : Columns.ColumnByName(name)) ?? Columns.ColumnByFieldName(field);
                if (c == null) continue;
                c.Width = (int?)e.Attribute("Width") ?? c.Width;
                order.Add(Tuple.Create((bool?)e.Attribute("Visible") == true ? (int?)e.Attribute("VisibleIndex") ?? -1 : -1, c));
            }
            foreach (var t in order) Shown.Remove(t.Item2);
            foreach (var t in order.Where(t => t.Item1 >= 0).OrderBy(t => t.Item1)) Shown.Insert(Math.Min(t.Item1, Shown.Count), t.Item2);
            updating--;
            LayoutChanged();
        }

        // ---- export ----
        /// <summary>The shown columns' captions and the shown rows' texts, for the exporters.</summary>
        internal IEnumerable<GridColumn> ExportColumns => Shown.Where(c => !(c.ColumnEdit is XtraEditors.Repository.RepositoryItemButtonEdit));
        internal object ExportValue(int rowHandle, GridColumn c)
        {
            object v = GetRowCellValue(rowHandle, c);
            return v is bool || v is DateTime || v is int || v is long || v is short || v is decimal || v is double || v is float
                ? (c.DisplayFormat.FormatType == FormatType.None && CustomColumnDisplayText == null ? v : GetRowCellDisplayText(rowHandle, c)) : GetRowCellDisplayText(rowHandle, c);
        }
        public void ExportToCsv(string filePath) => WriteText(filePath, ",");
        public void ExportToText(string filePath) => WriteText(filePath, "\t");
        void WriteText(string filePath, string sep)
        {
            var sb = new StringBuilder();
            Func<string, string> q = s => s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            sb.AppendLine(string.Join(sep, ExportColumns.Select(c => q(c.Caption))));
            for (int h = 0; h < rows.Count; h++) sb.AppendLine(string.Join(sep, ExportColumns.Select(c => q(GetRowCellDisplayText(h, c)))));
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }
        public void ExportToHtml(string filePath)
        {
            Func<string, string> enc = System.Net.WebUtility.HtmlEncode;
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\"><tr>");
            foreach (var c in ExportColumns) sb.Append("<th>").Append(enc(c.Caption)).Append("</th>");
            sb.Append("</tr>");
            for (int h = 0; h < rows.Count; h++)
            {
                sb.Append("<tr>");
                foreach (var c in ExportColumns) sb.Append("<td>").Append(enc(GetRowCellDisplayText(h, c))).Append("</td>");
                sb.Append("</tr>");
            }
            File.WriteAllText(filePath, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }
        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);
        /// <summary>
        /// This stub takes only the sheet name from options. DevExpress also applies the other
        /// XlsxExportOptions settings.
        /// </summary>
        public void ExportToXlsx(string filePath, XtraPrinting.XlsxExportOptions options) => GridExport.Xlsx(this, filePath, options?.SheetName);
        /// <summary>
        /// This stub writes an XLSX workbook even through the Xls call. DevExpress writes the older
        /// binary XLS format here.
        /// </summary>
        public void ExportToXls(string filePath) => GridExport.Xlsx(this, filePath, null);
        public void ExportToPdf(string filePath) => GridExport.Pdf(this, filePath);

        public virtual bool Editable => false;

        // ---- events ----
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, ColumnFilterChanged, RowCountChanged, ColumnPositionChanged, StartSorting, EndSorting;
        public event ColumnEventHandler ColumnWidthChanged;
        public event XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler<SubstituteFilterEventArgs> SubstituteFilter;
        public event DragObjectDropEventHandler DragObjectDrop;
        internal void RaiseDragObjectDrop(object dragObject) => DragObjectDrop?.Invoke(this, new DragObjectDropEventArgs(dragObject));

        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); if (!e.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); return !e.Cancel; }
        internal bool RaiseValidating(ref object value)
        {
            if (ValidatingEditor == null) return true;
            var e = new XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            value = e.Value;
            return e.Valid;
        }
        internal void RaiseColumnWidthChanged(GridColumn c) => ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        internal void RaiseColumnPositionChanged(GridColumn c) => ColumnPositionChanged?.Invoke(c, EventArgs.Empty);
    }

    /// <summary>The view's filter as a set of column filters (ActiveFilter).</summary>
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public void Clear() => view.ClearColumnsFilter();
        public void Add(GridColumn column, ColumnFilterInfo filter) { column.FilterInfo = filter; view.FilterChanged(); }
        public void Remove(GridColumn column) { column.FilterInfo = null; view.FilterChanged(); }
        public bool IsEmpty => view.ActiveFilterString.Length == 0;
        public int Count => view.Columns.Count(c => c.FilterInfo.FilterString.Length > 0);
        public override string ToString() => view.ActiveFilterString;
    }

    public class GridColumnSortInfoCollection
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public int Count => view.Sorted.Count;
        public GridColumnSortInfo this[int index] => new GridColumnSortInfo(view.Sorted[index], view.Sorted[index].SortOrder);
        public void Clear() => view.ClearSorting();
        public void Add(GridColumnSortInfo info) => info.Column.SortOrder = info.SortOrder;
        public void AddRange(GridColumnSortInfo[] infos) { view.BeginUpdate(); foreach (var i in infos) Add(i); view.EndUpdate(); }
    }

    public class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
    }
}
