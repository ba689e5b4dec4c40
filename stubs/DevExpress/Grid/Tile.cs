// Stands in for the DevExpress WinForms library (XtraGrid.Views.Tile): the tile view keeps its
// tile templates as set and shows its rows like the table view; a double-click raises
// ItemDoubleClick for the focused row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
}

namespace DevExpress.XtraGrid.Columns
{
    public class TileViewColumn : GridColumn { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewOptionsTiles
    {
        public bool AllowItemHover { get; set; }
        public Padding GroupTextPadding { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
    }

    public class TileViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject GroupText { get; } = new AppearanceObject();
    }

    public class TileViewColumns
    {
        public GridColumn GroupColumn { get; set; }
    }

    public class TileItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Point ImageLocation { get; set; }
    }

    public class TileViewItemElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public GridColumn Column { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int Width { get; set; }
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public bool ImageVisible { get; set; } = true;
        public AnchorAlignment AnchorAlignment { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementAppearances Appearance { get; } = new TileItemElementAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class ItemTemplate
    {
        public string Name { get; set; }
        public TableColumnDefinitionCollection Columns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection Rows { get; } = new TableRowDefinitionCollection();
        public TableSpanCollection Spans { get; } = new TableSpanCollection();
        public List<TileViewItemElement> Elements { get; } = new List<TileViewItemElement>();
    }

    public class TileViewItem
    {
        internal TileViewItem(int rowHandle, IEnumerable<TileViewItemElement> elements) { RowHandle = rowHandle; Elements = elements.ToList(); }
        public int RowHandle { get; }
        public List<TileViewItemElement> Elements { get; }
        public TileViewItemElement GetElementByName(string name) => Elements.FirstOrDefault(e => e.Name == name);
    }

    public class TileView : ColumnView
    {
        /// <summary>
        /// This stub raises ItemDoubleClick for the focused row on any double-click of the view,
        /// not for the tile under the mouse as DevExpress does, and never raises ItemClick at all.
        /// </summary>
        public TileView() { DoubleClick += (s, e) => { if (GetRow(FocusedRowHandle) != null) ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(Item(FocusedRowHandle))); }; }
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewColumns ColumnSet { get; } = new TileViewColumns();
        public List<ItemTemplate> Templates { get; } = new List<ItemTemplate>();
        public TableColumnDefinitionCollection TileColumns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection TileRows { get; } = new TableRowDefinitionCollection();

        public event TileViewItemClickEventHandler ItemClick, ItemDoubleClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        public event TileViewCustomItemTemplateEventHandler CustomItemTemplate;

        /// <summary>The tile of a row: its template (as CustomItemTemplate picks it), customised by ItemCustomize.</summary>
        TileViewItem Item(int rowHandle)
        {
            var t = new TileViewCustomItemTemplateEventArgs(rowHandle, Templates) { Template = Templates.FirstOrDefault() };
            CustomItemTemplate?.Invoke(this, t);
            // The tile's element list is a new list, but it holds the template's own element
            // objects, so a change made in ItemCustomize carries over to every later tile built
            // from that template; in DevExpress such a change applies to that one tile.
            var item = new TileViewItem(rowHandle, t.Template?.Elements ?? new List<TileViewItemElement>());
            ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(rowHandle, item));
            return item;
        }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item) { RowHandle = rowHandle; Item = item; }
        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileViewCustomItemTemplateEventArgs : EventArgs
    {
        public TileViewCustomItemTemplateEventArgs(int rowHandle, List<ItemTemplate> templates) { RowHandle = rowHandle; Templates = templates; }
        public int RowHandle { get; }
        public List<ItemTemplate> Templates { get; }
        public ItemTemplate Template { get; set; }
    }
    public delegate void TileViewCustomItemTemplateEventHandler(object sender, TileViewCustomItemTemplateEventArgs e);
}
