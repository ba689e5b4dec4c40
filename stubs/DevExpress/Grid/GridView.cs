// Stands in for the DevExpress WinForms library (XtraGrid.Views.Grid): the table view, its
// options (stored as set), its styling and click events, hit testing and the right-click menu.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool HideSelection { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowSmoothScrolling { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        int rowHeight = -1;
        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        public int BestFitMaxRowCount { get; set; } = -1;
        public int LeftCoord { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        protected internal override bool MultiSelectEnabled => OptionsSelection.MultiSelect;
        public override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        protected internal override bool AutoExpandGroups => OptionsBehavior.AutoExpandAllGroups;

        /// <summary>
        /// Empty in this stub, so column widths stay as they are; DevExpress resizes the columns to
        /// fit their contents.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>
        /// Does nothing here either, whatever useRowsLimit is, while DevExpress fits the columns to
        /// their contents.
        /// </summary>
        public void BestFitColumns(bool useRowsLimit) { }
        public void UpdateGroupSummary() => LayoutChanged();
        public GridCell[] GetSelectedCells()
        {
            var g = GridControl?.Grid;
            if (g == null || GridControl.MainView != this) return new GridCell[0];
            return g.SelectedCells.Cast<DataGridViewCell>().Select(c => new GridCell(GridControl.HandleOf(c.RowIndex), g.Columns[c.ColumnIndex].Tag as GridColumn))
                .OrderBy(c => c.RowHandle).ToArray();
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { Location = pt, View = this };
            var g = GridControl?.Grid;
            if (g == null || GridControl.MainView != this) return info;
            var t = g.HitTest(pt.X, pt.Y);
            info.Column = t.ColumnIndex >= 0 ? g.Columns[t.ColumnIndex].Tag as GridColumn : null;
            info.RowHandle = GridControl.HandleOf(t.RowIndex);
            // This stub only ever reports RowCell, RowIndicator, Column, ColumnPanel, the two
            // scroll bars, EmptyRow or None, while DevExpress also reports areas such as
            // GroupPanel, Footer, FilterPanel and RowGroupButton.
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar: info.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar: info.HitTest = GridHitTest.VScrollBar; break;
                default: info.HitTest = g.ClientRectangle.Contains(pt) ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return info;
        }
        public GridViewInfo GetViewInfo() => new GridViewInfo(this);

        // ---- events of the table view ----
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowAllowEventHandler GroupRowExpanding;
        public event EventHandler LeftCoordChanged;

        internal void RaiseStyle(int rowHandle, GridColumn column, AppearanceObject appearance, Func<object> cellValue)
        {
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, cellValue(), appearance));
        }

        /// <summary>Raises CustomDrawCell; gives back the text to paint, or null when the handler painted the cell.</summary>
        internal string RaiseCustomDrawCell(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string text)
        {
            if (CustomDrawCell == null) return text;
            var e = new RowCellCustomDrawEventArgs(g, bounds, appearance, rowHandle, column, value, text);
            CustomDrawCell(this, e);
            return e.Handled ? null : e.DisplayText;
        }

        /// <summary>Paints a group row across the whole row, letting CustomDrawGroupRow paint it instead.</summary>
        internal void DrawGroupRow(Graphics g, Rectangle bounds, int rowHandle)
        {
            // The expanded or collapsed state is shown only as an arrow character put in front of
            // the group text, not as the expand button that DevExpress draws.
            var info = new GridGroupRowInfo
            {
                RowHandle = rowHandle, Bounds = bounds, Cache = new GraphicsCache(g), Column = Group(rowHandle).Column, EditValue = GetGroupRowValue(rowHandle),
                Level = GetRowLevel(rowHandle), GroupText = (GetRowExpanded(rowHandle) ? "\u25bc " : "\u25ba ") + GroupText(rowHandle),
            };
            var painter = new XtraGrid.Drawing.GridGroupRowPainter();
            var a = new AppearanceObject(Appearance.GroupRow);
            var e = new RowObjectCustomDrawEventArgs(g, bounds, a, rowHandle, painter, info);
            CustomDrawGroupRow?.Invoke(this, e);
            if (e.Handled) return;
            painter.DrawGroupRowBackground(info);
            painter.DrawObject(info);
        }

        internal void ToggleGroup(int rowHandle)
        {
            bool open = GetRowExpanded(rowHandle);
            var e = new RowAllowEventArgs(rowHandle, true);
            // Only expanding raises an event here; this stub has no GroupRowCollapsing, which
            // DevExpress raises before a group row collapses so a handler can stop it.
            if (!open) GroupRowExpanding?.Invoke(this, e);
            if (e.Allow) SetExpanded(new[] { Group(rowHandle) }, !open);
        }

        internal RepositoryItem CellEdit(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        internal void RaiseCellClick(int rowHandle, GridColumn column, MouseEventArgs m)
        {
            var loc = GridControl.Grid.PointToClient(Control.MousePosition);
            var dx = new DXMouseEventArgs(m.Button, m.Clicks, loc.X, loc.Y, m.Delta);
            if (rowHandle == GridControl.InvalidRowHandle) return;
            if (column != null && !IsGroupRow(rowHandle)) RowCellClick?.Invoke(this, new RowCellClickEventArgs(dx, rowHandle, column, GetRowCellValue(rowHandle, column)));
            RowClick?.Invoke(this, new RowClickEventArgs(dx, rowHandle));
        }

        internal void ShowMenu(Point pt)
        {
            // With no PopupMenuShowing handler this stub shows no menu at all, and OptionsMenu is
            // never read here, whereas DevExpress still shows its built-in column header menu.
            if (PopupMenuShowing == null) return;
            var menu = new GridViewMenu(this);
            var e = new PopupMenuShowingEventArgs(menu);
            PopupMenuShowing(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0) e.Menu.ShowPopup(GridControl, pt);
        }
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    // ---- event arguments of the table view ----
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Copies only BackColor, ForeColor and Font in this stub; DevExpress also merges the other
        /// appearance settings, such as BackColor2 and the text options.
        /// </summary>
        public void CombineAppearance(AppearanceObject appearance)
        {
            if (appearance == Appearance) return;
            if (appearance.Options.UseBackColor) Appearance.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) Appearance.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) Appearance.Font = appearance.Font;
        }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu) { Menu = menu; }
        public GridViewMenu Menu { get; set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, ColumnEdge, EmptyRow, GroupPanel, Footer, RowFooter, FilterPanel, RowGroupButton, HScrollBar, VScrollBar }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public Point Location { get; internal set; }
        public Point HitPoint => Location;
        public BaseView View { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InColumn => HitTest == GridHitTest.Column;
    }

    /// <summary>Where the view's columns and rows are drawn.</summary>
    public class GridViewInfo
    {
        internal GridViewInfo(GridView view) { ColumnsInfo = new GridColumnsInfo(view); RowsInfo = new GridRowInfoCollection(view); }
        public GridColumnsInfo ColumnsInfo { get; }
        public GridRowInfoCollection RowsInfo { get; }
    }

    public class GridColumnsInfo
    {
        readonly GridView view;
        internal GridColumnsInfo(GridView view) { this.view = view; }
        public XtraGrid.Drawing.GridColumnInfoArgs this[GridColumn column]
        {
            get
            {
                var g = view.GridControl?.Grid;
                var d = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
                return d == null ? null : new XtraGrid.Drawing.GridColumnInfoArgs(column, g.GetCellDisplayRectangle(d.Index, -1, false));
            }
        }
    }

    public class GridRowInfo : ObjectInfoArgs
    {
        public int RowHandle { get; internal set; }
        public Rectangle ButtonBounds { get; internal set; }
        public object EditValue { get; internal set; }
    }
    public class GridDataRowInfo : GridRowInfo { }
    public class GridGroupRowInfo : GridRowInfo
    {
        public int Level { get; internal set; }
        public string GroupText { get; set; }
        public GridColumn Column { get; internal set; }
        public bool BaseAppearanceHighPriority { get; set; }
    }

    public class GridRowInfoCollection
    {
        readonly GridView view;
        internal GridRowInfoCollection(GridView view) { this.view = view; }
        public GridRowInfo GetInfoByHandle(int rowHandle)
        {
            var g = view.GridControl?.Grid;
            int r = view.VisibleIndexOf(rowHandle);
            if (g == null || r < 0) return null;
            var bounds = g.GetRowDisplayRectangle(r + (view.OptionsView.ShowAutoFilterRow ? 1 : 0), false);
            return view.IsGroupRow(rowHandle)
                ? new GridGroupRowInfo { RowHandle = rowHandle, Bounds = bounds, EditValue = view.GetGroupRowValue(rowHandle), GroupText = view.GroupText(rowHandle), Column = view.Group(rowHandle).Column }
                : (GridRowInfo)new GridDataRowInfo { RowHandle = rowHandle, Bounds = bounds };
        }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>Paints a group row: its background and its text.</summary>
    public class GridGroupRowPainter : ObjectPainter
    {
        public void DrawGroupRowBackground(ObjectInfoArgs info) => info.Paint.FillRectangle(info.Graphics, SystemBrushes.ControlLight, info.Bounds);
        /// <summary>
        /// Fills with SystemBrushes.ControlLight and writes the text in Control.DefaultFont, taking
        /// nothing from the appearance, unlike DevExpress, which paints group rows with the current
        /// skin and the row's appearance.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs info)
        {
            if (info is Views.Grid.ViewInfo.GridGroupRowInfo g)
                TextRenderer.DrawText(info.Graphics, g.GroupText, Control.DefaultFont, info.Bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class GridColumnInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column, Rectangle bounds) { Column = column; Bounds = bounds; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
    }
}
