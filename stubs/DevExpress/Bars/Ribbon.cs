// Stand-in for the DevExpress WinForms library (DevExpress.XtraBars.Ribbon): the ribbon is a tab
// control with one tab per page, a group box per page group and a tool strip of the group's links;
// galleries drop down as menus of their items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal, TabletOffice }
    public enum ShowPageHeadersMode { Default, Show, ShowOnMultiplePages, Hide }
    public enum GallerySizeMode { None, Vertical, Both, Default }
    public enum ReduceOperationType { LargeButtons, SmallButtonsWithText, ButtonGroups, Gallery, CollapseGroup }
    public enum ReduceOperationBehavior { Single, UntilAvailable }

    public class ReduceOperation
    {
        public ReduceOperationBehavior Behavior { get; set; }
        public RibbonPageGroup Group { get; set; }
        public string GroupName { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public ReduceOperationType Operation { get; set; }
    }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);
    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonCustomizationFormOptions
    {
        public Icon FormIcon { get; set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = owner; owner.LayoutChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.LayoutChanged(); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage owner;
        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = owner; owner.Ribbon?.LayoutChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Ribbon?.LayoutChanged(); }
    }

    public class RibbonPage : Component
    {
        string text;
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }
        public string Text { get => text; set { text = value; if (Tab != null) Tab.Text = value; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.LayoutChanged(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        internal TabPage Tab;
    }

    public class RibbonPageGroup : Component
    {
        string text;
        bool visible = true;
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += () => Page?.Ribbon?.LayoutChanged();
        }
        public RibbonPageGroup(string text) : this() { this.text = text; }
        public string Text { get => text; set { text = value; if (Box != null) Box.Text = value; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; if (Box != null) Box.Visible = value; } }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        internal GroupBox Box;
    }

    /// <summary>The application button's menu; the stand-in draws no application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public bool ShowRightPane { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        RibbonPage selected, redirect;
        bool minimized, pending, changing;
        int fullHeight = 141;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = fullHeight;
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(i => { });
            PageHeaderItemLinks = new BarItemLinkCollection();
            PageHeaderItemLinks.Changed += LayoutChanged;
            ExpandCollapseItem = new BarButtonItem { Caption = "^", RibbonStyle = RibbonItemStyles.SmallWithText };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            tabs.Selecting += OnSelecting;
            Controls.Add(tabs);
            Controls.Add(header);
            header.BringToFront();
        }

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public PopupControl ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonCustomizationFormOptions OptionsCustomizationForm { get; } = new RibbonCustomizationFormOptions();
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler MinimizedChanged;

        public bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                if (value) fullHeight = Height;
                minimized = value;
                Height = value ? Font.Height + 12 : fullHeight;
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RibbonPage SelectedPage
        {
            get => selected;
            set
            {
                if (changing) { redirect = value; return; }
                selected = value;
                if (value?.Tab != null && !tabs.IsDisposed) tabs.SelectedTab = value.Tab;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Build();
        }

        internal void LayoutChanged()
        {
            if (!IsHandleCreated || pending) return;
            pending = true;
            BeginInvoke((Action)Build);
        }

        void OnSelecting(object sender, TabControlCancelEventArgs e)
        {
            var page = e.TabPage?.Tag as RibbonPage;
            if (page == null || page == selected) return;
            var args = new RibbonPageChangingEventArgs(page);
            changing = true;
            try { SelectedPageChanging?.Invoke(this, args); }
            finally { changing = false; }
            e.Cancel = args.Cancel || redirect != null;
            if (redirect != null)
            {
                var to = redirect;
                redirect = null;
                BeginInvoke((Action)(() => SelectedPage = to));
            }
            else if (!e.Cancel) selected = page;
        }

        void Build()
        {
            pending = false;
            SuspendLayout();
            tabs.Selecting -= OnSelecting;
            foreach (TabPage old in tabs.TabPages) old.Dispose();
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                page.Tab = null;
                if (!page.Visible) continue;
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups) flow.Controls.Add(BuildGroup(group));
                page.Tab = new TabPage(page.Text ?? "") { Tag = page };
                page.Tab.Controls.Add(flow);
                tabs.TabPages.Add(page.Tab);
            }
            if (selected?.Tab != null) tabs.SelectedTab = selected.Tab;
            else selected = tabs.SelectedTab?.Tag as RibbonPage;
            tabs.Selecting += OnSelecting;

            foreach (ToolStripItem old in header.Items) old.Dispose();
            header.Items.Clear();
            foreach (var link in PageHeaderItemLinks) header.Items.Add(link.Item.GetView(link, false, Images, LargeImages, false));
            header.Location = new Point(Width - header.PreferredSize.Width - 2, 0);
            ResumeLayout();
        }

        GroupBox BuildGroup(RibbonPageGroup group)
        {
            // a fixed height: an auto-sized strip keeps one text line under Mono and drops large images
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, Height = 62, Location = new Point(3, 16) };
            foreach (var link in group.ItemLinks)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.GetView(link, false, Images, LargeImages, true));
            }
            strip.Width = strip.PreferredSize.Width;
            strip.LayoutCompleted += (s, e) => { if (strip.Width != strip.PreferredSize.Width) strip.Width = strip.PreferredSize.Width; };
            group.Box = new GroupBox { Text = group.Text, Visible = group.Visible, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Tag = group };
            group.Box.Controls.Add(strip);
            return group.Box;
        }
    }

    // ---- galleries ----

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }

    public class GalleryItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int HoverImageIndex { get; set; } = -1;
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class GalleryAppearances
    {
        public StateAppearances ItemCaptionAppearance { get; } = new StateAppearances();
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class BaseGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public object Images { get; set; }
        public bool ShowItemText { get; set; }
        public GallerySizeMode SizeMode { get; set; }
        public CheckDrawMode CheckDrawMode { get; set; }
        public bool AllowFilter { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public DevExpress.Utils.Locations ItemImageLocation { get; set; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public event GalleryItemClickEventHandler ItemClick;

        public List<GalleryItem> GetAllItems()
        {
            var all = new List<GalleryItem>();
            foreach (var g in Groups) all.AddRange(g.Items);
            return all;
        }

        /// <summary>Puts a header per visible group and a menu item per visible item into a drop-down.</summary>
        internal void Fill(ToolStripItemCollection target, Action<GalleryItem> clicked)
        {
            target.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                if (target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(new ToolStripLabel(g.Caption) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                foreach (var item in g.Items)
                {
                    if (!item.Visible) continue;
                    var v = new ToolStripMenuItem(ShowItemText ? item.Caption : "", item.ImageOptions.Image ?? ImageCollection.GetImageListImage(Images, item.ImageOptions.ImageIndex))
                    { ToolTipText = item.Hint ?? item.Caption, Enabled = item.Enabled, Checked = item.Checked };
                    v.Click += (s, e) =>
                    {
                        ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
                        clicked(item);
                    };
                    target.Add(v);
                }
            }
        }
    }

    /// <summary>A gallery that drops down from a button; its items raise GalleryItemClick.</summary>
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : base(container) { }
        public BaseGallery Gallery { get; } = new BaseGallery();
        public bool ShowCaption { get; set; }
        public event GalleryItemClickEventHandler GalleryItemClick;
        internal override void Fill(ToolStripItemCollection target) =>
            Gallery.Fill(target, item => GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(Gallery, item)));
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum CheckDrawMode { Default, OnlyImage, ImageAndText }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;

    /// <summary>A gallery on a ribbon: a button dropping down the gallery's items.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public BaseGallery Gallery { get; } = new BaseGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;

        protected internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDown = new ToolStripDropDownMenu();
            v.DropDownOpening += (s, e) => Gallery.Fill(v.DropDownItems, item => GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(Gallery, item)));
            return v;
        }
    }
}
