/*
 * Adds or edits one stop of a discretionary service, keyed by service code, invoice series and
 * stop number. The constructor that is used decides the mode: the two-argument form inserts a new
 * stop, and the three-argument form updates the given stop, whose stored values Load copies into
 * the controls. Accept checks the required fields, builds a ServDiscreParada from the controls,
 * and calls Insert or Update. After a successful insert, the new stop number is stored in
 * NumParada so the caller can read it once the dialog closes. The map and import buttons open
 * modal dialogs and copy what they return into the coordinate and description fields.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ServDiscre_Paradas : DevExpress.XtraEditors.XtraForm
    {
        int CodServDiscre;
        string SerieFact;
        string Estado;
        /// <summary>
        /// Stays -1 for a new stop until an insert succeeds.
        /// </summary>
        public int NumParada = -1;
        public string LatitudUltimaParada = string.Empty;
        public string LongitudUltimaParada = string.Empty;

        /// <summary>
        /// InitializeComponent must run first, because the Utilidades calls act on the controls it
        /// creates.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraHora(TxtHora);
        }

        public Frm_ServDiscre_Paradas(int CodServDiscre, string SerieFact)
        {
            InitForm();

            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            Estado = "INSERT";
        }

        public Frm_ServDiscre_Paradas(int CodServDiscre, string SerieFact, int NumParada)
        {
            InitForm();

            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            this.NumParada = NumParada;
            Estado = "UPDATE";

        }

        private void Frm_ServDiscre_Paradas_Load(object sender, EventArgs e)
        {
            // In insert mode the controls keep their designer defaults.
            if (Estado == "INSERT")
            {
            }
            else if (Estado == "UPDATE")
            {
                // Loads the record using the same three-part key the caller passed to the
                // constructor.
                Capa_Negocio.ServDiscreParada ServDiscreParada = new Capa_Negocio.ConsultaServDiscreParada().CargarFicha(CodServDiscre, SerieFact, NumParada);

                TxtHora.Time = ServDiscreParada.HORA_PARADA;
                TxtDescripcionParada.Text = ServDiscreParada.LUGAR_PARADA;
                TxtPoblacion.Text = ServDiscreParada.POBLACION;
                TxtCoordX.Text = ServDiscreParada.COOR_X;
                TxtCoordY.Text = ServDiscreParada.COOR_Y;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only hour, description and town are checked here, so the coordinates may be left
            // blank. If ValidarForm returns false, nothing is saved.
            List<string> TxtNull = new List<string>();

            TxtNull.Add(TxtHora.Name.ToString());
            TxtNull.Add(TxtDescripcionParada.Name.ToString());
            TxtNull.Add(TxtPoblacion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, TxtNull.ToArray())) return;

            Capa_Negocio.ServDiscreParada ServDiscreParada = new Capa_Negocio.ServDiscreParada();
            ServDiscreParada.COD_SERV_DISCRE = CodServDiscre;
            ServDiscreParada.SERIE_FACT = SerieFact;
            // In insert mode this is still -1 at this point.
            ServDiscreParada.NUM_PARADA = NumParada;
            ServDiscreParada.HORA_PARADA = TxtHora.Time;
            ServDiscreParada.LUGAR_PARADA = TxtDescripcionParada.Text;
            ServDiscreParada.POBLACION = TxtPoblacion.Text;
            ServDiscreParada.COOR_X  = TxtCoordX.Text;
            ServDiscreParada.COOR_Y = TxtCoordY.Text;

            if (Estado == "INSERT")
            {
                int resultado = ServDiscreParada.Insert();

                // A result of -1 is treated as failure, and the form stays open so the user can
                // try again.
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The stop number is queried back after the insert, because the value Insert
                    // returns is only compared against -1.
                    NumParada = new ConsultaServDiscreParada().RecuperaId(CodServDiscre, SerieFact);

                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                int resultado = ServDiscreParada.Update();

                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }

        private void BtVerMapa_Click(object sender, EventArgs e)
        {
            Trafico.Compass.Frm_Mapa Frm_Mapa = new Trafico.Compass.Frm_Mapa("GEOPOSICION");
            Frm_Mapa.mostrarBuscador = true;

            // The map starts at this stop's coordinates, or else at the last stop's, or else at
            // its own defaults. X is passed as latitude and Y as longitude.
            if (TxtCoordX.Text.Length > 0 && TxtCoordY.Text.Length > 0)
            {
                Frm_Mapa.Latitud = TxtCoordX.Text;
                Frm_Mapa.Longitud = TxtCoordY.Text;
            }
            else if (LatitudUltimaParada.Length > 0 && LongitudUltimaParada.Length > 0)
            {
                Frm_Mapa.Latitud = LatitudUltimaParada;
                Frm_Mapa.Longitud = LongitudUltimaParada;
            }
       
            Frm_Mapa.ShowDialog();

            // The fields change only when the map returns both values non-empty.
            if (Frm_Mapa.Latitud != string.Empty && Frm_Mapa.Longitud != string.Empty)
            {
                TxtCoordX.Text = Frm_Mapa.Latitud;
                TxtCoordY.Text = Frm_Mapa.Longitud;
            }
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar Frm_Buscar = new Comunes.Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            Frm_Buscar.ShowDialog();

            // An empty code leaves every field as it was.
            if (Frm_Buscar.sCodigo == string.Empty) return;

            TxtDescripcionParada.Text = Frm_Buscar.sCodigo;
            TxtPoblacion.Text = Frm_Buscar.sPoblacion;
            TxtCoordX.Text = Frm_Buscar.sCoorX;
            TxtCoordY.Text = Frm_Buscar.sCoorY;
        }
    }
}
