/*
 * Shows a service's route on an embedded web map and lets the user step through the route minute
 * by minute. On load, it reads the service record for the given type, builds a query URL from the
 * company alias, the type, the code and the departure date and time, and navigates the browser
 * there. When the page finishes loading, hidden fields on it tell whether a GPS track exists and,
 * if so, give its start and end. The track bar range is then set to the minutes between them.
 * Moving the bar, directly or through the minus and plus labels, calls the page's
 * PosicionarVehiculo script with the start time plus that many minutes. FechaHoraIni is the state
 * shared between the page-loaded handler and the track bar handler.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_Mapas_CierreServicio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full address passed to the browser, built in the Load handler.
        /// </summary>
        private string url;
        private string tipo;
        private int codigo;
        /// <summary>
        /// Start of the GPS track read from the page; it is minute 0 of the track bar.
        /// </summary>
        private DateTime FechaHoraIni;
        private DateTime FechaHoraFin;


        /// <summary>
        /// tipo chooses which record and which URL setting the Load handler uses; codigo is the
        /// record key.
        /// </summary>
        public Frm_Mapas_CierreServicio(string tipo, int codigo)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            this.ControlBox = true;
            this.MaximizeBox = true;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.tipo = tipo;
            this.codigo = codigo;
        }

        private void Frm_Mapas_CierreServicio_Load(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();


            // Datos de la ficha
            string alias = Convert.ToString(Capa_Negocio.Globals.Empresa_Alias);
            string url = "";
            string fechaHora = "";
            // Only "reiteracion" and "discrecional" are handled; with any other value the base URL
            // and fecha_hora stay empty strings.
            if (tipo == "reiteracion")
            {
                Capa_Negocio.ServReiteracion ficha = (new Capa_Negocio.ConsultaServReiteracion()).CargarFicha(codigo);
                DateTime fecha = Convert.ToDateTime(ficha.FECHA_SALIDA);
                DateTime hora = Convert.ToDateTime(ficha.HORA_SALIDA);

                string strFecha = Convert.ToString(Utiles.Utilidades.FechaToString(fecha));
                strFecha = strFecha.Replace('/', '-');

                string strHora = Convert.ToString(Utiles.Utilidades.HoraToString(hora));
                // Separators are replaced with dashes for the URL, so a time of "14:30" becomes
                // "14-30".
                strHora = strHora.Replace(':', '-');

                fechaHora = strFecha + "_" + strHora;

                url = Utiles.Utilidades.GetDynVar("url_trayecto_reiteracion");
            }
            else if (tipo == "discrecional")
            {
                Capa_Negocio.ServicioDiscrecional ficha = (new Capa_Negocio.ConsultaServicioDiscrecional()).CargarFicha(codigo, "A");
                DateTime fecha = Convert.ToDateTime(ficha.FECHA_SALIDA);
                DateTime hora = Convert.ToDateTime(ficha.HORA_SALIDA);

                string strFecha = Convert.ToString(Utiles.Utilidades.FechaToString(fecha));
                strFecha = strFecha.Replace('/', '-');

                string strHora = Convert.ToString(Utiles.Utilidades.HoraToString(hora));
                strHora = strHora.Replace(':', '-');

                fechaHora = strFecha + "_" + strHora;

                url = Utiles.Utilidades.GetDynVar("url_trayecto_discrecional");
            }
            // tipo becomes the parameter name, so code 42 of type "discrecional" gives
            // "...?c=<alias>&discrecional=42&fecha_hora=<date>_<time>&snap=1".
            this.url = string.Format("{0}?c={1}&{2}={3}&fecha_hora={4}&snap=1", url, alias, tipo, codigo, fechaHora);

            // Navigate returns before the page loads, so the track bar is set up later, in
            // DocumentCompleted.
            WebBrowserMapa.Navigate(this.url);

            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void WebBrowserMapa_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // En la pagina del mapa de la ficha de mobility
            // Miro si a esa ficha le corresponde un trayecto GPS
            HtmlElement HayTrayecto = WebBrowserMapa.Document.GetElementById("TxtHayTrayecto");
            // A page without the TxtHayTrayecto element is treated as having no track.
            string sHayTrayecto = HayTrayecto == null ? "N" : Convert.ToString(HayTrayecto.GetAttribute("value"));

            if (sHayTrayecto == "N")
            {
                PnlTrackBar.Visible = false;
            }
            else
            {
                // Codigo en caso de que le corresponda trayecto
                // Obtengo las fechas y horas de inicio y fin de la ficha
                HtmlElement elstrFechaHoraIni = WebBrowserMapa.Document.GetElementById("TxtFechaHoraIni");
                HtmlElement elstrFechaHoraFin = WebBrowserMapa.Document.GetElementById("TxtFechaHoraFin");

                string strFechaHoraIni = elstrFechaHoraIni.GetAttribute("value");
                string strFechaHoraFin = elstrFechaHoraFin.GetAttribute("value");

                // Expects a date, a space, then a time, and keeps the first five characters of the
                // time, so "14:30:00" becomes "14:30".
                string HoraIni = strFechaHoraIni.Split(' ')[1].Substring(0, 5);
                string HoraFin = strFechaHoraFin.Split(' ')[1].Substring(0, 5);

                LbHoraIni.Text = HoraIni;
                LbHoraFin.Text = HoraFin;

                LbHoraIni.Visible = true;
                LbHoraFin.Visible = true;

                FechaHoraIni = Convert.ToDateTime(strFechaHoraIni);
                FechaHoraFin = Convert.ToDateTime(strFechaHoraFin);

                // For a start of 10:00 and an end of 11:30 this gives 90, so the bar runs from 0
                // to 90 with one step per minute.
                int DiffMinutes = Convert.ToInt32((FechaHoraFin - FechaHoraIni).TotalMinutes);

                TrackBar.Properties.Minimum = 0;
                TrackBar.Properties.Maximum = DiffMinutes;
            }
        }

        private void Frm_Mapas_CierreServicio_Resize(object sender, EventArgs e)
        {
            // Keeps the track bar panel centred as the form changes width.
            Utiles.Utilidades.CentrarControlHorizontalmente(PnlTrackBar);
        }

        private void BtQuitarMin_Click(object sender, EventArgs e)
        {
            // Changing Value raises EditValueChanged, which moves the vehicle on the map one
            // minute back.
            TrackBar.Value -= 1;
        }

        private void BtAnadirMin_Click(object sender, EventArgs e)
        {
            TrackBar.Value += 1;
        }

        private void TrackBar_EditValueChanged(object sender, EventArgs e)
        {
            TrackBarControl trackBar = sender as TrackBarControl;
            int value = trackBar.Value;

            // A value of 15 with a start of 10:00 gives 10:15.
            DateTime dt = FechaHoraIni.AddMinutes(value);

            // Adds a seconds field before passing the time to the page's PosicionarVehiculo
            // function.
            string fechaHora = Utiles.Utilidades.FechaHoraToString(dt) + ":00";
            WebBrowserMapa.Document.InvokeScript("PosicionarVehiculo", new object[] { fechaHora });
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
