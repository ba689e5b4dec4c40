/*
 * Dialog for editing a place description and a municipality code and town name. The caller sets
 * lugar, codMunicipio and poblacion before showing it, the Load handler copies them into the
 * editors once, and the caller reads them back after it closes. Aceptar writes the editor values
 * back into the fields and sets guardar; Cancelar leaves the fields as they were.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_FomentoLejano : XtraForm
    {
        public string lugar;
        public int codMunicipio;
        public string poblacion;
        /// <summary>
        /// The caller's only signal that the edits were kept: it is set true only by Aceptar, so
        /// closing the window any other way leaves it false.
        /// </summary>
        public bool guardar = false;
        public Frm_Discrecional_FomentoLejano()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.BloquearTxt(TxtPoblacion);
        }

        private void Frm_Discrecional_FomentoLejano_Load(object sender, EventArgs e)
        {
            TxtLugar.Text = lugar;
            TxtCodMunicipio.EditValue = codMunicipio;
            TxtPoblacion.Text = poblacion;
        }

        private void BtBuscarMunicipio_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_MunicipiosIne municipios = new Capa_Presentacion.Comunes.Frm_MunicipiosIne();
            municipios.ShowDialog();
            // The code and the town name are copied only for a positive code; otherwise both stay.
            if (municipios.codPoblacion > 0)
            {
                TxtCodMunicipio.Text = Convert.ToString(municipios.codPoblacion);
                TxtPoblacion.Text = municipios.descPoblacion;
            }
        }

        private void BtBorrarProvinciaMunicipio_Click(object sender, EventArgs e)
        {
            // Code 0 with an empty name is the cleared state; Aceptar turns it back into
            // codMunicipio 0.
            TxtCodMunicipio.EditValue = 0;
            TxtPoblacion.Text = string.Empty;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            lugar = Convert.ToString(TxtLugar.EditValue);
            // The search stores the code as text, so "123" is parsed back to 123 here; a null
            // value gives 0.
            codMunicipio = Convert.ToInt32(TxtCodMunicipio.EditValue);
            poblacion = Convert.ToString(TxtPoblacion.EditValue);
            guardar = true;
            Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            guardar = false;
            Close();
        }
    }
}
