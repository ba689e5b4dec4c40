/*
 * Adapts an XtraForm for touch screens. Once the form is shown, it becomes a borderless,
 * fixed-size window that covers its screen. At construction, the form's child editors and grids
 * get wider buttons, larger fonts and taller rows, and buttons whose names start with BtTactil_
 * act as an on-screen keypad. Controls tagged FOCUSEABLE store themselves in ControlActivo when
 * they get focus, and btn_Click then edits that stored control according to the name of the
 * pressed button. The control scan runs only once, so controls added later are not wired.
 */
using DevExpress.Pdf.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Touch
{
    public class Touch_BotonesTactiles
    {
        #region Variables
        XtraForm Form;
        /// <summary>
        /// Last FOCUSEABLE control that got focus. It is not cleared when focus is lost, so keypad
        /// taps, which take focus themselves, still act on it.
        /// </summary>
        Control ControlActivo;
        int SizeFechaPopUp = 25;
        Font GridViewRowFont = new Font("Tahoma", 16, FontStyle.Regular);
        int AltoRows = 60;
        #endregion
        #region Constructores
        /// <summary>
        /// Subscribes to Shown and then scans Form.Controls right away, so the form's controls must
        /// already exist when this helper is created.
        /// </summary>
        public Touch_BotonesTactiles(XtraForm Form)
        {
            this.Form = Form;
            this.Form.Shown += new EventHandler(Form_Shown);
            EstablecerControlador();
        }
        #endregion
        #region Funciones
        void Form_Shown(object sender, EventArgs e)
        {
            Form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Form.WindowState = FormWindowState.Normal;
            Form.Location = new Point(0, 0);
            // The form is not made topmost when Utilidades.SoyMaquinaDesarrollo() returns true.
            if (!Utilidades.SoyMaquinaDesarrollo()) Form.TopMost = true;
            Screen screenFromHandle = Screen.FromHandle(Form.Handle);
            // The size comes from the bounds of the screen holding the form. Setting minimum and
            // maximum to the same value stops the user from resizing it.
            Size sizeForm = new System.Drawing.Size(screenFromHandle.Bounds.Width, screenFromHandle.Bounds.Height);
            Form.Size = sizeForm;
            Form.MinimumSize = sizeForm;
            Form.MaximumSize = sizeForm;
            Form.SizeGripStyle = SizeGripStyle.Hide;
        }

        public void EstablecerControlador()
        {
            Form.KeyPreview = true;
            // Only direct children are checked by type, so nested buttons, editors and grids are
            // left as they are. Only the focus tagging below looks one level deeper.
            foreach (Control c in Form.Controls)
            {
                // These checks compare exact runtime types, so subclasses of these controls are
                // not matched.
                if (c.GetType() == typeof(SimpleButton))
                {
                    SimpleButton btn = c as SimpleButton;
                    if (btn.Name.StartsWith("BtTactil_"))
                        btn.Click += new EventHandler(btn_Click);
                }
                if (c.GetType() == typeof(ImageComboBoxEdit))
                {
                    ImageComboBoxEdit cb = c as ImageComboBoxEdit;
                    // Buttons[0] is widened on combo, date and time editors, which requires each
                    // of them to have at least one button.
                    cb.Properties.Buttons[0].Width = 40;
                    cb.Properties.AppearanceDropDown.Font = new Font("Tahoma", 26);
                }
                if (c.GetType() == typeof(DateEdit))
                {
                    DateEdit de = c as DateEdit;
                    de.Properties.AppearanceDropDown.Font = new Font(FontFamily.GenericMonospace, SizeFechaPopUp);
                    de.Properties.Buttons[0].Width = 40;
                }
                if (c.GetType() == typeof(TimeEdit))
                {
                    TimeEdit tm = c as TimeEdit;
                    tm.Properties.TimeEditStyle = TimeEditStyle.TouchUI;
                    tm.Properties.Buttons[0].Width = 40;
                }
                if (c.GetType() == typeof(GridControl))
                {
                    GridControl gc = c as GridControl;
                    GridView gv = gc.MainView as GridView;
                    gv.RowHeight = AltoRows;
                    gv.RowStyle += new RowStyleEventHandler(gv_RowStyle);
                    // Rows are fixed at AltoRows (60) high, with no vertical scrollbar and no
                    // auto-filter row.
                    gv.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
                    gv.OptionsView.ShowAutoFilterRow = false;
                }

                if (c.Tag != null && c.Tag.ToString().Length > 0 && c.Tag.ToString() == "FOCUSEABLE")
                {
                    c.GotFocus += new System.EventHandler(this.c_GotFocus);
                    c.LostFocus += new System.EventHandler(this.c_LostFocus);
                }
                if (c.Controls.Count > 0)
                {
                    foreach (Control c1 in c.Controls)
                        if (c1.Tag != null && c1.Tag.ToString().Length > 0 && c1.Tag.ToString() == "FOCUSEABLE")
                        {
                            c1.GotFocus += new System.EventHandler(this.c_GotFocus);
                            c1.LostFocus += new System.EventHandler(this.c_LostFocus);
                        }
                }
            }
        }

        void gv_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Every row uses the one shared GridViewRowFont instance.
            e.Appearance.Font = GridViewRowFont;
        }

        private void c_LostFocus(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Empty controls keep their current background; only controls holding text are reset
            // to white.
            if (c.Text.Length > 0)
            {
                c.BackColor = Color.White;
            }
        }

        private void c_GotFocus(object sender, EventArgs e)
        {
            Control c = sender as Control;
            ControlActivo = c;
            TextEdit textEdit;
            // The as cast also matches TextEdit subclasses, which get a dark gray border, a lemon
            // background and black text while focused.
            if ((textEdit = c as TextEdit) != null)
            {
                textEdit.Properties.AppearanceFocused.BorderColor = Color.DarkGray;
                textEdit.Properties.AppearanceFocused.BackColor = Color.LemonChiffon;
                textEdit.Properties.AppearanceFocused.ForeColor = Color.Black;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            if (ControlActivo == null) return;
            SimpleButton btn = sender as SimpleButton;
            // For a plain TextEdit or Uc_TextBox, the keypad edits the text as a number-oriented
            // field.
            if (ControlActivo.GetType() == typeof(TextEdit) || ControlActivo.GetType() == typeof(UserControls.Uc_TextBox))
            {
                TextEdit txt = ControlActivo as TextEdit;
                if (btn.Name == "BtTactil_SUPR")
                {
                    // SUPR removes the last character, e.g. "123" becomes "12"; empty text is left
                    // alone.
                    if (txt.Text.Length > 0) txt.Text = txt.Text.Substring(0, txt.Text.Length - 1);
                }
                else if (btn.Name == "BtTactil_INCREMENTAR")
                {
                    int val;
                    bool es_int = Int32.TryParse(txt.Text, out val);
                    // Text that is empty or not an integer, such as "1,5", is left unchanged.
                    if (txt.Text.Length > 0 & es_int)
                    {
                        val++;
                        txt.Text = val.ToString();
                    }
                }
                else if (btn.Name == "BtTactil_REDUCIR")
                {
                    int val;
                    bool es_int = Int32.TryParse(txt.Text, out val);
                    if (txt.Text.Length > 0 & es_int)
                    {
                        val--;
                        // The decrement stops at zero: "0" would become -1, which is clamped back
                        // to "0".
                        if (val < 0) val = 0;
                        txt.Text = val.ToString();
                    }
                }
                else if (btn.Name == "BtTactil_PUNTO")
                {
                    // The decimal point is entered as a comma.
                    txt.Text += ",";
                }
                else
                {
                    // Any other key appends its name minus the nine-character BtTactil_ prefix, so
                    // BtTactil_7 appends "7".
                    txt.Text += btn.Name.Remove(0, 9);
                }
                txt.SelectionStart = txt.Text.Length;
            }
            else if (ControlActivo.GetType() == typeof(MemoEdit))
            {
                MemoEdit txt = ControlActivo as MemoEdit;
                // This prefix match lets any button whose name starts with BtTactil_SUPR delete
                // the last character.
                if (btn.Name.StartsWith("BtTactil_SUPR"))
                {
                    if (txt.Text.Length > 0) txt.Text = txt.Text.Substring(0, txt.Text.Length - 1);
                }
                else if (btn.Name == "BtTactil_ENTER")
                {
                    txt.Text += Environment.NewLine;
                }
                else if (btn.Name == "BtTactil_ESPACIO")
                {
                    txt.Text += " ";
                }
                else
                {
                    txt.Text += btn.Name.Remove(0, 9);
                }
                // Focus goes back to the memo after the tap, and the caret is moved to the end so
                // typing continues after the new text.
                txt.Focus();
                txt.SelectionStart = txt.Text.Length;
            }
            else if (ControlActivo.GetType() == typeof(ImageComboBoxEdit))
            {
                ImageComboBoxEdit cb = ControlActivo as ImageComboBoxEdit;
                // INCREMENTAR and REDUCIR move the selection to the next or previous item,
                // stopping at the last and first items. All other keys are ignored for combos.
                int entidadSelectedIndex = cb.SelectedIndex;
                if (btn.Name == "BtTactil_INCREMENTAR")
                {
                    if (entidadSelectedIndex == cb.Properties.Items.Count - 1) return;
                    cb.SelectedIndex++;
                }
                else if (btn.Name == "BtTactil_REDUCIR")
                {
                    if (entidadSelectedIndex == 0) return;
                    cb.SelectedIndex--;
                }
            }
        }
        #endregion
    }
}
