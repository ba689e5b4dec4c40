/*
 * Shows the start and end metadata of one turn of a ConductorJornada side by side. The constructor
 * stores the jornada and the turn number, and the Load handler, which InitializeComponent wires
 * up, does all of the work once the form is shown. It parses that turn's start and end JSON
 * strings into JObjects and writes one labelled line per known key into the two read-only memos.
 * When a side has a LAT key, it reveals that side's hidden WebBrowser and, if the coordinates are
 * non-zero, loads a map page for them.
 */
using DevExpress.Utils.Extensions;
using System;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    /// <summary>Formulario con los metadatos de la jornada o turno (si tiene metadatos) del listado de CambiarHoraJornada del conductor</summary>
    public partial class Frm_CambiarHoraJornada_Metadata : DevExpress.XtraEditors.XtraForm
    {
        // VARIABLES
        private ConductorJornada conductorJornada;
        /// <summary>
        /// Chooses which TURNO_n_INI/FIN_METADATA pair the Load handler reads. Values 1 to 10 are
        /// matched; any other value leaves both JObjects empty, so both memos stay blank and both
        /// maps stay hidden.
        /// </summary>
        private int numTurno;

        // CONSTRUCTOR
        /// <summary>Constructor del formulario</summary>
        /// <param name="conductorJornada">Jornada o turno</param>
        /// <param name="numTurno">Número de turno</param>
        public Frm_CambiarHoraJornada_Metadata(ConductorJornada conductorJornada, int numTurno)
        {
            // Runs first so that every control exists before the helper calls below receive the
            // form.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Nothing is read here; the jornada is only used when Load fires, so its metadata
            // strings are read as they stand at that moment.
            this.conductorJornada = conductorJornada;
            this.numTurno = numTurno;
        }

        // EVENTOS
        /// <summary>Evento que se generar al mostrar el formulario</summary>
        private void Frm_CambiarHoraJornada_Metadata_Load(object sender, EventArgs e)
        {
            // inicialización de variables
            JObject txtIniMetadatas = new JObject();
            // Empty defaults keep the key checks below working when numTurno matches no branch.
            JObject txtFinMetadatas = new JObject();

            // obtiene los datos
            if (numTurno == 1)
            {
                // An empty string gives an empty JObject, so that side shows nothing. A non-empty
                // string must be a JSON object, because JObject.Parse throws otherwise and the
                // exception escapes the Load handler.
                txtIniMetadatas = conductorJornada.TURNO_1_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_1_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_1_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_1_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 2)
            {
                // Turns 2 to 10 repeat the turn 1 pattern and differ only in the property pair
                // they read.
                txtIniMetadatas = conductorJornada.TURNO_2_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_2_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_2_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_2_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 3)
            {
                txtIniMetadatas = conductorJornada.TURNO_3_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_3_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_3_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_3_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 4)
            {
                txtIniMetadatas = conductorJornada.TURNO_4_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_4_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_4_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_4_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 5)
            {
                txtIniMetadatas = conductorJornada.TURNO_5_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_5_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_5_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_5_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 6)
            {
                txtIniMetadatas = conductorJornada.TURNO_6_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_6_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_6_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_6_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 7)
            {
                txtIniMetadatas = conductorJornada.TURNO_7_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_7_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_7_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_7_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 8)
            {
                txtIniMetadatas = conductorJornada.TURNO_8_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_8_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_8_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_8_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 9)
            {
                txtIniMetadatas = conductorJornada.TURNO_9_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_9_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_9_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_9_FIN_METADATA) : new JObject();
            }
            else if (numTurno == 10)
            {
                // Turn 10 is the last branch, so ten is the highest turn this form can show.
                txtIniMetadatas = conductorJornada.TURNO_10_INI_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_10_INI_METADATA) : new JObject();
                txtFinMetadatas = conductorJornada.TURNO_10_FIN_METADATA.Length > 0 ? JObject.Parse(conductorJornada.TURNO_10_FIN_METADATA) : new JObject();
            }

            // inicio ---------------------------------------------------------
            // ID
            if (txtIniMetadatas.ContainsKey("ID")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tCodigo")}: {txtIniMetadatas["ID"]}" + Environment.NewLine;

            // MODEL
            if (txtIniMetadatas.ContainsKey("MODEL")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tModelo")}: {txtIniMetadatas["MODEL"]}" + Environment.NewLine;

            // SO
            if (txtIniMetadatas.ContainsKey("SO")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tSistemaOperativo")}: {txtIniMetadatas["SO"]}" + Environment.NewLine;

            // USER
            if (txtIniMetadatas.ContainsKey("USER")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tUsuario")}: {txtIniMetadatas["USER"]}" + Environment.NewLine;

            // LAT
            if (txtIniMetadatas.ContainsKey("LAT"))
            {
                // Lines are appended in a fixed order: ID, MODEL, SO, USER, LAT, LNG,
                // HORA_LAT_LNG, HORA_EMPRESA. Missing keys are skipped, and each line, the last
                // included, ends with Environment.NewLine. Each label comes from
                // Utilidades.Traducir with the key shown.
                TxtIniMetadata.Text += $"{Utilidades.Traducir("tLatitud")}: {txtIniMetadatas["LAT"]}" + Environment.NewLine;

                // mapa
                wbIni.Visible = true;
                // The browser becomes visible whenever LAT exists, but it only navigates when
                // neither coordinate's text is exactly "0". With LAT 0 and LNG -3.7, the pane
                // shows but stays empty. Commas become dots for the query string, so "40,41" is
                // sent as lat=40.41. The URL is built on Globals.UrlBaseVirtualOffice.
                if (txtIniMetadatas["LAT"].ToString() != "0" && txtIniMetadatas["LNG"].ToString() != "0") wbIni.Navigate(Globals.UrlBaseVirtualOffice + $"/app/maps/geolocalizacion_fichaje.php?lat={txtIniMetadatas["LAT"].ToString().Replace(",", ".")}&lng={txtIniMetadatas["LNG"].ToString().Replace(",", ".")}");
            }

            // LNG
            if (txtIniMetadatas.ContainsKey("LNG")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tLongitud")}: {txtIniMetadatas["LNG"]}" + Environment.NewLine;
            
            // HORA_LAT_LNG
            if (txtIniMetadatas.ContainsKey("HORA_LAT_LNG")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tHoraGeolocalizacion")}: {txtIniMetadatas["HORA_LAT_LNG"]}" + Environment.NewLine;
            
            // HORA_EMPRESA
            if (txtIniMetadatas.ContainsKey("HORA_EMPRESA")) TxtIniMetadata.Text += $"{Utilidades.Traducir("tHoraEmpresa")}: {txtIniMetadatas["HORA_EMPRESA"]}" + Environment.NewLine;

            // fin ------------------------------------------------------------
            // ID
            if (txtFinMetadatas.ContainsKey("ID")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tCodigo")}: {txtFinMetadatas["ID"]}" + Environment.NewLine;

            // MODEL
            if (txtFinMetadatas.ContainsKey("MODEL")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tModelo")}: {txtFinMetadatas["MODEL"]}" + Environment.NewLine;

            // SO
            if (txtFinMetadatas.ContainsKey("SO")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tSistemaOperativo")}: {txtFinMetadatas["SO"]}" + Environment.NewLine;

            // USER
            if (txtFinMetadatas.ContainsKey("USER")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tUsuario")}: {txtFinMetadatas["USER"]}" + Environment.NewLine;

            // LAT
            if (txtFinMetadatas.ContainsKey("LAT"))
            {
                // The end side repeats the start side's key order and formatting, but writes into
                // TxtFinMetadata.
                TxtFinMetadata.Text += $"{Utilidades.Traducir("tLatitud")}: {txtFinMetadatas["LAT"]}" + Environment.NewLine;

                // mapa
                wbFin.Visible = true;
                // Same rule as the start map. The two sides are independent, so one map can load
                // while the other stays hidden or blank.
                if (txtFinMetadatas["LAT"].ToString() != "0" && txtFinMetadatas["LNG"].ToString() != "0") wbFin.Navigate(Globals.UrlBaseVirtualOffice + $"/app/maps/geolocalizacion_fichaje.php?lat={txtFinMetadatas["LAT"].ToString().Replace(",", ".")}&lng={txtFinMetadatas["LNG"].ToString().Replace(",", ".")}");
            }

            // LNG
            if (txtFinMetadatas.ContainsKey("LNG")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tLongitud")}: {txtFinMetadatas["LNG"]}" + Environment.NewLine;

            // HORA_LAT_LNG
            if (txtFinMetadatas.ContainsKey("HORA_LAT_LNG")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tHoraGeolocalizacion")}: {txtFinMetadatas["HORA_LAT_LNG"]}" + Environment.NewLine;
            
            // HORA_EMPRESA
            if (txtFinMetadatas.ContainsKey("HORA_EMPRESA")) TxtFinMetadata.Text += $"{Utilidades.Traducir("tHoraEmpresa")}: {txtFinMetadatas["HORA_EMPRESA"]}" + Environment.NewLine;
        }
    }
}
