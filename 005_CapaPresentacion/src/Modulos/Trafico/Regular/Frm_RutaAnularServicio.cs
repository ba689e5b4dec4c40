/*
 * Cancels one service repetition, identified by the code passed to the constructor. On accept, the
 * form validates and asks for confirmation. It then reloads the record and takes the departure
 * month's day string from the route's yearly calendar and, if the route has one, from its exercise
 * calendar; an 'O' on the departure day in either blocks the cancellation. The remaining work runs
 * in one transaction: refuse if the record has an invoice code, insert a cancelled-day row for
 * route and date with the reason, delete the repetition and commit. A rollback undoes everything
 * on any failure.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_RutaAnularServicio : XtraForm
    {
        /// <summary>
        /// Set true only after a successful commit, so code holding the form can tell afterwards
        /// whether the deletion happened.
        /// </summary>
        public bool eliminado;
        public int COD_SERV_REITERACION;

        public Frm_RutaAnularServicio(int COD_SERV_REITERACION)
        {
            // The date box is locked and masked, so the user can't edit it; Load fills it from the
            // record.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            eliminado = false;
            this.COD_SERV_REITERACION = COD_SERV_REITERACION;
        }
        private void Frm_RutaAnularServicio_Load(object sender, EventArgs e)
        {
            // Only the departure date is shown; the record is loaded again when the user accepts.
            ServReiteracion reit = new ConsultaServReiteracion().CargarFicha(this.COD_SERV_REITERACION);
            TxtFecha.DateTime = reit.FECHA_SALIDA;
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> exClud = new List<string>();
            exClud.Add(TxtMotivo.Name);
            // TxtMotivo is passed as an exclusion to the form validation.
            if (!ValidarFormularios.ValidarForm(this, exClud.ToArray())) { return; }

            if (Uc_MessageBox.Confirm("MAtencion", "MQuiereAnularElServicio"))
            {
                var serv_reiteracion = new ConsultaServReiteracion().CargarFicha(this.COD_SERV_REITERACION);
                // The route calendar is looked up by route code and the departure year as text.
                var rutaFestivo = new ConsultaServRutaFestivo().CargarFicha(serv_reiteracion.COD_SERV_RUTA, serv_reiteracion.FECHA_SALIDA.Year.ToString());

                CalendarioEjercicio calen = null;
                var cod_calendario = new ConsultaServicioRuta().CargarFicha(serv_reiteracion.COD_SERV_RUTA).COD_CALENDARIO;
                // With a calendar code of zero or less, calen stays null, calVacaciones stays
                // empty and the vacation check below is skipped.
                if (cod_calendario > 0) { calen = new ConsultaCalendarioEjercicio().CargarFicha(cod_calendario, serv_reiteracion.FECHA_SALIDA.Year); }

                // Empty strings mean no calendar data, and the Length > 0 guards below then skip
                // that check.
                string calFestivo = String.Empty;
                string calVacaciones = String.Empty;
                switch (serv_reiteracion.FECHA_SALIDA.Month)
                {
                    case 1:
                        calFestivo = rutaFestivo.MES1;
                        if (calen != null) { calVacaciones = calen.MES1; }
                        break;
                    case 2:
                        calFestivo = rutaFestivo.MES2;
                        if (calen != null) { calVacaciones = calen.MES2; }
                        break;
                    case 3:
                        calFestivo = rutaFestivo.MES3;
                        if (calen != null) { calVacaciones = calen.MES3; }
                        break;
                    case 4:
                        calFestivo = rutaFestivo.MES4;
                        if (calen != null) { calVacaciones = calen.MES4; }
                        break;
                    case 5:
                        calFestivo = rutaFestivo.MES5;
                        if (calen != null) { calVacaciones = calen.MES5; }
                        break;
                    case 6:
                        calFestivo = rutaFestivo.MES6;
                        if (calen != null) { calVacaciones = calen.MES6; }
                        break;
                    case 7:
                        calFestivo = rutaFestivo.MES7;
                        if (calen != null) { calVacaciones = calen.MES7; }
                        break;
                    case 8:
                        calFestivo = rutaFestivo.MES8;
                        if (calen != null) { calVacaciones = calen.MES8; }
                        break;
                    case 9:
                        calFestivo = rutaFestivo.MES9;
                        if (calen != null) { calVacaciones = calen.MES9; }
                        break;
                    case 10:
                        calFestivo = rutaFestivo.MES10;
                        if (calen != null) { calVacaciones = calen.MES10; }
                        break;
                    case 11:
                        calFestivo = rutaFestivo.MES11;
                        if (calen != null) { calVacaciones = calen.MES11; }
                        break;
                    case 12:
                        calFestivo = rutaFestivo.MES12;
                        if (calen != null) { calVacaciones = calen.MES12; }
                        break;
                }

                // Each month string holds one character per day, indexed from zero. For a
                // departure on 15 March, MES3 is picked and index 14 is tested for 'O'.
                if ((calFestivo.Length > 0 && calFestivo[serv_reiteracion.FECHA_SALIDA.Day - 1] == 'O') || (calVacaciones.Length > 0 && calVacaciones[serv_reiteracion.FECHA_SALIDA.Day - 1] == 'O'))
                {
                    Uc_MessageBox.Alert("tError", "MNoSePuedeAnularElServicioPorqueEstaComoForzadoEnElCalendario", Uc_MessageBox.Tipo.Error);
                    return;
                }

                // Everything from here uses this transaction, so the cancelled-day insert and the
                // delete either both persist or neither does.
                var trans = InterfaceSQL.AbrirTransaccion();
                var Cconsulta = new ConsultaServReiteracion() { TRANS = trans };
                // The record is read again through the transaction, so the invoice check and the
                // delete both work on that read.
                var serv_iter_eliminar = Cconsulta.CargarFicha(this.COD_SERV_REITERACION);
                serv_iter_eliminar.TRANS = trans;

                // A non-empty invoice code stops the cancellation before anything is written.
                if (serv_iter_eliminar.COD_FACTURA.Length > 0)
                {
                    trans.Rollback();
                    Uc_MessageBox.Alert("tError", "MNoPosibleEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
                    return;
                }

                var serv_ruta_dia_anulado = new ServRutaDiaAnulado() { TRANS = trans };
                serv_ruta_dia_anulado.COD_SERV_RUTA = serv_iter_eliminar.COD_SERV_RUTA;
                serv_ruta_dia_anulado.FECHA = serv_iter_eliminar.FECHA_SALIDA;
                serv_ruta_dia_anulado.MOTIVO = TxtMotivo.Text;

                // A return value of -1 counts as failure. The cancelled-day row is written before
                // the repetition is deleted, and a failure at either step rolls both back.
                if (serv_ruta_dia_anulado.Insert() == -1)
                {
                    trans.Rollback();
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                if (serv_iter_eliminar.Delete() == -1)
                {
                    trans.Rollback();
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                // eliminado is set only after the commit, so a rollback path leaves it false.
                trans.Commit();
                eliminado = true;
                Uc_MessageBox.Alert("tAtencion", "MRecuerdeQuePuedeDeshacerEstaAccionDesdeLaFichaDeLaRutaEnLaPestañaDiasAnulados", Uc_MessageBox.Tipo.Info);
                Close();
            }
        }
    }
}
