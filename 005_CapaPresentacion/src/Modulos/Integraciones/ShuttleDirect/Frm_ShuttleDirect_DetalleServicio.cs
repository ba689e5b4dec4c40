/*
 * Shows one ShuttleDirect service record from a DataRow as text in a memo box, with one button
 * that closes the form. The constructor builds the controls, passes the form and memo to the
 * Utilidades helpers, then writes each column as a "name: value" line in a fixed order. Only the
 * six flight and transfer date/time columns are parsed and reformatted.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Integraciones.ShuttleDirect
{
    public partial class Frm_ShuttleDirect_DetalleServicio : XtraForm
    {
        #region Constructor
        /// <summary>
        /// The row must hold every column read below. A missing column makes the indexer throw, and
        /// a DBNull in any of the six date/time columns makes Convert.ToDateTime throw, so the form
        /// is never built.
        /// </summary>
        public Frm_ShuttleDirect_DetalleServicio(DataRow dr)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtInformacion);

            string Informacion = string.Empty;
            // Environment.NewLine ends every line except the last, so the memo shows one field per
            // line with no trailing blank line.
            string SP = Environment.NewLine;

            // Dates and times are read from separate columns, and each value is passed to its own
            // helper, FechaToString or HoraToString.
            string DateTransfer = Utilidades.FechaToString(Convert.ToDateTime(dr["datetransfer"]));
            string TimeTransfer = Utilidades.HoraToString(Convert.ToDateTime(dr["timetransfer"]));
            string DepartureDateFlight = Utilidades.FechaToString(Convert.ToDateTime(dr["departuredateflight"]));
            string DepartureTimeFlight = Utilidades.HoraToString(Convert.ToDateTime(dr["departuretimeflight"]));
            string ArrivalDateFlight = Utilidades.FechaToString(Convert.ToDateTime(dr["arrivaldateflight"]));
            string ArrivalTimeFlight = Utilidades.HoraToString(Convert.ToDateTime(dr["arrivaltimeflight"]));
            // These two columns are not parsed as dates. They keep Convert.ToString's default text
            // for whatever type the column holds, and a DBNull becomes an empty string.
            string BookingDate = Convert.ToString(dr["bookingdate"]);
            string DateModified = Convert.ToString(dr["datemodified"]);

            // string.Format writes DBNull as empty text, so an empty column still shows its label.
            // For example, barcode "A1" gives "barcode: A1" followed by a newline.
            Informacion += string.Format("barcode: {0}{1}", dr["barcode"], SP) +
                           string.Format("type: {0}{1}", dr["type"], SP) +
                           string.Format("vehicleType: {0}{1}", dr["vehicleType"], SP) +
                           string.Format("status: {0}{1}", dr["status"], SP) +
                           "datetransfer: " + DateTransfer + SP +
                           "timetransfer: " + TimeTransfer + SP +
                           string.Format("meridian: {0}{1}", dr["meridian"], SP) +
                           string.Format("origin: {0}{1}", dr["origin"], SP) +
                           string.Format("destination: {0}{1}", dr["destination"], SP) +
                           string.Format("addressproperty: {0}{1}", dr["addressproperty"], SP) +
                           string.Format("passengername: {0}{1}", dr["passengername"], SP) +
                           string.Format("phone: {0}{1}", dr["phone"], SP) +
                           string.Format("flight: {0}{1}", dr["flight"], SP) +
                           string.Format("airline: {0}{1}", dr["airline"], SP) +
                           string.Format("originairport: {0}{1}", dr["originairport"], SP) +
                           string.Format("destinationairport: {0}{1}", dr["destinationairport"], SP) +
                           string.Format("pax: {0}{1}", dr["pax"], SP) +
                           string.Format("adults: {0}{1}", dr["adults"], SP) +
                           string.Format("children: {0}{1}", dr["children"], SP) +
                           string.Format("babies: {0}{1}", dr["babies"], SP) +
                           string.Format("extras: {0}{1}", dr["extras"], SP) +
                           string.Format("observations: {0}{1}", dr["observations"], SP) +
                           string.Format("confirmationcode: {0}{1}", dr["confirmationcode"], SP) +
                           string.Format("confirmedby: {0}{1}", dr["confirmedby"], SP) +
                           "departuredateflight: " + DepartureDateFlight + SP +
                           "departuretimeflight: " + DepartureTimeFlight + SP +
                           "arrivaldateflight: " + ArrivalDateFlight + SP +
                           "arrivaltimeflight: " + ArrivalTimeFlight + SP +
                           string.Format("agent: {0}{1}", dr["agent"], SP) +
                           string.Format("agentreference: {0}{1}", dr["agentreference"], SP) +
                           string.Format("poiId: {0}{1}", dr["poiId"], SP) +
                           string.Format("id: {0}{1}", dr["id"], SP) +
                           "bookingdate: " + BookingDate + SP +
                           "datemodified: " + DateModified;

            // The text is assigned in one step, after the whole string is built.
            TxtInformacion.EditValue = Informacion;
        }
        #endregion

        #region Eventos
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Closes the form without setting a DialogResult.
            Close();
        }
        #endregion
    }
}
