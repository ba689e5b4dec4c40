/*
 * Edits the extra FacturaE fields of one invoice, identified by the code, company and series
 * passed to the constructor. On load, CargarDatos reads the invoice header and the stored
 * extra-field record. It fills four Dir3 combos, of types "01" to "04", and the text and date
 * editors from them. BtAceptar_Click checks the first three combos, reloads the record, copies
 * every control into it, and then runs Update or Insert. After the form closes, the caller reads
 * informacionGuardada to learn whether anything was written.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Facturacion.FacturaE
{
    public partial class Frm_FacturaE_SeleccionarDir3_Ampliado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These three key values are set once in the constructor and used by both CargarDatos and
        /// BtAceptar_Click to find the same record.
        /// </summary>
        private string codFactura;
        private int codEmpresa;
        private string serie;
        /// <summary>
        /// Stays false unless Accept passes validation and Update or Insert reports more than zero
        /// affected rows, so Cancel, closing the window or a failed save all leave it false.
        /// </summary>
        public bool informacionGuardada = false;

        /// <summary>
        /// The masks and length limits are applied after InitializeComponent because the editors
        /// must exist first. Only five of the text boxes get a 20-character limit, so albarán
        /// number and legal text keep whatever the designer gives them.
        /// </summary>
        public Frm_FacturaE_SeleccionarDir3_Ampliado(string codFactura, int codEmpresa, string serie)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.codFactura = codFactura;
            this.codEmpresa = codEmpresa;
            this.serie = serie;
            Utilidades.AplicarMascaraFecha(TxtFechaContratoEmisor);
            Utilidades.AplicarMascaraFecha(TxtFechaOperacionEmisor);
            Utilidades.AplicarMascaraFecha(TxtFechaContratoReceptor);
            Utilidades.AplicarMascaraFecha(TxtFechaOperacionReceptor);
            Utilidades.AplicarMascaraFecha(TxtFechaExpediente);
            Utilidades.AplicarMascaraFecha(TxtFechaAlbaran);
            Utilidades.AplicarMascaraFecha(TxtFechaInicioFacturacion);
            Utilidades.AplicarMascaraFecha(TxtFechaFinFacturacion);
            // A decimal mask keeps this box parseable by the Convert.ToDecimal call in
            // BtAceptar_Click.
            Utilidades.AplicarMascaraDecimal(TxtLineaDelPedido);
            TxtContratoEmisor.Properties.MaxLength = 20;
            TxtOperacionEmisor.Properties.MaxLength = 20;
            TxtContratoReceptor.Properties.MaxLength = 20;
            TxtOperacionReceptor.Properties.MaxLength = 20;
            TxtExpediente.Properties.MaxLength = 20;
        }

        private void Frm_FacturaE_SeleccionarDir3_Ampliado_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        /// <summary>
        /// A record counts as existing when its COD_FACTURA is non-empty. Only then are its stored
        /// centre ids passed to CargarComboDir3 as the value to preselect; otherwise an empty
        /// string is passed. If a combo ends with no selection but has items, its first item is
        /// selected, so a new record starts with the first option of each type.
        /// </summary>
        private void CargarDatos()
        {
            FacturaCabecera oFacturaCabecera = new ConsultaFacturaCabecera().CargarFicha(codFactura, codEmpresa, serie);
            FacturaCabeceraCamposFacturaE oFacturaCabeceraCamposFacturaE = new ConsultaFacturaCabeceraCamposFacturaE().CargarFicha(codFactura, codEmpresa, serie);
            bool existe = string.IsNullOrEmpty(oFacturaCabeceraCamposFacturaE.COD_FACTURA) ? false : true;
            LblNombreCliente.Text = oFacturaCabecera.CLI_NOMBRE;
            Utilidades.CargarComboDir3(CmbOficinaContable, oFacturaCabecera.COD_CLIENTE, "01", existe ? oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE.ToString() : string.Empty); if (CmbOficinaContable.SelectedIndex == -1 && CmbOficinaContable.Properties.Items.Count > 0) CmbOficinaContable.SelectedIndex = 0;
            Utilidades.CargarComboDir3(CmbOrganoGestor, oFacturaCabecera.COD_CLIENTE, "02", existe ? oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR.ToString() : string.Empty); if (CmbOrganoGestor.SelectedIndex == -1 && CmbOrganoGestor.Properties.Items.Count > 0) CmbOrganoGestor.SelectedIndex = 0;
            Utilidades.CargarComboDir3(CmbUnidadTramitadora, oFacturaCabecera.COD_CLIENTE, "03", existe ? oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA.ToString() : string.Empty); if (CmbUnidadTramitadora.SelectedIndex == -1 && CmbUnidadTramitadora.Properties.Items.Count > 0) CmbUnidadTramitadora.SelectedIndex = 0;
            Utilidades.CargarComboDir3(CmbOrganoProponente, oFacturaCabecera.COD_CLIENTE, "04", existe ? oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE.ToString() : string.Empty); if (CmbOrganoProponente.SelectedIndex == -1 && CmbOrganoProponente.Properties.Items.Count > 0) CmbOrganoProponente.SelectedIndex = 0;
            TxtContratoEmisor.Text = oFacturaCabeceraCamposFacturaE.CONTRATO_EMISOR;
            // The default DateTime is read as "no date" and leaves the editor empty, which also
            // happens for each date below.
            if (oFacturaCabeceraCamposFacturaE.FECHA_CONTRATO_EMISOR != new DateTime()) TxtFechaContratoEmisor.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_CONTRATO_EMISOR;
            TxtOperacionEmisor.Text = oFacturaCabeceraCamposFacturaE.OPERACION_EMISOR;
            if (oFacturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR != new DateTime()) TxtFechaOperacionEmisor.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR;
            TxtContratoReceptor.Text = oFacturaCabeceraCamposFacturaE.CONTRATO_RECEPTOR;
            if (oFacturaCabeceraCamposFacturaE.FECHA_CONTRATO_RECEPTOR != new DateTime()) TxtFechaContratoReceptor.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_CONTRATO_RECEPTOR;
            TxtOperacionReceptor.Text = oFacturaCabeceraCamposFacturaE.OPERACION_RECEPTOR;
            if (oFacturaCabeceraCamposFacturaE.FECHA_OPERACION_RECEPTOR != new DateTime()) TxtFechaOperacionReceptor.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_OPERACION_RECEPTOR;
            TxtExpediente.Text = oFacturaCabeceraCamposFacturaE.EXPEDIENTE;
            if (oFacturaCabeceraCamposFacturaE.FECHA_EXPEDIENTE != new DateTime()) TxtFechaExpediente.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_EXPEDIENTE;
            TxtNumeroAlbaran.Text = oFacturaCabeceraCamposFacturaE.NUMERO_ALBARAN;
            if (oFacturaCabeceraCamposFacturaE.FECHA_ALBARAN != new DateTime()) TxtFechaAlbaran.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_ALBARAN;
            if (oFacturaCabeceraCamposFacturaE.FECHA_INICIO_FACTURACION != new DateTime()) TxtFechaInicioFacturacion.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_INICIO_FACTURACION;
            if (oFacturaCabeceraCamposFacturaE.FECHA_FIN_FACTURACION != new DateTime()) TxtFechaFinFacturacion.DateTime = oFacturaCabeceraCamposFacturaE.FECHA_FIN_FACTURACION;
            // A zero or negative stored line leaves the box blank instead of showing "0".
            if (oFacturaCabeceraCamposFacturaE.LINEA_DEL_PEDIDO > 0) TxtLineaDelPedido.Text = oFacturaCabeceraCamposFacturaE.LINEA_DEL_PEDIDO.ToString();
            TxtTextoLegal.Text = oFacturaCabeceraCamposFacturaE.TEXTO_LEGAL;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            informacionGuardada = false;
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The flag is reset first so that a failed validation or save never reports a previous
            // success.
            informacionGuardada = false;
            // Because && binds tighter than ||, this passes when all three of Oficina, Gestor and
            // Unidad are selected, or when none of them is; Proponente is not checked. For
            // example, Oficina selected with Gestor at -1 shows the alert.
            if (CmbOficinaContable.SelectedIndex >= 0 && CmbOrganoGestor.SelectedIndex >= 0 && CmbUnidadTramitadora.SelectedIndex >= 0 ||
               (CmbOficinaContable.SelectedIndex == -1 && CmbOrganoGestor.SelectedIndex == -1 && CmbUnidadTramitadora.SelectedIndex == -1))
            {
                // The record is read again here so the save works on the current stored row rather
                // than the values loaded when the form opened.
                FacturaCabeceraCamposFacturaE oFacturaCabeceraCamposFacturaE = new ConsultaFacturaCabeceraCamposFacturaE().CargarFicha(codFactura, codEmpresa, serie);
                // Each unselected combo is stored as id 0.
                oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE = CmbOficinaContable.SelectedIndex != -1 ? Convert.ToInt32(CmbOficinaContable.EditValue) : 0;
                oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR = CmbOrganoGestor.SelectedIndex != -1 ? Convert.ToInt32(CmbOrganoGestor.EditValue) : 0;
                oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA = CmbUnidadTramitadora.SelectedIndex != -1 ? Convert.ToInt32(CmbUnidadTramitadora.EditValue) : 0;
                oFacturaCabeceraCamposFacturaE.ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE = CmbOrganoProponente.SelectedIndex != -1 ? Convert.ToInt32(CmbOrganoProponente.EditValue) : 0;
                oFacturaCabeceraCamposFacturaE.CONTRATO_EMISOR = TxtContratoEmisor.Text;
                // Dates are copied straight from the editors; CargarDatos later treats a stored
                // default DateTime as empty.
                oFacturaCabeceraCamposFacturaE.FECHA_CONTRATO_EMISOR = TxtFechaContratoEmisor.DateTime;
                oFacturaCabeceraCamposFacturaE.OPERACION_EMISOR = TxtOperacionEmisor.Text;
                oFacturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR = TxtFechaOperacionEmisor.DateTime;
                oFacturaCabeceraCamposFacturaE.CONTRATO_RECEPTOR = TxtContratoReceptor.Text;
                oFacturaCabeceraCamposFacturaE.FECHA_CONTRATO_RECEPTOR = TxtFechaContratoReceptor.DateTime;
                oFacturaCabeceraCamposFacturaE.OPERACION_RECEPTOR = TxtOperacionReceptor.Text;
                oFacturaCabeceraCamposFacturaE.FECHA_OPERACION_RECEPTOR = TxtFechaOperacionReceptor.DateTime;
                oFacturaCabeceraCamposFacturaE.EXPEDIENTE = TxtExpediente.Text;
                oFacturaCabeceraCamposFacturaE.FECHA_EXPEDIENTE = TxtFechaExpediente.DateTime;
                oFacturaCabeceraCamposFacturaE.NUMERO_ALBARAN = TxtNumeroAlbaran.Text;
                oFacturaCabeceraCamposFacturaE.FECHA_ALBARAN = TxtFechaAlbaran.DateTime;
                oFacturaCabeceraCamposFacturaE.FECHA_INICIO_FACTURACION = TxtFechaInicioFacturacion.DateTime;
                oFacturaCabeceraCamposFacturaE.FECHA_FIN_FACTURACION = TxtFechaFinFacturacion.DateTime;
                // Blank text is saved as 0, which CargarDatos shows again as a blank box.
                oFacturaCabeceraCamposFacturaE.LINEA_DEL_PEDIDO = TxtLineaDelPedido.Text.Length > 0 ? Convert.ToDecimal(TxtLineaDelPedido.Text) : 0;
                oFacturaCabeceraCamposFacturaE.TEXTO_LEGAL = TxtTextoLegal.Text;
                // A non-empty COD_FACTURA on the reloaded record means a row already exists, so it
                // is updated; otherwise the key fields are filled in and a new row is inserted.
                if (oFacturaCabeceraCamposFacturaE.COD_FACTURA.Length > 0)
                {
                    // Success means at least one affected row.
                    informacionGuardada = oFacturaCabeceraCamposFacturaE.Update() > 0;
                }
                else
                {
                    oFacturaCabeceraCamposFacturaE.COD_FACTURA = codFactura;
                    oFacturaCabeceraCamposFacturaE.COD_EMPRESA = codEmpresa;
                    oFacturaCabeceraCamposFacturaE.SERIE = serie;
                    informacionGuardada = oFacturaCabeceraCamposFacturaE.Insert() > 0;
                }
                // The form closes whether or not the save succeeded; informacionGuardada carries
                // the outcome.
                Close();
            }
            else
            {
                // The form stays open so the user can correct the three combos.
                Uc_MessageBox.Alert("tAtencion", "MDebeIndicarTodosONinguno", Uc_MessageBox.Tipo.Error);
            }
        }
    }
}
