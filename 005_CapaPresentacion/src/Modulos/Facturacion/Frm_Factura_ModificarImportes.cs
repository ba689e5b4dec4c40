/*
 * Shows the four stored totals of one invoice header in amount-masked fields and saves the edited
 * values back to that record. The constructor keeps the record's key and sets up the fields. Load
 * reads the record and fills the fields. Accept validates the four fields, reads the record again,
 * overwrites only those four totals, and calls Update. Cancel closes the form without writing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_ModificarImportes : XtraForm
    {
        /// <summary>
        /// Key of the record. Load and Accept both use it, so they read the same header.
        /// </summary>
        private String CodFactura;
        private Int32 CodEmpresa;
        private String Serie;


        public Frm_Factura_ModificarImportes(String CodFactura, Int32 CodEmpresa, String Serie)
        {
            // This must run first, because the calls below work on the controls it creates.
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            this.CodFactura = CodFactura;
            this.CodEmpresa = CodEmpresa;
            this.Serie = Serie;

            Utiles.Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utiles.Utilidades.AplicarMascaraImporte(TxtTotalBaseImponible);
            Utiles.Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utiles.Utilidades.AplicarMascaraImporte(TxtTotal);
        }

        private void Frm_Factura_ModificarImportes_Load(object sender, EventArgs e)
        {
            ConsultaFacturaCabeceraTotales Consulta = new ConsultaFacturaCabeceraTotales();
            FacturaCabeceraTotales Ficha = Consulta.CargarFicha(CodFactura, CodEmpresa, Serie);

            TxtSumaImportes.Text = Ficha.TOTAL_IMPORTE.ToString();
            TxtTotalBaseImponible.Text = Ficha.TOTAL_BASE.ToString();
            TxtTotalIVA.Text = Ficha.TOTAL_IVA.ToString();
            TxtTotal.Text = Ficha.TOTAL.ToString();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> lst = new List<String>();
            // Names of the edit controls that ValidarForm checks. If it returns false, the handler
            // stops before any load or save.
            lst.Add(TxtTotal.Name.ToString());
            lst.Add(TxtTotalBaseImponible.Name.ToString());
            lst.Add(TxtTotalIVA.Name.ToString());
            lst.Add(TxtSumaImportes.Name.ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, lst.ToArray()))
                return;

            ConsultaFacturaCabeceraTotales Consulta = new ConsultaFacturaCabeceraTotales();
            // Reading the record again means every column other than the four totals keeps its
            // currently stored value.
            FacturaCabeceraTotales Ficha = Consulta.CargarFicha(CodFactura, CodEmpresa, Serie);

            // Convert.ToDecimal uses the current culture and throws on text it cannot parse,
            // including an empty string.
            Ficha.TOTAL = Convert.ToDecimal(TxtTotal.Text);
            Ficha.TOTAL_BASE = Convert.ToDecimal(TxtTotalBaseImponible.Text);
            Ficha.TOTAL_IMPORTE = Convert.ToDecimal(TxtSumaImportes.Text);
            Ficha.TOTAL_IVA = Convert.ToDecimal(TxtTotalIVA.Text);

            Int32 Res = Ficha.Update();

            // Any row count other than 1 shows an error and leaves the form open, so the user can
            // retry.
            if (Res != 1)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            Close();
        }

    }
}
