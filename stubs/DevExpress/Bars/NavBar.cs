// Stand-in for the DevExpress WinForms library (DevExpress.XtraNavBar): a side bar drawn as a
// vertical tool strip, a bold header per group and a button per item link.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavPaneState { Expanded, Collapsed }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavBarImageOptions
    {
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    public class NavBarItem : Component
    {
        internal NavBarControl Owner;
        string caption;
        Image smallImage;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; Owner?.LayoutChanged(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; Owner?.LayoutChanged(); } }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public int SmallImageIndex { get => ImageOptions.SmallImageIndex; set => ImageOptions.SmallImageIndex = value; }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarGroup group, NavBarItem item) { Group = group; Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; }
        public string ItemName => Item.Name;
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(group, item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink item) { base.InsertItem(index, item); group.Owner?.LayoutChanged(); }
    }

    public class NavBarGroup : Component
    {
        internal NavBarControl Owner;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public string Name { get; set; }
        /// <summary>
        /// Changing a group's Caption after the bar is built does not rebuild it in this stub,
        /// unlike NavBarItem.Caption, so the old text stays until some other change queues a
        /// rebuild.
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is stored only here: Build always lists every link of every group, whereas in
        /// the library a collapsed group hides its links.
        /// </summary>
        public bool Expanded { get; set; }
        public Image LargeImage { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public NavBarGroup this[string name] { get { foreach (var g in this) if (g.Name == name) return g; return null; } }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.Owner = owner; owner.LayoutChanged(); }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavBarItemCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { base.InsertItem(index, item); item.Owner = owner; }
    }

    public class NavPaneOptions
    {
        internal NavBarControl Owner;
        NavPaneState state;
        public int ExpandedWidth { get; set; }
        public NavPaneState NavPaneState { get => state; set { state = value; Owner?.LayoutChanged(); } }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow, ImageScalingSize = new Size(16, 16) };
        bool pending;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            OptionsNavPane = new NavPaneOptions { Owner = this };
            Controls.Add(strip);
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavPaneOptions OptionsNavPane { get; }
        public object SmallImages { get; set; }
        /// <summary>
        /// ActiveGroup is stored only in this stub and is neither drawn nor changed by clicks; in
        /// the library the navigation pane shows the active group's links.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>
        /// Both do nothing here, so no updates are held back between them as the library does; each
        /// change still queues its own rebuild once the handle exists.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }

        internal void LayoutChanged()
        {
            if (!IsHandleCreated || pending) return;
            pending = true;
            BeginInvoke((Action)Build);
        }

        void Build()
        {
            pending = false;
            for (int i = strip.Items.Count - 1; i >= 0; i--) strip.Items[i].Dispose();
            strip.Items.Clear();
            bool collapsed = OptionsNavPane.NavPaneState == NavPaneState.Collapsed;
            foreach (var g in Groups)
            {
                // collapsed, a group is a button (its image over as much of its caption as the pane's width shows) that drops its items down
                ToolStripItem header = collapsed ? new ToolStripDropDownButton(g.Caption, g.LargeImage) { TextImageRelation = TextImageRelation.ImageAboveText } : (ToolStripItem)new ToolStripLabel(g.Caption, g.LargeImage);
                header.Font = new Font(Font, FontStyle.Bold); header.ToolTipText = g.Caption; header.ImageScaling = ToolStripItemImageScaling.None;
                strip.Items.Add(header);
                foreach (var link in g.ItemLinks)
                {
                    var item = link.Item;
                    var b = new ToolStripButton(item.Caption, item.SmallImage ?? ImageCollection.GetImageListImage(SmallImages, item.ImageOptions.SmallImageIndex))
                    { Font = Font, ToolTipText = item.Caption, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft };
                    b.Click += (s, e) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
                    (header is ToolStripDropDownButton d ? d.DropDownItems : strip.Items).Add(b);
                }
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }

    /// <summary>The navigation pane look; the stand-in keeps only the skin name.</summary>
    public class StandardSkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }
}
