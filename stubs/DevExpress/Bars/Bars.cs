// Stand-in for the DevExpress WinForms library (DevExpress.XtraBars): bar items, their links,
// popup menus and the bar manager, drawn with Windows Forms tool strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        internal BarItem Owner;
        Image image, largeImage;
        int imageIndex = -1, largeImageIndex = -1;
        public Image Image { get => image; set { image = value; Owner?.Sync(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Owner?.Sync(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Owner?.Sync(); } }
        public int LargeImageIndex { get => largeImageIndex; set { largeImageIndex = value; Owner?.Sync(); } }
        /// <summary>
        /// DisabledLargeImageIndex is stored but never read in this stub, unlike DevExpress, which
        /// draws a disabled large item with the image at this index.
        /// </summary>
        public int DisabledLargeImageIndex { get; set; } = -1;
    }

    /// <summary>A command; each link to it is drawn as a tool strip item that follows its state.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption, hint;
        bool enabled = true;
        BarItemVisibility visibility;

        public BarItem() { ImageOptions = new BarItemImageOptions { Owner = this }; }
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public string Hint { get => hint; set { hint = value; Sync(); } }
        public string Description { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public event ItemClickEventHandler ItemClick;

        protected internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        /// <summary>Makes the tool strip item for one link; inMenu is true inside a drop-down.</summary>
        protected internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem v = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            v.Click += (s, e) => OnClick(link);
            return v;
        }

        internal ToolStripItem GetView(BarItemLink link, bool inMenu, object images, object largeImages, bool large)
        {
            var v = CreateView(link, inMenu);
            v.Tag = new ViewInfo { Images = images, LargeImages = largeImages, Large = large };
            if (!inMenu) v.ImageScaling = ToolStripItemImageScaling.None;
            views.RemoveAll(x => x.IsDisposed);
            views.Add(v);
            SyncView(v);
            return v;
        }

        internal void Sync() { foreach (var v in views) if (!v.IsDisposed) SyncView(v); }

        protected virtual void SyncView(ToolStripItem v)
        {
            var info = (ViewInfo)v.Tag;
            v.Text = Caption;
            v.ToolTipText = Hint;
            v.Enabled = Enabled;
            v.Available = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            bool small = RibbonStyle == RibbonItemStyles.SmallWithText || RibbonStyle == RibbonItemStyles.SmallWithoutText;
            Image img = null;
            if (info.Large && !small)
                img = ImageOptions.LargeImage ?? ImageCollection.GetImageListImage(info.LargeImages, ImageOptions.LargeImageIndex);
            if (info.Large) v.TextImageRelation = img != null ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            v.Image = img ?? ImageOptions.Image ?? ImageCollection.GetImageListImage(info.Images, ImageOptions.ImageIndex);
            // an item whose image is a blank placeholder (the screens' resources) shows its caption
            if (RibbonStyle == RibbonItemStyles.SmallWithoutText && !(v is ToolStripMenuItem) && !Blank(v.Image)) v.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }

        static bool Blank(Image image)
        {
            if (!(image is Bitmap b)) return image == null;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).A != 0) return false;
            return true;
        }

        internal class ViewInfo
        {
            public object Images, LargeImages;
            public bool Large;
        }
    }

    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// ButtonStyle is never read in this stub, so a Check style gives no pressed state. A
        /// drop-down comes from a set DropDownControl alone, whereas DevExpress needs the DropDown
        /// style for one.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowRibbonQATMenu { get; set; }
        /// <summary>A PopupMenu or GalleryDropDown opened from this button.</summary>
        public PopupControl DropDownControl { get; set; }

        protected internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            if (DropDownControl == null || inMenu) return base.CreateView(link, inMenu);
            ToolStripDropDownItem v;
            if (ActAsDropDown) v = new ToolStripDropDownButton();
            else
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnClick(link);
                v = split;
            }
            v.DropDown = new ToolStripDropDownMenu();
            v.DropDownOpening += (s, e) => DropDownControl.Fill(v.DropDownItems);
            return v;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked { get => check; set { check = value; Sync(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void SyncView(ToolStripItem v)
        {
            base.SyncView(v);
            if (v is ToolStripButton b) b.Checked = Checked;
            else if (v is ToolStripMenuItem m) m.Checked = Checked;
        }
    }

    /// <summary>Shows its caption only, and runs no command.</summary>
    public class BarStaticItem : BarItem
    {
        protected internal override ToolStripItem CreateView(BarItemLink link, bool inMenu) => new ToolStripLabel();
    }

    /// <summary>A sub-menu of its links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }

        protected internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDown = new ToolStripDropDownMenu();
            v.DropDownOpening += (s, e) => ItemLinks.Fill(v.DropDownItems, null);
            return v;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event Action Changed;
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }

        /// <summary>Puts the menu items of these links into a drop-down.</summary>
        internal void Fill(ToolStripItemCollection target, object images)
        {
            foreach (ToolStripItem old in new List<ToolStripItem>(System.Linq.Enumerable.Cast<ToolStripItem>(target))) old.Dispose();
            target.Clear();
            foreach (var link in this) target.Add(link.Item.GetView(link, true, images, null, false));
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>The paint style is kept by the stand-in as the link's caption-and-image default.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        public BarItem Item { get; }
    }

    /// <summary>Saved links: each one added here becomes a link of the owner.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            links.Add(item.Item);
        }
    }

    /// <summary>Something a button can drop down: it fills the drop-down with its items.</summary>
    public abstract class PopupControl : Component, ISupportInitialize, DevExpress.XtraEditors.IDropDownShow
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        internal abstract void Fill(ToolStripItemCollection target);

        /// <summary>Opens the items at a screen point.</summary>
        public void ShowPopup(Point point) => ShowPopup(null, point);

        /// <summary>Opens the items on a control (a drop-down button), at a screen point.</summary>
        public void ShowPopup(Control owner, Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            Fill(menu.Items);
            menu.Closed += (s, e) => menu.BeginInvoke((Action)menu.Dispose);
            if (owner != null) menu.Show(owner, owner.PointToClient(screenPoint));
            else menu.Show(screenPoint);
        }
    }

    public class PopupMenu : PopupControl
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool AllowRibbonQATMenu { get; set; }
        internal override void Fill(ToolStripItemCollection target) => ItemLinks.Fill(target, Ribbon?.Images);
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Holds the items of a form's bars; editors open their context menus through it.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public void ShowPopupMenu(DevExpress.Utils.Menu.DXPopupMenu menu, Control control, Point pos) => menu.ShowPopup(control, pos);
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where the manager
        /// defers building its bars until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The edge area where a bar manager docks its bars (none are docked here).</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}
