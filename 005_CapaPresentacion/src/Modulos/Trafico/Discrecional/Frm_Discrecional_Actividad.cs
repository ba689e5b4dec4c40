/*
 * Form to create or edit one activity of a charter service, keyed by service code, invoice series
 * and activity code. The constructor builds the controls, fills the type combo from
 * Utilidades.ActividadTipo and, for a positive activity code, loads the stored record into them.
 * BtAceptar_Click checks the form, reloads the stored record or starts a new one, copies the
 * controls back, and then either calls Update followed by UpdateModificacion, or sets the creation
 * user and time and calls Insert. The form closes only when saving worked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// One follow-up activity of a charter service (note, mail, call, task or meeting) with its
    /// reminder date and whether it is done. The type is stored as the first letter of its name,
    /// as the route activities do.
    /// </summary>
    public class Frm_Discrecional_Actividad : XtraForm
    {
        private readonly int CodServDiscre;
        private readonly string SerieFact;
        /// <summary>
        /// Zero or less means a new activity; it decides both the load in the constructor and
        /// Insert against Update when saving.
        /// </summary>
        private readonly int CodActividad;

        private TextEdit TxtDescripcion;
        private ImageComboBoxEdit CmbTipo;
        private DateEdit TxtFecha;
        private TimeEdit TxtHora;
        private MemoEdit TxtNotas;
        private CheckEdit ChkCompletada;

        /// <summary>
        /// Chains with activity code 0, so the form opens empty and saving inserts.
        /// </summary>
        public Frm_Discrecional_Actividad(int CodServDiscre, string SerieFact) : this(CodServDiscre, SerieFact, 0) { }

        public Frm_Discrecional_Actividad(int CodServDiscre, string SerieFact, int CodActividad)
        {
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            this.CodActividad = CodActividad;

            // The Name is set because BtAceptar_Click passes it to ValidarFormularios.ValidarForm.
            TxtDescripcion = new TextEdit { Name = "TxtDescripcion", Location = new Point(100, 12), Size = new Size(360, 20) };
            CmbTipo = new ImageComboBoxEdit { Location = new Point(100, 38), Size = new Size(160, 20) };
            CmbTipo.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            // Every enum member except Null becomes an item: the caption is the translation of "t"
            // plus the member's name, the value is the first letter of that name, and -1 means no
            // image.
            foreach (Utilidades.ActividadTipo tipo in Enum.GetValues(typeof(Utilidades.ActividadTipo)))
                if (tipo != Utilidades.ActividadTipo.Null)
                    CmbTipo.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("t" + tipo), tipo.ToString().Substring(0, 1), -1));
            TxtFecha = new DateEdit { Location = new Point(100, 64), Size = new Size(110, 20) };
            TxtHora = new TimeEdit { Location = new Point(215, 64), Size = new Size(70, 20) };
            ChkCompletada = new CheckEdit { Location = new Point(300, 64), Size = new Size(160, 20) };
            ChkCompletada.Properties.Caption = Utilidades.Traducir("tCompletada");
            TxtNotas = new MemoEdit { Location = new Point(100, 90), Size = new Size(360, 80) };
            SimpleButton BtAceptar = new SimpleButton { Text = "tAceptar", Tag = "tAceptar", Location = new Point(294, 180), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(380, 180), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                Etiqueta("tDescripcion", 15), Etiqueta("tTipo", 41), Etiqueta("tAviso", 67), Etiqueta("tNotas", 93),
                TxtDescripcion, CmbTipo, TxtFecha, TxtHora, ChkCompletada, TxtNotas, BtAceptar, BtCancelar });
            Text = "tActividad";
            Tag = "tActividad";
            ClientSize = new Size(472, 214);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraHora(TxtHora);

            // A new activity stops here with every control empty.
            if (CodActividad <= 0) return;
            ServDiscreActividad ficha = new ConsultaServDiscreActividad().CargarFicha(CodServDiscre, SerieFact, CodActividad);
            TxtDescripcion.Text = ficha.DESCRIPCION;
            Utilidades.SeleccionarItemCombo(CmbTipo, ficha.COD_ACTIVIDAD_TIPO);
            // DateTime.MinValue means no reminder, so the date and time boxes stay blank.
            if (ficha.FECHA_HORA_AVISO != DateTime.MinValue)
            {
                TxtFecha.DateTime = ficha.FECHA_HORA_AVISO.Date;
                // TxtHora gets the whole value; saving reads back only its hour and minute.
                TxtHora.Time = ficha.FECHA_HORA_AVISO;
            }
            TxtNotas.Text = ficha.NOTAS;
            ChkCompletada.Checked = ficha.REALIZADA;
        }

        /// <summary>
        /// Labels sit at x 12 at the given height; the text doubles as the translation key in Tag.
        /// </summary>
        private static LabelControl Etiqueta(string texto, int y) => new LabelControl { Text = texto, Tag = texto, Location = new Point(12, y) };

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Saving stops when ValidarForm returns false for this form with TxtDescripcion
            // listed.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtDescripcion.Name })) return;
            // Reloading the stored record on edit keeps the fields this form does not show, such
            // as the creation user and time.
            ServDiscreActividad actividad = CodActividad > 0 ? new ConsultaServDiscreActividad().CargarFicha(CodServDiscre, SerieFact, CodActividad) : new ServDiscreActividad();
            actividad.COD_SERV_DISCRE = CodServDiscre;
            actividad.SERIE_FACT = SerieFact;
            actividad.DESCRIPCION = TxtDescripcion.Text;
            // EditValue is the item's first-letter value; with nothing picked, Convert.ToString
            // gives an empty string.
            actividad.COD_ACTIVIDAD_TIPO = Convert.ToString(CmbTipo.EditValue);
            // No date means no reminder; the time counts only with a date.
            actividad.FECHA_HORA_AVISO = TxtFecha.Text.Length > 0 ? TxtFecha.DateTime.Date.AddHours(TxtHora.Time.Hour).AddMinutes(TxtHora.Time.Minute) : DateTime.MinValue;
            actividad.NOTAS = TxtNotas.Text;
            actividad.REALIZADA = ChkCompletada.Checked;
            int resultado;
            if (CodActividad > 0)
            {
                resultado = actividad.Update();
                // UpdateModificacion runs only after an Update that did not return -1.
                if (resultado != -1) actividad.UpdateModificacion();
            }
            else
            {
                // The creation fields are set only on insert, so edits keep the values loaded from
                // the stored record.
                actividad.COD_USUARIO_CREACION = Globals.LoggedUserID;
                actividad.FECHA_CREACION = DateTime.Now;
                resultado = actividad.Insert();
            }
            if (resultado == -1)
            {
                // The message key depends on whether this was an edit or an insert.
                Uc_MessageBox.Alert("tError", CodActividad > 0 ? "MErrorAlGuardarRegistro" : "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // On failure the return above keeps the form open with the user's input.
            Close();
        }
    }
}
