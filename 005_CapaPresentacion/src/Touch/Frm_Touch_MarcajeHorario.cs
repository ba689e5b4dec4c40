/*
 * Touch form for entering one driver's working day. The form records a first shift with a start
 * and end date and time, and an optional second shift for a split day. Choosing a day in
 * TxtFechaJornada runs CargarDatos, which fills the editors from any stored record for that driver
 * and date. The two toggle buttons set tipoJornada and switch which editors are visible. BtAceptar
 * writes the day inside a SQL transaction, updating the stored record if one exists for driver and
 * date and inserting one otherwise. It commits only when exactly one row is affected.
 */
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_MarcajeHorario : XtraForm
    {
        #region VARIABLES

        /// <summary>
        /// Touch helper built over this form in the constructor.
        /// </summary>
        private Touch_BotonesTactiles ControladorTactil;
        /// <summary>
        /// Driver whose day is edited. A value of -1 makes BtAceptar skip the save.
        /// </summary>
        private int CodConductor;

        /// <summary>
        /// "P" for a split day, empty for a continuous one. The toggle handlers and CargarDatos set
        /// it, and BtAceptar saves it as TIPO_JORNADA.
        /// </summary>
        private string tipoJornada = String.Empty;
        #endregion VARIABLES

        #region EVENTOS FORM

        public Frm_Touch_MarcajeHorario(int CodConductor)
        {
            InitializeComponent();

            // The waiting form opened here is closed in the Shown handler, after the first load of
            // the day's data.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            this.CodConductor = CodConductor;
            // The label is docked right and right-aligned, so the appended spaces keep the name
            // off the form's right edge.
            LblNombreConductor.Text = new Capa_Negocio.ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE+"  ";

            Utilidades.AplicarMascaraFecha(TxtTurno1Ini);
            Utilidades.AplicarMascaraFecha(TxtTurno1Fin);
            Utilidades.AplicarMascaraFecha(TxtTurno2FechaIni);
            Utilidades.AplicarMascaraFecha(TxtTurno2FechaFin);
            Utilidades.AplicarMascaraHora(TxtTurno1HoraIni);
            Utilidades.AplicarMascaraHora(TxtTurno1HoraFin);
            Utilidades.AplicarMascaraHora(TxtTurno2HoraIni);
            Utilidades.AplicarMascaraHora(TxtTurno2HoraFin);
            ControladorTactil = new Touch_BotonesTactiles(this);

            // Continuous mode matches the designer defaults, where the second-shift controls start
            // hidden, so no visibility refresh is needed yet.
            checkButton1.Checked = true;
            TxtTurno1Ini.DateTime = DateTime.Today;
            TxtTurno1Fin.DateTime = DateTime.Today;
            TxtTurno2FechaIni.DateTime = DateTime.Today;
            TxtTurno2FechaFin.DateTime = DateTime.Today;

            // Setting Time to Today shows 00:00 in each time editor until a record or a button
            // changes it.
            TxtTurno1HoraIni.Time = DateTime.Today;
            TxtTurno1HoraFin.Time = DateTime.Today;
            TxtTurno2HoraIni.Time = DateTime.Today;
            TxtTurno2HoraFin.Time = DateTime.Today;
        }

        private void Frm_Touch_MarcajeHorario_Load(object sender, EventArgs e)
        {
        }

        private void Frm_Touch_MarcajeHorario_Shown(object sender, EventArgs e)
        {
            // Setting the date raises DateTimeChanged, which runs CargarDatos for today before the
            // waiting form closes.
            TxtFechaJornada.DateTime = DateTime.Today;

            Utilidades.CerrarWaitingForm();
        }
        #endregion EVENTOS FORM

        #region BOTONES

        private void BtVolver_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            // The transaction is opened before validation. If any first-shift editor is empty or
            // CodConductor is -1, nothing is written, Error stays "OK", and the empty transaction
            // is committed before the form closes.
            System.Data.SqlClient.SqlTransaction Tran = Capa_Negocio.InterfaceSQL.AbrirTransaccion();

            string Error = "OK";

            try
            {
            if (TxtTurno1Ini.Text.Length > 0 && TxtTurno1Fin.Text.Length > 0 && TxtTurno1HoraIni.Text.Length > 0 && TxtTurno1HoraFin.Text.Length > 0 && CodConductor != -1)
            {
                Capa_Negocio.ConductorJornada cjornada = new Capa_Negocio.ConductorJornada();
                cjornada.TRANS = Tran;
                cjornada.COD_CONDUCTOR = CodConductor;
                // The record is keyed by the first shift's start date, not by TxtFechaJornada, so
                // changing that date editor saves the day under the new date.
                cjornada.FECHA_JORNADA = TxtTurno1Ini.DateTime;

                // The date part comes from the date editor and the hour and minute from the time
                // editor, with seconds dropped. For example, 08:30:45 is stored as 08:30:00 on the
                // chosen day.
                cjornada.TURNO_1_INI = new DateTime(TxtTurno1Ini.DateTime.Year, TxtTurno1Ini.DateTime.Month, TxtTurno1Ini.DateTime.Day, TxtTurno1HoraIni.Time.Hour, TxtTurno1HoraIni.Time.Minute, 0);
                cjornada.TURNO_1_FIN = new DateTime(TxtTurno1Fin.DateTime.Year, TxtTurno1Fin.DateTime.Month, TxtTurno1Fin.DateTime.Day, TxtTurno1HoraFin.Time.Hour, TxtTurno1HoraFin.Time.Minute, 0);

                // DateTime.MinValue marks "no second shift". A continuous day, or empty text in one
                // of the four second-shift editors, keeps it.
                cjornada.TURNO_2_FIN = DateTime.MinValue;
                cjornada.TURNO_2_INI = DateTime.MinValue;
                // Values left in the hidden second-shift editors are ignored unless split mode is
                // selected.
                if(checkButton2.Checked && TxtTurno2FechaIni.Text != String.Empty && TxtTurno2FechaFin.Text != String.Empty && TxtTurno2HoraIni.Text != String.Empty && TxtTurno2HoraFin.Text != String.Empty)
                {
                    cjornada.TURNO_2_INI = new DateTime(TxtTurno2FechaIni.DateTime.Year, TxtTurno2FechaIni.DateTime.Month, TxtTurno2FechaIni.DateTime.Day, TxtTurno2HoraIni.Time.Hour, TxtTurno2HoraIni.Time.Minute, 0);
                    cjornada.TURNO_2_FIN = new DateTime(TxtTurno2FechaFin.DateTime.Year, TxtTurno2FechaFin.DateTime.Month, TxtTurno2FechaFin.DateTime.Day, TxtTurno2HoraFin.Time.Hour, TxtTurno2HoraFin.Time.Minute, 0);
                }

                cjornada.TIPO_JORNADA = tipoJornada;

                int Row = 0;
                Capa_Negocio.ConsultaConductorJornada cconsultajornada = new Capa_Negocio.ConsultaConductorJornada();
                cconsultajornada.TRANS = Tran;
                // The lookup uses the same transaction, and the existing record's ID is copied so
                // that Update targets that row.
                if (cconsultajornada.ExisteCierreJornada(cjornada.COD_CONDUCTOR, cjornada.FECHA_JORNADA))
                {
                    cjornada.ID_JORNADA = cconsultajornada.CargarFicha(cjornada.COD_CONDUCTOR, cjornada.FECHA_JORNADA).ID_JORNADA;
                    Row = cjornada.Update();
                }
                else
                {
                    Row = cjornada.Insert();
                }

                // Zero or several affected rows count as a failure and lead to a rollback.
                if (Row != 1)
                    Error = "ERROR_CONDUCTOR_JORNADA";
            }
            }
            catch (Exception)
            {
                // Every exception maps to the same error key, so the message shown to the user is
                // the same whatever failed.
                Error = "ERROR_CONDUCTOR_JORNADA";
            }
            // The waiting form is closed here and reopened separately around the commit and the
            // rollback.
            Utilidades.CerrarWaitingForm();
            
            if (Error == "OK")
            {
                Utilidades.MostrarWaitingForm();
                Capa_Negocio.InterfaceSQL.CommitTransaccion(Tran);
                Utilidades.CerrarWaitingForm();
                Close();
            }
            else
            {
                Utilidades.MostrarWaitingForm();
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(Tran);
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAtencion", "MErrorAlGuardarElRegistro", Uc_MessageBox.Tipo.Error);
            }
        }

        private void checkButton1_Click(object sender, EventArgs e)
        {
            // Both buttons are set explicitly so they stay mutually exclusive. Clicking the
            // already-selected button leaves it checked instead of toggling it off.
            checkButton1.Checked = true;
            checkButton2.Checked = false;
            tipoJornada = String.Empty;
            VisibilidadCamposJordana();
        }

        private void checkButton2_Click(object sender, EventArgs e)
        {
            checkButton1.Checked = false;
            checkButton2.Checked = true;
            tipoJornada = "P";
            VisibilidadCamposJordana();
        }

        /// <summary>
        /// Reads only checkButton2.Checked, so callers must set the toggles before calling it.
        /// Split mode shows the second-shift editors, their labels and "now" buttons, and the
        /// morning/afternoon titles. Continuous mode shows only the full-day title.
        /// </summary>
        private void VisibilidadCamposJordana()
        {
            bool visible = checkButton2.Checked;

            LbJornadaTarde.Visible = visible;

            labelControl3.Visible = visible;
            labelControl6.Visible = visible;
            TxtTurno2FechaIni.Visible = visible;
            TxtTurno2FechaFin.Visible = visible;
            TxtTurno2HoraIni.Visible = visible;
            TxtTurno2HoraFin.Visible = visible;

            BtAhoraEntradaTarde.Visible = visible;
            BtAhoraSalidaTarde.Visible = visible;

            LbJornadaCompeta.Visible = !visible;
            LbJornadaManyana.Visible = visible;
            LbJornadaTarde.Visible = visible;
        }

        private void BtTurno1HoraIni_HMas_Click(object sender, EventArgs e)
        {
            // Whole DateTime arithmetic carries into the day. For example, 23:30 plus one hour is
            // 00:30, and only the hour and minute are saved with the separate date editor.
            TxtTurno1HoraIni.Time = TxtTurno1HoraIni.Time.AddHours(1);
        }

        private void BtTurno1HoraIni_HMenos_Click(object sender, EventArgs e)
        {
            TxtTurno1HoraIni.Time = TxtTurno1HoraIni.Time.AddHours(-1);
        }

        private void BtTurno1HoraIni_MMas_Click(object sender, EventArgs e)
        {
            // Minutes carry into the hour. For example, 08:59 plus one minute is 09:00, and 00:00
            // minus one minute is 23:59.
            TxtTurno1HoraIni.Time = TxtTurno1HoraIni.Time.AddMinutes(1);
        }

        private void BtTurno1HoraIni_MMenos_Click(object sender, EventArgs e)
        {
            TxtTurno1HoraIni.Time = TxtTurno1HoraIni.Time.AddMinutes(-1);
        }

        private void BtTurno1HoraFin_HMas_Click(object sender, EventArgs e)
        {
            TxtTurno1HoraFin.Time = TxtTurno1HoraFin.Time.AddHours(1);
        }

        private void BtTurno1HoraFin_HMenos_Click(object sender, EventArgs e)
        {
            TxtTurno1HoraFin.Time = TxtTurno1HoraFin.Time.AddHours(-1);
        }

        private void BtTurno1HoraFin_MMas_Click(object sender, EventArgs e)
        {
            TxtTurno1HoraFin.Time = TxtTurno1HoraFin.Time.AddMinutes(1);
        }

        private void BtTurno1HoraFin_MMenos_Click(object sender, EventArgs e)
        {
            TxtTurno1HoraFin.Time = TxtTurno1HoraFin.Time.AddMinutes(-1);
        }

        private void BtTurno2HoraIni_HMas_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraIni.Time = TxtTurno2HoraIni.Time.AddHours(1);
        }

        private void BtTurno2HoraIni_HMenos_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraIni.Time = TxtTurno2HoraIni.Time.AddHours(-1);
        }

        private void BtTurno2HoraIni_MMas_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraIni.Time = TxtTurno2HoraIni.Time.AddMinutes(1);
        }

        private void BtTurno2HoraIni_MMenos_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraIni.Time = TxtTurno2HoraIni.Time.AddMinutes(-1);
        }

        private void BtTurno2HoraFin_HMas_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraFin.Time = TxtTurno2HoraFin.Time.AddHours(1);
        }

        private void BtTurno2HoraFin_HMenos_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraFin.Time = TxtTurno2HoraFin.Time.AddHours(-1);
        }

        private void BtTurno2HoraFin_MMas_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraFin.Time = TxtTurno2HoraFin.Time.AddMinutes(1);
        }

        private void BtTurno2HoraFin_MMenos_Click(object sender, EventArgs e)
        {
            TxtTurno2HoraFin.Time = TxtTurno2HoraFin.Time.AddMinutes(-1);
        }
        #endregion BOTONES

        #region CONTROLES

        private void TxtFechaJornada_DateTimeChanged(object sender, EventArgs e)
        {
            // Runs on every date change, including the one set in the Shown handler.
            CargarDatos();
        }

        private void CargarDatos()
        {
            // All eight editors are first reset to the chosen date, so a day with no record never
            // shows values from the previously viewed day.
            TxtTurno1Ini.DateTime = TxtFechaJornada.DateTime;
            TxtTurno1Fin.DateTime = TxtFechaJornada.DateTime;

            TxtTurno1HoraIni.Time = TxtFechaJornada.DateTime;
            TxtTurno1HoraFin.Time = TxtFechaJornada.DateTime;

            TxtTurno2FechaIni.DateTime = TxtFechaJornada.DateTime;
            TxtTurno2FechaFin.DateTime = TxtFechaJornada.DateTime;

            TxtTurno2HoraIni.Time = TxtFechaJornada.DateTime;
            TxtTurno2HoraFin.Time = TxtFechaJornada.DateTime;

            Capa_Negocio.ConsultaConductorJornada cjornada = new Capa_Negocio.ConsultaConductorJornada();

            // This lookup runs without a transaction set on the query object.
            if (cjornada.ExisteCierreJornada(CodConductor, TxtFechaJornada.DateTime))
            {
                Capa_Negocio.ConductorJornada claborales = cjornada.CargarFicha(CodConductor, TxtFechaJornada.DateTime);

                tipoJornada = claborales.TIPO_JORNADA;
                // Any value other than "P", including empty, is shown as a continuous day.
                if (claborales.TIPO_JORNADA == "P")
                {
                    checkButton1.Checked = false;
                    checkButton2.Checked = true;
                }
                else
                {
                    checkButton1.Checked = true;
                    checkButton2.Checked = false;
                }
                TxtTurno1Ini.DateTime = claborales.TURNO_1_INI;
                TxtTurno1Fin.DateTime = claborales.TURNO_1_FIN;

                TxtTurno1HoraIni.Time = claborales.TURNO_1_INI;
                TxtTurno1HoraFin.Time = claborales.TURNO_1_FIN;

                // The stored second-shift values are copied even for a continuous day. They stay
                // in the hidden editors and are not saved unless split mode is chosen.
                TxtTurno2FechaIni.DateTime = claborales.TURNO_2_INI;
                TxtTurno2FechaFin.DateTime = claborales.TURNO_2_FIN;

                TxtTurno2HoraIni.Time = claborales.TURNO_2_INI;
                TxtTurno2HoraFin.Time = claborales.TURNO_2_FIN;
            }
            else
            {
                // With no stored record, the form falls back to continuous mode with the date-only
                // values set above.
                tipoJornada = String.Empty;
                checkButton1.Checked = true;
                checkButton2.Checked = false;
            }

            // Called last so the visible controls match the toggles chosen above.
            VisibilidadCamposJordana();
        }

        private void BtAhoraEntradaManyana_Click(object sender, EventArgs e)
        {
            // A single read of the clock feeds both the date and the time editor, so they cannot
            // disagree if the day changes between two reads.
            DateTime Horaynow = DateTime.Now;
            TxtTurno1Ini.DateTime = Horaynow;
            TxtTurno1HoraIni.Time = Horaynow;
        }

        private void BtAhoraSalidaManyana_Click(object sender, EventArgs e)
        {
            DateTime Horaynow = DateTime.Now;
            TxtTurno1Fin.DateTime = Horaynow;
            TxtTurno1HoraFin.Time = Horaynow;
        }

        private void BtAhoraEntradaTarde_Click(object sender, EventArgs e)
        {
            DateTime Horaynow = DateTime.Now;
            TxtTurno2FechaIni.DateTime = Horaynow;
            TxtTurno2HoraIni.Time = Horaynow;
        }

        private void BtAhoraSalidaTarde_Click(object sender, EventArgs e)
        {
            DateTime Horaynow = DateTime.Now;
            TxtTurno2FechaFin.DateTime = Horaynow;
            TxtTurno2HoraFin.Time = Horaynow;
        }
        #endregion CONTROLES
    }
}
