/*
 * Shows a web map in an embedded browser and, in GEOPOSICION mode, reads back the point the user
 * picked. The caller sets the public fields (coordinates, points, route, search flag) before the
 * form loads. The Tipo given to the constructor picks which map page Frm_Mapa_Load builds a query
 * string for. Load then navigates the WebBrowser, sending the route as a form-encoded POST body
 * when one is present. On accept, GEOPOSICION mode copies the page's lat/lng input values into
 * Latitud and Longitud before closing; other modes just close.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio.Administracion;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraEditors;


namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_Mapa : XtraForm
    {
        /// <summary>
        /// Built up by concatenation in Load; it starts empty, so the non-GEOPOSICION branches put
        /// nothing in front of the base address.
        /// </summary>
        private string url = string.Empty;
        /// <summary>
        /// Coordinates as text, read in Load to centre the map and overwritten by the accepted
        /// point in GEOPOSICION mode. Both must be non-empty for either to be sent.
        /// </summary>
        public string Latitud = string.Empty;
        public string Longitud = string.Empty;
        public string Recorrido = string.Empty;
        /// <summary>
        /// "|"-separated point list; one trailing "|" is trimmed in Load before it goes into the
        /// query.
        /// </summary>
        public string Puntos = string.Empty;
        public bool mostrarBuscador = false;
        /// <summary>
        /// Mode set by the constructor: "GEOPOSICION", "DISCRE", "REITERA", or any other value,
        /// which gets the same page and parameters as the last two.
        /// </summary>
        private string Tipo = string.Empty;
        public int CodServDiscre = -1;
        public string SerieFact = string.Empty;
        public DateTime FechaSalida = DateTime.MinValue;
        /// <summary>
        /// Overwritten in Load from the company record, so a value set by the caller does not
        /// survive.
        /// </summary>
        public string CompanyName = string.Empty;

        #region Constructor y Inicializador

        public Frm_Mapa(string Tipo)
        {
            InitializeComponent();
            // Aplicamos el idioma al formulario
            Utilidades.AplicarIdiomaFormulario((XtraForm)this);
            Utilidades.EstiloFocus((XtraForm)this);
            // The waiting form opened here is only closed at the end of Frm_Mapa_Load; if Load
            // stops early it stays open.
            Utilidades.MostrarWaitingForm();

            this.Tipo = Tipo;            
        }

        #endregion

        #region Eventos
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (Tipo == "GEOPOSICION")
            {
                // Document is null until the browser has a page, so an early click leaves the
                // coordinates unchanged.
                HtmlElement inputLat = WebBrowserMapa.Document != null ? WebBrowserMapa.Document.GetElementById("lat") : null;
                HtmlElement inputLng = WebBrowserMapa.Document != null ? WebBrowserMapa.Document.GetElementById("lng") : null;

                // Both inputs must exist; otherwise Latitud and Longitud keep whatever they held
                // when the form opened.
                if (inputLat != null && inputLng != null)
                {
                    Latitud = inputLat.GetAttribute("value");
                    Longitud = inputLng.GetAttribute("value");
                }
            }
            this.Close();
        }

        private void Frm_Mapa_Load(object sender, EventArgs e)
        {
            // Needed before any branch, since every URL ends with the COMPANY and USER parameters.
            CompanyName = new ConsultaAuth().CargarFicha(Globals.ID_COMPANY).COD_EMP;
            

            //DetectarPantalla
            Screen screen = Screen.FromPoint(this.Location);

            //Ajustar el tamaño de la ventana al área de trabajo de la pantalla
            this.Size = new System.Drawing.Size((int)(screen.WorkingArea.Width  * 0.9), (int)(screen.WorkingArea.Height  * 0.95));

            //Cálculo para centrar la ventana horizontalmente
            int posY = (screen.WorkingArea.Width - this.Width) / 2;

            //Cálculo para centrar la ventana verticalmente
            int posX = (screen.WorkingArea.Height - this.Height) / 2;

            this.Location = new System.Drawing.Point(posY, posX);

            //Centrar la ventana en la resolución de esta pantalla
            this.CenterToScreen();

            
            
            
            if (Tipo == "GEOPOSICION")
            {
                LblIndicarLugar.Visible = true;
                // The base ends in "?", so the following parameters start with "&", e.g.
                // "...punto.php?&lat=40.1&lng=-3.7&COMPANY=...".
                url = Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion_punto.php?";

                int Radio = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).RADIO_METROS;

                if (Latitud != string.Empty && Longitud != string.Empty)
                {
                    url = url + "&lat=" + Latitud + "&lng=" + Longitud;
                }

                url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;
                WebBrowserMapa.Navigate(url);
            }
            else if (Tipo == "DISCRE")
            {
                if (mostrarBuscador)
                    url = url + Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion.php?buscador=1";
                else
                    url = url + Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion.php?";

                int Radio = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).RADIO_METROS;
                // Example: with the search flag set and a radius of 500, the URL becomes
                // "...geolocalizacion.php?buscador=1&radio=500".
                url = url + "&radio=" + Radio.ToString();

                if (Latitud != string.Empty && Longitud != string.Empty)
                {
                    url = url + "&lat=" + Latitud + "&lng=" + Longitud;
                }

                if (Puntos != string.Empty)
                {
                    // Only one trailing separator is removed, so "1,2|3,4|" becomes "1,2|3,4".
                    if (Puntos.EndsWith("|"))
                    {
                        Puntos = Puntos.Substring(0, Puntos.Length - 1);
                    }
                    url = url + "&puntos=" + Puntos;
                }

                if (Recorrido != string.Empty)
                {
                    // The field itself is overwritten with the prefixed body, so it holds
                    // "recorrido=..." after Load.
                    Recorrido = "recorrido=" + Recorrido;
                    var Postdata = System.Text.Encoding.UTF8.GetBytes(Recorrido);
                    string Headers = "Content-Type: application/x-www-form-urlencoded" + Environment.NewLine;
                    url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;                    
                    // The four-argument Navigate sends the route as a POST body with the
                    // form-encoded header, keeping it out of the query string; the empty target
                    // frame loads the page into this browser.
                    WebBrowserMapa.Navigate(url, string.Empty, Postdata, Headers);
                }
                else
                {
                    url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;
                    WebBrowserMapa.Navigate(url);
                }                
            }
            else if (Tipo == "REITERA")
            {
                // Same steps as the DISCRE branch, with the same page and parameters.
                if (mostrarBuscador)
                    url = url + Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion.php?buscador=1";
                else
                    url = url + Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion.php?";

                int Radio = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).RADIO_METROS;
                url = url + "&radio=" + Radio.ToString();

                if (Latitud != string.Empty && Longitud != string.Empty)
                {
                    url = url + "&lat=" + Latitud + "&lng=" + Longitud;
                }

                if (Puntos != string.Empty)
                {
                    if (Puntos.EndsWith("|"))
                    {
                        Puntos = Puntos.Substring(0, Puntos.Length - 1);
                    }
                    url = url + "&puntos=" + Puntos;
                }

                if (Recorrido != string.Empty)
                {
                    Recorrido = "recorrido=" + Recorrido;
                    var Postdata = System.Text.Encoding.UTF8.GetBytes(Recorrido);
                    string Headers = "Content-Type: application/x-www-form-urlencoded" + Environment.NewLine;
                    url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;                    
                    WebBrowserMapa.Navigate(url, string.Empty, Postdata, Headers);
                }
                else
                {
                    url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;
                    WebBrowserMapa.Navigate(url);
                }
            }
            else
            {
                // Fallback for any other Tipo; the steps are the same as in the DISCRE branch.
                if (mostrarBuscador)
                    url = url + Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion.php?buscador=1";
                else
                    url = url + Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion.php?";

                int Radio = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).RADIO_METROS;
                url = url + "&radio=" + Radio.ToString();

                if (Latitud != string.Empty && Longitud != string.Empty)
                {
                    url = url + "&lat=" + Latitud + "&lng=" + Longitud;
                }

                if (Puntos != string.Empty)
                {
                    if (Puntos.EndsWith("|"))
                    {
                        Puntos = Puntos.Substring(0, Puntos.Length - 1);
                    }
                    url = url + "&puntos=" + Puntos;
                }

                if (Recorrido != string.Empty)
                {
                    Recorrido = "recorrido=" + Recorrido;
                    var Postdata = System.Text.Encoding.UTF8.GetBytes(Recorrido);
                    string Headers = "Content-Type: application/x-www-form-urlencoded" + Environment.NewLine;
                    url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;                    
                    WebBrowserMapa.Navigate(url, string.Empty, Postdata, Headers);
                }
                else
                {
                    url = url + "&COMPANY=" + CompanyName + "&USER=" + Globals.LoggedUser;
                    WebBrowserMapa.Navigate(url);
                }                
            }
            // Closes the waiting form shown in the constructor once navigation has started;
            // Navigate returns without waiting for the page to finish loading.
            Utilidades.CerrarWaitingForm();
        }

        private void Frm_Mapa_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the embedded browser when the form closes.
            WebBrowserMapa.Dispose();
        }

        #endregion

    }
}
