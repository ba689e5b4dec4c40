// Stand-in for the DevExpress WinForms library (DevExpress.XtraBars.Ribbon): the ribbon is a tab
// control with one tab per page, a group box per page group and a tool strip of the group's links;
// galleries drop down as menus of their items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
        public DefaultBoolean AllowFormGlass { get; set; }

        // Mono maximizes a window through the window manager, and Xvfb has none: the window takes the screen's working area itself
        protected override void OnLoad(EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized) Bounds = Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
        }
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
        public string Text { get => text; set { text = value; Ribbon?.LayoutChanged(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.LayoutChanged(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        internal FlowLayoutPanel Tab;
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
        public string Text { get => text; set { text = value; if (Box != null) Box.Text = value; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; if (Box != null) Box.Visible = value; } }
        /// <summary>
        /// CaptionButtonVisible and AllowTextClipping are stored only: this stub draws no caption
        /// button in the group box, while the library shows one in the group's caption when it is
        /// set.
        /// </summary>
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

    /// <summary>
    /// A strip on top holds a button per page (left) and the page header links (right); below it,
    /// the selected page shows its groups side by side.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        RibbonPage selected;
        bool minimized, pending;
        int fullHeight = 141;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = fullHeight;
            Pages = new RibbonPageCollection(this);
            Items = new BarItems();
            PageHeaderItemLinks = new BarItemLinkCollection();
            PageHeaderItemLinks.Changed += LayoutChanged;
            ExpandCollapseItem = new BarButtonItem { Caption = "^", RibbonStyle = RibbonItemStyles.SmallWithText };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            Controls.Add(body);
            Controls.Add(bar);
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
        /// <summary>
        /// RibbonStyle and ShowPageHeadersMode are stored only; this stub always draws the same
        /// strip of page buttons, while in the library they change the ribbon's look and whether
        /// page headers show.
        /// </summary>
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
                Height = value ? bar.Height : fullHeight;
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows a page; a user's click on a page button first raises SelectedPageChanging.</summary>
        public RibbonPage SelectedPage
        {
            get => selected;
            set { selected = value; ShowSelected(); }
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

        void PageClicked(RibbonPage page)
        {
            if (page == selected) return;
            var args = new RibbonPageChangingEventArgs(page);
            var before = selected;
            SelectedPageChanging?.Invoke(this, args);
            if (!args.Cancel && selected == before) SelectedPage = page;
            else ShowSelected();
        }

        void ShowSelected()
        {
            foreach (ToolStripItem b in bar.Items)
                if (b.Tag is RibbonPage p) ((ToolStripButton)b).Checked = p == selected;
            foreach (var page in Pages)
                if (page.Tab != null) page.Tab.Visible = page == selected;
        }

        void Build()
        {
            pending = false;
            SuspendLayout();
            // a disposed item or control leaves its collection: they are disposed from a copy
            foreach (ToolStripItem old in bar.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            bar.Items.Clear();
            foreach (Control old in body.Controls.Cast<Control>().ToList()) old.Dispose();
            body.Controls.Clear();
            foreach (var page in Pages)
            {
                page.Tab = null;
                if (!page.Visible) continue;
                var button = new ToolStripButton(page.Text) { Tag = page };
                button.Click += (s, e) => PageClicked(page);
                bar.Items.Add(button);
                page.Tab = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Visible = false };
                foreach (var group in page.Groups) page.Tab.Controls.Add(BuildGroup(group));
                body.Controls.Add(page.Tab);
            }
            for (int i = PageHeaderItemLinks.Count - 1; i >= 0; i--)
            {
                var link = PageHeaderItemLinks[i];
                var v = link.Item.GetView(link, false, Images, LargeImages, false);
                v.Alignment = ToolStripItemAlignment.Right;
                bar.Items.Add(v);
            }
            if (selected?.Tab == null) selected = null;
            foreach (var page in Pages) if (selected == null && page.Tab != null) selected = page;
            ShowSelected();
            ResumeLayout();
        }

        GroupBox BuildGroup(RibbonPageGroup group)
        {
            // a fixed height: an auto-sized strip keeps one text line under Mono and drops large images
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, Height = 62, Location = new Point(3, 16) };
            foreach (var link in group.ItemLinks) strip.Items.Add(link.Item.GetView(link, false, Images, LargeImages, true));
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
        public int ImageIndex { get; set; } = -1;
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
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
        /// <summary>
        /// ColumnCount, RowCount, ImageSize, SizeMode and the hover options are stored only: Fill
        /// lists the items as one menu column, whatever they hold.
        /// </summary>
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public DevExpress.Utils.Locations ItemImageLocation { get; set; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();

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
                    var v = new ToolStripMenuItem(ShowItemText ? item.Caption : "", ImageCollection.GetImageListImage(Images, item.ImageOptions.ImageIndex)) { ToolTipText = item.Caption };
                    if (clicked != null) v.Click += (s, e) => clicked(item);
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

        /// <summary>
        /// The gallery becomes a drop-down button whose menu is refilled from the groups each time
        /// it opens, and its items raise no click event, since Fill gets null; the library draws
        /// the gallery's items inside the ribbon group itself and raises a click event for them.
        /// </summary>
        protected internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDown = new ToolStripDropDownMenu();
            v.DropDownOpening += (s, e) => Gallery.Fill(v.DropDownItems, null);
            return v;
        }
    }
}
