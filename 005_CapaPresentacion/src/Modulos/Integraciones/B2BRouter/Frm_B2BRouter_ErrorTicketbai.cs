/*
 * Shows a given error log in a dialog, prefixed with the active company's B2B project ID when one
 * is set, and lets the user copy that text to the clipboard or close the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Integraciones.B2BRouter
{
    public partial class Frm_B2BRouter_ErrorTicketbai : XtraForm
    {
        public Frm_B2BRouter_ErrorTicketbai(string logErrores)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            string b2bProjectId = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).B2B_PROJECT_ID;
            // The prefix and a blank line are added only for a non-empty project ID; otherwise the
            // log is shown unchanged.
            if (!string.IsNullOrEmpty(b2bProjectId)) logErrores = "Proyecto ID: " + b2bProjectId + Environment.NewLine + Environment.NewLine + logErrores;

            TxtLogErrores.Text = logErrores;
        }

        private void BtCopiarError_Click(object sender, EventArgs e)
        {
            // Copies the displayed text, so any project ID prefix is included.
            Clipboard.SetText(TxtLogErrores.Text);
            Uc_MessageBox.Alert("tError", "MSeHaCopiadoAlPortapapeles", Uc_MessageBox.Tipo.Info);
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
