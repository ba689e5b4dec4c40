/*
 * The constructor builds the grid, loads the day's services with their vehicle's Webfleet number,
 * and then adds two columns of its own to that table: a tick column set to true on every row and a
 * result column. Sending walks the table in row order. For each ticked row it builds one order
 * from the company's stored Webfleet credentials and the row's fields, fills the destination
 * through Destino, and writes either the send's return value or the exception message into the
 * row. Coordenada turns each stored coordinate text into Webfleet's form before it goes into the
 * order. Rows can be sent again, and each send overwrites the earlier result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.TomTom;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Integraciones.TomTom
{
    /// <summary>
    /// Sends the day's services whose vehicle has a Webfleet object number to the vehicles'
    /// navigators, one destination order per ticked service, and shows each answer in the row.
    /// The destination is the arrival place of a charter service, or the last stop of a route.
    /// </summary>
    public class Frm_TomTom_EnvioOrdenesMasivo : XtraForm
    {
        private DateTime Dia;
        private GridControl GridServicios = new GridControl();
        private GridView gvServicios = new GridView();
        /// <summary>
        /// The day's services; SELECCIONADO and RESULTADO are not part of the query and are added
        /// to the table in the constructor.
        /// </summary>
        private DataTable dt;

        public Frm_TomTom_EnvioOrdenesMasivo(DateTime Dia)
        {
            this.Dia = Dia;
            GridServicios.MainView = gvServicios;
            GridServicios.ViewCollection.Add(gvServicios);
            gvServicios.GridControl = GridServicios;
            gvServicios.OptionsView.ShowGroupPanel = false;
            GridServicios.Location = new Point(12, 12);
            GridServicios.Size = new Size(860, 420);
            GridServicios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SimpleButton BtEnviar = new SimpleButton { Text = "tEnviar", Tag = "tEnviar", Location = new Point(686, 442), Size = new Size(90, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            SimpleButton BtCerrar = new SimpleButton { Text = "tCerrar", Tag = "tCerrar", Location = new Point(782, 442), Size = new Size(90, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            BtEnviar.Click += BtEnviar_Click;
            BtCerrar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { GridServicios, BtEnviar, BtCerrar });
            Text = "tEnviarOrdenWebfleet";
            Tag = "tEnviarOrdenWebfleet";
            ClientSize = new Size(884, 476);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = BtCerrar;
            Utilidades.AplicarIdiomaFormulario(this);

            int i = 0;
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), true, false, i++, 30);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", Utilidades.Traducir("tCodigo"), i++, 60);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 60);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 200);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 80);
            Utilidades.AnadirColumna(gvServicios, "COD_TOMTOM", "TomTom", i++, 80);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), i++, 150);
            Utilidades.AnadirColumna(gvServicios, "RESULTADO", Utilidades.Traducir("tResultado"), i++, 150);
            // Only the tick column can be edited; the result column is filled by sending.
            Utilidades.ColumnasEditables(gvServicios, new List<string> { "SELECCIONADO" });

            dt = new ConsultaVServUnificada().ConsultaServiciosConVehiculosTomTom(Dia);
            // Added after loading so that the grid binds to them; every service starts ticked.
            dt.Columns.Add("SELECCIONADO", typeof(bool));
            dt.Columns.Add("RESULTADO", typeof(string));
            foreach (DataRow dr in dt.Rows) dr["SELECCIONADO"] = true;
            GridServicios.DataSource = dt;
        }

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            // Commits a tick that is still being edited, so the loop below reads the current
            // value.
            gvServicios.CloseEditor();
            // Read on every click, so credentials changed while this form is open apply to the
            // next send.
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.MostrarWaitingForm();
            foreach (DataRow dr in dt.Rows)
            {
                // Unticked rows are skipped and keep whatever result they already had.
                if (!Convert.ToBoolean(dr["SELECCIONADO"])) continue;
                TomTom_Webfleet_Orden orden = new TomTom_Webfleet_Orden(config.TOM_TOM_WEBFLEET_CUENTA, config.TOM_TOM_WEBFLEET_USUARIO, config.TOM_TOM_WEBFLEET_PASSWORD);
                orden.ObjectNo = Convert.ToString(dr["COD_TOMTOM"]);
                // The order id joins the service code and the invoice series with a hyphen, e.g.
                // code 120 and series A give 120-A.
                orden.OrderId = dr["COD_SERV"] + "-" + dr["SERIE_FACT"];
                orden.OrderText = Convert.ToString(dr["DESCRIPCION"]);
                orden.OrderDate = TomTom_Utilidades.ConvertirFecha_Webfleet(Dia);
                // A service without a departure time is sent with an empty time instead of going
                // through the conversion.
                orden.OrderTime = dr["HORA_SALIDA"] == DBNull.Value ? string.Empty : TomTom_Utilidades.ConvertirHora_Webfleet(Convert.ToDateTime(dr["HORA_SALIDA"]));
                orden.Contact = string.Empty;
                Destino(orden, dr);
                // One failing order does not stop the rest: its exception message goes into its
                // own row and the loop moves on.
                try
                {
                    dr["RESULTADO"] = orden.EnvioOrden();
                }
                catch (Exception ex)
                {
                    dr["RESULTADO"] = ex.Message;
                }
            }
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Fills the order's place: the charter service's arrival, or the route's last stop.
        /// </summary>
        private void Destino(TomTom_Webfleet_Orden orden, DataRow dr)
        {
            // All four place fields start empty, so a route without stops, or a row that is
            // neither a charter nor linked to a route, is sent with no place.
            orden.Longitude = orden.Latitude = orden.City = orden.Street = string.Empty;
            // Type D rows are loaded as charter services by code and series; every other type is
            // treated as a route service.
            if (Convert.ToString(dr["TIPO"]) == "D")
            {
                ServicioDiscrecional s = new ConsultaServicioDiscrecional().CargarFicha(Convert.ToInt32(dr["COD_SERV"]), Convert.ToString(dr["SERIE_FACT"]));
                // In both branches longitude comes from the Y coordinate and latitude from the X
                // coordinate.
                orden.Longitude = Coordenada(s.COOR_Y_LUGAR_LLEGADA);
                orden.Latitude = Coordenada(s.COOR_X_LUGAR_LLEGADA);
                orden.City = s.POBLACION_LLEGADA ?? string.Empty;
                orden.Street = s.LUGAR_LLEGADA ?? string.Empty;
            }
            else if (dr["COD_SERV_RUTA"] != DBNull.Value)
            {
                List<ServRutaParada> paradas = new ConsultaServRutaParada().CargarGrid(Convert.ToInt32(dr["COD_SERV_RUTA"]));
                // No stops: the place stays empty.
                if (paradas.Count == 0) return;
                // The destination is the last stop in the order the stop list is returned.
                ServRutaParada p = paradas[paradas.Count - 1];
                orden.Longitude = Coordenada(p.COOR_Y);
                orden.Latitude = Coordenada(p.COOR_X);
                orden.City = p.POBLACION ?? string.Empty;
                orden.Street = p.LUGAR_PARADA ?? string.Empty;
            }
        }

        /// <summary>
        /// A stored decimal coordinate in Webfleet's whole-number form; empty when there is none.
        /// </summary>
        private static string Coordenada(string coord)
        {
            double d;
            // Takes a comma or a point as the decimal separator and parses independently of
            // culture, so 41,38 and 41.38 both read as 41.38; null, empty or unreadable text gives
            // an empty coordinate.
            if (!double.TryParse((coord ?? string.Empty).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return string.Empty;
            return TomTom_Utilidades.ConvertirCoordenada_GoogleMaps_Webfleet(d);
        }
    }
}
