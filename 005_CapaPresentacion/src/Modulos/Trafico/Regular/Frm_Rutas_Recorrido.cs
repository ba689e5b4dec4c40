/*
 * Displays a route's stops and recorded track on a map page inside an embedded browser, and lets
 * the user delete the recorded track. Showing the form navigates the browser to a page read from
 * configuration. When that page finishes loading, the stops and track for the route code passed to
 * the constructor are queried and turned into JSON. They are then handed to a script function in
 * the page. The delete button removes the track rows for that same route code and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Newtonsoft.Json;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas_Recorrido : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Route code that keys both map queries and the track deletion.
        /// </summary>
        int CodServRuta;

        public Frm_Rutas_Recorrido(int codServRuta)
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            this.CodServRuta = codServRuta;
        }
        
        /// <summary>
        /// Navigating here rather than in the constructor means the map is only loaded once the
        /// form is visible. The data is pushed later, from DocumentCompleted.
        /// </summary>
        private void Frm_Rutas_Recorrido_Shown(object sender, EventArgs e)
        {
            string strPagina = Capa_Presentacion.Utiles.Utilidades.GetDynVar("url_visualizar_servicios_mapa");
            WebBrowserMapa.Navigate(strPagina);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtEliminarRecorrido_Click(object sender, EventArgs e)
        {
            // Rows are deleted one at a time from a fresh query. If the route has no recorded
            // track, the loop does nothing but the success message still appears.
            if (Uc_MessageBox.Confirm("MAtencion", "MVaAEliminarElRecorridoGuardadoDeseaContinuar"))
            {
                ConsultaServRutaRecorrido oCons = new ConsultaServRutaRecorrido();
                DataTable dtRecorrido = oCons.ConsultaGrid(this.CodServRuta);
                foreach(DataRow dr in dtRecorrido.Rows)
                {
                    ServRutaRecorrido oServRutaRecorrido = new ServRutaRecorrido();
                    oServRutaRecorrido.COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
                    oServRutaRecorrido.COD_SERV_RUTA_RECORRIDO = Convert.ToInt32(dr["COD_SERV_RUTA_RECORRIDO"]);
                    oServRutaRecorrido.Delete();
                }
                Uc_MessageBox.Alert("MInfo", "MSeHaEliminadoElRecorrido", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Data can only be sent after the page has loaded, because InvokeScript needs the page's
        /// CargarServicio function to exist.
        /// </summary>
        private void WebBrowserMapa_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.CargarMapa();
        }

        private void CargarMapa()
        {
            Utilidades.MostrarWaitingForm();
            DataTable dtParadas = new DataTable();
            ConsultaServRutaParada oCons = new ConsultaServRutaParada();
            dtParadas = oCons.ConsultaGrid(this.CodServRuta);
            string jsonParadas = this.CargarParadas(dtParadas);
            DataTable dtRecorrido = new DataTable();
            ConsultaServRutaRecorrido oCons2 = new ConsultaServRutaRecorrido();
            dtRecorrido = oCons2.ConsultaGrid(this.CodServRuta);
            string jsonRecorrido = this.CargarRecorrido(dtRecorrido);
            // The page receives a mode string and two JSON arrays. Each array is "[]" when its
            // query returns no rows.
            WebBrowserMapa.Document.InvokeScript("CargarServicio", new Object[] { "reiteracion", jsonParadas, jsonRecorrido });
            // Lets the browser process the script call before the waiting form is removed.
            System.Windows.Forms.Application.DoEvents();
            Utilidades.CerrarWaitingForm();
        }

        private string CargarParadas(DataTable dtParadas)
        {
            List<Parada> listParada = new List<Parada>();
            foreach (DataRow dr in dtParadas.Rows)
            {
                Parada oParada = new Parada();
                oParada.COOR_X = Convert.ToString(dr["COOR_X"]);
                oParada.COOR_Y = Convert.ToString(dr["COOR_Y"]);
                // A null HORA_PARADA makes Convert.ToDateTime throw, whereas null text columns
                // simply become empty strings.
                oParada.HORA_PARADA = Utilidades.HoraToString(Convert.ToDateTime(dr["HORA_PARADA"]));
                oParada.LUGAR_PARADA = Convert.ToString(dr["LUGAR_PARADA"]);
                listParada.Add(oParada);
            }
            return JsonConvert.SerializeObject(listParada, Formatting.Indented);
        }

        private string CargarRecorrido(DataTable dtRecorrido)
        {
            List<Recorrido> listRecorrido = new List<Recorrido>();
            foreach (DataRow dr in dtRecorrido.Rows)
            {
                Recorrido oRecorrido = new Recorrido();
                oRecorrido.LAT = Convert.ToString(dr["LAT"]);
                // The source column is LONG, but the JSON key is LON, taken from the field name.
                oRecorrido.LON = Convert.ToString(dr["LONG"]);
                oRecorrido.FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
                listRecorrido.Add(oRecorrido);
            }
            return JsonConvert.SerializeObject(listRecorrido, Formatting.Indented);
        }
    }

    /// <summary>
    /// Newtonsoft serializes these public fields under their own names, so renaming a field changes
    /// the keys the map page reads.
    /// </summary>
    public class Parada
    {
        public string COOR_X = string.Empty;
        public string COOR_Y = string.Empty;
        public string HORA_PARADA = string.Empty;
        public string LUGAR_PARADA = string.Empty;
        public Parada()
        {
        }
    }

    public class Recorrido
    {
        public string LAT = string.Empty;
        public string LON = string.Empty;
        /// <summary>
        /// Serialized as a JSON date string, not through HoraToString as stop times are.
        /// </summary>
        public DateTime FECHA_HORA = DateTime.MinValue;
        public Recorrido()
        {
        }
    }
}
