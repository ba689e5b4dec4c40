/*
 * Edits one company's contract text. On load it reads the company record by code into the editor
 * and fills a read-only list of placeholder variables. Accepting saves the editor text and closes;
 * cancelling closes without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaTextoContratoVTC : DevExpress.XtraEditors.XtraForm
    {
        private int _codEmpresa;
        private string sEstado;

        public Frm_EmpresaTextoContratoVTC(int codEmpresa)
        {
            _codEmpresa = codEmpresa;
           
            Frm_InicializarForm();
        }

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_EmpresaTextoContratoVTC_Load(object sender, EventArgs e)
        {
            Capa_Negocio.Empresa o_Empresa = new ConsultaEmpresa().CargarFicha(_codEmpresa);
            RtbTextoContrato.Text = o_Empresa.TEXTO_CONTRATO_VTC;
            TxtVariables.Text = TextoVariables();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Reloads the record instead of reusing the one read at load, so the other fields
            // written back are those current at click time.
            Capa_Negocio.Empresa o_Empresa = new ConsultaEmpresa().CargarFicha(_codEmpresa);
            // Uses Text, not Rtf, so any formatting in the box is not stored.
            o_Empresa.TEXTO_CONTRATO_VTC = RtbTextoContrato.Text;
            o_Empresa.Update();
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string TextoVariables()
        {
            string textovariables = string.Empty;
            textovariables += "{{NOMBRE_EMPRESA}},{{CIF_EMPRESA}},{{DIRECCION_EMPRESA}},{{CP_EMPRESA}},{{POBLACION_EMPRESA}},{{PROVINCIA_EMPRESA}},,";
            textovariables += "{{NOMBRE_CLIENTE}},{{CIF_CLIENTE}},{{DIRECCION_CLIENTE}},{{CP_CLIENTE}},{{POBLACION_CLIENTE}},{{PROVINCIA_CLIENTE}},,";
            textovariables += "{{CODIGO_SERVICIO}},{{FECHA_CONTRATO}},{{HORA_CONTRATO}},{{ORIGEN_SERVICIO}},{{DESTINO_SERVICIO}},{{FECHA_SERVICIO}},{{HORA_SERVICIO}},,";
            textovariables += "{{MARCA}},{{MODELO}},{{MATRICULA}}";
            // Each comma becomes a line break, so each ",," leaves a blank line between variable
            // groups.
            textovariables = textovariables.Replace(",",Environment.NewLine);
            return textovariables;
        }
    }
}
