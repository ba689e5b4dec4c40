/*
 * Edits one driver's diary entry for one day: a note with a presentation time, plus a telephone
 * alarm with date, time and traffic chief when the company has access to the alarms module. The
 * constructor stores the source row and diary day and checks module access once. Load fills the
 * editors from the row's columns and may suggest an alarm time from the driver's departure time.
 * Each save or delete button writes through a business object and then closes the form; callers
 * can read CodJefeTrafico afterwards.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ConductorNotas_Individual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of the COD_CONDUCTOR, NOMBRE, HORA_PRESENTACION, NOTAS, FECHA_HORA_ALARMA,
        /// COD_JEFE_TRAFICO and HORA_SALIDA columns; this form reads it but never writes values
        /// back into it.
        /// </summary>
        public DataRow Row;
        /// <summary>
        /// Passed to the chief combo loader on Load and overwritten with the chosen chief when an
        /// alarm is saved, so the caller can reuse it for the next driver; -1 until set.
        /// </summary>
        public int CodJefeTrafico = -1;
        DateTime DiaDietario;
        bool AccesoModuloAlarmas = false;
        /// <summary>
        /// Only read in Load, so it must be set before the form is shown; when true the notes tab
        /// is hidden and only the alarm tab can remain.
        /// </summary>
        public bool LayoutVolcanoAlarmOnly = false;

        public Frm_Dietario_ConductorNotas_Individual(DataRow row, DateTime DiaDietario)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that call creates.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Row = row;
            this.DiaDietario = DiaDietario;
            ConsultaModulosAcceso TModuloAcceso = new ConsultaModulosAcceso();
            // Decides, for the current company only, whether the alarm tab is shown on Load.
            this.AccesoModuloAlarmas = TModuloAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.ALARMAS_TRAFICO, Capa_Negocio.Globals.ID_COMPANY);

            Utilidades.AplicarMascaraFecha(TxtFechaAlarma);
            Utilidades.AplicarMascaraHora(TxtHoraAlarma);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacionIndividual);
        }

        private void Frm_Dietario_ConductorNotas_Individual_Load(object sender, EventArgs e)
        {
            int CodConductor = Convert.ToInt32(Row["COD_CONDUCTOR"]);
            Capa_Negocio.Conductor TConductor = new ConsultaConductor().CargarFicha(CodConductor);

            LblConductor.Text = Convert.ToString(Row["NOMBRE"]);
            // The stored time is read as text: characters 0-1 give the hour and 3-4 the minutes,
            // so "08:30" becomes 8:30 on the diary day.
            if (Row["HORA_PRESENTACION"] != DBNull.Value)
            {
                string sHora = Convert.ToString(Row["HORA_PRESENTACION"]);
                TxtHoraPresentacionIndividual.Time = new DateTime(this.DiaDietario.Year, this.DiaDietario.Month, this.DiaDietario.Day, Convert.ToInt32(sHora.Substring(0, 2)), Convert.ToInt32(sHora.Substring(3, 2)), 0);
            }
            if (Row["NOTAS"] != DBNull.Value) TxtNotaIndividual.Text = Convert.ToString(Row["NOTAS"]);

            // The alarm tab is hidden by the designer and made visible only here.
            if (AccesoModuloAlarmas)
            {
                Capa_Presentacion.Utiles.Utilidades.CargarComboJefesDeTrafico(CboJefeDeTrafico, null, 0, CodJefeTrafico);
                TabAlarmas.PageVisible = true;
                DateTime FechaHoraAlarma = DateTime.MinValue;
                if (Row["FECHA_HORA_ALARMA"] != DBNull.Value) FechaHoraAlarma = Convert.ToDateTime(Row["FECHA_HORA_ALARMA"]);
                // DateTime.MinValue stands for "no alarm stored"; in that case the date defaults
                // to the diary day and the time keeps its designer value.
                if (FechaHoraAlarma > DateTime.MinValue)
                {
                    TxtFechaAlarma.DateTime = FechaHoraAlarma;
                    TxtHoraAlarma.Time = FechaHoraAlarma;
                }
                else
                {
                    TxtFechaAlarma.DateTime = this.DiaDietario;
                }

                if (Row["COD_JEFE_TRAFICO"] != DBNull.Value)
                {
                    Capa_Presentacion.Utiles.Utilidades.SeleccionarItemCombo(CboJefeDeTrafico, Convert.ToString(Row["COD_JEFE_TRAFICO"]));
                }
            }

            // Runs even without alarm access: with no stored alarm, a positive
            // MINUTOS_VOLCANO_ALARMA and a departure time, the alarm time is set before departure,
            // e.g. "06:15" with 30 minutes gives 05:45.
            if (Row["FECHA_HORA_ALARMA"] == DBNull.Value && TConductor.MINUTOS_VOLCANO_ALARMA > 0 && Row["HORA_SALIDA"] != DBNull.Value)
            {
                string sHora = Convert.ToString(Row["HORA_SALIDA"]);
                TxtHoraAlarma.Time = new DateTime(this.DiaDietario.Year, this.DiaDietario.Month, this.DiaDietario.Day, Convert.ToInt32(sHora.Substring(0, 2)), Convert.ToInt32(sHora.Substring(3, 2)), 0);
                TxtHoraAlarma.Time = TxtHoraAlarma.Time.AddMinutes(-1 * TConductor.MINUTOS_VOLCANO_ALARMA);
            }

            if (LayoutVolcanoAlarmOnly)
            {
                this.TabNotas.PageVisible = false;
            }
        }

        private void BtTextoPredefinidoIndividual_Click(object sender, EventArgs e)
        {
            Frm_Buscar TFormAyuda = new Frm_Buscar("TEXTO_EMAIL");
            TFormAyuda.ShowDialog();
            // An empty description means nothing was picked in the search dialog, so the current
            // note is kept.
            if (TFormAyuda.sDescripcion != string.Empty)
            {
                TxtNotaIndividual.Text = TFormAyuda.sDescripcion;
            }
        }

        private void BtAsignacionIndividual_Click(object sender, EventArgs e)
        {
            int CodConductor = Convert.ToInt32(Row["COD_CONDUCTOR"]);

            Capa_Negocio.ConductorDietarioNotas TCondutorNota = new ConductorDietarioNotas();
            TCondutorNota.COD_CONDUCTOR = CodConductor;
            TCondutorNota.FECHA = this.DiaDietario;
            // Deleting the driver's note for this day first makes the following insert replace it
            // instead of adding a second one; the keys are set again before the insert.
            TCondutorNota.Delete();

            TCondutorNota.COD_CONDUCTOR = CodConductor;
            TCondutorNota.FECHA = this.DiaDietario;
            TCondutorNota.NOTAS = TxtNotaIndividual.Text;
            // Only the hour and minute come from the editor; the date is always the diary day.
            TCondutorNota.HORA_PRESENTACION = new DateTime(this.DiaDietario.Year, this.DiaDietario.Month, this.DiaDietario.Day, this.TxtHoraPresentacionIndividual.Time.Hour, this.TxtHoraPresentacionIndividual.Time.Minute, 0);
            TCondutorNota.Insert();

            this.Close();
        }

        /// <summary>
        /// Same steps as BtEliminarAlarma_Click: confirm, clear the alarm editors, delete any
        /// stored alarm, close.
        /// </summary>
        private void BtQuitarAlarma_Click(object sender, EventArgs e)
        {
            string sTitle = Utilidades.Traducir("MAtencion");
            string sMessage = Utilidades.Traducir("MQuiereEliminarRegistro");

            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;

            TxtFechaAlarma.DateTime = DateTime.MinValue;
            TxtFechaAlarma.Text = string.Empty;

            TxtHoraAlarma.Time = DateTime.MinValue;
            TxtHoraAlarma.Text = string.Empty;

            CboJefeDeTrafico.SelectedIndex = -1;

            if (Row["FECHA_HORA_ALARMA"] != DBNull.Value)
            {
                Capa_Negocio.AlarmaTelefonica TAlarma = new AlarmaTelefonica();
                TAlarma.FECHA_HORA_ALARMA_PK = Convert.ToDateTime(Row["FECHA_HORA_ALARMA"]);
                TAlarma.COD_CONDUCTOR = Convert.ToInt32(Row["COD_CONDUCTOR"]);
                TAlarma.Delete();
            }

            this.Close();
        }

        private void BtAsignarAlarma_Click(object sender, EventArgs e)
        {
            List<string> Controls = new List<string>();
            Controls.Add(TxtFechaAlarma.Name.ToString());
            Controls.Add(TxtHoraAlarma.Name.ToString());
            Controls.Add(CboJefeDeTrafico.Name.ToString());
            // On a failed check the method returns and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, Controls.ToArray()))
                return;

            Capa_Negocio.AlarmaTelefonica TAlarma = new AlarmaTelefonica();
            Boolean bEdit = false;

            if (Row["FECHA_HORA_ALARMA"] != DBNull.Value)
            {
                // The existing alarm is loaded and its stored time kept as FECHA_HORA_ALARMA_PK,
                // so Update can find the record even when the user changed the time.
                TAlarma = new ConsultaAlarmaTelefonica().CargarFicha(Convert.ToDateTime(Row["FECHA_HORA_ALARMA"]), Convert.ToInt32(Row["COD_CONDUCTOR"]));
                TAlarma.FECHA_HORA_ALARMA_PK = Convert.ToDateTime(Row["FECHA_HORA_ALARMA"]);
                bEdit = true;
            }
            // The date comes from the date editor and the hour and minute from the time editor,
            // with seconds at zero.
            TAlarma.FECHA_HORA_ALARMA = new DateTime(TxtFechaAlarma.DateTime.Year, TxtFechaAlarma.DateTime.Month, TxtFechaAlarma.DateTime.Day, TxtHoraAlarma.Time.Hour, TxtHoraAlarma.Time.Minute, 0);
            TAlarma.COD_JEFE_TRAFICO = Convert.ToInt32(CboJefeDeTrafico.EditValue);
            TAlarma.COD_CONDUCTOR = Convert.ToInt32(Row["COD_CONDUCTOR"]);
            TAlarma.FECHA_DIETARIO = this.DiaDietario;
            // Remembers the chosen chief so the caller can read it after the dialog closes.
            this.CodJefeTrafico = TAlarma.COD_JEFE_TRAFICO;

            if (bEdit) TAlarma.Update();
            else TAlarma.Insert();

            this.Close();
        }

        private void BtEliminarAlarma_Click(object sender, EventArgs e)
        {
            string sTitle = Utilidades.Traducir("MAtencion");
            string sMessage = Utilidades.Traducir("MQuiereEliminarRegistro");

            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;

            TxtFechaAlarma.DateTime = DateTime.MinValue;
            TxtFechaAlarma.Text = string.Empty;

            TxtHoraAlarma.Time = DateTime.MinValue;
            TxtHoraAlarma.Text = string.Empty;

            CboJefeDeTrafico.SelectedIndex = -1;

            // Only an alarm already stored for the row is deleted; otherwise the editors are just
            // cleared and the form closes.
            if (Row["FECHA_HORA_ALARMA"] != DBNull.Value)
            {
                Capa_Negocio.AlarmaTelefonica TAlarma = new AlarmaTelefonica();
                TAlarma.FECHA_HORA_ALARMA_PK = Convert.ToDateTime(Row["FECHA_HORA_ALARMA"]);
                TAlarma.COD_CONDUCTOR = Convert.ToInt32(Row["COD_CONDUCTOR"]);
                TAlarma.Delete();
            }

            this.Close();
        }
    }
}
