// Stands in for the DevExpress WinForms library (XtraGrid summaries): totals of a column over
// the rows the view shows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        internal object SummaryValue { get; set; }

        /// <summary>Works out the total over the view's shown rows.</summary>
        internal void Compute(Views.Base.ColumnView view) => SummaryValue = Compute(view, Enumerable.Range(0, view.DataRowCount));

        internal object Compute(Views.Base.ColumnView view, IEnumerable<int> handles)
        {
            int n = 0; decimal sum = 0; object min = null, max = null;
            foreach (int h in handles)
            {
                object v = view.GetRowCellValue(h, FieldName);
                if (v == null || v is DBNull) continue;
                n++;
                if (SummaryType == SummaryItemType.Sum || SummaryType == SummaryItemType.Average)
                    try { sum += Convert.ToDecimal(v); } catch (Exception) { }
                if (v is IComparable c)
                {
                    if (min == null || c.CompareTo(min) < 0) min = v;
                    if (max == null || c.CompareTo(max) > 0) max = v;
                }
            }
            // SummaryItemType.Custom falls to the default case here and gives null, while
            // DevExpress raises CustomSummaryCalculate so the program can supply the total.
            switch (SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? (object)null : sum / n;
                case SummaryItemType.Count: return n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }

        internal string GetDisplayText(object value)
            => value == null ? "" : string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value);
        internal string SummaryText => GetDisplayText(SummaryValue);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : this(summaryType, fieldName, showInGroupColumnFooter, displayFormat) { Tag = tag; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection<T> : Collection<T> where T : GridSummaryItem
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add((T)i); }
    }

    public class GridGroupSummaryItemCollection : GridSummaryItemCollection<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn column, string format)
        { var i = new GridGroupSummaryItem(type, fieldName, column, format); Add(i); return i; }
    }

    public class GridColumnSummaryItemCollection : GridSummaryItemCollection<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public GridColumnSummaryItem Add() => Add(SummaryItemType.None, column.FieldName, null);
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format)
        { var i = new GridColumnSummaryItem(type, fieldName, format); Add(i); return i; }
        protected override void InsertItem(int index, GridColumnSummaryItem item)
        {
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
            base.InsertItem(index, item);
            column.View?.LayoutChanged();
        }
    }
}
