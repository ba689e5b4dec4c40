// Stand-in for the DevExpress WinForms library (DevExpress.Utils): appearance, images, tooltips, formats.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// the grid part raises the repository items' events (Click, ButtonClick, CheckedChanged)
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DevExpress.Stub.Grid")]

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates DevExpress utility types using plain Windows Forms and GDI+. Appearance and text
    /// options turn into StringFormat values and control colours, image collections wrap an
    /// ImageList, tooltips go through a Windows Forms ToolTip, and the flyout panel is a child
    /// control placed inside its owner. Many option properties are stored but never read here. The
    /// tooltip controller does nothing for a control until Attach hooks that control's mouse
    /// events. The flyout panel's outer-click message filter exists only between ShowPopup and
    /// HidePopup.
    /// </summary>
    public enum AnchorAlignment { Default, Left, Top, Right, Bottom }
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum Direction { Default, Left, Right, Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum FlyoutPanelButtonPanelLocation { Default, Top, Bottom, Outside }

    public class ImageCollectionImageOptions : DevExpress.XtraEditors.ImageOptions { }

    public class FlyoutPanelOptions
    {
        public DevExpress.Utils.Win.PopupToolWindowAnchor AnchorType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public int HorzIndent { get; set; }
        public int VertIndent { get; set; }
        public Point Location { get; set; }
        public DevExpress.Utils.Win.PopupToolWindowAnimation AnimationType { get; set; }
    }
    public class FlyoutPanelButtonOptions
    {
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public bool ShowButtonPanel { get; set; }
        public int ButtonPanelHeight { get; set; } = 30;
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection Buttons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection();
    }
    public class FlyoutPanelBeakPanelOptions
    {
        public Direction BeakDirection { get; set; }
        public int BeakOffset { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }
    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    // a panel that shows over its owner control when asked, placed as the options say
    public class FlyoutPanel : DevExpress.XtraEditors.PanelControl
    {
        readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Visible = false };
        public FlyoutPanel() { Visible = false; Controls.Add(buttonBar); }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakPanelOptions();
        public int AnimationRate { get; set; }
        public int FlyoutAnimationDuration { get; set; }
        public bool IsPopupOpen => Visible;
        public event FlyoutPanelButtonClickEventHandler ButtonClick;
        public event EventHandler Shown;
        public event EventHandler Hidden;
        public void ShowPopup() { ShowPopup(false); }
        /// <summary>
        /// The immediate argument is ignored, and AnimationType, AnimationRate and
        /// FlyoutAnimationDuration are never read, so the panel always appears at once with no
        /// animation; DevExpress animates the flyout unless immediate is true.
        /// </summary>
        public void ShowPopup(bool immediate)
        {
            var owner = OwnerControl ?? Parent;
            if (owner != null && Parent != owner && !(owner is Form f && Parent == f)) { Parent?.Controls.Remove(this); owner.Controls.Add(this); }
            BuildButtons();
            var o = Options; var area = owner?.ClientRectangle ?? Rectangle.Empty;
            switch (o.AnchorType)
            {
                case DevExpress.Utils.Win.PopupToolWindowAnchor.Manual: Location = o.Location.IsEmpty ? new Point(o.HorzIndent, o.VertIndent) : o.Location; break;
                case DevExpress.Utils.Win.PopupToolWindowAnchor.Top: Location = new Point((area.Width - Width) / 2 + o.HorzIndent, o.VertIndent); break;
                case DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom: Location = new Point((area.Width - Width) / 2 + o.HorzIndent, area.Height - Height - o.VertIndent); break;
                case DevExpress.Utils.Win.PopupToolWindowAnchor.Left: Location = new Point(o.HorzIndent, (area.Height - Height) / 2 + o.VertIndent); break;
                case DevExpress.Utils.Win.PopupToolWindowAnchor.Right: Location = new Point(area.Width - Width - o.HorzIndent, (area.Height - Height) / 2 + o.VertIndent); break;
                case DevExpress.Utils.Win.PopupToolWindowAnchor.Center: Location = new Point((area.Width - Width) / 2, (area.Height - Height) / 2); break;
            }
            Visible = true; BringToFront();
            if (o.CloseOnOuterClick && outerClick == null) Application.AddMessageFilter(outerClick = new OuterClick(this));
            Shown?.Invoke(this, EventArgs.Empty);
        }
        public void HidePopup() { HidePopup(false); }
        /// <summary>
        /// The immediate argument is ignored here as well, so hiding is always instant with no
        /// animation, unlike DevExpress.
        /// </summary>
        public void HidePopup(bool immediate)
        {
            if (outerClick != null) { Application.RemoveMessageFilter(outerClick); outerClick = null; }
            if (!Visible) return; Visible = false; Hidden?.Invoke(this, EventArgs.Empty);
        }
        OuterClick outerClick;
        // Options.CloseOnOuterClick: a mouse button pressed outside the panel hides it
        class OuterClick : IMessageFilter
        {
            readonly FlyoutPanel panel;
            public OuterClick(FlyoutPanel panel) { this.panel = panel; }
            public bool PreFilterMessage(ref Message m)
            {
                const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207;
                if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN) && panel.Visible && panel.IsHandleCreated
                    && !panel.RectangleToScreen(panel.ClientRectangle).Contains(Control.MousePosition))
                    panel.BeginInvoke((Action)panel.HidePopup);
                return false;
            }
        }
        void BuildButtons()
        {
            var b = OptionsButtonPanel;
            buttonBar.Controls.Clear();
            buttonBar.Visible = b.ShowButtonPanel && b.Buttons.Count > 0;
            if (!buttonBar.Visible) return;
            buttonBar.Dock = b.ButtonPanelLocation == FlyoutPanelButtonPanelLocation.Top ? DockStyle.Top : DockStyle.Bottom;
            buttonBar.Height = b.ButtonPanelHeight;
            if (b.ButtonPanelContentAlignment == ContentAlignment.BottomLeft || b.ButtonPanelContentAlignment == ContentAlignment.MiddleLeft || b.ButtonPanelContentAlignment == ContentAlignment.TopLeft) buttonBar.FlowDirection = FlowDirection.LeftToRight;
            foreach (var o in b.Buttons)
            {
                if (!(o is DevExpress.XtraEditors.ButtonPanel.IBaseButton ib) || !ib.Properties.Visible) continue;
                var btn = new Button { Text = ib.Properties.Caption, Image = ib.Properties.ImageOptions?.Image, AutoSize = true, Enabled = ib.Properties.Enabled };
                btn.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(ib));
                buttonBar.Controls.Add(btn);
            }
            buttonBar.SendToBack();
        }
    }

    // the content area of a flyout panel
    public class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment h; VertAlignment v; WordWrap w;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get => v; set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public WordWrap WordWrap { get => w; set { w = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
        public static TextOptions DefaultOptionsCenteredWithEllipsis { get; } = new TextOptions { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center, Trimming = Trimming.EllipsisCharacter };
        public StringFormat GetStringFormat() { return GetStringFormat(this); }
        // a string format for these options; unset ones come from the defaults given
        public StringFormat GetStringFormat(TextOptions defaults)
        {
            StringAlignment A(int x) { return x == 2 ? StringAlignment.Center : x == 3 ? StringAlignment.Far : StringAlignment.Near; }
            var f = new StringFormat();
            f.Alignment = A((int)(h != HorzAlignment.Default ? h : defaults.h));
            f.LineAlignment = A((int)(v != VertAlignment.Default ? v : defaults.v));
            var t = Trimming != Trimming.Default ? Trimming : defaults.Trimming;
            f.Trimming = t == Trimming.EllipsisCharacter ? StringTrimming.EllipsisCharacter : t == Trimming.EllipsisWord ? StringTrimming.EllipsisWord : t == Trimming.Word ? StringTrimming.Word : StringTrimming.Character;
            if ((w != WordWrap.Default ? w : defaults.w) != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
        public void Assign(TextOptions o) { HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming; HotkeyPrefix = o.HotkeyPrefix; }
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
    }

    public class AppearanceObject : IDisposable
    {
        Font font;
        public AppearanceObject() { TextOptions.Changed += (s, e) => OnChanged(); }
        public AppearanceObject(AppearanceObject source) : this() { if (source != null) Assign(source); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        Color back, back2, fore, border;
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get => back2; set { back2 = value; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get => border; set { border = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Brush GetForeBrush(DevExpress.Utils.Drawing.GraphicsCache cache) { return cache.GetSolidBrush(fore.IsEmpty ? SystemColors.ControlText : fore); }
        public Brush GetBackBrush(DevExpress.Utils.Drawing.GraphicsCache cache) { return cache.GetSolidBrush(back.IsEmpty ? SystemColors.Window : back); }
        public StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }
        public StringFormat GetStringFormat(TextOptions defaults) { return TextOptions.GetStringFormat(defaults); }
        public bool IsFontSet => font != null;
        public void Reset() { back = back2 = fore = border = Color.Empty; font = null; Options.UseBackColor = Options.UseForeColor = Options.UseFont = Options.UseBorderColor = false; OnChanged(); }
        public virtual void Assign(AppearanceObject s)
        {
            back = s.back; back2 = s.back2; fore = s.fore; border = s.border; font = s.font; Image = s.Image; GradientMode = s.GradientMode;
            Options.UseBackColor = s.Options.UseBackColor; Options.UseForeColor = s.Options.UseForeColor; Options.UseFont = s.Options.UseFont;
            Options.UseBorderColor = s.Options.UseBorderColor; Options.UseTextOptions = s.Options.UseTextOptions; Options.UseImage = s.Options.UseImage;
            TextOptions.Assign(s.TextOptions); OnChanged();
        }
        public object Clone() { return new AppearanceObject(this); }
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds) { cache.DrawString(text, Font, ForeColor, bounds); }
        /// <summary>
        /// Only a flat fill of BackColor is drawn, and only when it is set; BackColor2 and
        /// GradientMode are never used here, whereas DevExpress fills a gradient between the two
        /// colours when BackColor2 is set.
        /// </summary>
        public void DrawBackground(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { if (back != Color.Empty) cache.FillRectangle(back, bounds); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void Dispose() { }
        // applies the stored colours and font to a Windows Forms control
        public void ApplyTo(Control c)
        {
            if (Options.UseBackColor && back != Color.Empty) c.BackColor = back;
            if (Options.UseForeColor && fore != Color.Empty) c.ForeColor = fore;
            if (Options.UseFont && font != null) c.Font = font;
        }
        public bool HasAlignment => TextOptions.HAlignment != HorzAlignment.Default || TextOptions.VAlignment != VertAlignment.Default;
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(AppearanceObject source) : base(source) { }
    }

    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment h) : this(foreColor, backColor) { HAlignment = h; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public HorzAlignment HAlignment { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && val is IFormattable f)
                return FormatString.Contains("{") ? string.Format(Format, FormatString, val) : f.ToString(FormatString, Format);
            return Convert.ToString(val);
        }
    }

    // the designer files hand the collection's images here, stored as one strip of images side by side
    [Serializable, TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(byte[] strip) { Strip = strip; }
        internal byte[] Strip { get; }
        // the images of the strip, each as wide as the given size (or as the strip is high)
        internal IEnumerable<Image> Split(Size size)
        {
            if (Strip == null || Strip.Length == 0) yield break;
            using (var all = new Bitmap(new System.IO.MemoryStream(Strip)))
            {
                int w = size.Width > 0 && size.Height == all.Height ? size.Width : all.Height;
                for (int x = 0; w > 0 && x + w <= all.Width; x += w) yield return all.Clone(new Rectangle(x, 0, w, all.Height), all.PixelFormat);
            }
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) { return value is byte[] b ? new ImageCollectionStreamer(b) : base.ConvertFrom(context, culture, value); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public Size ImageSize { get => list.ImageSize; set => list.ImageSize = value; }
        ImageCollectionStreamer stream;
        public ImageCollectionStreamer ImageStream
        {
            get => stream;
            set { stream = value; if (value != null) { list.Images.Clear(); foreach (var i in value.Split(ImageSize)) list.Images.Add(i); } }
        }
        public Color TransparentColor { get => list.TransparentColor; set => list.TransparentColor = value; }
        public ImageList ImageList => list;
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string name) { list.Images.Add(name, image); }
        /// <summary>
        /// The type and index arguments are ignored and the image is always appended at the end;
        /// DevExpress inserts it at the given index.
        /// </summary>
        public void InsertImage(Image image, string name, Type t, int index) { list.Images.Add(name, image); }
        /// <summary>
        /// The path and index are ignored and the image is appended at the end, unlike DevExpress,
        /// which inserts at the index.
        /// </summary>
        public void InsertGalleryImage(string name, string path, Image image, int index) { list.Images.Add(name, image); }
        public void BeginInit() { }
        public void EndInit() { }
        public static Image GetImageListImage(object images, int index)
        {
            if (images is ImageCollection ic) return index >= 0 && index < ic.Images.Count ? ic.Images[index] : null;
            if (images is ImageList il) return index >= 0 && index < il.Images.Count ? il.Images[index] : null;
            return null;
        }
    }

    public abstract class BaseToolTipItem { }
    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class ToolTipItem : BaseToolTipItem
    {
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public string Text { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        /// <summary>
        /// Only the title and contents are added, and the Footer of the setup arguments is ignored;
        /// DevExpress also adds a separator and the footer item when the footer has text.
        /// </summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(args.Title);
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents);
        }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }
    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; } = new ToolTipTitleItem();
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool Interval { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point pt) { SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = pt; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool Show { get; set; } = true;
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    // shows tooltips through a Windows Forms ToolTip
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AllowHtmlText, Rounded, ToolTipType, IconType, ToolTipLocation, IconSize and ImageList
        /// are stored but never applied, because the Windows Forms ToolTip always shows plain text
        /// with an optional title; DevExpress renders HTML, icons and styles from these settings.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool KeepWhileHovered { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public object ImageList { get; set; }
        // the object the pointer was last over, as GetActiveObjectInfo named it
        public object ActiveObject { get; private set; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public void SetToolTip(Control c, string text) { tip.SetToolTip(c, text); }
        public string GetToolTip(Control c) { return tip.GetToolTip(c); }
        public void ShowHint(string text, Point screenPoint) { ShowHint(text, null, screenPoint); }
        public void ShowHint(string text, string title, Point screenPoint)
        {
            var f = Form.ActiveForm; if (f == null) return;
            tip.ToolTipTitle = title ?? ""; tip.Show(text, f, f.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public void ShowHint(ToolTipControlInfo info) { ShowHint(info.Text, info.Title, Cursor.Position); }
        public void ShowHint(string text) { ShowHint(text, Cursor.Position); }
        // lets a control ask its handlers for the text to show at a point (raises GetActiveObjectInfo and BeforeShow);
        // the tip is shown at the pointer, as the pointer is often over a control the asking one hosts (a grid's cells, an editor's box)
        public void Attach(Control c)
        {
            c.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null) return;
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, null, null, e.Location);
                GetActiveObjectInfo(this, a);
                var obj = a.Info?.Object ?? a.SelectedObject;
                // A super tip is flattened by its ToString into plain text, one line per item that
                // has text, so its items lose their own layout and formatting here, unlike
                // DevExpress, which draws a super tip as separate styled items.
                var text = a.Info?.Text ?? a.Info?.SuperTip?.ToString();
                var b = new ToolTipControllerShowEventArgs { SelectedControl = c, SelectedObject = a.SelectedObject, ToolTip = text, Title = a.Info?.Title };
                if (!string.IsNullOrEmpty(text)) BeforeShow?.Invoke(this, b);
                if (!b.Show || string.IsNullOrEmpty(b.ToolTip)) { if (ActiveObject != null) tip.Hide(c); ActiveObject = null; return; }
                if (obj != null && obj.Equals(ActiveObject)) return;
                ActiveObject = obj ?? b.ToolTip;
                tip.ToolTipTitle = b.Title ?? "";
                tip.Show(b.ToolTip, c, e.X + 12, e.Y + 20, AutoPopDelay > 0 ? AutoPopDelay : 5000);
            };
            c.MouseLeave += (s, e) => { if (ActiveObject != null) tip.Hide(c); ActiveObject = null; };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
    public enum ToolTipIconSize { Small, Large }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : this(buttons, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e) { if (e is MouseEventArgs m) return GetMouseArgs(m); var p = control.PointToClient(Control.MousePosition); return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0); }
    }

    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static KeyShortcut Empty { get; } = new KeyShortcut();
        public bool IsExist => Key != Keys.None;
        public override string ToString() { return Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key); }
    }

}

namespace DevExpress.Utils.Drawing
{
    // what a painter draws on: a rectangle on a graphics surface
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public DevExpress.Utils.Paint.XPaint Paint => DevExpress.Utils.Paint.XPaint.Graphics;
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// GetSolidBrush and GetPen create a new object on every call, and Dispose below is empty,
        /// so the cache never frees them; DevExpress keeps one brush or pen per colour and releases
        /// them when the cache is disposed.
        /// </summary>
        public Brush GetSolidBrush(Color c) { return new SolidBrush(c); }
        public Pen GetPen(Color c) { return new Pen(c); }
        public Pen GetPen(Color c, int width) { return new Pen(c, width); }
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void FillRectangle(Brush b, Rectangle r) { Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) { Graphics.DrawRectangle(p, r); }
        public void DrawString(string s, Font f, Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.DrawString(s, f, b, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) { Graphics.DrawString(s, f, b, r, sf); }
        public void DrawImage(Image i, Rectangle r) { Graphics.DrawImage(i, r); }
        public DevExpress.Utils.Paint.XPaint Paint { get; } = new DevExpress.Utils.Paint.XPaint();
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Paint
{
    public class XPaint
    {
        public static XPaint Graphics { get; } = new XPaint();
        public void DrawImage(Graphics g, Image image, Point p) { g.DrawImage(image, p.X, p.Y, image.Width, image.Height); }
        public void DrawImage(Graphics g, Image image, Rectangle r) { g.DrawImage(image, r); }
        public void FillRectangle(Graphics g, Brush b, Rectangle r) { g.FillRectangle(b, r); }
        public void DrawRectangle(Graphics g, Pen p, Rectangle r) { g.DrawRectangle(p, r); }
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string s, Font f, Brush b, Rectangle r, StringFormat sf) { cache.Graphics.DrawString(s, f, b, r, sf); }
        public void DrawFocusRectangle(Graphics g, Rectangle r, Color fore, Color back) { ControlPaint.DrawFocusRectangle(g, r, fore, back); }
    }
}

namespace DevExpress.Utils
{
    // an object whose changes between BeginUpdate and EndUpdate are shown once, at EndUpdate
    public interface IBatchUpdateable
    {
        void BeginUpdate();
        void EndUpdate();
    }

    public static class ResourceImageHelper
    {
        public static Image CreateImageFromResources(string name, System.Reflection.Assembly asm)
        {
            var s = asm.GetManifestResourceStream(name);
            return s == null ? null : Image.FromStream(s);
        }
    }
}
