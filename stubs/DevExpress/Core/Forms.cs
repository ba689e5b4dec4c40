// Stand-in for the DevExpress WinForms library (DevExpress.XtraEditors): forms, labels, buttons, panels, message box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editor controls on top of plain Windows Forms controls. Each control's
    /// AppearanceObject is bound through Look.Bind, so any change to it is applied to the control
    /// again. Look.Tip sets tooltips when the control is created. LabelControl adds vertical
    /// auto-size, hyperlink clicks and painting with the tags stripped. SimpleButton carries its
    /// image options over to the base Button image. XtraMessageBox strips markup and passes the
    /// call to the standard MessageBox.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, AboveText, BelowText }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    [Flags] public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8 }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        /// <summary>
        /// This method does nothing here, while in DevExpress it turns on skinned form title bars
        /// and borders.
        /// </summary>
        public static void EnableFormSkins() { }
    }

    public class ImageUri { public string Uri { get; set; } }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public ContentAlignment Alignment { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
        internal Image Current => Image ?? ImageCollection.GetImageListImage(ImageList, ImageIndex);
    }

    internal static class Look
    {
        // keeps a control's colours and alignment in step with an appearance object
        public static void Bind(AppearanceObject a, Control c, Action<ContentAlignment> align)
        {
            a.Changed += (s, e) =>
            {
                a.ApplyTo(c);
                if (align != null && a.HasAlignment) align(a.TextOptions.ToContentAlignment());
            };
        }
        // shows a control's tooltip (text or super tip) through its controller, on the control and what it hosts
        public static void Tip(Control c, string text, SuperToolTip superTip, ToolTipController controller)
        {
            controller?.Attach(c);
            if (string.IsNullOrEmpty(text)) text = superTip?.ToString();
            if (string.IsNullOrEmpty(text)) return;
            var tips = controller ?? ToolTipController.DefaultController;
            tips.SetToolTip(c, text);
            foreach (Control child in c.Controls) tips.SetToolTip(child, text);
        }
        public static ContentAlignment ToAlignment(ImageLocation l)
        {
            switch (l)
            {
                case ImageLocation.TopLeft: return ContentAlignment.TopLeft;
                case ImageLocation.TopCenter: case ImageLocation.AboveText: return ContentAlignment.TopCenter;
                case ImageLocation.TopRight: return ContentAlignment.TopRight;
                case ImageLocation.MiddleRight: return ContentAlignment.MiddleRight;
                case ImageLocation.BottomLeft: return ContentAlignment.BottomLeft;
                case ImageLocation.BottomCenter: case ImageLocation.BelowText: return ContentAlignment.BottomCenter;
                case ImageLocation.BottomRight: return ContentAlignment.BottomRight;
                case ImageLocation.MiddleCenter: return ContentAlignment.MiddleCenter;
                default: return ContentAlignment.MiddleLeft;
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm() { Look.Bind(Appearance, this, null); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public FormBorderEffect FormBorderEffect { get; set; }
        /// <summary>
        /// The string is set as the plain window caption, so any markup shows as literal text,
        /// while DevExpress renders HTML tags in the title.
        /// </summary>
        public string HtmlText { get => Text; set => Text = value; }
        protected virtual DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter() { return new DevExpress.Skins.XtraForm.FormPainter(this, null); }
        // A screen may close itself in its Load; Mono's MDI window then still gets the form's first move, after its disposal.
        protected override void OnLocationChanged(EventArgs e) { if (!IsDisposed) base.OnLocationChanged(e); }
    }

    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Look.Bind(Appearance, this, null); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // members every DevExpress control adds to a Windows Forms control
    public abstract class BaseControl : Control, ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool ShowToolTips { get; set; } = true;
        // the bars part's menu manager, for the editor's context menu
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        protected override void OnCreateControl() { base.OnCreateControl(); if (ShowToolTips) Look.Tip(this, ToolTip, SuperTip, ToolTipController); }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { Look.Bind(Appearance, this, null); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl()
        {
            AutoSize = true; BackColor = Color.Transparent;
            Look.Bind(Appearance, this, a => TextAlign = a);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => mode;
            set { mode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }
        // with vertical auto-size the text wraps at the label's width and the label grows to its height,
        // unless its docking gives it the parent's height (Fill, Left, Right)
        void FitHeight()
        {
            if (mode != LabelAutoSizeMode.Vertical || Width <= 0 || Dock == DockStyle.Fill || Dock == DockStyle.Left || Dock == DockStyle.Right) return;
            int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h != Height) Height = h;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        /// <summary>
        /// This value is stored but nothing is drawn for it, while in DevExpress a true value draws
        /// a line beside the label text.
        /// </summary>
        public bool LineVisible { get; set; }
        public bool AllowHtmlString { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// The getter always gives 0 here, whatever was set, while DevExpress returns the style
        /// last assigned. The setter gives no border for Default and NoBorder and a single line for
        /// any other style.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get => 0; set { base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder || value == DevExpress.XtraEditors.Controls.BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (AllowHtmlString && HyperlinkClick != null)
            {
                var m = System.Text.RegularExpressions.Regex.Match(Text ?? "", "<href=([^>]*)>(.*?)</href>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (m.Success) HyperlinkClick(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value.Trim('"'), Text = m.Groups[2].Value });
            }
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Uncover(); if (ShowToolTips) Look.Tip(this, ToolTip, SuperTip, ToolTipController); }
        // an auto-sized label can reach over the field beside it (this system's fonts are wider than the designer's):
        // that field goes in front of the label, so that it shows whole and takes the clicks
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); Uncover(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Uncover(); }
        void Uncover()
        {
            if (Parent == null) return;
            int me = Parent.Controls.GetChildIndex(this);
            for (int i = Parent.Controls.Count - 1; i > me; i--)
                if (Parent.Controls[i] is BaseEdit c && c.Bounds.IntersectsWith(Bounds)) { Parent.Controls.SetChildIndex(c, me); i++; me++; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var img = ImageOptions.Current;
            if (img != null) e.Graphics.DrawImage(img, 0, (Height - img.Height) / 2, img.Width, img.Height);
            if (!AllowHtmlString) { base.OnPaint(e); return; }
            var plain = System.Text.RegularExpressions.Regex.Replace(Text ?? "", "<[^>]*>", "");
            TextRenderer.DrawText(e.Graphics, plain, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class SimpleButtonImageOptions : ImageCollectionImageOptions { }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Look.Bind(Appearance, this, a => TextAlign = a);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get => base.Image; set { base.Image = value; ImageOptions.Image = value; } }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set { ImageOptions.Location = value; ImageAlign = Look.ToAlignment(value); } }
        public new object ImageList { get => ImageOptions.ImageList; set { ImageOptions.ImageList = value; RefreshImage(); } }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set { ImageOptions.ImageIndex = value; RefreshImage(); } }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public bool AllowHtmlDraw { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public bool ShowToolTips { get; set; } = true;
        void RefreshImage() { var i = ImageOptions.Current; if (i != null) base.Image = i; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (base.Image == null && ImageOptions.Current != null) base.Image = ImageOptions.Current;
            if (ImageOptions.Location != ImageLocation.Default) ImageAlign = Look.ToAlignment(ImageOptions.Location);
            if (base.Image != null && !string.IsNullOrEmpty(Text) && ImageOptions.Location != ImageLocation.MiddleCenter) TextImageRelation = ImageOptions.Location == ImageLocation.TopCenter || ImageOptions.Location == ImageLocation.AboveText ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            if (ShowToolTips) Look.Tip(this, ToolTip, SuperTip, ToolTipController);
        }
    }
    public enum PaintStyles { Default, Light }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DevExpress.XtraEditors.DropDownArrowStyle DropDownArrowStyle { get; set; }
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        public ContextMenuStrip Menu { get; set; }
        public void ShowDropDown()
        {
            ShowDropDownControl?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is IDropDownShow d) d.ShowPopup(this, PointToScreen(new Point(0, Height)));
            else if (DropDownControl is ContextMenuStrip cm) cm.Show(this, new Point(0, Height));
        }
        protected override void OnClick(EventArgs e)
        {
            if (ActAsDropDown || (DropDownControl != null && DropDownArrowStyle != DropDownArrowStyle.SplitButton && ClickOnArrow())) { ArrowButtonClick?.Invoke(this, EventArgs.Empty); ShowDropDown(); return; }
            base.OnClick(e);
        }
        bool ClickOnArrow() { return PointToClient(Cursor.Position).X > Width - 16; }
    }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    // a popup a DropDownButton can open (popup menus of the bars part)
    public interface IDropDownShow { void ShowPopup(Control owner, Point screenPoint); }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Look.Bind(Appearance, this, null); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles border;
        public ContentImageOptions ContentImageOptions { get; } = new ContentImageOptions();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public class ContentImageOptions
    {
        public Image Image { get; set; }
        public ContentAlignment Alignment { get; set; }
        public ImageLayout SizeMode { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public GroupControl() { Look.Bind(Appearance, this, null); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// This value is only stored, so the box draws its caption whatever it holds, while
        /// DevExpress hides the caption when it is false.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public override string Text { get => base.Text; set => base.Text = value; }
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        static string Plain(string s) { return AllowHtmlText && s != null ? System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "") : s; }
        public static DialogResult Show(string text) { return MessageBox.Show(Plain(text)); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(Plain(text), caption); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, Plain(text)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, Plain(text), caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(Plain(text), caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, Plain(text), caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(Plain(text), caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, Plain(text), caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) { return MessageBox.Show(Plain(text), caption, buttons, icon, def); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) { return MessageBox.Show(owner, Plain(text), caption, buttons, icon, def); }
        /// <summary>
        /// The look-and-feel argument is ignored and the standard system box is shown, while
        /// DevExpress paints the box in that skin.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) { return MessageBox.Show(Plain(text)); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) { return MessageBox.Show(Plain(text), caption); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(Plain(text), caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, Plain(text), caption, buttons, icon); }
        /// <summary>
        /// Only the number of entries in Buttons counts here. Three or more give Yes, No and
        /// Cancel, two give Yes and No, and one or none give OK. The Icon and AllowHtmlText of the
        /// arguments are ignored. DevExpress shows exactly the buttons listed.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) { return MessageBox.Show(args.Owner, Plain(args.Text), args.Caption, args.Buttons.Length > 2 ? MessageBoxButtons.YesNoCancel : args.Buttons.Length == 2 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK); }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; } = new[] { DialogResult.OK };
        public Icon Icon { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonCollection : System.Collections.ObjectModel.Collection<object>
    {
        public void AddRange(object[] buttons) { foreach (var b in buttons) Add(b); }
    }
}
