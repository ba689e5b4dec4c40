/*
 * Reads the day's discretionary and repeat services from the business layer and merges them into
 * one table. For each row it builds a text body at the detail level chosen in the radio group,
 * then creates an Outlook appointment for it, or only for the row matching CodServDiscre when that
 * is set. Each appointment is created in its own call, so one failing row does not stop the rest.
 * Any failure sets a shared flag that suppresses the final success message, and the form closes
 * when the loop ends.
 */
using System;
using System.Data;
using Microsoft.Office.Interop.Outlook;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Application = System.Windows.Forms.Application;
using Exception = System.Exception;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_SincronizacionOutlook : DevExpress.XtraEditors.XtraForm
    {
        private DateTime DiaDietario;
        /// <summary>
        /// Set by AnadirAppointmentOutlook when a row fails and never reset, so one failed row is
        /// enough to skip the success alert.
        /// </summary>
        private bool ErrorEnElProcesoDeSincronizacion = false;
        /// <summary>
        /// -1 means every row is synchronised; any other value limits the work to rows whose
        /// COD_SERV equals it. If no row matches, nothing is created but the success alert still
        /// shows.
        /// </summary>
        public int CodServDiscre = -1;

        public Frm_SincronizacionOutlook(DateTime DiaDietario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;

            // Clears the caption that the language pass set from the form's Tag.
            this.Text = string.Empty;
            LblExplicacion.Text = Utilidades.Traducir("tExplicacionSincronizacionOutlook");
            // Sets the default detail level to the first radio item's value, which the click
            // handler compares against.
            rdNivelDetalle.EditValue = "AMPLIO";
        }

        private void BtSincronizar_Click(object sender, EventArgs e)
        {
            // The wait form is shown before the try block so the finally block can always close
            // it. If a query throws, the alert and Close below are skipped and the exception
            // leaves the handler.
            Utilidades.MostrarWaitingForm();
            try
            {

            Capa_Negocio.Dietario objDietario = new Capa_Negocio.Dietario();

            DataTable objTablaDiscre = objDietario.ObtenerServiciosDiscrecionales(DiaDietario);
            DataTable objTablaReite = objDietario.ObtenerServiciosReiteracion(DiaDietario);
            // This is the same instance as objTablaDiscre, so Merge adds the repeat rows into the
            // discretionary table itself.
            DataTable objTablaServicios = objTablaDiscre;
            objTablaServicios.Merge(objTablaReite);

            foreach (DataRow objRow in objTablaServicios.Rows)
            {
                string sServicio = string.Empty;

                // If EditValue matches neither branch, sServicio stays empty and the appointment
                // is still created with an empty body.
                if (rdNivelDetalle.EditValue == "AMPLIO")
                {
                    sServicio += Utilidades.Traducir("tCliente") + ": " + Convert.ToString(objRow["NOMBRE"]) + Environment.NewLine;

                    sServicio += Utilidades.Traducir("tServicio") + ": " + Convert.ToString(objRow["DESCRIPCION"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tPlazas") + ": " + Convert.ToString(objRow["NUM_PLAZAS"]) + Environment.NewLine;
                    // The separator lines split the wide body into sections: service, times, crew,
                    // places, notes and itinerary.
                    sServicio += "___________________________" + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tSalida") + ": " + Utilidades.FechaToString(Convert.ToDateTime(objRow["FECHA_SALIDA"])) + " " + Convert.ToString(objRow["HORA_PRESENTACION"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tLlegada") + ": " + Utilidades.FechaToString(Convert.ToDateTime(objRow["FECHA_LLEGADA"])) + " " + Convert.ToString(objRow["HORA_LLEGADA"]) + Environment.NewLine;

                    sServicio += "___________________________" + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tConductor") + ": " + Convert.ToString(objRow["CONDUCTOR"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tVehiculo") + ": " + Convert.ToString(objRow["MATRICULA"]) + Environment.NewLine;
                    sServicio += "___________________________" + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tLugarSalida") + ": " + Convert.ToString(objRow["LUGAR_SALIDA"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tLugarLlegada") + ": " + Convert.ToString(objRow["LUGAR_LLEGADA"]) + Environment.NewLine;
                    sServicio += "___________________________" + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tAnotaciones") + ": " + Convert.ToString(objRow["ANOTACIONES"]) + Environment.NewLine;
                    sServicio += "___________________________" + Environment.NewLine;
                    // The itinerary text is added last, without a label.
                    sServicio += Convert.ToString(objRow["DESC_ITINERARIO"]) + Environment.NewLine;
                }
                else if (rdNivelDetalle.EditValue == "BASICO")
                {
                    // The basic body leaves out the separators, arrival place, notes and
                    // itinerary.
                    sServicio += Utilidades.Traducir("tCliente") + ": " + Convert.ToString(objRow["NOMBRE"]) + Environment.NewLine;

                    sServicio += Utilidades.Traducir("tServicio") + ": " + Convert.ToString(objRow["DESCRIPCION"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tPlazas") + ": " + Convert.ToString(objRow["NUM_PLAZAS"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tSalida") + ": " + Utilidades.FechaToString(Convert.ToDateTime(objRow["FECHA_SALIDA"])) + " " + Convert.ToString(objRow["HORA_PRESENTACION"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tLlegada") + ": " + Utilidades.FechaToString(Convert.ToDateTime(objRow["FECHA_LLEGADA"])) + " " + Convert.ToString(objRow["HORA_LLEGADA"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tConductor") + ": " + Convert.ToString(objRow["CONDUCTOR"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tVehiculo") + ": " + Convert.ToString(objRow["MATRICULA"]) + Environment.NewLine;
                    sServicio += Utilidades.Traducir("tLugarSalida") + ": " + Convert.ToString(objRow["LUGAR_SALIDA"]) + Environment.NewLine;
                }

                if (CodServDiscre != -1)
                {
                    if (Convert.ToInt32(objRow["COD_SERV"]) == CodServDiscre)
                    {
                        AnadirAppointmentOutlook(objRow, sServicio);
                    }
                }
                else
                {
                    AnadirAppointmentOutlook(objRow, sServicio);
                }
            }
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }

            // Per-row errors have already been shown by AnadirAppointmentOutlook, one alert for
            // each failed row.
            if (!ErrorEnElProcesoDeSincronizacion)
            {
                Uc_MessageBox.Alert("tInformacion", "MSincronizacionConOutlookFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
            }

            // The form closes whether or not any row failed.
            Close();
        }

        /// <summary>
        /// Starts a new Outlook application object for each row and saves one appointment built
        /// from the row's dates, hours and name.
        /// </summary>
        private void AnadirAppointmentOutlook(DataRow r, string sServicio)
        {
            Microsoft.Office.Interop.Outlook.Application Outlook = null;

            try
            {
                Outlook = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook.AppointmentItem pObjAppointment = (Microsoft.Office.Interop.Outlook.AppointmentItem)Outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem);

                DateTime dStart = Convert.ToDateTime(r["FECHA_SALIDA"]);
                DateTime dStartHora = Convert.ToDateTime(r["HORA_PRESENTACION"]);
                DateTime dEnd = Convert.ToDateTime(r["FECHA_LLEGADA"]);
                DateTime dEndHora = Convert.ToDateTime(r["HORA_LLEGADA"]);
                // Takes the day from the FECHA column and the hour and minute from the HORA
                // column, with seconds set to zero; a presentation hour of 08:30 gives a start at
                // 08:30:00 on the departure day.
                DateTime dFechaYHoraSalida = new DateTime(dStart.Year, dStart.Month, dStart.Day, dStartHora.Hour, dStartHora.Minute, 0);
                DateTime dFechaYHoraLlegada = new DateTime(dEnd.Year, dEnd.Month, dEnd.Day, dEndHora.Hour, dEndHora.Minute, 0);

                pObjAppointment.Start = dFechaYHoraSalida;
                pObjAppointment.End = dFechaYHoraLlegada;
                pObjAppointment.Body = sServicio;
                // The subject is NOMBRE and DESCRIPCION joined by " - ".
                pObjAppointment.Subject = Convert.ToString(r["NOMBRE"]) + " - " + Convert.ToString(r["DESCRIPCION"]);
                pObjAppointment.AllDayEvent = false;
                pObjAppointment.Save();
            }
            catch (Exception)
            {
                // Also catches conversion errors from the row values, such as an empty hour
                // column, so those rows fail in the same way as an Outlook error.
                ErrorEnElProcesoDeSincronizacion = true;
                Uc_MessageBox.Alert("tError", "MErrorAlSincronizarConAgendaDeOutlook", Uc_MessageBox.Tipo.Error);
            }
            finally
            {
                // Only clears the local reference.
                Outlook = null;
            }
        }
    }
}
