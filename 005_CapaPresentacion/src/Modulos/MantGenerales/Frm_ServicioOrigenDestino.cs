/*
 * Edits one origin or destination record. The constructor that takes an id puts the form in update
 * mode, and Load then fills the boxes from CargarFicha; the parameterless constructor starts empty
 * in insert mode. Both constructors run Init, which builds the controls, applies language and
 * focus styling, and shows the stop-code and municipality lookup controls only when the company
 * has the matching module access. Accept validates the literal box, copies every box into a
 * ServicioOrigenDestino and calls Update or Insert. On success it stores the id, place and
 * description in public fields and then closes the form.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ServicioOrigenDestino : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the constructors to "UPDATE" or "INSERT" and compared in Load and Accept; any
        /// other value would make both do nothing.
        /// </summary>
        string estado;
        /// <summary>
        /// Stays 0 in insert mode but is still copied into ID_REGISTRO before saving.
        /// </summary>
        int _id;

        /// <summary>
        /// Written only after a successful save, read back from ID_REGISTRO after Update or Insert
        /// returns.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;

        public string lugar;
        public string descripcion;

        public Frm_ServicioOrigenDestino(int id)
        {
            estado = "UPDATE";
            _id = id;
            this.Init();
        }

        public Frm_ServicioOrigenDestino()
        {
            estado = "INSERT";
            this.Init();
        }

        private void Init()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            // Holds the runtime type's full name, e.g.
            // Capa_Presentacion.Modulos.MantGenerales.Frm_ServicioOrigenDestino.
            sOrigenError = this.GetType().ToString();

            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            // The designer hides these controls, so they appear only when this access check
            // passes.
            if (consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.OBTENER_RECORRIDO_OCB, Globals.ID_COMPANY))
            {
                LbCodParada.Visible = true;
                TxtCodParada.Visible = true;
            }

            if (consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.OBTENER_POBLACIONES_INE, Globals.ID_COMPANY))
            {
                BtBuscarMunicipo.Visible = true;
                BtBorrarProvinciaMunicipio.Visible = true;
            }
        }

        private void Frm_ServicioOrigenDestino_Load(object sender, EventArgs e)
        {
            if (estado == "UPDATE")
            {
                ConsultaServicioOrigenDestino consultaServicioOrigenDestino = new ConsultaServicioOrigenDestino();
                ServicioOrigenDestino servicioOrigenDestino = consultaServicioOrigenDestino.CargarFicha(_id);

                TxtCodParada.Text = servicioOrigenDestino.COD_PARADA;
                TxtLiteral.Text = servicioOrigenDestino.LITERAL;
                TxtDescripcion.Text = servicioOrigenDestino.DESCRIPCION;
                TxtPoblacion.Text = servicioOrigenDestino.POBLACION;
                // A stored code of 0 is shown as an empty box; Accept turns an empty box back into
                // 0.
                if (servicioOrigenDestino.COD_MUNICIPIO == 0)
                    TxtCodMunicipio.Text = string.Empty;
                else
                    TxtCodMunicipio.Text = Convert.ToString(servicioOrigenDestino.COD_MUNICIPIO);
                TxtCoordX.Text = servicioOrigenDestino.COOR_X;
                TxtCoordY.Text = servicioOrigenDestino.COOR_Y;
            }
        }

        private void BtVerMapa_Click(object sender, EventArgs e)
        {
            Trafico.Compass.Frm_Mapa mapa = new Trafico.Compass.Frm_Mapa("GEOPOSICION");
            mapa.mostrarBuscador = true;

            // The map is prefilled only when both boxes have text; X is passed as latitude and Y
            // as longitude.
            if (TxtCoordX.Text.Length > 0 && TxtCoordY.Text.Length > 0)
            {
                mapa.Latitud = TxtCoordX.Text;
                mapa.Longitud = TxtCoordY.Text;
            }

            mapa.ShowDialog();

            // After the dialog closes, the boxes are overwritten only when the map returns both
            // values non-empty.
            if (mapa.Latitud != string.Empty && mapa.Longitud != string.Empty)
            {
                TxtCoordX.Text = mapa.Latitud;
                TxtCoordY.Text = mapa.Longitud;
            }
        }

        private void BtBuscarMunicipo_Click(object sender, EventArgs e)
        {
            Comunes.Frm_MunicipiosIne frm = new Comunes.Frm_MunicipiosIne();
            frm.ShowDialog();
            // Both boxes are set only for a code above 0, so a lookup closed without a choice
            // leaves the code and the town name as they were.
            if (Convert.ToInt32(frm.codPoblacion) > 0)
            {
                TxtCodMunicipio.Text = Convert.ToString(frm.codPoblacion);
                TxtPoblacion.Text = frm.descPoblacion;
            }
        }

        private void BtBorrarProvinciaMunicipio_Click(object sender, EventArgs e)
        {
            TxtPoblacion.Text = string.Empty;
            TxtCodMunicipio.EditValue = 0;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(Convert.ToString(TxtLiteral.Name));
            // Only TxtLiteral is passed as a required field; if validation fails, nothing is saved
            // and the form stays open.
            if (!Utiles.ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            ServicioOrigenDestino servicioOrigenDestino = new ServicioOrigenDestino();
            servicioOrigenDestino.ID_REGISTRO = _id;
            servicioOrigenDestino.COD_PARADA = TxtCodParada.Text;
            servicioOrigenDestino.LITERAL = TxtLiteral.Text;
            servicioOrigenDestino.DESCRIPCION = TxtDescripcion.Text;
            servicioOrigenDestino.POBLACION = TxtPoblacion.Text;
            // A non-empty code is parsed as an integer; an empty box saves 0.
            if (TxtCodMunicipio.Text.Length > 0)
                servicioOrigenDestino.COD_MUNICIPIO = Convert.ToInt32(TxtCodMunicipio.Text);
            else
                servicioOrigenDestino.COD_MUNICIPIO = 0;

            string x = TxtCoordX.Text;
            string y = TxtCoordY.Text;
            // If only one coordinate is filled in, the other is saved as "0": X "41.3" with an
            // empty Y saves "41.3" and "0". If both are empty, both stay empty.
            if (!string.IsNullOrEmpty(x) && string.IsNullOrEmpty(y)) y = "0";
            if (string.IsNullOrEmpty(x) && !string.IsNullOrEmpty(y)) x = "0";
            servicioOrigenDestino.COOR_X = x;
            servicioOrigenDestino.COOR_Y = y;

            if (estado == "UPDATE")
            {
                int salida = servicioOrigenDestino.Update();

                // A return of -1 shows the error and keeps the form open with its values intact.
                if (salida == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = servicioOrigenDestino.ID_REGISTRO;
                    this.lugar = servicioOrigenDestino.LITERAL;
                    this.descripcion = servicioOrigenDestino.DESCRIPCION;
                    this.Close();
                }

            }
            else if (estado == "INSERT")
            {
                int salida = servicioOrigenDestino.Insert();

                if (salida == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = servicioOrigenDestino.ID_REGISTRO;
                    this.lugar = servicioOrigenDestino.LITERAL;
                    this.descripcion = servicioOrigenDestino.DESCRIPCION;
                    this.Close();
                }
            }
        }
        private void Frm_ServicioOrigenDestino_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches the form first and closes it without saving.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
