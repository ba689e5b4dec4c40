// Stand-in for the DevExpress WinForms library (DevExpress.XtraEditors): data editors built on Windows Forms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // an editor: a value (EditValue) shown by a hosted Windows Forms control, settings in Properties
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem props;
        object editValue;
        protected bool updating;
        ErrorProvider errors;
        string errorText;
        protected Control Inner { get; private set; }

        public BaseEdit()
        {
            props = CreateRepositoryItem();
            props.OwnerEdit = this;
            props.PropertiesChanged += (s, e) => ApplyProperties();
            props.Appearance.Changed += (s, e) => ApplyAppearance();
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties => props;
        public virtual string EditorTypeName => props.EditorTypeName;
        protected override Size DefaultSize => new Size(100, 20);

        protected void Host(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && EnterMoveNextControl && !(c is TextBox t && t.Multiline)) { e.Handled = true; e.SuppressKeyPress = true; Parent?.SelectNextControl(this, true, true, true, true); }
                OnKeyDown(e);
            };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            ApplyAppearance();
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner != null && !Inner.Focused && Inner.CanFocus) Inner.Focus(); }
        // Enter in an editor that moves on to the next field stays with it (its KeyDown moves on) instead of pressing the form's AcceptButton
        protected override bool ProcessDialogKey(Keys keyData) { return keyData == Keys.Enter && EnterMoveNextControl && !(Inner is TextBox t && t.Multiline) ? false : base.ProcessDialogKey(keyData); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); props.RaiseKeyDown(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); props.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); props.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); props.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); props.RaiseDoubleClick(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); props.RaiseMouseDown(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); props.RaiseMouseUp(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); props.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); props.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); props.RaiseValidating(this, e); }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); RefreshDisplay(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (Inner != null) Inner.Enabled = Enabled; }

        protected virtual void ApplyAppearance()
        {
            if (Inner == null) return;
            var a = props.Appearance;
            if (a.Options.UseBackColor && a.BackColor != Color.Empty && a.BackColor.A == 255) Inner.BackColor = a.BackColor;
            if (a.Options.UseForeColor && a.ForeColor != Color.Empty) Inner.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.IsFontSet) Inner.Font = a.Font;
        }
        protected virtual void ApplyProperties() { }

        public virtual object EditValue { get => editValue; set => SetEditValue(value, false); }
        protected void SetEditValue(object value, bool byUser)
        {
            if (Same(editValue, value)) { if (!byUser) RefreshDisplay(); return; }
            var a = new ChangingEventArgs(editValue, value);
            props.RaiseEditValueChanging(this, a);
            if (a.Cancel) { RefreshDisplay(); return; }
            editValue = a.NewValue;
            if (byUser) IsModified = true; else RefreshDisplay();
            OnEditValueChanged();
        }
        static bool Same(object a, object b) { return ReferenceEquals(a, b) || (a != null && !(a is Image) && a.Equals(b) && a.GetType() == b.GetType()); }
        protected virtual void OnEditValueChanged() { props.RaiseEditValueChanged(this); }
        // shows EditValue in the hosted control
        protected virtual void RefreshDisplay() { }
        /// <summary>
        /// Nothing in the stub ever sets OldEditValue, so it always reads null; the library's
        /// BaseEdit keeps the editor's previous value there.
        /// </summary>
        public object OldEditValue { get; private set; }

        public event EventHandler EditValueChanged { add => props.EditValueChanged += value; remove => props.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => props.EditValueChanging += value; remove => props.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => props.CustomDisplayText += value; remove => props.CustomDisplayText -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => props.FormatEditValue += value; remove => props.FormatEditValue -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => props.ParseEditValue += value; remove => props.ParseEditValue -= value; }
        /// <summary>
        /// InvalidValue is declared but never raised in the stub, not even when DoValidate fails;
        /// the library raises it when an editor's value does not pass validation, so that the
        /// handler can choose the ExceptionMode.
        /// </summary>
        public event InvalidValueExceptionEventHandler InvalidValue;

        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool ReadOnly { get => props.ReadOnly; set => props.ReadOnly = value; }
        public virtual string DisplayText => props.GetDisplayText(editValue);
        public ErrorIconAlignment ErrorIconAlignment { get; set; } = ErrorIconAlignment.MiddleRight;
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value;
                if (errors == null && string.IsNullOrEmpty(value)) return;
                if (errors == null) errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errors.SetIconAlignment(this, ErrorIconAlignment);
                errors.SetError(this, value ?? "");
            }
        }
        public virtual bool DoValidate()
        {
            var a = new CancelEventArgs();
            OnValidating(a);
            if (!a.Cancel) OnValidated(EventArgs.Empty);
            return !a.Cancel;
        }
        public virtual void Reset() { EditValue = null; IsModified = false; }
        public virtual void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }
        public void Refresh(bool full) { Refresh(); }
        public override Size GetPreferredSize(Size proposedSize) { return Inner?.GetPreferredSize(proposedSize) ?? base.GetPreferredSize(proposedSize); }
        protected override void Dispose(bool disposing) { if (disposing) errors?.Dispose(); base.Dispose(disposing); }
    }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception e, object value) { ErrorText = errorText; Exception = e; Value = value; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;

        public TextEdit()
        {
            box = CreateBox();
            Host(box);
            string fitting = "";  // a pasted text the mask refuses is undone, as the library's masked box refuses it (typing goes through KeyPress)
            box.TextChanged += (s, e) => { if (!updating && !Properties.Mask.Fits(box.Text) && Properties.Mask.Fits(fitting)) { SetBoxText(fitting); return; } fitting = box.Text; if (!updating) OnBoxTextChanged(); OnTextChanged(EventArgs.Empty); };
            box.KeyPress += (s, e) =>
            {
                if (!box.ReadOnly && !Properties.Mask.Accepts(e.KeyChar, box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString()))) { e.Handled = true; if (Properties.Mask.BeepOnError) System.Media.SystemSounds.Beep.Play(); }
            };
            box.Enter += (s, e) => { if (EditValue == null && box.Text == Properties.NullText && box.Text != "") SetBoxText(""); };
        }
        protected virtual TextBox CreateBox() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public TextBox MaskBox => box;

        protected virtual void OnBoxTextChanged() { SetEditValue(ParseText(box.Text), true); }
        protected virtual object ParseText(string text)
        {
            object v = Properties.RaiseParseEditValue(text);
            if (!ReferenceEquals(v, text)) return v;
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                if (text.Trim() == "") return null;
                return decimal.TryParse(text.Replace("%", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)text;
            }
            if (Properties.Mask.MaskType == MaskType.DateTime || Properties.Mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                if (text.Trim() == "") return null;
                if (DateTime.TryParseExact(text, Properties.Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out var dt) || DateTime.TryParse(text, out dt)) return dt;
            }
            return text;
        }
        protected void SetBoxText(string text) { updating = true; try { box.Text = text; } finally { updating = false; } }
        protected virtual string TextFor(object value) { return Properties.GetDisplayText(Properties.RaiseFormatEditValue(value)); }
        protected override void RefreshDisplay()
        {
            var t = TextFor(EditValue) ?? "";
            if (box.Text != t) SetBoxText(t);
        }
        // the editor left (not its box for its own buttons) shows its value formatted: "0930" typed under HH:mm shows 09:30
        protected override void OnLeave(EventArgs e) { RefreshDisplay(); base.OnLeave(e); }
        protected override void ApplyProperties()
        {
            var p = Properties;
            box.ReadOnly = p.ReadOnly;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (p.PasswordChar != '\0') box.PasswordChar = p.PasswordChar;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            if (p.BorderStyle == BorderStyles.NoBorder) box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (p.Appearance.HasAlignment) box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (p.AutoCompleteCustomSource != null) { box.AutoCompleteCustomSource = p.AutoCompleteCustomSource; box.AutoCompleteMode = p.AutoCompleteMode; box.AutoCompleteSource = p.AutoCompleteSource; }
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Properties.Mask.Fits(box.Text)) { e.Cancel = true; if (Properties.Mask.BeepOnError) System.Media.SystemSounds.Beep.Play(); return; }
            base.OnValidating(e);
        }
        public override string Text
        {
            get => box == null ? base.Text : box.Text;
            set { if (box == null) base.Text = value; else EditValue = value; }
        }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public void Select(int start, int length) { box.Select(start, length); }
        public void DeselectAll() { box.DeselectAll(); }
        public void ScrollToCaret() { box.ScrollToCaret(); }
        public void Paste(string text) { box.Paste(text); }
        public void Copy() { box.Copy(); }
        public void Cut() { box.Cut(); }
        public void Undo() { box.Undo(); }
        public bool CanUndo => box.CanUndo;
        public int MaxLength { get => Properties.MaxLength; set => Properties.MaxLength = value; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.SizeChanged += (s, e) => { if (box.Height != ClientSize.Height) PerformLayout(); }; }  // Mono's box takes a single line's height when its handle is made
        protected override TextBox CreateBox() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Size DefaultSize => new Size(100, 96);
        public string[] Lines { get => box.Lines; set => EditValue = string.Join(Environment.NewLine, value); }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            box.ScrollBars = Properties.ScrollBars; box.WordWrap = Properties.WordWrap; box.AcceptsTab = Properties.AcceptsTab;
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected readonly FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        readonly FlowLayoutPanel left = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit()
        {
            Controls.Add(right); Controls.Add(left);
            box.BringToFront();
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) return; foreach (var b in Properties.Buttons) if (b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { e.Handled = true; PerformClick(b); } };
        }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        // the buttons shown; spin editors show their own
        protected virtual System.Collections.Generic.IEnumerable<EditorButton> ShownButtons() { return Properties.Buttons; }
        void BuildButtons()
        {
            foreach (var p in new[] { right, left }) { foreach (Control c in p.Controls) c.Dispose(); p.Controls.Clear(); }
            foreach (var b in ShownButtons())
            {
                if (!b.Visible) continue;
                var eb = b;
                var img = eb.ImageOptions.Image ?? ImageCollection.GetImageListImage(eb.ImageOptions.Images, eb.ImageOptions.ImageIndex);
                var btn = new Button { Image = img, Enabled = eb.Enabled, Tag = eb, TabStop = false, Margin = Padding.Empty, Padding = Padding.Empty, Width = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(eb.Glyph, Font).Width + 6), Height = ButtonHeight };
                if (img == null) btn.Paint += (s, e) => DrawGlyph(e.Graphics, btn.ClientRectangle, eb);
                btn.Click += (s, e) => { if (!ReadOnly || eb.Kind == ButtonPredefines.Glyph || eb.Kind == ButtonPredefines.Ellipsis) PerformClick(eb); };
                if (!string.IsNullOrEmpty(eb.ToolTip)) ToolTipController.DefaultController.SetToolTip(btn, eb.ToolTip);
                (eb.IsLeft ? left : right).Controls.Add(btn);
            }
            ApplyTextStyle();
        }
        // the arrow or caption of an editor button
        static void DrawGlyph(Graphics g, Rectangle r, EditorButton b)
        {
            var c = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
            var k = b.Kind;
            if (string.IsNullOrEmpty(b.Caption) && (k == ButtonPredefines.Combo || k == ButtonPredefines.DropDown || k == ButtonPredefines.Down || k == ButtonPredefines.SpinDown))
                g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(c.X - 4, c.Y - 2), new Point(c.X + 4, c.Y - 2), new Point(c.X, c.Y + 2) });
            else if (string.IsNullOrEmpty(b.Caption) && (k == ButtonPredefines.Up || k == ButtonPredefines.SpinUp))
                g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(c.X - 4, c.Y + 2), new Point(c.X + 4, c.Y + 2), new Point(c.X, c.Y - 2) });
            else
                TextRenderer.DrawText(g, b.Glyph, Control.DefaultFont, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); foreach (var p in new[] { right, left }) foreach (Control c in p.Controls) c.Height = ButtonHeight; }
        protected virtual int ButtonHeight => Math.Max(18, Height - 2);
        protected override void OnCreateControl() { base.OnCreateControl(); if (right.Controls.Count == 0 && left.Controls.Count == 0) BuildButtons(); }
        protected override void ApplyProperties() { base.ApplyProperties(); ApplyTextStyle(); }
        void ApplyTextStyle()
        {
            box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) box.ReadOnly = true;
            if (box.ReadOnly && !ReadOnly) box.BackColor = SystemColors.Window;
        }
        // the user pressed one of the editor buttons
        public virtual void PerformClick(EditorButton button) { Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown drop;
        public PopupBaseEdit()
        {
            box.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { e.Handled = true; ShowPopup(); }
                else if (Properties.CloseUpKey.IsExist && e.KeyData == Properties.CloseUpKey.Key) { e.Handled = true; if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            };
            box.MouseUp += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !ReadOnly && e.Button == MouseButtons.Left && Properties.ShowDropDown != ShowDropDown.Never) ShowPopup(); };
        }
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public bool IsPopupOpen => drop != null && drop.Visible;
        // the control the popup window shows; null when the editor has none
        protected virtual Control CreatePopupControl() { return null; }
        // the value the popup holds when it closes by the user's choice
        protected virtual object PopupValue => EditValue;
        public virtual void ShowPopup()
        {
            if (ReadOnly || IsPopupOpen) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            var c = CreatePopupControl();
            if (c == null) return;
            if (Properties.PopupFormSize.Width > 0) c.Size = Properties.PopupFormSize;
            drop = new PopupDropDown { Padding = Padding.Empty, AutoSize = false };
            c.Font = drop.Font;
            var host = new ToolStripControlHost(c) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            var pref = c.GetPreferredSize(Size.Empty);
            if (c is MonthCalendar m) pref = m.SingleMonthSize;
            host.Size = c.Size = new Size(Math.Max(c.Width, pref.Width), Math.Max(c.Height, pref.Height));
            drop.Items.Add(host);
            drop.Size = new Size(c.Width + 2, c.Height + 2);
            // Every close is reported as PopupCloseMode.Normal, including one cancelled with
            // Escape or by clicking elsewhere; the library's ClosedEventArgs tells these closing
            // modes apart.
            drop.Closed += (s, e) => Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
            drop.Show(this, new Point(0, Height));
            c.Focus();
            Properties.RaisePopup(this);
        }
        public virtual void ClosePopup() { ClosePopup(true); }
        // closes the popup; with accept, the value chosen in it becomes EditValue
        protected void ClosePopup(bool accept)
        {
            if (drop == null) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryCloseUp(this, q);
            if (q.Cancel) return;
            var a = new CloseUpEventArgs(accept ? PopupValue : EditValue, accept);
            Properties.RaiseCloseUp(this, a);
            var d = drop; drop = null;
            d.Close();
            if (a.AcceptValue) SetEditValue(a.Value, true);
            RefreshDisplay();
            box.Focus();
        }
        public override void PerformClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.IsDefaultButton) { if (IsPopupOpen) ClosePopup(false); else ShowPopup(); }
            else base.PerformClick(button);
        }
        protected override void OnCreateControl()
        {
            if (Properties.Buttons.Count == 0 && !(this is SpinEdit) && !(this is TimeEdit)) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnCreateControl();
        }
        protected override void Dispose(bool disposing) { if (disposing) drop?.Dispose(); base.Dispose(disposing); }
        // Mono's drop-down keeps the keys for its own items: the control it shows gets them (Escape still closes it),
        // and the window gets them back when it closes (Mono lets only a clicked item hand them back)
        class PopupDropDown : ToolStripDropDown
        {
            protected override bool ProcessDialogKey(Keys keyData) { return (keyData == Keys.Escape || !ContainsFocus) && base.ProcessDialogKey(keyData); }
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e) { OnItemClicked(new ToolStripItemClickedEventArgs(null)); base.OnClosed(e); }
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        ListBox list;
        int lastIndex = -1;
        public ComboBoxEdit()
        {
            box.KeyDown += (s, e) =>
            {
                if (IsPopupOpen || e.Alt || Properties.Items.Count == 0 || ReadOnly) return;
                if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1); e.Handled = true; }
                else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(SelectedIndex - 1, 0); e.Handled = true; }
            };
        }
        protected virtual int IndexOf(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i < 0) for (int k = 0; k < Properties.Items.Count; k++) if (Convert.ToString(Properties.Items[k]) == Convert.ToString(value)) return k;
            return i;
        }
        protected virtual object ValueOf(object item) { return item; }
        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ValueOf(Properties.Items[value]) : null;
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set => EditValue = value == null ? null : ValueOf(value);
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        public event ListBoxDrawItemEventHandler DrawItem;
        protected override Control CreatePopupControl()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            if (DrawItem != null)
            {
                list.DrawMode = DrawMode.OwnerDrawFixed;
                list.DrawItem += (s, e) =>
                {
                    if (e.Index < 0) return;
                    var a = new ListBoxDrawItemEventArgs(e, list.Items[e.Index], new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor });
                    DrawItem(this, a);
                    if (!a.Handled) { e.DrawBackground(); TextRenderer.DrawText(e.Graphics, Convert.ToString(list.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter); e.DrawFocusRectangle(); }
                };
            }
            foreach (var i in Properties.Items) list.Items.Add(i);
            list.Width = Math.Max(Width, 60);
            // sized for the rows shown, again when the popup gives the list its font
            // (within FontChanged the list's ItemHeight is still the old font's: a list of the new font measures it)
            EventHandler size = (s, e) => { using (var m = new ListBox { Font = list.Font }) list.Height = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * m.ItemHeight + 4; };
            size(null, null);
            list.FontChanged += size;
            list.SelectedIndex = SelectedIndex < list.Items.Count ? SelectedIndex : -1;
            list.MouseClick += (s, e) =>
            {
                int i = list.TopIndex + e.Y / list.ItemHeight;
                if (i < list.Items.Count) { list.SelectedIndex = i; ClosePopup(true); }
            };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(true); else if (e.KeyCode == Keys.Escape) ClosePopup(false); };
            return list;
        }
        protected override object PopupValue => list != null && list.SelectedIndex >= 0 ? ValueOf(Properties.Items[list.SelectedIndex]) : EditValue;
    }

    /// <summary>
    /// Text typed into this editor is never added to Properties.Items, so it acts as a plain
    /// ComboBoxEdit; the library's MRUEdit adds newly entered values to its list of recent items.
    /// </summary>
    public class MRUEdit : ComboBoxEdit
    {
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
    }

    /// <summary>
    /// The inherited popup is a plain ListBox that shows each item's text and draws no item images;
    /// the library's ImageComboBoxEdit shows each item's image next to its description, in the
    /// dropdown and in the edit box.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        protected override int IndexOf(object value) { var i = Properties.Items.GetItem(value); return i == null ? -1 : Properties.Items.IndexOf(i); }
        // an item, or a value or description of one
        protected override object ValueOf(object item)
        {
            if (item is ImageComboBoxItem i) return i.Value;
            foreach (ImageComboBoxItem x in Properties.Items) if (x.Description == Convert.ToString(item)) return x.Value;
            return item;
        }
        public object Value { get => EditValue; set => EditValue = value; }
        protected override void OnBoxTextChanged() { }
    }

    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar cal;
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public event EventHandler DateTimeChanged;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out d) ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        public DateOnly DateOnly { get => DateOnly.FromDateTime(DateTime); set => DateTime = value.ToDateTime(); }
        protected override object ParseText(string text)
        {
            object v = Properties.RaiseParseEditValue(text);
            if (!ReferenceEquals(v, text)) return v;
            if (text.Trim() == "") return null;
            var m = Properties.Mask.EditMask;
            // the mask's separators are its own: "15122026" typed under dd/MM/yyyy (the short date, the mask "d" or none) is 15/12/2026
            if (string.IsNullOrEmpty(m) || m == "d") m = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (DateTime.TryParseExact(text, new[] { m, m.Replace("/", "") }, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : EditValue;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        protected override Control CreatePopupControl()
        {
            cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup(true);
            return cal;
        }
        protected override object PopupValue
        {
            get
            {
                if (cal == null) return EditValue;
                var d = cal.SelectionStart.Date;
                return EditValue is DateTime old ? d + old.TimeOfDay : d;
            }
        }
    }

    public struct DateOnly
    {
        readonly DateTime d;
        DateOnly(DateTime d) { this.d = d.Date; }
        public static DateOnly FromDateTime(DateTime d) { return new DateOnly(d); }
        public DateTime ToDateTime() { return d; }
        public override string ToString() { return d.ToShortDateString(); }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        public new RepositoryItemBaseSpinEdit Properties => (RepositoryItemBaseSpinEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseSpinEdit(); }
        public BaseSpinEdit()
        {
            right.FlowDirection = FlowDirection.TopDown;  // up over down, in one column as the real editor's, leaving the box its width
            box.KeyDown += (s, e) => { if (ReadOnly) return; if (e.KeyCode == Keys.Up) { Spin(true); e.Handled = true; } else if (e.KeyCode == Keys.Down) { Spin(false); e.Handled = true; } };
            box.MouseWheel += (s, e) => { if (!ReadOnly && Properties.AllowMouseWheel && box.Focused) Spin(e.Delta > 0); };
        }
        static readonly EditorButton up = new EditorButton(ButtonPredefines.SpinUp), down = new EditorButton(ButtonPredefines.SpinDown);
        protected override System.Collections.Generic.IEnumerable<EditorButton> ShownButtons() { return new[] { up, down }; }
        protected override int ButtonHeight => Math.Max(9, (Height - 2) / 2);
        public override void PerformClick(EditorButton button)
        {
            if (button == up || button == down) { if (!ReadOnly) Spin(button == up); }
            else base.PerformClick(button);
        }
        protected override void OnCreateControl() { base.OnCreateControl(); }
        public event SpinEventHandler Spinning;
        // one step up or down, as by the spin buttons
        protected virtual void Spin(bool isUp)
        {
            var a = new SpinEventArgs(isUp);
            Spinning?.Invoke(this, a);
            if (!a.Handled) DoSpin(isUp);
        }
        protected virtual void DoSpin(bool isUp) { }
    }
    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public event EventHandler ValueChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0; } }
            set => EditValue = Properties.Clamp(value);
        }
        protected override object ParseText(string text)
        {
            object v = Properties.RaiseParseEditValue(text);
            if (!ReferenceEquals(v, text)) return v;
            if (text.Trim() == "") return Properties.AllowNullInput != DefaultBoolean.False ? null : (object)0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? Properties.Clamp(d) : EditValue;
        }
        protected override void DoSpin(bool isUp) { Value = Properties.Clamp(Value + (isUp ? Properties.Increment : -Properties.Increment)); IsModified = true; }
    }

    public class TimeEdit : BaseSpinEdit
    {
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public TimeEdit()
        {
            EditValue = DateTime.Today;
            // as the real masked box, a key typed in a whole time overwrites the mask's next position, passing over its separators; after its end (a click beyond it), from its first one
            box.KeyPress += (s, e) =>
            {
                if (e.Handled || box.ReadOnly || char.IsControl(e.KeyChar) || !DateTime.TryParseExact(box.Text, Properties.Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out _)) return;
                int p = box.SelectionStart < box.Text.Length ? box.SelectionStart : 0;
                box.Select(char.IsDigit(e.KeyChar) && !char.IsDigit(box.Text[p]) ? p + 1 : p, 1);
            };
        }
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today.Add(t) : DateTime.MinValue;
            set => EditValue = value;
        }
        public event EventHandler TimeChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        protected override object ParseText(string text)
        {
            object v = Properties.RaiseParseEditValue(text);
            if (!ReferenceEquals(v, text)) return v;
            if (text.Trim() == "") return null;
            var m = Properties.Mask.EditMask;
            var day = EditValue is DateTime old ? old.Date : DateTime.Today;
            // the mask's separators are its own: "0800" typed under HH:mm is 08:00
            if ((!string.IsNullOrEmpty(m) && DateTime.TryParseExact(text, new[] { m, m.Replace(":", "") }, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out var d)) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d))
                return day + d.TimeOfDay;
            return EditValue;
        }
        /// <summary>
        /// Each spin always moves the time by exactly one minute, wherever the caret stands; the
        /// library's TimeEdit steps the part of the time (hours, minutes or seconds) that the caret
        /// is in.
        /// </summary>
        protected override void DoSpin(bool isUp) { Time = Time.AddMinutes(isUp ? 1 : -1); IsModified = true; }
    }

    public class TimeSpanEdit : TimeEdit
    {
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeSpanEdit(); }
        public TimeSpan TimeSpan { get => EditValue is TimeSpan t ? t : Time.TimeOfDay; set => EditValue = value; }
    }

    /// <summary>
    /// CalcEdit does not override CreatePopupControl, so it gets null and ShowPopup returns without
    /// opening anything; the library's CalcEdit drops down a calculator.
    /// </summary>
    public class CalcEdit : PopupBaseEdit
    {
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public decimal Value { get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0; } } set => EditValue = value; }
        /// <summary>
        /// The ParseEditValue event is skipped here, unlike the other editors' ParseText, and text
        /// that does not parse as a decimal becomes null. Typed text that fails to parse therefore
        /// clears the value instead of keeping it.
        /// </summary>
        protected override object ParseText(string text) { return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)null; }
    }

    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox check = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
        public CheckEdit()
        {
            Host(check);
            check.CheckStateChanged += (s, e) => { if (!updating) SetEditValue(Properties.ValueOf(check.CheckState), true); };
            EditValue = Properties.ValueUnchecked;
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState { get => Properties.CheckStateOf(EditValue); set => EditValue = Properties.ValueOf(value); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); }
        protected override void RefreshDisplay() { updating = true; try { check.ThreeState = Properties.AllowGrayed; check.CheckState = CheckState; } finally { updating = false; } }
        protected override void ApplyProperties()
        {
            check.Text = Properties.Caption;
            check.AutoCheck = !Properties.ReadOnly;
            // Setting Appearance.Normal only keeps the ordinary check-box look. Nothing draws a
            // radio glyph, and nothing unchecks other editors that share the same RadioGroupIndex.
            // The library draws these as radio buttons, and checking one editor in a group
            // unchecks the rest.
            if (Properties.CheckStyle == CheckStyles.Radio || Properties.RadioGroupIndex >= 0) check.Appearance = System.Windows.Forms.Appearance.Normal;
            if (Properties.GlyphAlignment == HorzAlignment.Far) check.CheckAlign = ContentAlignment.MiddleRight;
            else if (Properties.GlyphAlignment == HorzAlignment.Center) check.CheckAlign = ContentAlignment.MiddleCenter;
            if (Properties.Appearance.HasAlignment) check.TextAlign = Properties.Appearance.TextOptions.ToContentAlignment();
        }
        protected override void ApplyAppearance() { base.ApplyAppearance(); if (Properties.Appearance.Options.UseBackColor) check.BackColor = Properties.Appearance.BackColor; }
        public override string Text { get => Properties?.Caption ?? base.Text; set { if (Properties == null) base.Text = value; else Properties.Caption = value; } }
    }

    /// <summary>
    /// The stub draws this editor as the same hosted CheckBox as CheckEdit; the library's
    /// ToggleSwitch draws a sliding on/off switch.
    /// </summary>
    public class ToggleSwitch : CheckEdit
    {
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemToggleSwitch(); }
        public event EventHandler Toggled { add => CheckedChanged += value; remove => CheckedChanged -= value; }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pic = new PictureBox { SizeMode = PictureBoxSizeMode.Normal };
        public PictureEdit()
        {
            Host(pic);
            var menu = new ContextMenuStrip();
            // The stub's context menu has only Load, Save and Clear; the library's PictureEdit
            // menu also offers Cut, Copy and Paste.
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Save...", null, (s, e) => SaveImage());
            menu.Items.Add("Clear", null, (s, e) => { if (!ReadOnly) SetEditValue(null, true); });
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu;
            pic.ContextMenuStrip = menu;
        }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public event EventHandler ImageChanged { add => Properties.ImageChanged += value; remove => Properties.ImageChanged -= value; }
        public Image Image
        {
            get => pic.Image;
            set => EditValue = value;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseImageChanged(this); }
        public override object EditValue
        {
            get => base.EditValue;
            set { base.EditValue = value is byte[] b && b.Length == 0 ? null : value; }
        }
        protected override void RefreshDisplay()
        {
            var v = EditValue;
            if (v is Image i) pic.Image = i;
            else if (v is byte[] b) { try { pic.Image = Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { pic.Image = null; } }
            else pic.Image = null;
        }
        protected override void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: pic.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: pic.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: pic.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
        }
        protected override void ApplyAppearance() { base.ApplyAppearance(); if (Properties.Appearance.Options.UseBackColor) pic.BackColor = Properties.Appearance.BackColor; }
        public void LoadImage()
        {
            if (ReadOnly) return;
            using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|*.*|*.*" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SetEditValue(Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(d.FileName))), true);
        }
        public void SaveImage()
        {
            if (pic.Image == null) return;
            using (var d = new SaveFileDialog { Filter = "PNG|*.png" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) pic.Image.Save(d.FileName, System.Drawing.Imaging.ImageFormat.Png);
        }
        public override string Text { get => ""; set { } }
    }
}

namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        readonly DrawItemEventArgs e;
        public ListBoxDrawItemEventArgs(DrawItemEventArgs e, object item, AppearanceObject appearance) { this.e = e; Item = item; Appearance = appearance; Cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics); }
        public Graphics Graphics => e.Graphics;
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds => e.Bounds;
        public int Index => e.Index;
        public DrawItemState State => e.State;
        public object Item { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}

namespace DevExpress.XtraEditors.ViewInfo
{
    // where an editor's parts lie when it is drawn into a rectangle
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
        public string DisplayText { get; private set; } = "";
        public virtual void CalcViewInfo(Graphics g)
        {
            if (EditValue == null && Item.OwnerEdit != null) EditValue = Item.OwnerEdit.EditValue;
            DisplayText = Item.GetDisplayText(EditValue) ?? "";
        }
    }

    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item) { }
        public Rectangle TextBounds { get; private set; }
        public System.Collections.Generic.List<Rectangle> ButtonBounds { get; } = new System.Collections.Generic.List<Rectangle>();
        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            ButtonBounds.Clear();
            var r = Bounds;
            if (Item is RepositoryItemButtonEdit b)
                foreach (var btn in b.Buttons)
                {
                    if (!btn.Visible) continue;
                    int w = btn.Width > 0 ? btn.Width : Math.Min(r.Height, 18);
                    ButtonBounds.Add(new Rectangle(r.Right - w, r.Top, w, r.Height));
                    r.Width -= w;
                }
            TextBounds = r;
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo viewInfo, DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
    }

    // draws an editor from its view info: background, text, buttons
    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo; var a = vi.Item.Appearance; var g = info.Graphics;
            var text = vi is DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo bv ? bv.TextBounds : vi.Bounds;
            using (var back = new SolidBrush(a.Options.UseBackColor ? a.BackColor : SystemColors.Window)) g.FillRectangle(back, vi.Bounds);
            using (var fore = new SolidBrush(a.Options.UseForeColor ? a.ForeColor : SystemColors.ControlText))
            using (var sf = a.TextOptions.GetStringFormat(new TextOptions { VAlignment = VertAlignment.Center }))
                g.DrawString(vi.DisplayText, a.Font, fore, text, sf);
            if (vi is DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo b)
                foreach (var r in b.ButtonBounds) ControlPaint.DrawButton(g, r, ButtonState.Normal);
            ControlPaint.DrawBorder(g, vi.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
    public class ButtonEditPainter : BaseEditPainter { }
}
