/*
 * Shows the details of one service row as plain text. The constructor reads named columns from the
 * DataRow and joins them into three headed sections: pickup, drop-off and general data. It then
 * places the result in the memo editor. The accept button only closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Integraciones.BookingGo
{
    public partial class Frm_BookingGo_DetalleServicio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The row must contain every column read below, because DataRow's indexer throws
        /// ArgumentException for a column name it lacks, so the form cannot be built from a row of
        /// another table.
        /// </summary>
        public Frm_BookingGo_DetalleServicio(DataRow dr)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtInformacion);

            // Text is built by repeated concatenation, and each line ends with Environment.NewLine
            // so the memo shows one field per line.
            string Informacion = String.Empty;

            Informacion += "Origen" + Environment.NewLine + "------------------------------------" + Environment.NewLine;
            // Coordinates print as latitude,longitude; a DBNull value turns into empty text, so a
            // missing point shows as just a comma.
            Informacion += "Loc: " + dr["pickup_latitude"]?.ToString() + "," + dr["pickup_longitude"]?.ToString() + Environment.NewLine;
            Informacion += "Dirección: " + dr["pickup_address"]?.ToString() + Environment.NewLine;
            Informacion += "C.P.: " + dr["pickup_postcode"]?.ToString() + Environment.NewLine;
            Informacion += "Tipo: " + dr["pickup_type"]?.ToString() + Environment.NewLine;
            Informacion += Environment.NewLine;

            Informacion += "Destino" + Environment.NewLine + "------------------------------------" + Environment.NewLine;
            Informacion += "Loc: " + dr["dropoff_latitude"]?.ToString() + "," + dr["dropoff_longitude"]?.ToString() + Environment.NewLine;
            Informacion += "Dirección: " + dr["dropoff_address"]?.ToString() + Environment.NewLine;
            Informacion += "C.P.: " + dr["dropoff_postcode"]?.ToString() + Environment.NewLine;
            Informacion += "Tipo: " + dr["dropoff_type"]?.ToString() + Environment.NewLine;
            Informacion += Environment.NewLine;

            Informacion += "Información" + Environment.NewLine + "------------------------------------" + Environment.NewLine;
            Informacion += "Estado: " + dr["status"]?.ToString() + Environment.NewLine;
            Informacion += "Ref.: " + dr["reference"]?.ToString() + Environment.NewLine;
            Informacion += "ID: " + dr["legId"]?.ToString() + Environment.NewLine;
            Informacion += "Fecha/Hora: " + dr["pickup_date"]?.ToString() + Environment.NewLine;
            Informacion += "Tipo vehículo: " + dr["vehicle_type"]?.ToString() + Environment.NewLine;
            Informacion += "Núm. vuelo: " + dr["flight_number"]?.ToString() + Environment.NewLine;
            Informacion += "Importe: " + dr["price_amount"]?.ToString() + Environment.NewLine;
            Informacion += "Comentarios: " + dr["additional_comments"]?.ToString() + Environment.NewLine;
            Informacion += "Encuentro: " + dr["meet_and_greet"]?.ToString() + Environment.NewLine;
            Informacion += "Pax: " + dr["passenger_count"]?.ToString() + Environment.NewLine;
            // Title, name and phone share one line, so title Sr, name X and phone 600 give
            // "Pasajero: Sr X (tel. 600)".
            Informacion += "Pasajero: " + dr["passenger_title"]?.ToString() + " " + dr["passenger_name"]?.ToString()
                                        + " (tel. " + dr["passenger_telephone_number"]?.ToString() + ")" + Environment.NewLine;

            TxtInformacion.EditValue = Informacion;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Closing is the only action, and nothing in the row is changed.
            this.Close();
        }
    }
}
