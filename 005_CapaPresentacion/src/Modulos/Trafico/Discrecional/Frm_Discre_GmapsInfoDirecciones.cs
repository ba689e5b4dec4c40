/*
 * Takes departure and arrival coordinates, asks API_GMAPS for route details when the form loads,
 * and shows distance, duration and both geolocated addresses in disabled fields. On accept, the
 * displayed distance is parsed into DistanciaKms and UsarKms is set, both public so the caller can
 * read them once the form closes; cancel closes without touching either.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraScheduler;
using System.Globalization;
using Capa_Negocio;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discre_GmapsInfoDirecciones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept as strings and passed unchanged to ObtenerInfoDirecciones; the constructor sets
        /// them before the Load event reads them.
        /// </summary>
        public string CoordXSalida, CoordYSalida, CoordXLlegada, CoordYLlegada;

        public bool UsarKms = false;
        public decimal DistanciaKms = 0;

        public Frm_Discre_GmapsInfoDirecciones(string coordXSalida, string coordYSalida, string coordXLlegada, string coordYLlegada)
        {
            InitForm();

            this.CoordXSalida = coordXSalida;
            this.CoordYSalida = coordYSalida;
            this.CoordXLlegada = coordXLlegada;
            this.CoordYLlegada = coordYLlegada;

        }

        private void InitForm()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
        }

        private void Frm_Discre_GmapsInfoDirecciones_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            API_GMAPS gmaps = new API_GMAPS();
            JObject rsult = gmaps.ObtenerInfoDirecciones(CoordXSalida, CoordYSalida, CoordXLlegada, CoordYLlegada);
            // Fields are filled only when "estado" is "ok"; otherwise the distance stays empty,
            // and accepting then sets UsarKms with DistanciaKms still 0.
            if (Convert.ToString(rsult["estado"]) == "ok")
            {
                TxtDistanciaKms.Text = Convert.ToString(rsult["DISTANCIA_KMS"]);
                TxtDuracionHoras.Text = Convert.ToString(rsult["DURACION_HORA"]);
                TxtLugarSalida.Text = Convert.ToString(rsult["DIRECCION_SALIDA"]);
                TxtLugarLlegada.Text = Convert.ToString(rsult["DIRECCION_LLEGADA"]);
            }
        }


        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The text is read with a comma decimal separator, so "12,5" gives 12.5.
            if (TxtDistanciaKms.Text.Length > 0) DistanciaKms = Decimal.Parse(TxtDistanciaKms.Text, new NumberFormatInfo() { NumberDecimalSeparator = "," });
            // Set after parsing, so a distance that fails to parse leaves the caller's flag false.
            UsarKms = true;
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
