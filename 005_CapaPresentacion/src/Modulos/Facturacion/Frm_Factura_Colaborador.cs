/*
 * Shows one invoice header, identified by COD_FACTURA, COD_EMPRESA and SERIE, and lets the user
 * edit its due date, bank account, delivery options, notes and received status. Load reads the
 * header, its concept lines and its totals. Guardar reloads the record, copies the editable fields
 * onto it and calls Update. The form can also print the invoice, annul it, keep a grid of payment
 * records and generate an expense from it. The three key fields are shared by every query here.
 * importeTotal is only valid after CargarImportesTotales has run, and the pending amount is
 * computed from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.Gastos;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Colaborador : DevExpress.XtraEditors.XtraForm
    {
        #region "Inicializar Formulario"

        /// <summary>
        /// Every load, update, delete and grid query in this form uses these three values as its
        /// key; the constructor sets them before Load reads them.
        /// </summary>
        public string COD_FACTURA;
        public int COD_EMPRESA;
        public string SERIE;
        /// <summary>
        /// Set to the invoice code after a successful Update, and public so the code that opened
        /// the form can read it.
        /// </summary>
        public string iUltimoIdInsertado;

        /// <summary>
        /// Invoice total rounded to 2 decimals by CargarImportesTotales; it stays zero until that
        /// method runs, and the pending amount depends on it.
        /// </summary>
        private decimal importeTotal;
        /// <summary>
        /// Always recomputed together with importeCobrado in CargarImporteCobradoYPendiente, as
        /// importeTotal minus importeCobrado.
        /// </summary>
        private decimal importePendiente;
        private decimal importeCobrado;

        /// <summary>
        /// The waiting form shown here is closed at the end of Frm_Factura_Load. The keys are
        /// assigned after the controls are built; that is early enough, because Load only fires
        /// when the form is shown.
        /// </summary>
        public Frm_Factura_Colaborador(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            Utilidades.MostrarWaitingForm();

            Frm_Inicializar_form();

            this.COD_FACTURA = COD_FACTURA;
            this.COD_EMPRESA = COD_EMPRESA;
            this.SERIE = SERIE;
        }

        /// <summary>
        /// InitializeComponent must run first because every helper call below acts on controls it
        /// creates. The fields passed to BloquearTxt are those filled from the database, while due
        /// date, delivery date, delivery checkboxes, reception date and notes are left out of that
        /// list.
        /// </summary>
        private void Frm_Inicializar_form()
        {
            InitializeComponent();

            // Establece el valor del idioma cuando carga el formulario
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaEnvio);
            Utilidades.AplicarMascaraFecha(TxtFechaVcto);
            Utilidades.AplicarMascaraFecha(TxtFechaRecepcion);

            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(TxtTotalBaseImponible);

            Utilidades.BloquearTxt(TxtCodFactura);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtCodCliente);
            Utilidades.BloquearTxt(TxtCliNif);
            Utilidades.BloquearTxt(TxtCliNombre);
            Utilidades.BloquearTxt(TxtFormaPago);
            Utilidades.BloquearTxt(TxtCodIBAN);
            Utilidades.BloquearTxt(TxtCodSwift);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtSumaImportes);
            Utilidades.BloquearTxt(TxtTotalBaseImponible);

            AnadirColumnas();
        }

        /// <summary>
        /// PosicionColumn is reset to 0 for each grid, so its columns get positions 0, 1, 2, 3 in
        /// call order. Field names must match the columns returned by the grid queries. ID_PAGO is
        /// the key read back by GridCobros_PosicionaRegistro, GridCobros_AbrirFicha and
        /// GridCobros_Eliminar.
        /// </summary>
        private void AnadirColumnas()
        {
            int PosicionColumn = 0;

            Utilidades.AnadirColumnaFecha(gvConceptos, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), PosicionColumn++, 50);
            Utilidades.AnadirColumna(gvConceptos, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), PosicionColumn++, 80, true, true);
            Utilidades.AnadirColumna(gvConceptos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), PosicionColumn++, 400);
            Utilidades.AnadirColumnaImporte(gvConceptos, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), PosicionColumn++, 100);

            PosicionColumn = 0;

            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), PosicionColumn++, 50);
            Utilidades.AnadirColumna(gvImportesTotales, "POR_IVA", Utilidades.Traducir("tIVA"), PosicionColumn++, 50);
            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), PosicionColumn++, 50);

            PosicionColumn = 0;

            Utilidades.AnadirColumna(gvCobros, "ID_PAGO", string.Empty, PosicionColumn++, 1, false);
            Utilidades.AnadirColumnaFecha(gvCobros, "FECHA", Utilidades.Traducir("tFecha"), PosicionColumn++, 80);
            Utilidades.AnadirColumna(gvCobros, "FORMA_PAGO", Utilidades.Traducir("tFormaDeCobro"), PosicionColumn++, 100);
            Utilidades.AnadirColumnaImporte(gvCobros, "IMPORTE", Utilidades.Traducir("tImporte"), PosicionColumn++, 100);
        }

        #endregion

        #region "Eventos Form"

        /// <summary>
        /// Fills the form from the stored header. Dates equal to DateTime.MinValue count as unset
        /// and leave the editor empty. Delivery flags are checked only when the stored value is
        /// "S".
        /// </summary>
        private void Frm_Factura_Load(object sender, EventArgs e)
        {
            FacturaCabeceraPro consulta = new ConsultaFacturaCabeceraPro().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            

            // Kept for BtAbrirCliente_Click, which needs COD_CLIENTE after Load has finished.
            objFactura = consulta;
            
            TxtCodFactura.Text = consulta.COD_FACTURA;
            TxtFecha.DateTime = consulta.FECHA;
            TxtCodCliente.Text = Convert.ToString(consulta.COD_CLIENTE);
            TxtCliNif.Text = consulta.CLI_NIF;
            TxtCliNombre.Text = consulta.CLI_NOMBRE;
            // The header stores only the payment method code, so its description comes from a
            // second lookup.
            TxtFormaPago.Text = new ConsultaFormaPago().CargarFicha(consulta.COD_FORMA_PAGO).DESCRIPCION;
            
            if (consulta.FECHA_VCTO > DateTime.MinValue)
                TxtFechaVcto.DateTime = consulta.FECHA_VCTO;
            if (consulta.FECHA_ENVIO > DateTime.MinValue)
                TxtFechaEnvio.DateTime = consulta.FECHA_ENVIO;
            if (consulta.ENVIO_MAIL == "S")
                ChkEnvioMail.Checked = true;
            if (consulta.ENVIO_CONVENCIONAL == "S")
                ChkEnvioConvencional.Checked = true;
            if (consulta.ENVIO_ENMANO == "S")
                ChkEnvioEnmano.Checked = true;
            
            TxtAnotaciones.Text = consulta.ANOTACIONES;
            TxtCodIBAN.Text = consulta.COD_IBAN;
            TxtCodSwift.Text = consulta.COD_SWIFT;

            // Exactly one of the two checkboxes is set here. Checking it fires its CheckedChanged
            // handler, which sets LbCobrada and shows or hides the reception date and the expense
            // button.
            if (consulta.PAGADO == "S")
                ChkRecibida.Checked = true;
            else 
                ChkPendienteRecibir.Checked = true;

            if (consulta.FECHA_RECEPCION != DateTime.MinValue)
                TxtFechaRecepcion.DateTime = consulta.FECHA_RECEPCION;

            // Totals are loaded last; this also sets importeTotal.
            GridConceptos_CargarDatos();
            CargarImportesTotales();
            Utilidades.CerrarWaitingForm();
        }

        #endregion

        /// <summary>
        /// Header snapshot from Load, reloaded by ActualizarEstadoCobro. Guardar does not use it
        /// and reads a fresh copy instead.
        /// </summary>
        private FacturaCabeceraPro objFactura;

        #region "Botones"
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Guardar(true);
        }

        /// <summary>
        /// TxtFechaRecepcion is added to the validation list only when Recibida is checked. The
        /// record is reloaded so that fields not shown on the form keep their stored values. Dates
        /// are copied only when set, so clearing a date editor does not clear the stored date. If
        /// neither status checkbox is checked, PAGADO stays as loaded.
        /// </summary>
        private void Guardar(bool CerrarAlGuardar)
        {
            List<string> Campos = new List<string>();
            if (ChkRecibida.Checked)
                Campos.Add(TxtFechaRecepcion.Name);

            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray()))
                return;

            ConsultaFacturaCabeceraPro consulta = new ConsultaFacturaCabeceraPro();
            FacturaCabeceraPro oFactura = consulta.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            if (TxtFechaVcto.DateTime > DateTime.MinValue)
                oFactura.FECHA_VCTO = TxtFechaVcto.DateTime;
            oFactura.COD_IBAN = TxtCodIBAN.Text;
            oFactura.COD_SWIFT = TxtCodSwift.Text;
            if (TxtFechaEnvio.DateTime > DateTime.MinValue)
                oFactura.FECHA_ENVIO = TxtFechaEnvio.DateTime;
            oFactura.ENVIO_MAIL = ChkEnvioMail.Checked ? "S" : "N";
            oFactura.ENVIO_CONVENCIONAL = ChkEnvioConvencional.Checked ? "S" : "N";
            oFactura.ENVIO_ENMANO = ChkEnvioEnmano.Checked ? "S" : "N";
            oFactura.ANOTACIONES = TxtAnotaciones.Text;
            oFactura.COD_FACTURA = COD_FACTURA;
            oFactura.COD_EMPRESA = COD_EMPRESA;
            oFactura.SERIE = SERIE;

            if (ChkRecibida.Checked)
            {
                oFactura.PAGADO = "S";
                oFactura.FECHA_RECEPCION = TxtFechaRecepcion.DateTime;
            } else if(ChkPendienteRecibir.Checked)
            {
                oFactura.PAGADO = "N";
            }

            // A result of -1 is treated as failure and any other value as success.
            Int32 iResult = oFactura.Update();

            if (iResult == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                iUltimoIdInsertado = oFactura.COD_FACTURA;

                // BtGenerarGasto_Click passes false so the form stays open after saving.
                if (CerrarAlGuardar)
                    this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAbrirCliente_Click(object sender, EventArgs e)
        {
            // Uses the COD_CLIENTE captured in Load, not the text box value.
            var frm = new Capa_Presentacion.Modulos.MantPrincipales.Proveedor.Frm_Proveedor(objFactura.COD_CLIENTE);
            frm.ShowDialog();
        }


        private void BtBuscarCuenta_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Buscar frm = new Capa_Presentacion.Comunes.Frm_Buscar("EMPRESA_CUENTA");
            frm.ShowDialog();

            // An empty sCodCuenta means nothing was picked, so the current IBAN and SWIFT stay as
            // they are.
            if (frm.sCodCuenta != string.Empty)
            {
                TxtCodIBAN.Text = frm.sCodCuenta;
                TxtCodSwift.Text = frm.sCodSwift;
            }
        }

        #endregion

        #region "Eventos"

        #region "Impresión"

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Prints with DESGLOSAR true and RECIBO and RESUMEN false.
            ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, false, false);

        }

        /// <summary>
        /// The parameters hide the fields of the same name, so the reload below uses this. to reach
        /// the form's own keys. Factura receives a one-element array and returns a file path; an
        /// empty path is treated as a failed document. On success, the header and then the
        /// Proveedor record are loaded so the report form opens with its email address filled in.
        /// </summary>
        private void ImprimirFactura(string COD_FACTURA, int COD_EMPRESA, string SERIE, bool DESGLOSAR, bool RECIBO, bool RESUMEN)
        {
            Capa_Presentacion.Reports.Impresion objImpresion = new Capa_Presentacion.Reports.Impresion();
            Utilidades.MostrarWaitingForm();

            string[] _aFacturas = new string[] { COD_FACTURA };

            string pdfFilePath = objImpresion.Factura(_aFacturas, COD_EMPRESA, SERIE, "FACTURA-COLABORADOR", "FACTURA", DESGLOSAR, RECIBO, RESUMEN, true);
            Utilidades.CerrarWaitingForm();

            if (pdfFilePath != string.Empty)
            {
                FacturaCabeceraPro oFactura = new ConsultaFacturaCabeceraPro().CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE);
                Proveedor oCliente = new ConsultaProveedor().CargarFicha(oFactura.COD_CLIENTE);

                Capa_Presentacion.Reports.Frm_Report frm = new Capa_Presentacion.Reports.Frm_Report(pdfFilePath);
                frm.EmailDestino = oCliente.E_MAIL;
                frm.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }
        #endregion

        /// <summary>
        /// After confirmation, Delete is called on a freshly loaded header. A result of -1 shows an
        /// error; otherwise the form closes, since the record it shows no longer exists.
        /// </summary>
        private void BtAnular_Click(object sender, EventArgs e)
        {
            if (Uc_MessageBox.Confirm("tAtencion", "MConfirmarAnularFactura"))
            {
                FacturaCabeceraPro oFactura = new ConsultaFacturaCabeceraPro().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

                Int32 iResult = oFactura.Delete();

                if (iResult == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlAnularFactura", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MLaFacturaHaSidoAnulada", Uc_MessageBox.Tipo.Info);
                    this.Close();
                }
            }
        }

        #endregion

        #region "Grid Conceptos"
        /// <summary>
        /// Binds the grid straight to the query result; the columns from AnadirColumnas pick fields
        /// by name.
        /// </summary>
        private void GridConceptos_CargarDatos()
        {
            ConsultaFacturaDetallePro consulta = new ConsultaFacturaDetallePro();
            GridConceptos.DataSource = consulta.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
        }
        #endregion

        #region "Importes Totales"
        /// <summary>
        /// Math.Round on a decimal rounds midpoints to even. For example, a TOTAL of 121.005
        /// becomes 121.00 and 121.015 becomes 121.02, and that rounded value is the base for the
        /// pending amount.
        /// </summary>
        private void CargarImportesTotales()
        {
            ConsultaFacturaCabeceraTotalesPro consulta = new ConsultaFacturaCabeceraTotalesPro();
            FacturaCabeceraTotalesPro oFacturaCabeceraImporte = consulta.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

            TxtSumaImportes.Text = oFacturaCabeceraImporte.TOTAL_IMPORTE.ToString();
            TxtTotal.Text = Convert.ToString(oFacturaCabeceraImporte.TOTAL);
            TxtTotalBaseImponible.Text = Convert.ToString(oFacturaCabeceraImporte.TOTAL_BASE);
            TxtTotalIVA.Text = Convert.ToString(oFacturaCabeceraImporte.TOTAL_IVA);
            importeTotal = oFacturaCabeceraImporte.TOTAL;
            importeTotal = Math.Round(importeTotal, 2);

            // The per-VAT-rate breakdown goes to the small grid, bound like GridConceptos.
            ConsultaFacturaCabeceraTotalesIvaPro consulta2 = new ConsultaFacturaCabeceraTotalesIvaPro();
            GridImportesTotales.DataSource = consulta2.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
        }
        #endregion

        /// <summary>
        /// Checking one status box unchecks the other. The other handler then sees Checked false
        /// and does nothing, so the handlers do not loop. If the user unchecks a box directly, both
        /// end up unchecked and the label and visibility stay as they were.
        /// </summary>
        private void ChkRecibida_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRecibida.Checked)
            {
                LbCobrada.Text = Utilidades.Traducir("tRecibida");
                BtGenerarGasto.Visible = true;
                ChkPendienteRecibir.Checked = false;
                LblFechaRecepcion.Visible = true;
                TxtFechaRecepcion.Visible = true;
            }
        }

        /// <summary>
        /// Mirror of ChkRecibida_CheckedChanged: hides the reception date and the expense button.
        /// </summary>
        private void ChkPendienteRecibir_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPendienteRecibir.Checked)
            {
                LbCobrada.Text = Utilidades.Traducir("tPendienteRecibir");
                BtGenerarGasto.Visible = false;
                ChkRecibida.Checked = false;
                LblFechaRecepcion.Visible = false;
                TxtFechaRecepcion.Visible = false;
            }
        }

        private void GridCobros_CargarDatos()
        {
            ConsultaFacturaCabeceraProPago consulta = new ConsultaFacturaCabeceraProPago();
            GridCobros.DataSource = consulta.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
        }

        /// <summary>
        /// LocateByValue returns Int32.MinValue when no row matches; the focus is then left where
        /// it was.
        /// </summary>
        private void GridCobros_PosicionaRegistro(int IdPago)
        {
            int iIndex = gvCobros.LocateByValue("ID_PAGO", IdPago);
            if (iIndex != System.Int32.MinValue)
            {
                gvCobros.FocusedRowHandle = iIndex;
                gvCobros.Focus();
            }
        }

        /// <summary>
        /// No payment dialog opens once the pending amount is exactly zero. After the dialog
        /// closes, the grid is reloaded and the row with frm.iUltimoIdInsertado gets focus. The
        /// amounts are then recomputed, and ActualizarEstadoCobro sets the label from the stored
        /// status.
        /// </summary>
        private void GridCobros_Nuevo()
        {
            CargarImporteCobradoYPendiente();

            if (importePendiente == 0m)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFacturaEstaPagadaEnSuTotalidad", Uc_MessageBox.Tipo.Info);
            }
            else
            {
                Frm_Pago frm = new Frm_Pago(COD_FACTURA, COD_EMPRESA, SERIE);
                frm.ShowDialog();

                GridCobros_CargarDatos();
                GridCobros_PosicionaRegistro(frm.iUltimoIdInsertado);

                CargarImporteCobradoYPendiente();
                ActualizarEstadoCobro();
            }
        }

        /// <summary>
        /// Example with total 100.00: collected 40.00 leaves 60.00 pending and the label reads
        /// partially paid. Collected 100.00 leaves 0 and it reads paid. Collected 0 leaves 100.00,
        /// equal to the total, and it reads pending payment. A pending amount above the total
        /// matches no branch and leaves the label unchanged.
        /// </summary>
        private void CargarImporteCobradoYPendiente()
        {
            ConsultaFacturaCabeceraProPago consulta = new ConsultaFacturaCabeceraProPago();
            importeCobrado = consulta.ImporteCobrado(COD_FACTURA, COD_EMPRESA, SERIE);
            importeCobrado = Math.Round(importeCobrado, 2);

            importePendiente = importeTotal - importeCobrado;
            importePendiente = Math.Round(importePendiente, 2);

            TxtImporteCobrado.Text = Convert.ToString(importeCobrado);
            TxtImportePendiente.Text = Convert.ToString(importePendiente);

            if (importePendiente == 0m)
            {
                LbCobrada.Text = Utilidades.Traducir("tPagado");
            }
            else
            {
                if (importePendiente == importeTotal)
                    LbCobrada.Text = Utilidades.Traducir("tPendienteDePago");
                else if (importePendiente < importeTotal)
                    LbCobrada.Text = Utilidades.Traducir("tPagadoParcialmente");
            }
        }

        /// <summary>
        /// Runs after CargarImporteCobradoYPendiente and overwrites its label with the stored
        /// PAGADO value: "S" gives paid, "P" gives partially paid, and anything else gives pending.
        /// It also refreshes objFactura.
        /// </summary>
        private void ActualizarEstadoCobro()
        {
            objFactura = new ConsultaFacturaCabeceraPro().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            if (objFactura.PAGADO == "S")
                LbCobrada.Text = Utilidades.Traducir("tPagado");
            else if (objFactura.PAGADO == "P")
                LbCobrada.Text = Utilidades.Traducir("tPagadoParcialmente");
            else
                LbCobrada.Text = Utilidades.Traducir("tPendienteDePago");
        }

        /// <summary>
        /// Only the first selected row is used. A handle above -1 is a data row, not a group or
        /// filter row. The amounts and status label are not recomputed after editing, unlike in
        /// GridCobros_Nuevo and GridCobros_Eliminar.
        /// </summary>
        private void GridCobros_AbrirFicha()
        {
            int[] selectedRowHandles = gvCobros.GetSelectedRows();

            if (selectedRowHandles.Length != 0 && selectedRowHandles[0] > -1)
            {
                // The cell value is unboxed straight to Int32, so ID_PAGO must come back as an
                // int.
                int iIdPago = (Int32)gvCobros.GetRowCellValue(selectedRowHandles[0], "ID_PAGO");

                Frm_Pago frm = new Frm_Pago(COD_FACTURA, COD_EMPRESA, SERIE, iIdPago);
                frm.ShowDialog();

                GridCobros_CargarDatos();
                GridCobros_PosicionaRegistro(iIdPago);
            }
        }

        /// <summary>
        /// After confirmation, the payment is loaded by its ID and deleted. On success, the grid,
        /// amounts and status label are refreshed in the same order as after a new payment.
        /// </summary>
        private void GridCobros_Eliminar()
        {
            int[] selectedRowHandles = gvCobros.GetSelectedRows();

            if (selectedRowHandles.Length != 0 && selectedRowHandles[0] > -1)
            {
                if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                {
                    int iIdPago = (Int32)gvCobros.GetRowCellValue(selectedRowHandles[0], "ID_PAGO");

                    FacturaCabeceraProPago oPago = new ConsultaFacturaCabeceraProPago().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, iIdPago);
                    Int32 iResult = oPago.Delete();

                    if (iResult == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        GridCobros_CargarDatos();
                        CargarImporteCobradoYPendiente();
                        ActualizarEstadoCobro();
                    }
                }
            }
        }

        #region "Grid Cobros"

        private void BtNuevoCobro_Click(object sender, EventArgs e)
        {
            GridCobros_Nuevo();
        }

        private void BtModificarCobro_Click(object sender, EventArgs e)
        {
            GridCobros_AbrirFicha();
        }

        private void BtEliminarCobro_Click(object sender, EventArgs e)
        {
            GridCobros_Eliminar();
        }

        private void GridCobros_DoubleClick(object sender, EventArgs e)
        {
            GridCobros_AbrirFicha();
        }

        #endregion

        /// <summary>
        /// Runs the same validation as Guardar, then saves without closing, so the expense lookup
        /// and generation work on stored data. Guardar shows its own alert on a failed Update, and
        /// this method carries on afterwards either way.
        /// </summary>
        private void BtGenerarGasto_Click(object sender, EventArgs e)
        {
            List<string> Campos = new List<string>();
            if (ChkRecibida.Checked)
                Campos.Add(TxtFechaRecepcion.Name);

            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray()))
                return;

            Guardar(false);

            // The check uses the displayed invoice code, while the generation form and
            // ObtenerGastoRelacionado use COD_FACTURA.
            bool bSeHaCreadoElGasto = new ConsultaGasto().ExisteGastoCreadoAPartirDeUnaFacturaColaborador(TxtCodFactura.Text, COD_EMPRESA);

            if (!bSeHaCreadoElGasto)
            {
                // TxtCodCliente holds the code Load converted to text, and it is converted back to
                // int here.
                Frm_Factura_Colaborador_Generar_Gasto frm = new Frm_Factura_Colaborador_Generar_Gasto(COD_FACTURA, Convert.ToInt32(TxtCodCliente.Text), COD_EMPRESA, SERIE);
                frm.ShowDialog();

                // -1 means no expense was generated, so there is nothing to open.
                if (frm.CodGastoGenerado != -1)
                {
                    Frm_Gasto frmGasto = new Frm_Gasto(frm.CodGastoGenerado, COD_EMPRESA);
                    frmGasto.ShowDialog();
                }
            }
            else
            {
                // If an expense already exists, no new one is generated, and the user may open the
                // existing one instead.
                if (Uc_MessageBox.Confirm("tAtencion", "MYaExisteUnGastoCreadoParaEstaFactura", Utilidades.Traducir("MDeseaAbrirElGasto")))
                {
                    Frm_Gasto frmGasto = new Frm_Gasto(new ConsultaGasto().ObtenerGastoRelacionado(COD_FACTURA), COD_EMPRESA);
                    frmGasto.ShowDialog();
                }
            }
        }
    }
}
