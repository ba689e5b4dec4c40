/*
 * Edits the VALOR_A of one invoice series, identified by company, EJERCICIO and SERIE_AGRUPA
 * passed to the constructor. Load fills read-only boxes with the company name, the key values and
 * the description, plus the editable VALOR_A. Accept validates VALOR_A, reloads the stored record,
 * replaces only VALOR_A and calls Update before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_ModificarEmpresaSerieFactura : XtraForm
    {

        /// <summary>
        /// These three values form the key passed to both CargarFicha calls.
        /// </summary>
        private int CodEmpresa;
        private int Ejercicio;
        private int SerieAgrupa;

        public Frm_ModificarEmpresaSerieFactura(int CodEmpresa, int Ejercicio, int SerieAgrupa)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodEmpresa = CodEmpresa;
            this.Ejercicio = Ejercicio;
            this.SerieAgrupa = SerieAgrupa;

            // Every box except TxtValorA is locked, so VALOR_A is the only value a user can
            // change.
            Utilidades.BloquearTxt(TxtCodigoSerie);
            Utilidades.BloquearTxt(TxtDescripcionSerie);
            Utilidades.BloquearTxt(TxtEjercicio);
            Utilidades.BloquearTxt(TxtEmpresa);

            Utilidades.AplicarMascaraNumerico(TxtValorA, 20);

        }

        private void Frm_ModificarEmpresaSerieFactura_Load(object sender, EventArgs e)
        {
            CargarDatos();

        }

        private void CargarDatos()
        {
            // The waiting form is opened and closed within this method.
            Utilidades.MostrarWaitingForm();
            Capa_Negocio.Empresa modEmpresa = new ConsultaEmpresa().CargarFicha(CodEmpresa);
            TxtEmpresa.Text = modEmpresa.NOMBRE;
            TxtEjercicio.Text = Ejercicio.ToString();
            TxtCodigoSerie.Text = SerieAgrupa.ToString();

            Capa_Negocio.EmpresaSerieFactura modSerieFactura = new ConsultaEmpresaSerieFactura().CargarFicha(CodEmpresa, Ejercicio, SerieAgrupa);
            TxtDescripcionSerie.Text = modSerieFactura.DESCRIPCION;
            TxtValorA.Text = modSerieFactura.VALOR_A.ToString();
            Utilidades.CerrarWaitingForm();
        }

        private void Frm_ModificarEmpresaSerieFactura_Shown(object sender, EventArgs e)
        {
            // Focus moves to the only editable box once the form is visible.
            TxtValorA.Focus();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtValorA.Name.ToString());
            if (ValidarFormularios.ValidarForm(this, lista.ToArray()) == false) return;

            // The record is reloaded from storage, so every field other than VALOR_A is saved with
            // its stored value, not the text shown in the locked boxes.
            EmpresaSerieFactura modSerieFactura = new ConsultaEmpresaSerieFactura().CargarFicha(CodEmpresa, Ejercicio, SerieAgrupa);
            modSerieFactura.VALOR_A = Convert.ToInt32(TxtValorA.Text);

            modSerieFactura.Update();

            // The form closes after Update whatever Update returns.
            Close();
        }
    }
}
