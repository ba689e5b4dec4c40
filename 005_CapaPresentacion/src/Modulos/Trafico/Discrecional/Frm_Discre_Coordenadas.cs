/*
 * Lets the user pick a point on a web map page and returns it to the caller through public fields.
 * The constructor stores the starting coordinates and opens a waiting form, which LoadDatos closes
 * after requesting the map page. Accepting reads the page's lat, lng and direccion elements, while
 * clearing blanks both coordinates. The caller reads CoordX, CoordY, ImportarLugares and Lugar
 * once the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discre_Coordenadas : DevExpress.XtraEditors.XtraForm
    {
        string url = string.Empty;
        /// <summary>
        /// CoordX goes into the lat query parameter and CoordY into lng; both are overwritten by
        /// accept or clear.
        /// </summary>
        public string CoordX;
        public string CoordY;

        /// <summary>
        /// Set only when the user confirms the import on accept; Lugar then takes the address,
        /// unless it is empty.
        /// </summary>
        public bool ImportarLugares;
        public string Lugar;
        public string CompanyName = string.Empty;

        public Frm_Discre_Coordenadas(string coordX, string coordY)
        {
            InitForm();

            this.CoordX = coordX;
            this.CoordY = coordY;

        }
        #region InitForm
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.MostrarWaitingForm();
        }
        #endregion
        #region Load
        private void Frm_Discre_Coordenadas_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }
        private void LoadDatos()
        {
            CompanyName = new Capa_Negocio.Administracion.ConsultaAuth().CargarFicha(Capa_Negocio.Globals.ID_COMPANY).COD_EMP;

            Screen scn = Screen.FromPoint(this.Location);
            // Sizes the form to 90% of the working area's width and 95% of its height on the
            // current screen; for example, a 1920x1040 area gives 1728x988.
            this.Size = new System.Drawing.Size(((int)(scn.WorkingArea.Width * 0.9)), ((int)(scn.WorkingArea.Height * 0.95)));
            this.Location = new System.Drawing.Point((scn.WorkingArea.Width - this.Width) / 2, (scn.WorkingArea.Height - this.Height) / 2);
            this.CenterToScreen();


            url = Capa_Negocio.Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion_punto.php?";
            int RADIO_METROS = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).RADIO_METROS;
            // Coordinates are sent only when both are non-empty, and only then is the clear button
            // shown.
            if (this.CoordX != string.Empty && this.CoordY != string.Empty)
            {
                url += "&lat=" + this.CoordX + "&lng=" + this.CoordY;
                this.BtLimpiarCoordenadas.Visible = true;
            }
            url += "&COMPANY=" + CompanyName + "&USER=" + Capa_Negocio.Globals.LoggedUser;
            WebBrowserMapa.Navigate(url);

            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Eventos de Control

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // If the page is not loaded or lacks any of the three elements, the form stays open
            // and nothing changes.
            if (WebBrowserMapa.Document == null) return;
            HtmlElement el_lat = WebBrowserMapa.Document.GetElementById("lat");
            HtmlElement el_lng = WebBrowserMapa.Document.GetElementById("lng");
            HtmlElement el_dir = WebBrowserMapa.Document.GetElementById("direccion");
            if (el_lat == null || el_lng == null || el_dir == null) return;

            // An empty page field keeps the coordinate that was passed to the constructor.
            if (el_lat.GetAttribute("value") != string.Empty) this.CoordX = el_lat.GetAttribute("value");
            if (el_lng.GetAttribute("value") != string.Empty) this.CoordY = el_lng.GetAttribute("value");
            bool importar = Uc_MessageBox.ConfirmMensajeNoTag(Utilidades.Traducir("tImportarDatos"), Utilidades.Traducir("MDeseaImportarInformacionLugar").Replace("{{DIRECCION}}", el_dir.GetAttribute("value")));
            if (importar)
            {
                this.ImportarLugares = true;

                string c = el_dir.GetAttribute("value");
                if (c != string.Empty) this.Lugar = c;
            }

            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtLimpiarCoordenadas_Click(object sender, EventArgs e)
        {
            // ImportarLugares and Lugar keep whatever values they already held.
            this.CoordX = string.Empty;
            this.CoordY = string.Empty;
            this.Close();
        }
        #endregion
    }
}
