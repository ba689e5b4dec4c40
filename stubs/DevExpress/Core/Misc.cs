// Stand-in for the DevExpress WinForms library: popup menus (DevExpress.Utils.Menu), the image library (DevExpress.Images),
// error provider, filter criteria (DevExpress.Data.Filtering), skin painters, and the smaller editors
// (radio group, colour edit, check button, progress and track bars, calendar).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        /// <summary>
        /// The disabled image is dropped in this stub, while DevExpress shows it whenever the item
        /// is disabled.
        /// </summary>
        public DXMenuItem(string caption, EventHandler click, Image image, Image imageDisabled) : this(caption, click, image) { }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public DevExpress.XtraEditors.ImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.ImageOptions();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Shortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public DXSubMenuItem Collection { get; internal set; }
        public event EventHandler Click;
        protected virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
        // the Windows Forms menu item that shows this item
        internal virtual ToolStripItem Build()
        {
            // Only the caption, image, enabled and visible flags, font and fore colour reach the
            // Windows Forms item. The Shortcut and SuperTip are never shown here, unlike
            // DevExpress, which displays the shortcut text and the super tooltip.
            var t = new ToolStripMenuItem(Caption, ImageOptions.Current) { Enabled = Enabled, Visible = Visible, Tag = this };
            if (Appearance.Options.UseFont && Appearance.IsFontSet) t.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) t.ForeColor = Appearance.ForeColor;
            t.Click += (s, e) => OnClick();
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { Checked = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
        internal override ToolStripItem Build() { var t = (ToolStripMenuItem)base.Build(); t.Checked = Checked; return t; }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
        public void AddRange(DXMenuItem[] items) { foreach (var i in items) Add(i); }
        public DXMenuItem this[string caption] { get { foreach (var i in this) if (i.Caption == caption) return i; return null; } }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXSubMenuItem(string caption, EventHandler beforePopup) : base(caption) { if (beforePopup != null) BeforePopup += beforePopup; }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public event EventHandler BeforePopup;
        internal override ToolStripItem Build()
        {
            BeforePopup?.Invoke(this, EventArgs.Empty);
            var t = (ToolStripMenuItem)base.Build();
            DXPopupMenu.Fill(t.DropDownItems, Items);
            return t;
        }
    }


    // a popup menu shown as a Windows Forms context menu
    public class DXPopupMenu : DXSubMenuItem, DevExpress.XtraEditors.IDropDownShow
    {
        public DXPopupMenu() { }
        public DXPopupMenu(DevExpress.Utils.DPI.ScaleHelper scaleHelper) { }
        public event EventHandler CloseUp;
        internal static void Fill(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (var i in items)
            {
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.Build());
            }
        }
        public void ShowPopup(Control owner, Point point)
        {
            var m = new ContextMenuStrip();
            Fill(m.Items, Items);
            m.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            m.Show(owner, point);
        }
        void DevExpress.XtraEditors.IDropDownShow.ShowPopup(Control owner, Point screenPoint) { ShowPopup(owner, owner.PointToClient(screenPoint)); }
    }

    public interface IDXMenuManager { void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos); }

    public static class MenuManagerHelper
    {
        public static IDXMenuManager Standard { get; } = new StandardMenuManager();
        /// <summary>
        /// The look-and-feel argument is ignored, so the menu is a plain Windows Forms context
        /// menu. DevExpress paints the menu with the given skin.
        /// </summary>
        public static void ShowMenu(DXPopupMenu menu, UserLookAndFeel lookAndFeel, IDXMenuManager manager, Control control, Point pos) { (manager ?? Standard).ShowPopupMenu(menu, control, pos); }
        class StandardMenuManager : IDXMenuManager { public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos) { menu.ShowPopup(control, pos); } }
    }
}

namespace DevExpress.Images
{
    // the outside image library is not here: each request gets an empty image of the size its name gives (…_16x16.png)
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string path)
        {
            var m = Regex.Match(path ?? "", @"(\d+)x(\d+)");
            return m.Success ? new Bitmap(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value)) : new Bitmap(16, 16);
        }
    }
    public enum ImageSize { Any, Size16x16, Size32x32 }
    public enum ImageType { Default, Colored, GrayScaled, Office2013, Svg }
}

namespace DevExpress.Utils.Svg
{
    [Serializable]
    public class SvgImage { }
    public static class CommonSvgImages { }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// The settings callback only runs on a fresh T, and nothing is attached to the control.
        /// DevExpress attaches the configured behavior to the control.
        /// </summary>
        public void Attach<T>(Control control, Action<T> settings) where T : new() { settings?.Invoke(new T()); }
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider { string SkinName { get; } }
}

namespace DevExpress.Skins.XtraForm
{
    // paints a form's border and caption; under the stand-in the window manager does it
    public class FormPainter
    {
        public FormPainter(Control owner, DevExpress.Skins.ISkinProvider provider) { Owner = owner; Provider = provider; }
        public Control Owner { get; }
        public DevExpress.Skins.ISkinProvider Provider { get; }
        protected virtual bool ShouldAddHelpButton(Form form) { return false; }
    }
}

namespace DevExpress.Data.Mask
{
    public class MaskManager { }
    public class NumericMaskManager : MaskManager { }
    public class RegExpMaskManager : MaskManager { }
    public class DateTimeMaskManager : MaskManager { }
}

namespace DevExpress.Data.Filtering
{
    // a filter condition as text, in the criteria language the grids read
    public abstract class CriteriaOperator
    {
        /// <summary>
        /// The text is kept as written and never checked, and the parameters are ignored. Any
        /// non-empty string is accepted, and "?" placeholders stay in the text. DevExpress parses
        /// the criteria, substitutes the parameters in order and throws on bad syntax.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return string.IsNullOrEmpty(criteria) ? null : new TextCriteria(criteria); }
        public static string ToString(CriteriaOperator op) { return op?.ToString() ?? ""; }
        public static CriteriaOperator And(params CriteriaOperator[] ops) { return GroupOperator.Combine(GroupOperatorType.And, ops); }
        public static CriteriaOperator Or(params CriteriaOperator[] ops) { return GroupOperator.Combine(GroupOperatorType.Or, ops); }
        protected static string Quote(object v)
        {
            if (v == null) return "null";
            if (v is string s) return "'" + s.Replace("'", "''") + "'";
            if (v is DateTime d) return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is bool b) return b ? "True" : "False";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
    sealed class TextCriteria : CriteriaOperator { readonly string text; public TextCriteria(string t) { text = t; } public override string ToString() { return text; } }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }
    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Quote(Value); }
    }
    public class ConstantValue : OperandValue { public ConstantValue() { } public ConstantValue(object value) : base(value) { } }

    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        static readonly string[] ops = { "=", "<>", ">", "<", "<=", ">=", "Like", "&", "|", "^", "/", "%", "*", "+", "-" };
        public override string ToString() { return LeftOperand + " " + ops[(int)OperatorType] + " " + RightOperand; }
    }

    public enum GroupOperatorType { And, Or }
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; foreach (var o in operands) if (!ReferenceEquals(o, null)) Operands.Add(o); }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, new List<CriteriaOperator>(operands).ToArray()) { }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            var g = new GroupOperator(type, operands);
            return g.Operands.Count == 0 ? null : g.Operands.Count == 1 ? g.Operands[0] : g;
        }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var o in Operands) parts.Add("(" + o + ")");
            return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", parts);
        }
    }
    public class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, System.Collections.IEnumerable values) { LeftOperand = new OperandProperty(propertyName); foreach (var v in values) Operands.Add(new OperandValue(v)); }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public override string ToString() { var p = new List<string>(); foreach (var o in Operands) p.Add(o.ToString()); return LeftOperand + " In (" + string.Join(", ", p) + ")"; }
    }
    public enum UnaryOperatorType { Not, IsNull, Minus, Plus, BitwiseNot }
    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
        /// <summary>
        /// Every type other than IsNull and Not prints with a leading minus here, so Plus and
        /// BitwiseNot come out as "-[X]". DevExpress writes "+" and "~" for those.
        /// </summary>
        public override string ToString() { return OperatorType == UnaryOperatorType.IsNull ? Operand + " Is Null" : OperatorType == UnaryOperatorType.Not ? "Not (" + Operand + ")" : "-" + Operand; }
    }
    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(string propertyName, object begin, object end) { TestExpression = new OperandProperty(propertyName); BeginExpression = new OperandValue(begin); EndExpression = new OperandValue(end); }
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
        public override string ToString() { return TestExpression + " Between(" + BeginExpression + ", " + EndExpression + ")"; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    // shows error texts beside controls through a Windows Forms ErrorProvider
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public DXErrorProvider(ContainerControl parent) { ContainerControl = parent; }
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public object DataSource { get => provider.DataSource; set => provider.DataSource = value; }
        public string DataMember { get => provider.DataMember; set => provider.DataMember = value; }
        public void SetError(Control control, string text) { SetError(control, text, ErrorType.Default); }
        /// <summary>
        /// The error type is ignored, and every error shows the one Windows Forms error icon.
        /// DevExpress picks a different icon for information, warning, critical and the user types.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type) { errors[control] = text; provider.SetError(control, text ?? ""); }
        public void SetIconAlignment(Control control, ErrorIconAlignment a) { provider.SetIconAlignment(control, a); }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel { AutoScroll = true };
        readonly List<RadioButton> buttons = new List<RadioButton>();
        public RadioGroup() { Host(panel); }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        protected override void ApplyProperties()
        {
            panel.SuspendLayout();
            foreach (var b in buttons) b.Dispose();
            buttons.Clear(); panel.Controls.Clear();
            var items = Properties.Items;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            panel.ColumnCount = cols; panel.RowCount = (items.Count + cols - 1) / Math.Max(1, cols);
            panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < panel.RowCount; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / Math.Max(1, panel.RowCount)));
            foreach (var item in items)
            {
                var it = item;
                var rb = new RadioButton { Text = it.Description, Enabled = it.Enabled && !ReadOnly, AutoSize = true, Tag = it, Anchor = AnchorStyles.Left };
                rb.CheckedChanged += (s, e) => { if (!updating && rb.Checked) SetEditValue(it.Value, true); };
                buttons.Add(rb); panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            RefreshDisplay();
        }
        protected override void RefreshDisplay()
        {
            updating = true;
            try { int sel = SelectedIndex; for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel; }
            finally { updating = false; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); RefreshDisplay(); Properties.RaiseSelectedIndexChanged(this); }
    }

    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public event EventHandler ColorChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty;
            set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
        }
        protected override object ParseText(string text) { return EditValue; }
        // the colour is picked in the Windows Forms colour dialog
        public override void ShowPopup()
        {
            if (ReadOnly) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            using (var d = new ColorDialog { Color = Color, FullOpen = true })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) { var old = Color; Color = d.Color; IsModified = true; }
            Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
        }
        protected override void RefreshDisplay() { base.RefreshDisplay(); box.BackColor = Color.A == 0 ? SystemColors.Window : Color; box.ForeColor = Color.GetBrightness() < 0.5f && Color.A != 0 ? Color.White : Color.Black; }
    }

    public class ColorPickEdit : ColorEdit
    {
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; if (value && GroupIndex >= 0 && Parent != null) foreach (Control c in Parent.Controls) if (c is CheckButton b && b != this && b.GroupIndex == GroupIndex) b.Checked = false; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { if (!(Checked && GroupIndex >= 0 && !AllowAllUnchecked)) Checked = !Checked; base.OnClick(e); }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar bar = new ProgressBar();
        public ProgressBarControl() { Host(bar); }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public int Position { get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } catch (FormatException) { return 0; } } set => EditValue = value; }
        public event EventHandler PositionChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        public void Increment(int value) { Position += value; }
        protected override void ApplyProperties() { bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); bar.Maximum = Properties.Maximum; bar.Step = Properties.Step; RefreshDisplay(); }
        protected override void RefreshDisplay() { ApplyRange(); bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); bar.Refresh(); }
        void ApplyRange() { if (bar.Maximum != Properties.Maximum || bar.Minimum != Properties.Minimum) { bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); bar.Maximum = Properties.Maximum; } }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee };
        public MarqueeProgressBarControl() { Host(bar); }
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        protected override void ApplyProperties() { bar.MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed; }
    }

    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar track = new TrackBar();
        public TrackBarControl()
        {
            Host(track);
            track.ValueChanged += (s, e) => { if (!updating) SetEditValue(track.Value, true); };
            EditValue = 0;
        }
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
        public int Value { get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } catch (FormatException) { return 0; } } set => EditValue = value; }
        public event EventHandler ValueChanged { add => Properties.ValueChanged += value; remove => Properties.ValueChanged -= value; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseValueChanged(this); }
        protected override void ApplyProperties()
        {
            track.Minimum = Properties.Minimum; track.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            track.SmallChange = Properties.SmallChange; track.LargeChange = Properties.LargeChange; track.TickFrequency = Properties.TickFrequency;
            track.TickStyle = Properties.TickStyle; track.Orientation = Properties.Orientation; track.Enabled = !ReadOnly;
            RefreshDisplay();
        }
        protected override void RefreshDisplay() { updating = true; try { track.Value = Math.Max(track.Minimum, Math.Min(track.Maximum, Value)); } finally { updating = false; } }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        public new RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemZoomTrackBar(); }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        public void ShowBrowser()
        {
            var a = new OpenLinkEventArgs(EditValue);
            Properties.RaiseOpenLink(this, a);
            if (!a.Handled && a.EditValue != null) System.Diagnostics.Process.Start(Convert.ToString(a.EditValue));
        }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowBrowser(); }
    }

    public class XtraOpenFileDialog : Component
    {
        readonly OpenFileDialog d = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer c) { c?.Add(this); }
        public string FileName { get => d.FileName; set => d.FileName = value; }
        public string[] FileNames => d.FileNames;
        public string Filter { get => d.Filter; set => d.Filter = value; }
        public int FilterIndex { get => d.FilterIndex; set => d.FilterIndex = value; }
        public string InitialDirectory { get => d.InitialDirectory; set => d.InitialDirectory = value; }
        public string Title { get => d.Title; set => d.Title = value; }
        public bool Multiselect { get => d.Multiselect; set => d.Multiselect = value; }
        public bool RestoreDirectory { get => d.RestoreDirectory; set => d.RestoreDirectory = value; }
        public DialogResult ShowDialog() { return d.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return d.ShowDialog(owner); }
    }

    public class XtraSaveFileDialog : Component
    {
        readonly SaveFileDialog d = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer c) { c?.Add(this); }
        public string FileName { get => d.FileName; set => d.FileName = value; }
        public string Filter { get => d.Filter; set => d.Filter = value; }
        public string InitialDirectory { get => d.InitialDirectory; set => d.InitialDirectory = value; }
        public string Title { get => d.Title; set => d.Title = value; }
        public string DefaultExt { get => d.DefaultExt; set => d.DefaultExt = value; }
        public DialogResult ShowDialog() { return d.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return d.ShowDialog(owner); }
    }

    public class XtraFolderBrowserDialog : Component
    {
        readonly FolderBrowserDialog d = new FolderBrowserDialog();
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer c) { c?.Add(this); }
        public string SelectedPath { get => d.SelectedPath; set => d.SelectedPath = value; }
        public string Description { get => d.Description; set => d.Description = value; }
        /// <summary>
        /// Title and Description both read and write the Windows Forms dialog's single description
        /// text. In DevExpress they are separate properties.
        /// </summary>
        public string Title { get => d.Description; set => d.Description = value; }
        public DialogResult ShowDialog() { return d.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return d.ShowDialog(owner); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class DateRange
    {
        public DateRange(DateTime startDate, DateTime endDate) { StartDate = startDate; EndDate = endDate; }
        public DateTime StartDate { get; }
        // the day after the last one in the range
        public DateTime EndDate { get; }
    }
    public class DateRangeCollection : Collection<DateRange> { }

    // a month calendar whose selected date is its value; with multiple selection the chosen days are its selected ranges
    public class CalendarControl : MonthCalendar
    {
        public CalendarControl()
        {
            // Mono's month calendar leaves the day grid blank at the default 8.25pt font; at 8pt it draws the days.
            Font = new Font(Font.FontFamily, 8f);
            MaxSelectionCount = 1;
            DateChanged += (s, e) =>
            {
                SelectedRanges.Clear();
                SelectedRanges.Add(new DateRange(SelectionStart.Date, SelectionEnd.Date.AddDays(1)));
                SelectionChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty); DateTimeChanged?.Invoke(this, EventArgs.Empty);
            };
        }
        public DateRangeCollection SelectedRanges { get; } = new DateRangeCollection();
        public CalendarSelectionMode SelectionMode { get => MaxSelectionCount > 1 ? CalendarSelectionMode.Multiple : CalendarSelectionMode.Single; set => MaxSelectionCount = value == CalendarSelectionMode.Multiple ? 366 : 1; }
        public DateTime MinValue { get => MinDate; set { try { MinDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value; } catch (ArgumentException) { } } }
        public DateTime MaxValue { get => MaxDate; set { try { MaxDate = value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value; } catch (ArgumentException) { } } }
        public int ColumnCount { get => CalendarDimensions.Width; set => CalendarDimensions = new Size(value, Math.Max(1, CalendarDimensions.Height)); }
        public new int RowCount { get => CalendarDimensions.Height; set => CalendarDimensions = new Size(Math.Max(1, CalendarDimensions.Width), value); }
        /// <summary>
        /// CellSize, ShowHeader, ShowFooter, ShowYearNavigationButtons and VistaCalendarViewStyle
        /// are only stored and do not change what this calendar draws. In DevExpress each of them
        /// changes the calendar's layout.
        /// </summary>
        public Size CellSize { get; set; }
        public bool ShowHeader { get; set; } = true;
        public DefaultBoolean ShowYearNavigationButtons { get; set; }
        public DevExpress.XtraEditors.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public event EventHandler SelectionChanged;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public object EditValue { get => SelectionStart; set { if (value is DateTime d) SetDate(d); } }
        public bool ShowWeekNumbers { get => base.ShowWeekNumbers; set => base.ShowWeekNumbers = value; }
        public bool ShowFooter { get; set; }
        public new bool ShowTodayButton { get => base.ShowToday; set => base.ShowToday = value; }
        public event EventHandler EditValueChanged;
        public event EventHandler DateTimeChanged;
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}

namespace DevExpress.Utils
{
    // a button of a flyout panel's button bar
    public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton, DevExpress.XtraEditors.ButtonPanel.IButtonProperties
    {
        /// <summary>
        /// Only the caption, image options, enabled and visible flags and the tag are kept. The
        /// tooltip, style, width, checked state, group index, side and image/caption usage flags
        /// are dropped. DevExpress keeps all of them on the button.
        /// </summary>
        public PeekFormButton(string caption, bool useCaption, DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style,
            string toolTip, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex, bool isLeft)
        { Caption = caption; ImageOptions = imageOptions ?? new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(); Enabled = enabled; Visible = visible; Tag = tag; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; }
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties => this;
    }
}

namespace DevExpress.Utils.DPI
{
    // the screen scaling a popup menu is drawn for; the stand-in's menus take the system's
    public class ScaleHelper { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId { XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText }

    // the editors' user-interface texts, which a derived localizer replaces
    public class Localizer
    {
        public virtual string GetLocalizedString(StringId id) { return id == StringId.XtraMessageBoxYesButtonText ? "Yes" : "No"; }
    }
}
