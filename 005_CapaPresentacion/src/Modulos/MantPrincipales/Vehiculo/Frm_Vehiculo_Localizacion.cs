/*
 * Shows where one vehicle is by loading a web map page into an embedded browser. The constructor
 * keeps the vehicle code and shows the waiting form. Load builds the page address from the
 * configured base URL, the company alias and that code, then navigates to it. Aceptar only closes
 * the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_Localizacion : DevExpress.XtraEditors.XtraForm
    {
        private int COD_VEHICULO;

        public Frm_Vehiculo_Localizacion(int COD_VEHICULO)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            Utilidades.MostrarWaitingForm();

            this.COD_VEHICULO = COD_VEHICULO;
        }

        private void Frm_Vehiculo_Localizacion_Load(object sender, EventArgs e)
        {
            string url = Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion_vehiculo.php?COMPANY=" + Globals.Empresa_Alias + "&COD_VEHICULO="+Convert.ToString(COD_VEHICULO);
            url = url.Replace("http://", "https://");
            WebBrowserMapa.Navigate(url);            
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
