using Capa_Negocio;
using Capa_Presentacion.Modulos.Nominas;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor : DevExpress.XtraEditors.XtraForm
    {
        private void BtCostesDeNominas_Click(object sender, EventArgs e)
        {
            // With no company selected, -1 marks the missing code and the dialog is not opened.
            int codigoEmpresa = CmbEmpresa.SelectedIndex >= 0 ? Convert.ToInt32(CmbEmpresa.EditValue) : -1;
            if (codigoEmpresa == -1) return;

            Frm_Nomina_CostesDeNominas miFormulario = new Frm_Nomina_CostesDeNominas(codigoEmpresa, iCodConductor);
            // The dialog is modal, so this form stays blocked until it closes.
            miFormulario.ShowDialog();
        }

        private void BtInformeLectura_Click(object sender, EventArgs e)
        {
            int codigoEmpresa = CmbEmpresa.SelectedIndex >= 0 ? Convert.ToInt32(CmbEmpresa.EditValue) : -1;
            if (codigoEmpresa == -1) return;

            Frm_Nomina_InformeLectura miFormulario = new Frm_Nomina_InformeLectura(codigoEmpresa, iCodConductor);
            miFormulario.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs whether or not disposing is true. The components are released only when
            // disposing.
            base.Dispose(disposing);
        }
    }
}
