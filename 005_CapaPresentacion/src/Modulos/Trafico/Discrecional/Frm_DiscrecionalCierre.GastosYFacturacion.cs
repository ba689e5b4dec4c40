/*
 * Drives the expense grid, the client and collaborator billing grids, and several single actions
 * of the closing form, all keyed by the pair CodigoServicioDiscrecional and SerieFactura. Most
 * edits follow one path: a permission check, then a modal editor or a Delete on a business object,
 * then a full reload of grid and totals, and for edits a refocus of the changed row by its code.
 * CargarDatosFacturacionCliente fills the fields codExpediente, expedienteImporteFijo and
 * tarifaImporteExtra and the TxtFactura box, which PermitirCambiosFactura and the extra-price
 * buttons then read. The collaborator side works the same way, with TxtFacturaColaborador as its
 * only lock.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraRichEdit.Utils;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalCierre : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the expense editor for a new expense on this service, then reloads the expense
        /// grid and focuses the row whose code the editor exposes in COD_GASTO.
        /// </summary>
        private void BtNuevoGasto_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm("tCargandoGasto");

            Gastos.Frm_Gasto frm = new Gastos.Frm_Gasto();
            // The service code and series are handed over before ShowDialog, because the modal
            // call blocks until the editor closes and nothing can be passed to it afterwards.
            frm.IndicarServicioDiscrecional(CodigoServicioDiscrecional, SerieFactura);
            frm.Owner = Owner;
            frm.ShowDialog();

            // The reload runs whether the editor saved or was cancelled, since the dialog result
            // isn't checked; if no row carries frm.COD_GASTO, the positioning step leaves focus
            // where it was.
            CargarDatosGastos(CodigoServicioDiscrecional, SerieFactura);
            PosicionarRegistroGastos(frm.COD_GASTO);
        }

        /// <summary>
        /// LocateByValue returns Int32.MinValue (the grid's invalid handle) when no row has that
        /// COD_GASTO, so focus only moves when a match exists; the grid then takes keyboard focus
        /// so the focused row is visible to the user.
        /// </summary>
        private void PosicionarRegistroGastos(int CodGasto)
        {
            int ind = gvGastos.LocateByValue("COD_GASTO", CodGasto);
            if (ind != Int32.MinValue)
            {
                gvGastos.FocusedRowHandle = ind;
                gvGastos.Focus();
            }
        }
        
        private void BtModificarGasto_Click(object sender, EventArgs e)
        {
            ModificarGasto();
        }

        /// <summary>
        /// Acts only when exactly one row is selected; with none or several the click does nothing
        /// and shows no message.
        /// </summary>
        private void BtEliminarGasto_Click(object sender, EventArgs e)
        {
            if (gvGastos.SelectedRowsCount == 1)
            {
                int[] selectedRow = gvGastos.GetSelectedRows();
                // Group rows in the grid have negative handles, so requiring a value above -1
                // limits deletion to real data rows.
                if (selectedRow[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        Gasto data = new Gasto();
                        // An expense is identified by the pair COD_GASTO and COD_EMPRESA, both
                        // read from the selected row before Delete is called.
                        data.COD_GASTO = (int)gvGastos.GetRowCellValue(selectedRow[0], "COD_GASTO");
                        data.COD_EMPRESA = (int)gvGastos.GetRowCellValue(selectedRow[0], "COD_EMPRESA");
                        int ind = data.Delete();

                        // Only a result of -1 is treated as failure; the grid is reloaded in
                        // either case so it shows what is actually stored.
                        if (ind == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }

                        CargarDatosGastos(CodigoServicioDiscrecional, SerieFactura);
                    }
                }
            }
        }

        /// <summary>
        /// Double-click and the modify button both go through ModificarGasto, so the two paths
        /// behave identically.
        /// </summary>
        private void gvGastos_DoubleClick(object sender, EventArgs e)
        {
            ModificarGasto();
        }

        /// <summary>
        /// Works on the first selected row and returns early when nothing is selected or the handle
        /// is InvalidRowHandle.
        /// </summary>
        private void ModificarGasto()
        {
            int[] selectedRow = gvGastos.GetSelectedRows();
            if (selectedRow.Length == 0)
                return;
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            // Codes are read before the dialog opens because the reload afterwards rebinds the
            // grid, so the old row handle can't be reused; the saved COD_GASTO is what refocuses
            // the row.
            int CodGasto = (int)gvGastos.GetRowCellValue(selectedRow[0], "COD_GASTO");
            int COD_EMPRESA = (int)gvGastos.GetRowCellValue(selectedRow[0], "COD_EMPRESA");

            Gastos.Frm_Gasto frm = new Gastos.Frm_Gasto(CodGasto, COD_EMPRESA);
            frm.IndicarServicioDiscrecional(CodigoServicioDiscrecional, SerieFactura);
            frm.Owner = Owner;
            frm.ShowDialog();

            CargarDatosGastos(CodigoServicioDiscrecional, SerieFactura);

            PosicionarRegistroGastos(CodGasto);
        }

        /// <summary>
        /// Rebuilds the client billing columns, binds concepts and totals, stores service data used
        /// by the permission checks, and sets which editing buttons are usable.
        /// </summary>
        void CargarDatosFacturacionCliente()
        {
            AnadirColumnasFacturacion();

            try
            {
                // The concept grid, the totals record and the service record are each loaded with
                // the same code and series, so all three describe one service.
                GridFacturacionCliente.DataSource = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(CodigoServicioDiscrecional, SerieFactura);

                ServicioDiscrecionalTotales servicioDiscrecionalTotales = new ConsultaServicioDiscrecionalTotales().CargarFicha(CodigoServicioDiscrecional, SerieFactura);

                // Totals are written as text with Convert.ToString, so they take the current
                // culture's number format.
                TxtTotal.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL);
                TxtTotalIVA.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL_IVA);
                TxtBaseImponible.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL_BASE);
                TxtSumaImportes.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL_IMPORTE);

                ServicioDiscrecional servicioDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(CodigoServicioDiscrecional, SerieFactura);

                // presupuesto, codExpediente and expedienteImporteFijo are form fields; the last
                // two decide later what PermitirCambiosFactura allows.
                presupuesto = servicioDiscrecional.COD_PRESUPUESTO;

                codExpediente = servicioDiscrecional.COD_EXPEDIENTE;
                expedienteImporteFijo = servicioDiscrecional.EXPEDIENTE_IMPORTE_FIJO;

                string codFactura = servicioDiscrecional.COD_FACTURA;
                // A non-empty COD_FACTURA means the service is already invoiced: the invoice
                // number is shown and new, modify and delete are disabled; a null or empty code
                // hides the box and label and enables all three.
                bool considerarFacturado = !String.IsNullOrEmpty(codFactura);
                TxtFactura.Text = codFactura;
                TxtFactura.Visible = considerarFacturado;
                LbFactura.Visible = considerarFacturado;
                BtNuevoImporteFactCliente.Enabled = !considerarFacturado;
                BtModificarImporteFactCliente.Enabled = !considerarFacturado;
                BtEliminarImporteFactCliente.Enabled = !considerarFacturado;

                // Precios extras


                tarifaImporteExtra = new ConsultaTarifaImporteExtra().CargarFicha(
                    servicioDiscrecional.TARIFA_COD_TARIFA,
                    servicioDiscrecional.TARIFA_COD_TARIFA_TIPO_SERVICIO,
                    servicioDiscrecional.TARIFA_COD_TARIFA_SERVICIO,
                    servicioDiscrecional.TARIFA_COD_VEHICULO_TIPO);

                // An extra price is offered only when the tariff amount is positive and the
                // service isn't invoiced. Example: IMPORTE_KMS_EXTRA of 0.45 on an uninvoiced
                // service shows the button and box holding 0.45; 0, or any invoiced service, hides
                // both. The box is written only for a positive amount, so a zero tariff leaves its
                // earlier value.
                bool tieneKmsExtra = tarifaImporteExtra.IMPORTE_KMS_EXTRA > 0;
                bool visibleKmsExtra = tieneKmsExtra && !considerarFacturado;
                BtPrecioKmsExtra.Visible = visibleKmsExtra;
                TxtPrecioKmsExtra.Visible = visibleKmsExtra;
                if (tieneKmsExtra)
                    TxtPrecioKmsExtra.EditValue = tarifaImporteExtra.IMPORTE_KMS_EXTRA;

                // Same rule for the hourly extra price, using IMPORTE_HORA_EXTRA and the hour
                // button and box.
                bool tieneTiempoExtra = tarifaImporteExtra.IMPORTE_HORA_EXTRA > 0;
                bool visibleTiempoExtra = tieneTiempoExtra && !considerarFacturado;
                BtPrecioHoraExtra.Visible = visibleTiempoExtra;
                TxtPrecioHoraExtra.Visible = visibleTiempoExtra;
                if (tieneTiempoExtra)
                    TxtPrecioHoraExtra.EditValue = tarifaImporteExtra.IMPORTE_HORA_EXTRA;
            }
            catch (Exception ) { }

            // The IVA totals grid loads in its own try block, so a failure in the block above
            // doesn't stop it from being filled.
            gvFacturacionTotales.OptionsView.ShowAutoFilterRow = false;
            try
            {
                GridFacturacionTotales.DataSource = new ConsultaServicioDiscrecionalTotalesIVA().ConsultaGrid(CodigoServicioDiscrecional, SerieFactura);
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Columns are cleared before being added, so calling this on every reload never stacks
        /// duplicates. COD_CONCEPTO is the field that modify, delete and
        /// PosicionarRegistroFacturacion read by name.
        /// </summary>
        private void AnadirColumnasFacturacion()
        {
            gvFacturacionCliente.Columns.Clear();
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);

            // The totals grid gets one line per IVA rate: base amount, rate and IVA amount.
            gvFacturacionTotales.Columns.Clear();
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(gvFacturacionTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        /// <summary>
        /// Uses default flags, so any service with codExpediente above 0, or one that already has
        /// an invoice, cannot gain new concepts.
        /// </summary>
        private void NuevoImporteFactCliente()
        {
            if (!PermitirCambiosFactura())
                return;

            // The last argument selects the billing side; the collaborator handlers pass
            // COLABORADOR with the same form.
            Frm_NuevoConceptoFacturacion frm = new Frm_NuevoConceptoFacturacion(CodigoServicioDiscrecional, SerieFactura, "CLIENTE");
            frm.ShowDialog();

            CargarDatosFacturacionCliente();
        }

        private void BtNuevoImporteFactCliente_Click(object sender, EventArgs e)
        {
            NuevoImporteFactCliente();
        }

        /// <summary>
        /// Passing vieneDeModificar true is what lets an existing concept be edited on a
        /// file-linked service with a fixed amount, while adding and deleting stay blocked there.
        /// </summary>
        private void ModificarImporteFactCliente()
        {
            if (!PermitirCambiosFactura(vieneDeModificar: true))
                return;

            int[] selectedRow = gvFacturacionCliente.GetSelectedRows();
            if (selectedRow.Length == 0)
                return;
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            // The concept code is kept before the dialog so the same row can be refocused after
            // the grid is rebound.
            int CodConcepto = (int)gvFacturacionCliente.GetRowCellValue(selectedRow[0], "COD_CONCEPTO");

            Frm_NuevoConceptoFacturacion frm = new Frm_NuevoConceptoFacturacion(CodigoServicioDiscrecional, SerieFactura, CodConcepto, "CLIENTE");
            frm.ShowDialog();

            CargarDatosFacturacionCliente();

            PosicionarRegistroFacturacion(CodConcepto);
        }

        private void BtModificarImporteFactCliente_Click(object sender, EventArgs e)
        {
            ModificarImporteFactCliente();
        }

        /// <summary>
        /// The permission check comes before the confirmation, so a locked service never asks the
        /// question.
        /// </summary>
        private void BtEliminarImporteFactCliente_Click(object sender, EventArgs e)
        {
            if (!PermitirCambiosFactura())
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string texto = Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(texto, titulo, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                int[] selectedRow = gvFacturacionCliente.GetSelectedRows();
                if (selectedRow.Length == 0)
                    return;
                if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                int CodConcepto = (int)gvFacturacionCliente.GetRowCellValue(selectedRow[0], "COD_CONCEPTO");

                // A client concept is identified by COD_CONCEPTO together with the service code
                // and series.
                ServicioDiscrecionalImporte servicioDiscrecionalImporte = new ServicioDiscrecionalImporte();
                servicioDiscrecionalImporte.COD_CONCEPTO = CodConcepto;
                servicioDiscrecionalImporte.COD_SERV_DISCRE = CodigoServicioDiscrecional;
                servicioDiscrecionalImporte.SERIE_FACT = SerieFactura;
                servicioDiscrecionalImporte.Delete();

                CargarDatosFacturacionCliente();
            }
        }

        private void GridFacturacionCliente_DoubleClick(object sender, EventArgs e)
        {
            ModificarImporteFactCliente();
        }

        /// <summary>
        /// Same lookup rule as PosicionarRegistroGastos: Int32.MinValue means no row has the code
        /// and focus is left alone.
        /// </summary>
        private void PosicionarRegistroFacturacion(int CodConcepto)
        {
            int ind = gvFacturacionCliente.LocateByValue("COD_CONCEPTO", CodConcepto);
            if (ind != Int32.MinValue)
            {
                gvFacturacionCliente.FocusedRowHandle = ind;
                gvFacturacionCliente.Focus();
            }
        }
        
        /// <summary>
        /// When codExpediente is above 0, the only case allowed is modifying with
        /// expedienteImporteFijo true outside the extra-price group; every other case warns and
        /// returns false. Without a file, any text in TxtFactura blocks changes with no message;
        /// otherwise changes are allowed. Example: codExpediente 12 with a fixed amount gives true
        /// for modify and false with a warning for new, delete or either extra-price button.
        /// </summary>
        private bool PermitirCambiosFactura(bool vieneDeModificar = false, bool grupoPreciosExtras = false)
        {
            if (codExpediente > 0)
            {
                if (vieneDeModificar && expedienteImporteFijo && !grupoPreciosExtras)
                    return true;
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoPuedeAnadirOEliminarConceptosDeFacturacionEnUnServicioVinculadoAUnExpediente", Uc_MessageBox.Tipo.Warning);
                    return false;
                }
            }
            else if (!String.IsNullOrEmpty(Convert.ToString(TxtFactura.EditValue)))
                return false;

            return true;
        }

        /// <summary>
        /// Prefills a new concept with the upper-cased translated label and an amount of price per
        /// km times TxtDiferenciasKms. Example: a difference of 25 at 0.40 gives 10.00; a
        /// difference of -5 gives -2.00. A difference of 0, which includes a null value since
        /// Convert.ToDecimal turns null into 0, leaves importe at the editor's own default.
        /// </summary>
        private void BtPrecioKmsExtra_Click(object sender, EventArgs e)
        {
            if (!PermitirCambiosFactura(grupoPreciosExtras: true))
                return;

            Frm_NuevoConceptoFacturacion frm = new Frm_NuevoConceptoFacturacion(CodigoServicioDiscrecional, SerieFactura, "CLIENTE");
            frm.concepto = Utilidades.Traducir("tPrecioKmsExtra").ToUpper();
            decimal kmsExtra = Convert.ToDecimal(TxtDiferenciasKms.EditValue);
            if (kmsExtra != 0)
            {
                decimal precioExtra = Convert.ToDecimal(TxtPrecioKmsExtra.EditValue);
                frm.importe = precioExtra * kmsExtra;
            }
            frm.ShowDialog();

            CargarDatosFacturacionCliente();
        }

        /// <summary>
        /// Same scheme for time: the amount is TxtPrecioHoraExtra times TxtDiferenciasTiempo, so a
        /// difference of 1.5 at a price of 30 gives 45, and a zero difference leaves importe unset.
        /// </summary>
        private void BtPrecioHoraExtra_Click(object sender, EventArgs e)
        {
            if (!PermitirCambiosFactura(grupoPreciosExtras: true))
                return;

            Frm_NuevoConceptoFacturacion frm = new Frm_NuevoConceptoFacturacion(CodigoServicioDiscrecional, SerieFactura, "CLIENTE");
            frm.concepto = Utilidades.Traducir("tPrecioHoraExtra").ToUpper();
            decimal tiempoExtra = Convert.ToDecimal(TxtDiferenciasTiempo.EditValue);
            if (tiempoExtra != 0)
            {
                decimal precioExtra = Convert.ToDecimal(TxtPrecioHoraExtra.EditValue);
                frm.importe = precioExtra * tiempoExtra;
            }
            frm.ShowDialog();

            CargarDatosFacturacionCliente();
        }

        /// <summary>
        /// Columns are built before the data is bound; unlike the client side,
        /// CargarDatosFacturacionColaborador doesn't rebuild columns, so its later reloads reuse
        /// these.
        /// </summary>
        void PestanaFacturacionColaborador()
        {
            AnadirColumnasFacturacionColaborador();

            CargarDatosFacturacionColaborador();
        }

        void AnadirColumnasFacturacionColaborador()
        {
            gvFacturacionColaborador.Columns.Clear();
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);

            gvFacturacionColaboradorTotales.Columns.Clear();
            Utilidades.AnadirColumnaImporte(gvFacturacionColaboradorTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(gvFacturacionColaboradorTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaboradorTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        /// <summary>
        /// Mirrors the client billing load for the collaborator side, but stores no file or tariff
        /// data, only the invoice lock.
        /// </summary>
        void CargarDatosFacturacionColaborador()
        {
            try
            {
                GridFacturacionColaborador.DataSource = new ConsultaServicioDiscrecionalImporteProveedor().ConsultaGrid(CodigoServicioDiscrecional, SerieFactura);
                ServicioDiscrecionalTotalesProveedor servicioDiscrecionalTotales = new ConsultaServicioDiscrecionalTotalesProveedor().CargarFicha(CodigoServicioDiscrecional, SerieFactura);

                TxtTotalCol.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL);
                TxtTotalIvaCol.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL_IVA);
                TxtBaseImponibleCol.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL_BASE);
                TxtSumaImporteCol.Text = Convert.ToString(servicioDiscrecionalTotales.TOTAL_IMPORTE);

                ServicioDiscrecional servicioDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(CodigoServicioDiscrecional, SerieFactura);
                string codFacturaPro = servicioDiscrecional.COD_FACTURA_PRO;
                // A non-empty COD_FACTURA_PRO shows the collaborator invoice and disables its
                // three buttons, which is also what PermitirCambiosFacturaColaborador reads
                // through TxtFacturaColaborador.
                bool considerarFacturado = !String.IsNullOrEmpty(codFacturaPro);
                TxtFacturaColaborador.Text = codFacturaPro;
                TxtFacturaColaborador.Visible = considerarFacturado;
                LbFacturaColaborador.Visible = considerarFacturado;
                BtNuevoImporteFacturacionColaborador.Enabled = !considerarFacturado;
                BtModificarImporteFacturacionColaborador.Enabled = !considerarFacturado;
                BtEliminarImporteFacturacionColaborador.Enabled = !considerarFacturado;
            }
            catch (Exception)
            {
            }
            gvFacturacionColaboradorTotales.OptionsView.ShowAutoFilterRow = false;
            // Loaded separately from the block above so one failed query doesn't prevent the other
            // from binding.
            try
            {
                GridFacturacionColaboradorTotales.DataSource = new ConsultaServicioDiscrecionalTotalesIvaProveedor().ConsultaGrid(CodigoServicioDiscrecional, SerieFactura);
            }
            catch (Exception)
            {
            }
        }

        private void BtNuevoImporteFacturacionColaborador_Click(object sender, EventArgs e)
        {
            if (!PermitirCambiosFacturaColaborador())
                return;

            Frm_NuevoConceptoFacturacion frm = new Frm_NuevoConceptoFacturacion(CodigoServicioDiscrecional, SerieFactura, "COLABORADOR");
            frm.ShowDialog();

            CargarDatosFacturacionColaborador();
        }

        private void BtModificarImporteFacturacionColaborador_Click(object sender, EventArgs e)
        {
            ModificarImporteFactColaborador();
        }

        /// <summary>
        /// As on the client side, the check comes before confirmation, and the concept is
        /// identified by COD_CONCEPTO plus service code and series.
        /// </summary>
        private void BtEliminarImporteFacturacionColaborador_Click(object sender, EventArgs e)
        {
            if (!PermitirCambiosFacturaColaborador())
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string texto = Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(texto, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                int[] selectedRow = gvFacturacionColaborador.GetSelectedRows();
                if (selectedRow.Length == 0)
                    return;
                if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                int CodConcepto = (int)gvFacturacionColaborador.GetRowCellValue(selectedRow[0], "COD_CONCEPTO");

                ServicioDiscrecionalImporteProveedor servicioDiscrecionalImporte = new ServicioDiscrecionalImporteProveedor();
                servicioDiscrecionalImporte.COD_CONCEPTO = CodConcepto;
                servicioDiscrecionalImporte.COD_SERV_DISCRE = CodigoServicioDiscrecional;
                servicioDiscrecionalImporte.SERIE_FACT = SerieFactura;
                servicioDiscrecionalImporte.Delete();

                CargarDatosFacturacionColaborador();
            }
        }

        private void GridFacturacionColaborador_DoubleClick(object sender, EventArgs e)
        {
            ModificarImporteFactColaborador();
        }

        /// <summary>
        /// Unlike the client path, there is no file or fixed-amount exception: only an existing
        /// collaborator invoice blocks editing.
        /// </summary>
        private void ModificarImporteFactColaborador()
        {
            if (!PermitirCambiosFacturaColaborador())
                return;

            int[] selectedRow = gvFacturacionColaborador.GetSelectedRows();
            if (selectedRow.Length == 0)
                return;
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int CodConcepto = (int)gvFacturacionColaborador.GetRowCellValue(selectedRow[0], "COD_CONCEPTO");

            Frm_NuevoConceptoFacturacion frm = new Frm_NuevoConceptoFacturacion(CodigoServicioDiscrecional, SerieFactura, CodConcepto, "COLABORADOR");
            frm.ShowDialog();

            CargarDatosFacturacionColaborador();

            PosicionarRegistroFacturacionColaborador(CodConcepto);
        }

        private void PosicionarRegistroFacturacionColaborador(int CodConcepto)
        {
            int ind = gvFacturacionColaborador.LocateByValue("COD_CONCEPTO", CodConcepto);
            if (ind != Int32.MinValue)
            {
                gvFacturacionColaborador.FocusedRowHandle = ind;
                gvFacturacionColaborador.Focus();
            }
        }

        /// <summary>
        /// True only while TxtFacturaColaborador is empty; it shows no message, so a blocked click
        /// simply does nothing.
        /// </summary>
        private bool PermitirCambiosFacturaColaborador()
        {
            return String.IsNullOrEmpty(Convert.ToString(TxtFacturaColaborador.EditValue));
        }

        /// <summary>
        /// Builds a modal window at run time that shows FirmaNombre and FirmaNIF on two 30-pixel
        /// labels above the FirmaCliente image.
        /// </summary>
        private void BtFirmaCliente_Click(object sender, EventArgs e)
        {
            Rectangle rect = RectangleToScreen(ClientRectangle);
            // The top of the client area on screen minus the form's Top gives the title bar and
            // border height, which is added so the window has room for both labels and the image.
            // Example: a 400x200 signature with titleHeight 30 gives a 400x290 window.
            int titleHeight = rect.Top - Top;
            XtraForm f = new XtraForm();
            f.Text = Utilidades.Traducir("tFirmaCliente");
            f.Size = new Size(FirmaCliente.Width, FirmaCliente.Height + 60 + titleHeight);
            f.ShowIcon = false;
            Utilidades.EstiloFocus(f);

            Label lbFc = new Label();
            lbFc.Location = new Point(0, 0);
            lbFc.Size = new Size(f.Size.Width, 30);
            lbFc.Text = FirmaNombre;
            f.Controls.Add(lbFc);
            lbFc.Visible = true;
            lbFc.TextAlign = ContentAlignment.MiddleLeft;
            lbFc.Font = new Font("Tahoma", 12);

            Label lbFc2 = new Label();
            lbFc2.Location = new Point(0, 30);
            lbFc2.Size = new Size(f.Size.Width, 30);
            lbFc2.Text = FirmaNIF;
            f.Controls.Add(lbFc2);
            lbFc2.Visible = true;
            lbFc2.TextAlign = ContentAlignment.MiddleLeft;
            lbFc2.Font = new Font("Tahoma", 12);

            PictureBox pb = new PictureBox();
            pb.Location = new Point(0, 60);
            // The picture box is 30 pixels smaller than the image in each dimension and stretches
            // it to fit, e.g. 370x170 for a 400x200 signature.
            pb.Size = new Size(FirmaCliente.Width - 30, FirmaCliente.Height - 30);
            pb.Image = FirmaCliente;
            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            f.Controls.Add(pb);
            pb.Visible = true;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        /// <summary>
        /// Whenever the cancel button loses focus, focus goes to the driver departure date field.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtFechaSalidaConductor.Focus();
        }

        private void BtVerRecorrido_Click(object sender, EventArgs e)
        {
            Trafico.Compass.Frm_Mapas_CierreServicio frm = new Trafico.Compass.Frm_Mapas_CierreServicio("discrecional", CodigoServicioDiscrecional);
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows and selects the provider kms tab, then joins each date editor with its time editor
        /// and drops the seconds, so a time of 08:45:37 becomes 08:45:00 on the chosen day.
        /// </summary>
        private void BtRecuperarKms_Click(object sender, EventArgs e)
        {
            TabKmsProveedor.PageVisible = true;
            Tabs.SelectedTabPage = TabKmsProveedor;

            DateTime fechaSalida = new DateTime(
                    TxtFechaSalidaConductor.DateTime.Year,
                    TxtFechaSalidaConductor.DateTime.Month,
                    TxtFechaSalidaConductor.DateTime.Day,
                    TxtHoraSalidaConductor.Time.Hour,
                    TxtHoraSalidaConductor.Time.Minute,
                    0);
            DateTime fechaLlegada = new DateTime(
                TxtFechaLlegadaConductor.DateTime.Year,
                TxtFechaLlegadaConductor.DateTime.Month,
                TxtFechaLlegadaConductor.DateTime.Day,
                TxtHoraLlegadaConductor.Time.Hour,
                TxtHoraLlegadaConductor.Time.Minute,
                0);

            ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(CodigoServicioDiscrecional, SerieFactura);

            // The waiting form wraps only the vehicle kms lookup, which runs for the service's
            // COD_VEHICULO between the two built instants.
            Utilidades.MostrarWaitingForm();
            var kilometrajes = new ConsultaVehiculoLocalizacion().ObtenerKilometrajesVehiculoDeProveedor(servicio.COD_VEHICULO, fechaSalida, fechaLlegada);
            Utilidades.CerrarWaitingForm();

            // Items 5 and 6 are written to TxtEnvioWs and TxtRecepcionWs before the result is
            // checked, so they are filled even when the lookup fails.
            TxtEnvioWs.Text = kilometrajes.Item5;
            TxtRecepcionWs.Text = kilometrajes.Item6;
            // A first item of 0 or less is treated as failure: an error is shown and the start and
            // end kms boxes keep their earlier values.
            if (kilometrajes.Item1 > 0)
            {
                TxtKmsIniPro.EditValue = kilometrajes.Item1;
                TxtKmsFinPro.EditValue = kilometrajes.Item2;
            }
            else
            {
                Uc_MessageBox.Alert("tError", "tErrorAlRecuperarKilometros", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// After confirmation, loads the closing record for this code and series, deletes it and
        /// closes the form without checking any result.
        /// </summary>
        private void BtEliminarCierre_Click(object sender, EventArgs e)
        {
            if (!Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                return;

            ServicioDiscrecionalCierre cierre = new ConsultaServicioDiscrecionalCierre().CargarFicha(CodigoServicioDiscrecional, SerieFactura);
            cierre.Delete();
            Close();
        }

        /// <summary>
        /// Loads the service and its client, lets the user pick a survey in the client's
        /// communication language, builds the body with Reports.Impresion and opens the mail window
        /// addressed to the client's E_MAIL.
        /// </summary>
        private void BtEnviarEncuesta_Click(object sender, EventArgs e)
        {
            int CodEncuesta = -1;

            Utilidades.MostrarWaitingForm();

            int codigoServicioDiscrecional = CodigoServicioDiscrecional;
            string serieFactura = SerieFactura;
            ServicioDiscrecional servicioDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(codigoServicioDiscrecional, serieFactura);
            Cliente cliente = new ConsultaCliente().CargarFicha(servicioDiscrecional.COD_CLIENTE);

            Comercial.Encuestas.Frm_Encuesta_Envio_SeleccionEncuesta frm = new Comercial.Encuestas.Frm_Encuesta_Envio_SeleccionEncuesta(cliente.COD_IDIOMA_COMUNICACION);
            // The waiting form is closed before the picker is shown modally and opened again
            // afterwards while the mail body is generated.
            Utilidades.CerrarWaitingForm();
            frm.ShowDialog();
            // A CodEncuesta of -1 from the picker means no survey was chosen, so the method stops
            // with a warning before building anything.
            if (frm.CodEncuesta == -1)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHaSeleccionadoNingunaEncuesta", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
                CodEncuesta = frm.CodEncuesta;

            Utilidades.MostrarWaitingForm();
            Reports.Impresion imp = new Reports.Impresion();

            string cuerpo = imp.EmailEnvioEncuesta(codigoServicioDiscrecional, serieFactura, CodEncuesta);

            string direccion = cliente.E_MAIL;
            string fecha = Utilidades.FechaToString(servicioDiscrecional.FECHA_SALIDA);
            string descripcion = servicioDiscrecional.DESCRIPCION;
            // The subject joins the translated title, the formatted departure date and the
            // description, as in "title: date - description".
            string asunto = Utilidades.Traducir("tEncuestaCalidad") + ": " + fecha + " - " + descripcion;

            Utilidades.CerrarWaitingForm();

            try
            {
                Comunes.Frm_EnvioMail_MailBee frm2 = new Comunes.Frm_EnvioMail_MailBee(direccion, asunto);
                frm2.AnadirTexto(cuerpo, false);
                frm2.ShowDialog();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the full service form for the same code and series as a modal window.
        /// </summary>
        private void BtAbrirServicio_Click(object sender, EventArgs e)
        {
            Frm_Discrecional frm = new Frm_Discrecional(CodigoServicioDiscrecional, SerieFactura);
            frm.ShowDialog();
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists; the base XtraForm cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
