/*
 * Records a discount against an existing invoice, identified by invoice code, company and series.
 * The user enters the discount either as an amount or as a percentage of the invoice's current
 * total. The two checkboxes keep exactly one mode active, and editing a field recalculates the
 * other field and the total after the discount. On accept, after validation and confirmation, one
 * SQL transaction writes a chain of rows: an other-concept record, its negative amount line, an
 * invoice detail line of type "O", and that line's concept, VAT and totals rows. The same
 * transaction then adds the discount into the invoice header's per-rate VAT totals and overall
 * totals, rolling back if any write does not report exactly one row or if an exception escapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public class Frm_Factura_Descuento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Together with CodEmpresa and Serie, this is the key of the invoice being discounted. All
        /// three are set once in the constructor and passed to every load and insert.
        /// </summary>
        private String CodFactura;
        private int CodEmpresa;
        private String Serie;

       #region EventHandlers

        public Frm_Factura_Descuento(String CodFactura, int CodEmpresa, String Serie)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodFactura = CodFactura;
            this.CodEmpresa = CodEmpresa;
            this.Serie = Serie;

            Utilidades.AplicarMascaraImporte(TxtImporte);
            Utilidades.AplicarMascaraDecimal(TxtPorcentaje);
            // The designer starts ChkImporte checked, so amount mode is the default and the
            // percentage box starts locked to match.
            Utilidades.BloquearTxt(TxtPorcentaje);

            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            // The after-discount total is only ever written by the calculation methods, so it
            // stays read-only.
            Utilidades.BloquearTxt(TxtSumaImportesDesuesDescuento);
            Utilidades.AplicarMascaraImporte(TxtSumaImportesDesuesDescuento);
        }

        /// <summary>
        /// This keeps one mode active. If the user unchecks ChkImporte while ChkPorcentaje is also
        /// off, the box is checked again. Unchecking ChkPorcentaje at the end fires its handler,
        /// which returns early because ChkImporte is then checked.
        /// </summary>
        private void ChkImporte_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkImporte.Checked &&
                !ChkPorcentaje.Checked)
                ChkImporte.Checked = true;
            
            if (!ChkImporte.Checked)
                return;

            Utilidades.BloquearTxt(TxtPorcentaje);
            Utilidades.DesbloquearTxt(TxtImporte);

            ChkPorcentaje.Checked = false;
        }

        /// <summary>
        /// This mirrors ChkImporte_CheckedChanged with the roles swapped: the percentage box
        /// becomes editable and the amount box is locked.
        /// </summary>
        private void ChkPorcentaje_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkImporte.Checked &&
                !ChkPorcentaje.Checked)
                ChkPorcentaje.Checked = true;

            if (!ChkPorcentaje.Checked)
                return;

            Utilidades.BloquearTxt(TxtImporte);
            Utilidades.DesbloquearTxt(TxtPorcentaje);

            ChkImporte.Checked = false;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Assigning TxtSumaImportes.Text fires TxtSumaImportes_EditValueChanged, which runs
        /// Calcular while the amount and percentage are still empty. The VAT combo is preselected
        /// with the company's default VAT code.
        /// </summary>
        private void Frm_Factura_Descuento_Load(object sender, EventArgs e)
        {
            TxtFecha.DateTime = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, Serie).FECHA;
            TxtSumaImportes.Text = Utilidades.ImporteToString(new ConsultaFacturaCabeceraTotales().CargarFicha(CodFactura, CodEmpresa, Serie).TOTAL_IMPORTE);
            TxtSumaImportesDesuesDescuento.Text = TxtSumaImportes.Text;

            Empresa objEmpresa = new ConsultaEmpresa().CargarFicha(CodEmpresa);
            Utilidades.CargarComboIVA(CboIva, ImgListTotal, 0, objEmpresa.COD_IVA);
        }

        /// <summary>
        /// This guard matters because CalcularImporte writes TxtPorcentaje in amount mode. Without
        /// it, that write would recompute the amount from a rounded percentage.
        /// </summary>
        private void TxtPorcentaje_EditValueChanged(object sender, EventArgs e)
        {
            if (ChkPorcentaje.Checked)
                CalcularPorcentaje();
        }

        /// <summary>
        /// There is no mode check here. In percentage mode the amount written by CalcularPorcentaje
        /// also passes through CalcularImporte, which rewrites the percentage from the formatted
        /// amount.
        /// </summary>
        private void TxtImporte_EditValueChanged(object sender, EventArgs e)
        {
            CalcularImporte();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The validator receives the names of the required controls: description, VAT rate and
            // amount. Only the amount is checked, not the percentage, because the percentage
            // always fills the amount.
            List<string> controles = new List<string>();
            controles.Add(TxtDescripcion.Name);
            controles.Add(CboIva.Name);
            controles.Add(TxtImporte.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray()))
                return;

            CompanyConfig objConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            string MonedaPrefijo = objConfig.MONEDA_PREFIJO.Trim();
            string MonedaSufijo = objConfig.MONEDA_SUFIJO.Trim();
            string sMensaje = Utilidades.Traducir("MVaARegistrarUnDescuentoDeXMonedaDeseaContinuar");
            // The translated template carries the {IMPORTE}, {MONEDA_PREFIJO} and {MONEDA_SUFIJO}
            // placeholders, which are filled with the entered amount text and the company's
            // trimmed currency affixes.
            sMensaje = sMensaje.Replace("{IMPORTE}", TxtImporte.Text).Replace("{MONEDA_PREFIJO}", MonedaPrefijo).Replace("{MONEDA_SUFIJO}", MonedaSufijo);

            bool respuesta = Uc_MessageBox.ConfirmMensajeNoTag("tAtencion", sMensaje);
            if (!respuesta)
                return;

            // The header is reloaded here to reach the client, whose payment method is copied onto
            // the other-concept record.
            FacturaCabecera objFacturaCabecera = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, Serie);
            Cliente objCliente = new ConsultaCliente().CargarFicha(objFacturaCabecera.COD_CLIENTE);
            
            // Every entity below gets TRANS set to this transaction, so all inserts, updates and
            // the VAT and totals reads see the same uncommitted state.
            System.Data.SqlClient.SqlTransaction Transaccion = InterfaceSQL.AbrirTransaccion();
            try
            {

            OtrosConceptosFactura objOtrosConceptos = new OtrosConceptosFactura();
            objOtrosConceptos.TRANS = Transaccion;
            objOtrosConceptos.SERIE_FACT = this.Serie;
            // An unset date picker yields DateTime.MinValue, which falls back to the current time.
            objOtrosConceptos.FECHA = (TxtFecha.DateTime == DateTime.MinValue ? DateTime.Now : TxtFecha.DateTime);
            objOtrosConceptos.COD_CLIENTE = objFacturaCabecera.COD_CLIENTE;
            objOtrosConceptos.DESCRIPCION = TxtDescripcion.Text;

            objOtrosConceptos.COD_FORMA_PAGO = objCliente.COD_FORMA_PAGO;
            
            objOtrosConceptos.COD_FACTURA = CodFactura;

            objOtrosConceptos.ES_DESCUENTO = true;

            // The detail rows read COD_OTROS_CONCEPTOS from this object after the insert, so this
            // insert must run before them.
            int resultOtrosConceptos = objOtrosConceptos.Insert();

            OtrosConceptosFacturaImporte objDetalle = new OtrosConceptosFacturaImporte();
            objDetalle.TRANS = Transaccion;
            objDetalle.COD_OTROS_CONCEPTOS = objOtrosConceptos.COD_OTROS_CONCEPTOS;
            objDetalle.SERIE_FACT = objOtrosConceptos.SERIE_FACT;
            objDetalle.CONCEPTO = TxtDescripcion.Text;
            // The discount is stored negated. For example, an entered "50" becomes -50.
            // Convert.ToDecimal parses with the current culture.
            objDetalle.IMPORTE = Convert.ToDecimal(TxtImporte.Text) * -1;
            objDetalle.COD_IVA = Convert.ToInt32(CboIva.EditValue);
            int resultOtrosConceptosImporte = objDetalle.Insert();

            FacturaDetalle objFacturaDetalle = new FacturaDetalle();
            objFacturaDetalle.TRANS = Transaccion;
            objFacturaDetalle.COD_FACTURA = this.CodFactura;
            objFacturaDetalle.COD_EMPRESA = this.CodEmpresa;
            objFacturaDetalle.SERIE = this.Serie;
            objFacturaDetalle.COD_SERVICIO = objOtrosConceptos.COD_OTROS_CONCEPTOS;
            // TIPO "O" is copied onto the concept, VAT and totals rows below, and together with
            // COD_SERVICIO it ties them to this detail line.
            objFacturaDetalle.TIPO = "O";
            objFacturaDetalle.DESCRIPCION = objOtrosConceptos.DESCRIPCION;
            objFacturaDetalle.FECHA_SALIDA = objOtrosConceptos.FECHA;
            objFacturaDetalle.DESCRIPCION_AMPLIACION = objOtrosConceptos.DESCRIPCION_AMPLIACION;

            int resultFacturaDetalle = objFacturaDetalle.Insert();

            FacturaDetalleConcepto objConcepto = new FacturaDetalleConcepto();
            objConcepto.TRANS = Transaccion;
            objConcepto.COD_FACTURA = this.CodFactura;
            objConcepto.COD_EMPRESA = this.CodEmpresa;
            objConcepto.SERIE = this.Serie;
            objConcepto.COD_SERVICIO = objFacturaDetalle.COD_SERVICIO;
            objConcepto.TIPO = objFacturaDetalle.TIPO;
            objConcepto.CONCEPTO = objFacturaDetalle.DESCRIPCION;
            // The concept carries the already negative amount, so every total derived from it
            // below is reduced rather than increased.
            objConcepto.IMPORTE = objDetalle.IMPORTE;
            objConcepto.COD_IVA = objDetalle.COD_IVA;
            objConcepto.CONCEPTO_AGRUPADO = false;

            int resultConcepto = objConcepto.Insert();

            ConsultaIVA objConsultaIVA = new ConsultaIVA();
            objConsultaIVA.TRANS = Transaccion;
            IVA objIVA = objConsultaIVA.CargarFicha(objConcepto.COD_IVA);

            FacturaDetalleTotalesIva objTotalesIVA = new FacturaDetalleTotalesIva();
            objTotalesIVA.TRANS = Transaccion;
            objTotalesIVA.COD_FACTURA = objFacturaDetalle.COD_FACTURA;
            objTotalesIVA.COD_EMPRESA = objFacturaDetalle.COD_EMPRESA;
            objTotalesIVA.SERIE = objFacturaDetalle.SERIE;
            objTotalesIVA.COD_SERVICIO = objFacturaDetalle.COD_SERVICIO;
            objTotalesIVA.TIPO = objFacturaDetalle.TIPO;
            objTotalesIVA.COD_IVA = objConcepto.COD_IVA;
            objTotalesIVA.IMPORTE_BASE = objConcepto.IMPORTE;
            // This is the line's VAT. For example, a base of -50 at a POR_IVA of 21 gives -50 * 21
            // / 100 = -10.5.
            objTotalesIVA.IMPORTE_IVA = (objTotalesIVA.IMPORTE_BASE * objIVA.POR_IVA / 100);

            int resultTotalesIVA = objTotalesIVA.Insert();

            FacturaDetalleTotales objTotales = new FacturaDetalleTotales();
            objTotales.TRANS = Transaccion;
            objTotales.COD_FACTURA = objFacturaDetalle.COD_FACTURA;
            objTotales.COD_EMPRESA = objFacturaDetalle.COD_EMPRESA;
            objTotales.SERIE = objFacturaDetalle.SERIE;
            objTotales.COD_SERVICIO = objFacturaDetalle.COD_SERVICIO;
            objTotales.TIPO = objFacturaDetalle.TIPO;
            // TOTAL_BASE is set only for a positive VAT rate. At rate 0 it keeps its default,
            // while TOTAL_IMPORTE still takes the amount.
            if (objIVA.POR_IVA > 0)
                objTotales.TOTAL_BASE = objConcepto.IMPORTE;
            objTotales.TOTAL_IVA = objTotalesIVA.IMPORTE_IVA;
            objTotales.TOTAL_IMPORTE = objConcepto.IMPORTE;
            // Continuing the example, TOTAL is -50 + -10.5 = -60.5.
            objTotales.TOTAL = objTotales.TOTAL_IMPORTE + objTotales.TOTAL_IVA;

            int resultTotales = objTotales.Insert();

            ConsultaFacturaCabeceraTotalesIva objConsultaFacturaCabeceraTotalesIva = new ConsultaFacturaCabeceraTotalesIva();
            objConsultaFacturaCabeceraTotalesIva.TRANS = Transaccion;
            FacturaCabeceraTotalesIva objFacturaCabeceraTotalesIva = new FacturaCabeceraTotalesIva();
            // The header's running VAT row for this rate is read through the transaction, and the
            // discount's base and VAT are added onto the values it returns.
            objFacturaCabeceraTotalesIva = objConsultaFacturaCabeceraTotalesIva.CargarFicha(this.CodFactura, this.CodEmpresa,this.Serie, objIVA.COD_IVA);
            objFacturaCabeceraTotalesIva.TRANS = Transaccion;
            objFacturaCabeceraTotalesIva.COD_FACTURA = this.CodFactura;
            objFacturaCabeceraTotalesIva.COD_EMPRESA = this.CodEmpresa;
            objFacturaCabeceraTotalesIva.SERIE = this.Serie;
            objFacturaCabeceraTotalesIva.COD_IVA = objIVA.COD_IVA;
            objFacturaCabeceraTotalesIva.IMPORTE_BASE += objConcepto.IMPORTE;
            objFacturaCabeceraTotalesIva.IMPORTE_IVA += objTotalesIVA.IMPORTE_IVA;
            int resultFacturaCabeceraTotalesIva = 0;
            
            // Existe decides between Update and Insert, so the header keeps a single VAT row per
            // invoice, company, series and rate.
            if (objConsultaFacturaCabeceraTotalesIva.Existe(this.CodFactura, this.CodEmpresa, this.Serie, objFacturaCabeceraTotalesIva.COD_IVA))
            {
                resultFacturaCabeceraTotalesIva = objFacturaCabeceraTotalesIva.Update();
            }
            else
            {
                resultFacturaCabeceraTotalesIva = objFacturaCabeceraTotalesIva.Insert();
            }

            ConsultaFacturaCabeceraTotales objConsultaFacturaCabeceraTotales = new ConsultaFacturaCabeceraTotales();
            objConsultaFacturaCabeceraTotales.TRANS = Transaccion;
            FacturaCabeceraTotales objFacturaCabeceraTotales = new FacturaCabeceraTotales();
            // The header totals are read through the transaction and accumulated in the same way.
            // Here Update is always used, with no Existe check.
            objFacturaCabeceraTotales = objConsultaFacturaCabeceraTotales.CargarFicha(this.CodFactura, this.CodEmpresa, this.Serie);
            objFacturaCabeceraTotales.TRANS = Transaccion;
            objFacturaCabeceraTotales.COD_FACTURA = this.CodFactura;
            objFacturaCabeceraTotales.COD_EMPRESA = this.CodEmpresa;
            objFacturaCabeceraTotales.SERIE = this.Serie;
            // As with the line totals, only discounts at a positive VAT rate move TOTAL_BASE.
            // TOTAL gains amount plus VAT, for example -60.5.
            if (objIVA.POR_IVA > 0)
                objFacturaCabeceraTotales.TOTAL_BASE += objConcepto.IMPORTE;
            objFacturaCabeceraTotales.TOTAL_IMPORTE += objConcepto.IMPORTE;
            objFacturaCabeceraTotales.TOTAL_IVA += objTotalesIVA.IMPORTE_IVA;
            objFacturaCabeceraTotales.TOTAL += objConcepto.IMPORTE + objTotalesIVA.IMPORTE_IVA;

            int resultFacturaCabeceraTotales = objFacturaCabeceraTotales.Update();


            // All eight results are checked only after every write has run. Any count other than
            // exactly 1 rolls everything back.
            if (resultOtrosConceptos != 1 ||
                resultOtrosConceptosImporte != 1 ||
                resultFacturaDetalle != 1 ||
                resultConcepto != 1 ||
                resultTotalesIVA != 1 ||
                resultTotales != 1 ||
                resultFacturaCabeceraTotalesIva != 1 ||
                resultFacturaCabeceraTotales != 1)
            {
                InterfaceSQL.RollbackTransaccion(Transaccion);
                // On this path the form stays open with its entered values, so the user can retry
                // or cancel.
                MessageBox.Show("error");
            }
            else
            {
                InterfaceSQL.CommitTransaccion(Transaccion);
                // The form closes only after a successful commit.
                Close();
            }
            }
            catch
            {
                // Exceptions from any write or read above undo the transaction and are rethrown to
                // the caller.
                InterfaceSQL.RollbackTransaccion(Transaccion);
                throw;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// This chooses the calculation from the active mode and requires a positive value.
        /// Otherwise the after-discount total falls back to the undiscounted sum.
        /// </summary>
        private void Calcular()
        {
            if (ChkImporte.Checked && TxtImporte.Text.Length > 0 && Convert.ToDecimal(TxtImporte.Text) > 0)
                CalcularImporte();
            else if (ChkPorcentaje.Checked && TxtPorcentaje.Text.Length > 0 && Convert.ToDecimal(TxtPorcentaje.Text) > 0)
                CalcularPorcentaje();
            else
                TxtSumaImportesDesuesDescuento.Text = TxtSumaImportes.Text;
        }

        /// <summary>
        /// This derives the percentage from the amount. For example, a sum of 200 and an amount of
        /// 50 give 50 * 100 / 200 = 25 and an after-discount total of 150. A sum of 0 makes the
        /// decimal division throw DivideByZeroException.
        /// </summary>
        private void CalcularImporte()
        {
            if (TxtImporte.Text.Length == 0)
            {
                // Clearing the percentage fires its change handler, which does nothing in amount
                // mode.
                TxtPorcentaje.Text = "";
                return;
            }

            decimal suma = Convert.ToDecimal(TxtSumaImportes.Text);
            decimal importe = Convert.ToDecimal(TxtImporte.Text);

            decimal porcentaje = importe * 100 / suma;
            TxtPorcentaje.Text = Utilidades.ImporteToString(porcentaje);

            TxtSumaImportesDesuesDescuento.Text = Utilidades.ImporteToString(suma - importe);
        }

        /// <summary>
        /// This derives the amount from the percentage. For example, 10 percent of 200 is 20,
        /// leaving 180 after the discount.
        /// </summary>
        private void CalcularPorcentaje()
        {
            if (TxtPorcentaje.Text.Length == 0)
            {
                // Clearing the amount fires TxtImporte_EditValueChanged. CalcularImporte then sees
                // an empty amount and clears the percentage, which is already empty.
                TxtImporte.Text = "";
                return;
            }

            decimal suma = Convert.ToDecimal(TxtSumaImportes.Text);
            decimal porcentaje = Convert.ToDecimal(TxtPorcentaje.Text);
            decimal importe = suma * porcentaje / 100;
            // This write fires TxtImporte_EditValueChanged, so CalcularImporte runs next and
            // recomputes both the percentage and the after-discount total from the formatted
            // amount.
            TxtImporte.Text = Utilidades.ImporteToString(importe);

            TxtSumaImportesDesuesDescuento.Text = Utilidades.ImporteToString(suma - importe);
        }
        #endregion


        /// <summary>
        /// The sum is set during Load, and this handler refreshes the after-discount total from
        /// whichever mode and value are active.
        /// </summary>
        private void TxtSumaImportes_EditValueChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        #region DevExpressDesignerGeneratedCode
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Descuento));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.ChkImporte = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPorcentaje = new DevExpress.XtraEditors.CheckEdit();
            this.TxtPorcentaje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CboIva = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSumaImportesDesuesDescuento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesDesuesDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 64);
            this.labelControl1.TabIndex = 16;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(424, 183);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(526, 183);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(216, 137);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(110, 20);
            this.TxtImporte.TabIndex = 3;
            this.TxtImporte.EditValueChanged += new System.EventHandler(this.TxtImporte_EditValueChanged);
            // 
            // ChkImporte
            // 
            this.ChkImporte.EditValue = true;
            this.ChkImporte.Location = new System.Drawing.Point(118, 138);
            this.ChkImporte.Name = "ChkImporte";
            this.ChkImporte.Properties.Caption = "tImporte";
            this.ChkImporte.Size = new System.Drawing.Size(85, 19);
            this.ChkImporte.TabIndex = 2;
            this.ChkImporte.Tag = "tImporte";
            this.ChkImporte.CheckedChanged += new System.EventHandler(this.ChkImporte_CheckedChanged);
            // 
            // ChkPorcentaje
            // 
            this.ChkPorcentaje.Location = new System.Drawing.Point(118, 164);
            this.ChkPorcentaje.Name = "ChkPorcentaje";
            this.ChkPorcentaje.Properties.Caption = "tPorcentajeLiteral";
            this.ChkPorcentaje.Size = new System.Drawing.Size(85, 19);
            this.ChkPorcentaje.TabIndex = 4;
            this.ChkPorcentaje.Tag = "tPorcentajeLiteral";
            this.ChkPorcentaje.CheckedChanged += new System.EventHandler(this.ChkPorcentaje_CheckedChanged);
            // 
            // TxtPorcentaje
            // 
            this.TxtPorcentaje.Location = new System.Drawing.Point(216, 163);
            this.TxtPorcentaje.Name = "TxtPorcentaje";
            this.TxtPorcentaje.Size = new System.Drawing.Size(110, 20);
            this.TxtPorcentaje.TabIndex = 5;
            this.TxtPorcentaje.EditValueChanged += new System.EventHandler(this.TxtPorcentaje_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(332, 166);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "%";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(120, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Tag = "tDescripcion";
            this.labelControl3.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(216, 51);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(410, 20);
            this.TxtDescripcion.TabIndex = 0;
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Location = new System.Drawing.Point(216, 13);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtSumaImportes.Properties.Appearance.Options.UseFont = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(105, 20);
            this.TxtSumaImportes.TabIndex = 14;
            this.TxtSumaImportes.EditValueChanged += new System.EventHandler(this.TxtSumaImportes_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(120, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Tag = "tADescontar";
            this.labelControl4.Text = "tADescontar";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(321, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 16);
            this.labelControl5.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(209, 140);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(4, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "-";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(209, 166);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(4, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "-";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(120, 80);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Tag = "tIVA";
            this.labelControl9.Text = "tIVA";
            // 
            // CboIva
            // 
            this.CboIva.Location = new System.Drawing.Point(216, 77);
            this.CboIva.Name = "CboIva";
            this.CboIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIva.Size = new System.Drawing.Size(177, 20);
            this.CboIva.TabIndex = 1;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(120, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(506, 1);
            this.labelControl8.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.Image")));
            this.labelControl10.Appearance.Options.UseImage = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(360, 15);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 16);
            this.labelControl10.TabIndex = 18;
            // 
            // TxtSumaImportesDesuesDescuento
            // 
            this.TxtSumaImportesDesuesDescuento.Location = new System.Drawing.Point(466, 13);
            this.TxtSumaImportesDesuesDescuento.Name = "TxtSumaImportesDesuesDescuento";
            this.TxtSumaImportesDesuesDescuento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtSumaImportesDesuesDescuento.Properties.Appearance.Options.UseFont = true;
            this.TxtSumaImportesDesuesDescuento.Size = new System.Drawing.Size(105, 20);
            this.TxtSumaImportesDesuesDescuento.TabIndex = 19;
            this.TxtSumaImportesDesuesDescuento.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.Options.UseImage = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(571, 15);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 16);
            this.labelControl11.TabIndex = 20;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(399, 17);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(61, 13);
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Tag = "tDescontado";
            this.labelControl12.Text = "tDescontado";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(120, 115);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(139, 13);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Tag = "tQueDescuentoQuiereAplicar";
            this.labelControl13.Text = "tQueDescuentoQuiereAplicar";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(477, 80);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(33, 13);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Tag = "tFecha";
            this.labelControl14.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(526, 77);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 24;
            // 
            // Frm_Factura_Descuento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 217);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtSumaImportesDesuesDescuento);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.CboIva);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtSumaImportes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ChkPorcentaje);
            this.Controls.Add(this.TxtPorcentaje);
            this.Controls.Add(this.ChkImporte);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Factura_Descuento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDescuento";
            this.Text = "tDescuento";
            this.Load += new System.EventHandler(this.Frm_Factura_Descuento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesDesuesDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        /// <summary>
        /// The discount amount is entered as a positive value and is only negated when it is saved
        /// in BtAceptar_Click.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.CheckEdit ChkImporte;
        private DevExpress.XtraEditors.CheckEdit ChkPorcentaje;
        private DevExpress.XtraEditors.TextEdit TxtPorcentaje;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboIva;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// This shows the invoice sum minus the discount. It is locked and has TabStop off, so only
        /// the calculation methods write it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtSumaImportesDesuesDescuento;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        #endregion

    }

}
