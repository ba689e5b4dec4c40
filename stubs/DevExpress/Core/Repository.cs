// Stand-in for the DevExpress WinForms library (DevExpress.XtraEditors.Repository, .Mask): editor settings.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>
        /// Copies only the mask type, mask text, beep flag and display-format flag.
        /// ShowPlaceHolders, IgnoreMaskBlank, AutoComplete and Culture are left as they were,
        /// whereas the DevExpress class copies all of its mask settings.
        /// </summary>
        public void Assign(MaskProperties m) { MaskType = m.MaskType; EditMask = m.EditMask; BeepOnError = m.BeepOnError; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; }
        // whether a typed key may go into a text under this mask (text: the box's text with the key in it)
        public bool Accepts(char c, string text)
        {
            if (char.IsControl(c)) return true;
            if (MaskType == MaskType.Numeric) return char.IsDigit(c) || c == '-' || c == ',' || c == '.' || c == '%';
            return Fits(text);
        }
        // whether a finished text fits the mask
        public bool Fits(string text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
            if (MaskType == MaskType.RegEx || MaskType == MaskType.Regular)
                try { return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$"); } catch (ArgumentException) { return true; }
            // Mask types other than RegEx and Regular always fit here, and an invalid regular
            // expression also counts as a fit through the catch above. DevExpress enforces every
            // mask type, so Simple, Regular and DateTime masks that reject input there accept it
            // in this stub.
            return true;
        }
    }

    public class MaskSettings
    {
        readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { return values.TryGetValue(name, out var v) ? v : null; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public int EditValueChangedDelay { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public string AccessibleDescription { get; set; }
        public bool Enabled { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; PropertiesChanged?.Invoke(this, EventArgs.Empty); } }
        bool readOnly;
        /// <summary>
        /// Only ReadOnly, the Caption, SizeMode and TextEditStyle setters, the button, combo and
        /// radio item collections, and EndUpdate raise this in the stub. Every other setter changes
        /// its value without telling the owning editor, unlike DevExpress, where property changes
        /// generally notify the editor that uses the item.
        /// </summary>
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public virtual string EditorTypeName => "TextEdit";

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object s, EventArgs e) { Click?.Invoke(s, e); }
        internal void RaiseDoubleClick(object s, EventArgs e) { DoubleClick?.Invoke(s, e); }
        internal void RaiseEnter(object s, EventArgs e) { Enter?.Invoke(s, e); }
        internal void RaiseLeave(object s, EventArgs e) { Leave?.Invoke(s, e); }
        internal void RaiseValidating(object s, CancelEventArgs e) { Validating?.Invoke(s, e); }
        internal void RaiseKeyDown(object s, KeyEventArgs e) { KeyDown?.Invoke(s, e); }
        internal void RaiseKeyUp(object s, KeyEventArgs e) { KeyUp?.Invoke(s, e); }
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) { KeyPress?.Invoke(s, e); }
        internal void RaiseMouseDown(object s, MouseEventArgs e) { MouseDown?.Invoke(s, e); }
        internal void RaiseMouseUp(object s, MouseEventArgs e) { MouseUp?.Invoke(s, e); }
        internal object RaiseFormatEditValue(object v) { if (FormatEditValue == null) return v; var a = new ConvertEditValueEventArgs(v); FormatEditValue(OwnerEdit ?? (object)this, a); return a.Value; }
        internal object RaiseParseEditValue(object v) { if (ParseEditValue == null) return v; var a = new ConvertEditValueEventArgs(v); ParseEditValue(OwnerEdit ?? (object)this, a); return a.Value; }

        // the text an editor (or a grid cell) shows for a value
        public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText : FormatValue(format, editValue);
            if (CustomDisplayText != null) { var a = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(OwnerEdit ?? (object)this, a); text = a.DisplayText; }
            return text;
        }
        protected virtual string FormatValue(FormatInfo format, object value) { return format.GetDisplayText(value); }

        public virtual DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo CreateViewInfo() { return this is RepositoryItemButtonEdit ? new DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo(this) : new DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo(this); }
        public virtual DevExpress.XtraEditors.Drawing.BaseEditPainter CreatePainter() { return this is RepositoryItemButtonEdit ? new DevExpress.XtraEditors.Drawing.ButtonEditPainter() : new DevExpress.XtraEditors.Drawing.BaseEditPainter(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so property setters that notify (ReadOnly,
        /// Caption, SizeMode, TextEditStyle and the item collections) still raise PropertiesChanged
        /// at once inside an update block, and EndUpdate raises it once more on top. In DevExpress,
        /// BeginUpdate holds change notifications back until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }
        /// <summary>
        /// Copies only the settings and handlers listed here. Others such as Name, Tag, Enabled,
        /// BorderStyle, AutoHeight, AllowHtmlDraw, AppearanceFocused, AppearanceDisabled,
        /// NullText-related flags and the MouseDown/MouseUp handlers stay at the target's own
        /// values, so Clone and CreateEditor produce items missing them. In DevExpress, Assign
        /// carries over the item's full settings.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            ReadOnly = item.ReadOnly; NullText = item.NullText; Appearance.Assign(item.Appearance); AllowFocused = item.AllowFocused;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; CustomDisplayText = item.CustomDisplayText;
            FormatEditValue = item.FormatEditValue; ParseEditValue = item.ParseEditValue; Click = item.Click; DoubleClick = item.DoubleClick;
            KeyDown = item.KeyDown; KeyPress = item.KeyPress; KeyUp = item.KeyUp; Validating = item.Validating; Enter = item.Enter; Leave = item.Leave;
        }
        // a new item of the same kind with these settings
        public virtual object Clone() { var item = (RepositoryItem)Activator.CreateInstance(GetType()); item.Assign(this); return item; }
        // an editor of this kind, with these settings (the grid part uses it for in-place editing)
        public virtual BaseEdit CreateEditor()
        {
            var t = Type.GetType("DevExpress.XtraEditors." + EditorTypeName) ?? typeof(TextEdit);
            var edit = (BaseEdit)Activator.CreateInstance(t);
            edit.Properties.Assign(this);
            return edit;
        }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) { c?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool HideSelection { get; set; } = true;
        public TextEditAutoCompleteMode AutoComplete { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public AutoCompleteStringCollection AutoCompleteCustomSource { get; set; }
        public RepositoryItemTextEdit Properties => this;
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (format.FormatType == FormatType.None && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime) && !string.IsNullOrEmpty(Mask.EditMask) && value is IFormattable f)
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            return base.FormatValue(format, value);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.Assign(t.Mask); MaxLength = t.MaxLength; PasswordChar = t.PasswordChar; CharacterCasing = t.CharacterCasing; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(Buttons.Inicial = new EditorButton()); Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        TextEditStyles style;
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(s, e); ButtonClick?.Invoke(s, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) { Buttons.Assign(b.Buttons); TextEditStyle = b.TextEditStyle; ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Inicial.Kind = ButtonPredefines.Combo; }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public Size PopupFormSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) { QueryPopUp?.Invoke(s, e); }
        internal void RaisePopup(object s) { Popup?.Invoke(s, EventArgs.Empty); }
        internal void RaiseQueryCloseUp(object s, CancelEventArgs e) { QueryCloseUp?.Invoke(s, e); }
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) { CloseUp?.Invoke(s, e); }
        internal void RaiseClosed(object s, ClosedEventArgs e) { Closed?.Invoke(s, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        readonly ComboBoxItemCollection items;
        public RepositoryItemComboBox() { items = CreateItemCollection(); items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        protected virtual ComboBoxItemCollection CreateItemCollection() { return new ComboBoxItemCollection(); }
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items => items;
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); SelectedValueChanged?.Invoke(s, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c && c.Items != Items) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); }
        }
    }
    public enum HighlightStyle { Default, Standard, Skinned }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName => "ImageComboBoxEdit";
        protected override ComboBoxItemCollection CreateItemCollection() { return new ImageComboBoxItemCollection(); }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        protected override string FormatValue(FormatInfo format, object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(format, value);
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { public override string EditorTypeName => "MRUEdit"; }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "DateEdit";
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DefaultBoolean ShowToday { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DevExpress.XtraEditors.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime d)
            {
                // The null check uses DateTime.MinValue, not the NullDate property, so changing
                // NullDate has no effect on display here. In DevExpress, a date equal to NullDate
                // is the one treated as empty and shown as NullText.
                if (d == DateTime.MinValue) return NullText;
                var f = !string.IsNullOrEmpty(format.FormatString) ? format.FormatString : !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d";
                try { return d.ToString(f); } catch (FormatException) { return d.ToShortDateString(); }
            }
            return base.FormatValue(format, value);
        }
    }
    public enum CalendarSelectionMode { Single, Multiple }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
    }
    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public override string EditorTypeName => "TimeEdit";
        public TimeEditStyle TimeEditStyle { get; set; }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        protected override string FormatValue(FormatInfo format, object value)
        {
            var f = !string.IsNullOrEmpty(format.FormatString) ? format.FormatString : !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "t";
            try
            {
                if (value is DateTime d) return d.ToString(f);
                if (value is TimeSpan t) return DateTime.Today.Add(t).ToString(f);
            }
            catch (FormatException) { }
            return base.FormatValue(format, value);
        }
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit { public override string EditorTypeName => "TimeSpanEdit"; }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public decimal Clamp(decimal v) { if (MaxValue > MinValue || MaxValue != 0 || MinValue != 0) { if (v < MinValue) v = MinValue; if (MaxValue > MinValue && v > MaxValue) v = MaxValue; } return IsFloatValue ? v : Math.Round(v); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "CalcEdit";
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName => "CheckEdit";
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public object ImageOptions { get; set; }
        public bool AutoWidth { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event EventHandler QueryCheckStateByValue;
        internal void RaiseCheckedChanged(object s) { CheckStateChanged?.Invoke(s, EventArgs.Empty); CheckedChanged?.Invoke(s, EventArgs.Empty); }
        public CheckState CheckStateOf(object v)
        {
            if (v == null || v is DBNull) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (Same(v, ValueChecked)) return CheckState.Checked;
            if (Same(v, ValueUnchecked)) return CheckState.Unchecked;
            if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            try { return Convert.ToDecimal(v) != 0 ? CheckState.Checked : CheckState.Unchecked; } catch (Exception) { return CheckState.Indeterminate; }
        }
        static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }
        public object ValueOf(CheckState s) { return s == CheckState.Checked ? ValueChecked : s == CheckState.Unchecked ? ValueUnchecked : ValueGrayed; }
        protected override string FormatValue(FormatInfo format, object value) { return CheckStateOf(value) == CheckState.Checked ? "\u2611" : "\u2610"; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { Caption = c.Caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; CheckedChanged = c.CheckedChanged; CheckStateChanged = c.CheckStateChanged; }
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public override string EditorTypeName => "ToggleSwitch";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName => "PictureEdit";
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomPercent { get; set; } = 100;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Color NullColor { get; set; }
        public event EventHandler ImageChanged;
        public event EventHandler ZoomPercentChanged;
        internal void RaiseImageChanged(object s) { ImageChanged?.Invoke(s, EventArgs.Empty); }
        protected override string FormatValue(FormatInfo format, object value) { return ""; }
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ImageEdit";
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public Image Images { get; set; }
        protected override string FormatValue(FormatInfo format, object value) { return ""; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "HyperLinkEdit";
        public string Caption { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object s, OpenLinkEventArgs e) { OpenLink?.Invoke(s, e); }
    }
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override string EditorTypeName => "ProgressBarControl";
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemProgressBar p) { Minimum = p.Minimum; Maximum = p.Maximum; Step = p.Step; ShowTitle = p.ShowTitle; PercentView = p.PercentView; StartColor = p.StartColor; EndColor = p.EndColor; ProgressViewStyle = p.ProgressViewStyle; }
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public override string EditorTypeName => "MarqueeProgressBarControl";
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public override string EditorTypeName => "TrackBarControl";
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int TickFrequency { get; set; } = 1;
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public Orientation Orientation { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public bool AutoSize { get; set; }
        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(object s) { ValueChanged?.Invoke(s, EventArgs.Empty); }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { public override string EditorTypeName => "ZoomTrackBarControl"; public int Middle { get; set; } public bool ScrollThumbStyle { get; set; } }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); }
        protected override string FormatValue(FormatInfo format, object value)
        {
            foreach (var i in Items) if (Equals(i.Value, value)) return i.Description;
            return base.FormatValue(format, value);
        }
    }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorEdit";
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
        public Color AutomaticColor { get; set; }
        public Color NullColor { get; set; }
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is int i) value = Color.FromArgb(i);
            return value is Color c ? (c.IsNamedColor ? c.Name : c.R + "; " + c.G + "; " + c.B) : base.FormatValue(format, value);
        }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { public override string EditorTypeName => "ColorPickEdit"; }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        /// <summary>
        /// This yields "TextEdit", so CreateEditor builds a plain TextEdit for this item. In
        /// DevExpress, the rich-text item names its own rich-text editor.
        /// </summary>
        public override string EditorTypeName => "TextEdit";
        public int DocumentFormat { get; set; }
        public int MaxHeight { get; set; }
        public int OptionsBehavior { get; set; }
    }
}
