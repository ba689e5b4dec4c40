// Stand-in for the DevExpress WinForms library: tab controls (DevExpress.XtraTab), tabbed MDI (DevExpress.XtraTabbedMdi),
// split and scrollable containers, splash and wait forms (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm), table layout definitions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader, InTabControlHeader }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        internal XtraTabControl OwnerControl;
        bool visible = true, enabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public string Tooltip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Tooltip, SuperTip and ShowCloseButton are stored only; this stub shows no tooltip or
        /// close button on a page header.
        /// </summary>
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
        // a hidden page leaves the tab strip and comes back at its place when shown again
        public bool PageVisible
        {
            get => visible;
            set { if (visible == value) return; visible = value; OwnerControl?.RefreshPages(); }
        }
        public bool PageEnabled { get => enabled; set { enabled = value; Enabled = value; } }
        public XtraTabControl TabControl => OwnerControl;
        // Show() on a page other than the selected one leaves it hidden: the tab control shows its selected page
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(value && !(Parent is TabControl t && t.SelectedIndex >= 0 && t.SelectedIndex != t.TabPages.IndexOf(this))); }
    }

    public class XtraTabPageCollection : System.Collections.ObjectModel.Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public XtraTabPage this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); item.OwnerControl = owner; owner.RefreshPages(); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.RemovePage(p); }
        protected override void ClearItems() { foreach (var p in this) owner.RemovePage(p); base.ClearItems(); }
        public bool Contains(string name) { return this[name] != null; }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageCancelEventArgs : CancelEventArgs
    {
        public TabPageCancelEventArgs(XtraTabPage page, bool cancel) : base(cancel) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageCancelEventHandler(object sender, TabPageCancelEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage previous;
        bool refreshing;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Selecting += (s, e) =>
            {
                if (refreshing) return;
                var page = e.TabPage as XtraTabPage;
                if (page != null && !page.PageEnabled) { e.Cancel = true; return; }
                var a = new TabPageChangingEventArgs(previous, page);
                SelectedPageChanging?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            SelectedIndexChanged += (s, e) =>
            {
                if (refreshing) return;
                var page = SelectedTab as XtraTabPage;
                if (page == previous) return;
                var old = previous; previous = page;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, page));
            };
        }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TabHeaderLocation HeaderLocation { get => (TabHeaderLocation)(int)Alignment; set => Alignment = (TabAlignment)(int)value; }
        /// <summary>
        /// HeaderOrientation, HeaderAutoFill, ClosePageButtonShowMode, TabPageWidth and Images
        /// below are stored only; the Windows Forms tab strip draws plain headers whatever they
        /// hold.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public new DefaultBoolean Multiline { get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => base.Multiline = value == DefaultBoolean.True; }
        public DefaultBoolean MultiLine { get => Multiline; set => Multiline = value; }
        /// <summary>
        /// ShowTabHeader is read only once, when the control is created: False then shrinks the
        /// headers to one pixel high, and a later change has no effect here, unlike the library,
        /// which shows or hides the headers whenever it is set.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public int TabPageWidth { get; set; }
        public object Images { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// Nothing in this stub draws a close button, so CloseButtonClick is raised only through
        /// OnCloseButtonClick; in the library a click on a page's close button raises it.
        /// </summary>
        public event EventHandler CloseButtonClick;
        XtraTabPage pending;
        // a page chosen before it is in the tab strip is selected once it is
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? pending;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; else if (value?.OwnerControl == null) pending = value; }
        }
        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        // puts the visible pages in the Windows Forms tab strip, in collection order
        internal void RefreshPages()
        {
            var sel = SelectedTab;
            refreshing = true;
            try
            {
                var shown = new List<TabPage>();
                foreach (var p in TabPages) if (p.PageVisible) shown.Add(p);
                bool same = base.TabPages.Count == shown.Count;
                for (int i = 0; same && i < shown.Count; i++) same = base.TabPages[i] == shown[i];
                if (!same)
                {
                    base.TabPages.Clear();
                    foreach (var p in shown) base.TabPages.Add(p);
                }
                if (pending != null && base.TabPages.Contains(pending)) { sel = pending; pending = null; }
                if (sel != null && base.TabPages.Contains(sel)) SelectedTab = sel;
            }
            finally { refreshing = false; }
            var now = SelectedTab as XtraTabPage;
            if (now != previous) { var old = previous; previous = now; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, now)); }
        }
        internal void RemovePage(XtraTabPage p) { p.OwnerControl = null; base.TabPages.Remove(p); RefreshPages(); }
        protected void OnCloseButtonClick(EventArgs e) { CloseButtonClick?.Invoke(this, e); }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (ShowTabHeader == DefaultBoolean.False) { Appearance2 = true; }
        }
        bool Appearance2 { set { if (value) { SizeMode = TabSizeMode.Fixed; ItemSize = new Size(0, 1); } } }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text { get => MdiChild.Text; set => MdiChild.Text = value; }
        public Image Image { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    // keeps the main form's MDI children as pages: each child is an MDI window of the main form
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        Form parent;
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public DevExpress.XtraTab.PageAppearance AppearancePage { get; } = new DevExpress.XtraTab.PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ClosePageButtonShowMode, HeaderLocation, ShowToolTips, HeaderAutoFill and Images are
        /// stored only: this stub draws no tab headers, unlike the library, which shows a tab per
        /// MDI child.
        /// </summary>
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public object Images { get; set; }
        public IList<XtraMdiTabPage> Pages => pages;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;
        public XtraMdiTabPage SelectedPage
        {
            get { var c = parent?.ActiveMdiChild; return c == null ? null : pages.Find(p => p.MdiChild == c); }
            set { value?.MdiChild.Activate(); }
        }
        public Form MdiParent
        {
            get => parent;
            set
            {
                if (parent != null) { parent.MdiChildActivate -= OnActivate; parent.ControlAdded -= OnAdded; }
                parent = value;
                if (parent == null) return;
                parent.MdiChildActivate += OnActivate;
                if (parent.IsMdiContainer) foreach (var f in parent.MdiChildren) Add(f);
            }
        }
        void OnAdded(object s, ControlEventArgs e) { }
        /// <summary>
        /// A child becomes a page only when it is activated or when MdiParent is set, not when it
        /// is first shown as in the library, and SelectedPageChanged is raised on every
        /// MdiChildActivate.
        /// </summary>
        void OnActivate(object s, EventArgs e)
        {
            var c = parent.ActiveMdiChild;
            if (c != null && pages.Find(p => p.MdiChild == c) == null) Add(c);
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
        void Add(Form f)
        {
            var page = new XtraMdiTabPage(f);
            pages.Add(page);
            f.FormClosed += (s, e) => { pages.Remove(page); PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page)); };
            // Maximizing a child in the Normal state stands in for the library's tabbed document
            // that fills the parent; a child that is already minimized or maximized keeps its
            // state.
            if (f.WindowState == FormWindowState.Normal) f.WindowState = FormWindowState.Maximized;
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        // takes no focus, as the library's (shown from a thread of its own): what is typed goes on into the control that had it
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterParent; ShowInTaskbar = false; Enabled = false; }
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
    }

    public class ProgressPanel : PanelControl
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Font = new Font(DefaultFont.FontFamily, 12f), AutoSize = false, Height = 24 };
        readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20 };
        /// <summary>
        /// A marquee progress bar stands in for the library's animated wait indicator, and
        /// AppearanceCaption is stored only.
        /// </summary>
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 12 };
        public ProgressPanel() { Controls.Add(bar); Controls.Add(description); Controls.Add(caption); }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
    }
    public enum WaitingAnimatorType { Default, Ring, Line, Bar }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked, Unlocked }

    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
    }

    // shows the wait or splash form of the given type as a top window of its parent's thread (the last opened window's for a
    // worker thread's call with no parent, as the library runs it on a thread of its own whatever thread asks) and closes it there on request
    public class SplashScreenManager : Component
    {
        readonly Form parent;
        readonly Type formType;
        Form shown;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// useFadeIn and useFadeOut are ignored: the form opens and closes at once, without the
        /// library's fade.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) { parent = parentForm; this.formType = formType; }
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, formType, useFadeIn, useFadeOut) { }
        /// <summary>
        /// The state is ignored as well: the parent stays enabled here, whereas the library's
        /// Locked state keeps it from taking input while the form shows.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, ParentFormState state) : this(parentForm, formType, useFadeIn, useFadeOut) { }
        public static SplashScreenManager Default { get; private set; }
        public bool IsSplashFormVisible => shown != null && !shown.IsDisposed && shown.Visible;

        static Form Open(Type t, Form owner)
        {
            var ui = owner ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null);
            if (ui != null && ui.InvokeRequired) return (Form)ui.Invoke(new Func<Form>(() => Open(t, owner)));
            var f = (Form)Activator.CreateInstance(t);
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated) { f.StartPosition = FormStartPosition.CenterParent; f.Show(owner); }
            else f.Show();
            f.Refresh();
            Application.DoEvents();
            return f;
        }
        public void ShowWaitForm() { if (IsSplashFormVisible) return; shown = Open(formType ?? typeof(DevExpress.XtraWaitForm.WaitForm), parent); Default = this; }
        public void CloseWaitForm()
        {
            var f = shown; shown = null; if (Default == this) Default = null;
            if (f != null && f.InvokeRequired) f.BeginInvoke((Action)(() => { f.Close(); f.Dispose(); }));
            else { f?.Close(); f?.Dispose(); }
        }
        public void SetWaitFormCaption(string caption) { (shown as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption); shown?.Refresh(); }
        public void SetWaitFormDescription(string description) { (shown as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description); shown?.Refresh(); }
        public static void ShowForm(Type type) { ShowForm(null, type, true, true, false); }
        public static void ShowForm(Form parent, Type type) { ShowForm(parent, type, true, true, false); }
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parent, type, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwException)
        {
            if (Default != null && Default.IsSplashFormVisible) { if (throwException) throw new InvalidOperationException("Splash form already shown"); return; }
            // the default once its form is open: a screen's timer that ticks while it opens (Show, DoEvents) and closes the box would else leave it with no manager to close it
            var shown = Open(type, parent);
            Default = new SplashScreenManager(parent, type, useFadeIn, useFadeOut) { shown = shown };
        }
        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwException) { if (Default == null) { if (throwException) throw new InvalidOperationException("No splash form shown"); return; } Default.CloseWaitForm(); Default = null; }
        /// <summary>
        /// delay and parent are ignored here and the form closes at once, whereas the library waits
        /// the given delay before closing it.
        /// </summary>
        public static void CloseForm(bool throwException, int delay, Form parent) { CloseForm(throwException); }
        protected override void Dispose(bool disposing) { if (disposing) CloseWaitForm(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors
{
    // the panel of a split container; the split container holds one in each Windows Forms splitter panel
    public class SplitGroupPanel : PanelControl
    {
        internal SplitContainerControl Owner;
        // the smallest width (or height) the splitter leaves this panel
        public int MinSize
        {
            get => Owner == null ? 0 : this == Owner.Panel1 ? Owner.Panel1MinSize : Owner.Panel2MinSize;
            set { if (Owner == null) return; try { if (this == Owner.Panel1) Owner.Panel1MinSize = value; else Owner.Panel2MinSize = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } }
        }
        public bool ShowCaption { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill, Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill, Name = "Panel2" };
            Panel1.Owner = Panel2.Owner = this;
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            Orientation = Orientation.Vertical;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        }
        int wanted = -1;
        int Length => Orientation == Orientation.Vertical ? Width : Height;
        bool Second => FixedPanel == SplitFixedPanel.Panel2;
        // the position is the fixed panel's width (or height): Panel2's where it is the fixed one;
        // a position asked for before the container is large enough is applied once it is
        void ApplyPosition()
        {
            if (wanted < 0 || Length <= wanted + (Second ? Panel1MinSize : Panel2MinSize) + SplitterWidth) return;
            try { SplitterDistance = Second ? Length - wanted - SplitterWidth : wanted; wanted = -1; } catch (InvalidOperationException) { } catch (ArgumentException) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => wanted >= 0 ? wanted : Second ? Length - SplitterDistance - SplitterWidth : SplitterDistance; set { wanted = value; ApplyPosition(); } }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)(int)base.FixedPanel; set => base.FixedPanel = (FixedPanel)(int)value; }
        SplitPanelVisibility visibility;
        public SplitPanelVisibility PanelVisibility
        {
            get => visibility;
            set { visibility = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool Collapsed { get => FixedPanel == SplitFixedPanel.Panel1 ? Panel1Collapsed : Panel2Collapsed; set { if (FixedPanel == SplitFixedPanel.Panel1) Panel1Collapsed = value; else Panel2Collapsed = value; } }
        public bool ShowCaption { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// SplitGroupPanelCollapsed is never raised in this stub, though Collapsed and
        /// PanelVisibility do collapse a panel; the library raises it when a panel collapses.
        /// </summary>
        public event EventHandler SplitGroupPanelCollapsed;
        /// <summary>
        /// Each add wraps the handler in a new delegate and remove does nothing, so a handler stays
        /// subscribed after removal, unlike an ordinary event.
        /// </summary>
        public event EventHandler SplitterPositionChanged { add => SplitterMoved += (s, e) => value(s, e); remove { } }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class SidePanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AllowResize is stored only: this panel has no edge to drag, while the library's
        /// SidePanel lets the user resize it when the option is set.
        /// </summary>
        public bool AllowResize { get; set; }
        public SidePanel() { Look.Bind(Appearance, this, null); }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum SizeType { Absolute, Relative, AutoSize }
    public class TableDefinitionLength
    {
        public double Value { get; set; }
        public SizeType Type { get; set; }
    }
    public abstract class TableDefinitionBase
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public bool Visible { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class TableColumnDefinition : TableDefinitionBase
    {
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
    }
    public class TableRowDefinition : TableDefinitionBase
    {
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
    }
    public class TableSpan
    {
        public TableSpan() { }
        public TableSpan(int rowIndex, int columnIndex, int rowSpan, int columnSpan) { RowIndex = rowIndex; ColumnIndex = columnIndex; RowSpan = rowSpan; ColumnSpan = columnSpan; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
    public class TableColumnDefinitionCollection : System.Collections.ObjectModel.Collection<TableColumnDefinition> { public void AddRange(TableColumnDefinition[] d) { foreach (var x in d) Add(x); } }
    public class TableRowDefinitionCollection : System.Collections.ObjectModel.Collection<TableRowDefinition> { public void AddRange(TableRowDefinition[] d) { foreach (var x in d) Add(x); } }
    public class TableSpanCollection : System.Collections.ObjectModel.Collection<TableSpan> { public void AddRange(TableSpan[] d) { foreach (var x in d) Add(x); } }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Default, Manual, Top, Bottom, Left, Right, Center, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum PopupToolWindowAnimation { Slide, Fade }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        string Caption { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        object Tag { get; set; }
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; }
    }
    // a button of a button panel (flyout panels, group captions); the bars part builds the concrete ones
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
        object Tag { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public System.Drawing.Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}

namespace DevExpress.Utils.Animation
{
    public class WaitingIndicatorProperties
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public int AnimationElementCount { get; set; }
    }
    public class Transition
    {
        public Control Control { get; set; }
        public WaitingIndicatorProperties WaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties BarWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties LineWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties RingWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public bool ShowWaitingIndicator { get; set; }
    }
    // animates a control's change between StartTransition and EndTransition; without animation the change just shows
    public class TransitionManager : Component
    {
        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Transitions and the waiting indicator options are stored only: no wait indicator ever
        /// shows here, whatever ShowWaitingIndicator holds, unlike the library.
        /// </summary>
        public System.Collections.Generic.List<Transition> Transitions { get; } = new System.Collections.Generic.List<Transition>();
        public bool ShowWaitingIndicator { get; set; }
        public void StartTransition(Control control) { control?.SuspendLayout(); current = control; }
        public void EndTransition() { current?.ResumeLayout(); current?.Refresh(); current = null; }
        Control current;
    }
}
