// Stand-in for the DevExpress WinForms library (DevExpress.Utils): appearance, images, tooltips, formats.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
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

    public class TextOptions
    {
        HorzAlignment h; VertAlignment v; WordWrap w;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get => v; set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public WordWrap WordWrap { get => w; set { w = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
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
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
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
        public void DrawBackground(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { if (back != Color.Empty) cache.FillRectangle(back, bounds); }
        public SizeF CalcTextSize(Graphics g, string text, int width) { return g.MeasureString(text, Font, width); }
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

    // the designer files hand a serialised image strip here; the stand-in keeps it and reads none
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public Size ImageSize { get => list.ImageSize; set => list.ImageSize = value; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Color TransparentColor { get => list.TransparentColor; set => list.TransparentColor = value; }
        public ImageList ImageList => list;
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string name) { list.Images.Add(name, image); }
        public void InsertImage(Image image, string name, Type t, string resName, int index) { list.Images.Add(name, image); }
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
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public bool FixedTooltipWidth { get; set; }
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
        public bool ShowFooterSeparator { get; set; }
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
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool KeepWhileHovered { get; set; }
        public bool CloseOnClick { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public void SetToolTip(Control c, string text) { tip.SetToolTip(c, text); }
        public void SetTitle(Control c, string title) { tip.ToolTipTitle = title; }
        public void SetSuperTip(Control c, SuperToolTip st) { tip.SetToolTip(c, st?.ToString()); }
        public string GetToolTip(Control c) { return tip.GetToolTip(c); }
        public void ShowHint(string text, Point screenPoint) { ShowHint(text, null, screenPoint); }
        public void ShowHint(string text, string title, Point screenPoint)
        {
            var f = Form.ActiveForm; if (f == null) return;
            tip.ToolTipTitle = title ?? ""; tip.Show(text, f, f.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public void ShowHint(ToolTipControlInfo info) { ShowHint(info.Text, info.Title, Cursor.Position); }
        public void ShowHint(string text) { ShowHint(text, Cursor.Position); }
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }
        // lets a control ask its handlers for the text to show at a point (raises GetActiveObjectInfo and BeforeShow)
        public void Attach(Control c)
        {
            c.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null) return;
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, null, null, e.Location);
                GetActiveObjectInfo(this, a);
                var text = a.Info?.Text ?? a.Info?.SuperTip?.ToString();
                var b = new ToolTipControllerShowEventArgs { SelectedControl = c, SelectedObject = a.SelectedObject, ToolTip = text, Title = a.Info?.Title };
                BeforeShow?.Invoke(this, b);
                if (b.Show && tip.GetToolTip(c) != (b.ToolTip ?? "")) tip.SetToolTip(c, b.ToolTip);
            };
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
        public bool IsHMouseWheel { get; set; }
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
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public Brush GetSolidBrush(Color c) { return new SolidBrush(c); }
        public Pen GetPen(Color c) { return new Pen(c); }
        public Pen GetPen(Color c, int width) { return new Pen(c, width); }
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void FillRectangle(Brush b, Rectangle r) { Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) { Graphics.DrawRectangle(p, r); }
        public void DrawString(string s, Font f, Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.DrawString(s, f, b, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) { Graphics.DrawString(s, f, b, r, sf); }
        public void DrawImage(Image i, Rectangle r) { Graphics.DrawImage(i, r); }
        public void Dispose() { }
    }

}

namespace DevExpress.Utils
{
    public static class ResourceImageHelper
    {
        public static Image CreateImageFromResources(string name, System.Reflection.Assembly asm)
        {
            var s = asm.GetManifestResourceStream(name);
            return s == null ? null : Image.FromStream(s);
        }
    }
}
