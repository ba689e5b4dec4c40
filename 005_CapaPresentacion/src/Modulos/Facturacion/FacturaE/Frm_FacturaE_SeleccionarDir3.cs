/*
 * Lets the user pick the three DIR3 entries for one invoice's customer and saves them to the
 * invoice's FacturaE complement record. The load handler reads the invoice header and its
 * complement, fills each combo through Utilidades.CargarComboDir3 with type "01", "02" or "03",
 * and preselects any stored id. Accept checks that all three or none are chosen, then updates the
 * complement if one exists or inserts a new one. Callers read informacionGuardada and
 * formCancelado after the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TextEditController;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using CsvHelper;

namespace Capa_Presentacion.Modulos.Facturacion.FacturaE
{
    public partial class Frm_FacturaE_SeleccionarDir3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Together with CodEmpresa and Serie, this forms the key used to load and save both the
        /// invoice header and its complement.
        /// </summary>
        private string CodFactura;
        private int CodEmpresa;
        private string Serie;
        /// <summary>
        /// Becomes true only when the Update or Insert in the accept handler reports more than zero
        /// affected rows.
        /// </summary>
        public bool informacionGuardada = false;
        /// <summary>
        /// Starts true, so closing by Cancel or the window frame reads as cancelled; the accept
        /// handler clears it as soon as Accept is clicked, before validation runs.
        /// </summary>
        public bool formCancelado = true;
        public Frm_FacturaE_SeleccionarDir3(string CodFactura, int CodEmpresa, string Serie)
        {
            // Language and focus styling run after InitializeComponent because they act on the
            // controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodFactura = CodFactura;
            this.CodEmpresa = CodEmpresa;
            this.Serie = Serie;
        }

        private void Frm_FacturaE_SeleccionarDir3_Load(object sender, EventArgs e)
        {
            FacturaCabecera cabeceraFactura = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, Serie);
            FacturaCabeceraCamposFacturaE cabeceraFacturaComplemento = new ConsultaFacturaCabeceraCamposFacturaE().CargarFicha(CodFactura, CodEmpresa, Serie);
            // A complement counts as existing only when its COD_FACTURA is non-empty; otherwise
            // each combo gets an empty preselection value.
            bool facturaTieneComplemento = !System.String.IsNullOrEmpty(cabeceraFacturaComplemento.COD_FACTURA);

            LblNombreCliente.Text = cabeceraFactura.CLI_NOMBRE;

            Utilidades.CargarComboDir3(CmbOficinaContable, cabeceraFactura.COD_CLIENTE, "01", facturaTieneComplemento? cabeceraFacturaComplemento.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE.ToString() : string.Empty);
            // If no stored id matched, the first entry is chosen; a combo with no items stays at
            // -1, which the accept handler treats as "none".
            if (CmbOficinaContable.SelectedIndex == -1 && CmbOficinaContable.Properties.Items.Count > 0) CmbOficinaContable.SelectedIndex = 0;

            Utilidades.CargarComboDir3(CmbOrganoGestor, cabeceraFactura.COD_CLIENTE, "02", facturaTieneComplemento ? cabeceraFacturaComplemento.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR.ToString() : string.Empty);
            if (CmbOrganoGestor.SelectedIndex == -1 && CmbOrganoGestor.Properties.Items.Count > 0) CmbOrganoGestor.SelectedIndex = 0;

            Utilidades.CargarComboDir3(CmbUnidadTramitadora, cabeceraFactura.COD_CLIENTE, "03", facturaTieneComplemento ? cabeceraFacturaComplemento.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA.ToString() : string.Empty);
            if (CmbUnidadTramitadora.SelectedIndex == -1 && CmbUnidadTramitadora.Properties.Items.Count > 0) CmbUnidadTramitadora.SelectedIndex = 0;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            informacionGuardada = false;
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            informacionGuardada = false;
            formCancelado = false;
            // Caso 1: Todas tienen seleccionado un valor
            // Caso 2: Ninguna tiene seleccionado valor (caso válido porque no todos los clientes tienen definido todos los las 3 DIR3 que componen el receptor para la administración pública)
            if (((CmbOficinaContable.SelectedIndex >= 0 && CmbOrganoGestor.SelectedIndex >= 0 && CmbUnidadTramitadora.SelectedIndex >= 0)) ||
                (CmbOficinaContable.SelectedIndex == -1 && CmbOrganoGestor.SelectedIndex == -1 && CmbUnidadTramitadora.SelectedIndex == -1))
            {
                FacturaCabeceraCamposFacturaE cabeceraFacturaComplemento = new ConsultaFacturaCabeceraCamposFacturaE().CargarFicha(CodFactura, CodEmpresa, Serie);
                // An unselected combo is stored as 0, which is only possible when all three are
                // empty.
                cabeceraFacturaComplemento.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE = CmbOficinaContable.SelectedIndex != -1 ? System.Convert.ToInt32(CmbOficinaContable.EditValue) : 0;
                cabeceraFacturaComplemento.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR = CmbOrganoGestor.SelectedIndex != -1 ? System.Convert.ToInt32(CmbOrganoGestor.EditValue) : 0;
                cabeceraFacturaComplemento.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA = CmbUnidadTramitadora.SelectedIndex != -1 ? System.Convert.ToInt32(CmbUnidadTramitadora.EditValue) : 0;               
                
                // A non-empty COD_FACTURA means the complement row exists and is updated;
                // otherwise the key fields are filled and the row is inserted.
                if (cabeceraFacturaComplemento.COD_FACTURA.Length > 0)
                {
                    informacionGuardada = cabeceraFacturaComplemento.Update() > 0;
                }
                else
                {
                    cabeceraFacturaComplemento.COD_FACTURA = CodFactura;
                    cabeceraFacturaComplemento.COD_EMPRESA = CodEmpresa;
                    cabeceraFacturaComplemento.SERIE = Serie;
                    informacionGuardada = cabeceraFacturaComplemento.Insert() > 0;
                }

                // The form closes whether or not the save succeeded; informacionGuardada tells the
                // caller the outcome.
                this.Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeIndicarTodosONinguno", Uc_MessageBox.Tipo.Error);
            }
        }

        private void CmbOficinaContable_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CmbOrganoGestor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CmbUnidadTramitadora_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void BtVolcanoFinder_Click(object sender, EventArgs e)
        {
            // Opens the extended dialog modally with the same invoice key; afterwards the combos
            // on this form are not reloaded.
            Frm_FacturaE_SeleccionarDir3_Ampliado frm_FacturaE_SeleccionarDir3_Ampliado = new Frm_FacturaE_SeleccionarDir3_Ampliado(CodFactura, CodEmpresa, Serie);
            frm_FacturaE_SeleccionarDir3_Ampliado.ShowDialog();
        }
    }
}
