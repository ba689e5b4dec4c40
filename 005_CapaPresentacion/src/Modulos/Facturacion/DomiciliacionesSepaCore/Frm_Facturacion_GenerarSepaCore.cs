/*
 * Lists the active company's invoices for the active series in a date range, optionally filtered
 * by payment method and client group, and lets the user tick which ones go into an XML
 * direct-debit file. Load sets default dates, fills the combos, wires the filter events and calls
 * LoadDatos. LoadDatos rebuilds the grid's DataTable and then calls HayErroresDeDatos, which
 * refills the invoice-code lists that the unbound icon columns read when they paint. Aceptar
 * validates, confirms and calls GenerarFicheroXMLYMarcarFacturasComoPagadas. That method writes
 * the file through Impresion.XMLSepaCore and then registers collections for the ticked invoices.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion.DomiciliacionesSepaCore
{
    public partial class Frm_Facturacion_GenerarSepaCore : XtraForm
    {

        /// <summary>
        /// Holds the COD_FACTURA of every grid row whose client IBAN fails IsValidIBAN, selected or
        /// not. HayErroresDeDatos clears and rebuilds it, and the unbound IBAN icon column looks
        /// codes up in it.
        /// </summary>
        List<string> FacturasDeClientesConIbanConFormatoIncorrecto = new List<string>();
        /// <summary>
        /// Holds the COD_FACTURA of rows whose client SWIFT is blank after trimming or fails
        /// IsValidSwift. HayErroresDeDatos rebuilds it, and the SWIFT icon column reads it.
        /// </summary>
        List<string> FacturasDeClientesSinSwift = new List<string>();
        List<string> FacturasDeClientesSinCuentaContable = new List<string>();

        //=============================================================================================
        #region Constructor
        //=============================================================================================
        public Frm_Facturacion_GenerarSepaCore()
        {
            // Must run first, because every Utilidades call below works on controls that
            // InitializeComponent creates.
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);


            // The path box is locked, so the destination is set only through the SaveFileDialog in
            // SeleccionarDestino.
            Utilidades.BloquearTxt(TxtRutaDestino);
            Utilidades.AplicarMascaraFecha(TxtFechaCargo);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);


            #region GridControl
            // Columnas ocultas
            Utilidades.AnadirColumna(gvFacturas, "IMPORTE_PAGADO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_RELACIONADA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_ABONO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "FECHA_ENVIO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "PAGADO", "", 0, 0, false);


            // Columnas Visibles
            Utilidades.AnadirColumnaCheckBox(GridFacturas, gvFacturas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 10, 20);
            // PAGADO_IMG and the two IMG_ERROR_ columns get their cell values from
            // GvFacturas_CustomUnboundColumnData rather than from a DataTable field.
            Utilidades.AnadirColumnaImagen(gvFacturas, "PAGADO_IMG", Utilidades.Traducir("tPagado"), 20, 20);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("Factura"), 30, 120, true, true);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), 40, 90);
            Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 50, 90);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 60, 250);
            // Order values 61 to 64 put the IBAN and SWIFT pairs straight after CLI_NOMBRE (60).
            // VisibilidadColumnasErrores hides all four and shows them again only when
            // HayErroresDeDatos finds an error.
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_ERROR_CLIENTE_IBAN", Utilidades.Traducir("tIBAN"), 61, 40);
            Utilidades.AnadirColumna(gvFacturas, "CLIENTE_IBAN", Utilidades.Traducir("tIBAN"), 62, 100, false);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_ERROR_CLIENTE_SWIFT", Utilidades.Traducir("tSWIFT"), 63, 40);
            Utilidades.AnadirColumna(gvFacturas, "CLIENTE_SWIFT", Utilidades.Traducir("tSWIFT"), 64, 100, false);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), 70, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 80, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), 90, 100);


            // Columnas editables
            Utilidades.ColumnasEditables(gvFacturas, new List<string>() { "SELECCIONADO" });


            // EVENTOS GRID
            gvFacturas.CustomUnboundColumnData += GvFacturas_CustomUnboundColumnData;
            // Double-clicking an error icon is how the user reaches the client record to correct
            // bank data.
            gvFacturas.RowCellClick += GvFacturas_RowCellClick;
            #endregion
        }

        private void GvFacturas_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A single click returns at once, so only a double click or more opens the client
            // form.
            if (e.Clicks == 1) return;
            switch (e.Column.FieldName)
            {
                case "IMG_ERROR_CLIENTE_IBAN":
                case "IMG_ERROR_CLIENTE_SWIFT":
                    Utilidades.MostrarWaitingForm();
                    int COD_CLIENTE = Convert.ToInt32(gvFacturas.GetRowCellValue(e.RowHandle, "COD_CLIENTE"));
                    MantPrincipales.Cliente.Frm_Cliente Frm = new MantPrincipales.Cliente.Frm_Cliente(COD_CLIENTE);
                    // The opened form is told which control to focus: the IBAN box for the IBAN
                    // icon and the SWIFT box for the SWIFT icon.
                    Frm.NombreControlFocusAlAbrir = e.Column.FieldName == "IMG_ERROR_CLIENTE_IBAN" ? "TxtIBAN" : "TxtSWIFT";
                    Utilidades.CerrarWaitingForm();
                    Frm.ShowDialog();
                    // Reloading after the dialog closes re-runs the error check, so a corrected
                    // client loses its icon. The reload also resets every SELECCIONADO to the
                    // ChkTodos state, so manual ticks are lost.
                    LoadDatos();
                    // The old row handle is reused. If the reload changes the set of rows, focus
                    // lands on whatever row now sits at that position.
                    gvFacturas.FocusedRowHandle = e.RowHandle;
                    gvFacturas.Focus();
                    break;
            }
        }


        private void GvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "PAGADO_IMG")
            {
                // The designer keys show the image mapping: "S" gives index 8 (CIRCULO_VERDE), "P"
                // gives 9 (CIRCULO_AMARILLO), and "N" or any other value gives 10 (CIRCULO_ROJO).
                string PAGADO = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
                if (PAGADO == "N")
                    e.Value = this.ImgEstados.Images[10];
                else if (PAGADO == "S")
                    e.Value = this.ImgEstados.Images[8];
                else if (PAGADO == "P")
                    e.Value = this.ImgEstados.Images[9];
                else
                    e.Value = this.ImgEstados.Images[10];
            }
            else if (e.Column.FieldName == "IMG_ERROR_CLIENTE_IBAN")
            {
                // The cell shows the delete icon only when the invoice code was listed by the last
                // HayErroresDeDatos run. A null value leaves the cell empty.
                string COD_FACTURA = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA"));
                if (FacturasDeClientesConIbanConFormatoIncorrecto.Contains(COD_FACTURA))
                    e.Value = this.ImgEstados.Images["delete.png"];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_ERROR_CLIENTE_SWIFT")
            {
                string COD_FACTURA = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA"));
                if (FacturasDeClientesSinSwift.Contains(COD_FACTURA))
                    e.Value = this.ImgEstados.Images["delete.png"];
                else
                    e.Value = null;
            }
        }
        #endregion
        //=============================================================================================
        #region Opciones
        //=============================================================================================
        private void BtSeleccionarRutaDestino_Click(object sender, EventArgs e)
        {
            SeleccionarDestino();
        }
        private void SeleccionarDestino()
        {
            SaveFileDialog FileDialog = new SaveFileDialog();
            // The suggested name is SepaCore_ followed by today's date as day-month-year with
            // dashes. AddExtension then appends .xml if the user types no extension.
            FileDialog.FileName = "SepaCore_" + DateTime.Now.ToString("dd-MM-yyyy");
            FileDialog.DefaultExt = "xml";
            FileDialog.Filter = "(*.xml)|*.xml";
            FileDialog.AddExtension = true;
            DialogResult result = FileDialog.ShowDialog();
            string nombre;
            // If the dialog is cancelled, the previous path stays in the box unchanged.
            if (result == DialogResult.OK) // Test result.
            {
                nombre = FileDialog.FileName;
                TxtRutaDestino.Text = nombre;
            }
        }
        #endregion
        //=============================================================================================
        #region Carga de datos
        //=============================================================================================
        private void Frm_Facturacion_GenerarSepaCore_Load(object sender, EventArgs e)
        {
            // The defaults make the charge date today and the period run from the first of the
            // current month to today. For example, on the 17th the period covers days 1 to 17.
            TxtFechaCargo.DateTime = DateTime.Today;
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = DateTime.Today;

            Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, -1);
            Utilidades.CargarComboCuentaBancaria(CboCuenta, ImgListTotal, 0, 0, Globals.Empresa_Activa, true);
            Utilidades.CargarComboGrupoCliente(CboGrupo, ImgListTotal, 0, -1);
            Utilidades.CargarComboFormaCobro(CboFormaCobro, ImgListTotal, 0, -1);

            // The handlers are attached only after the dates and combos are filled. Otherwise
            // setting those values would fire LoadDatos several times before the single explicit
            // call below.
            TxtFechaIni.EditValueChanged += Periodo_EditValueChanged;
            // The designer gives both date editors an EditValueChangedDelay of 300, so typing a
            // date does not trigger a reload on every keystroke.
            TxtFechaFin.EditValueChanged += Periodo_EditValueChanged;
            CboFormaPago.SelectedIndexChanged += CboFormaPago_SelectedIndexChanged;
            CboGrupo.SelectedIndexChanged += CboGrupo_SelectedIndexChanged;

            LoadDatos();
        }
        private void LoadDatos()
        {
            List<string> ctrls = new List<string>();
            ctrls.Add(this.TxtFechaIni.Name.ToString());
            ctrls.Add(this.TxtFechaFin.Name.ToString());

            // If either period date fails validation, the method returns and the grid keeps its
            // previous data.
            if (!ValidarFormularios.ValidarForm(this, ctrls.ToArray())) return;

            // Both dates must have text and must not be DateTime.MinValue before the query runs.
            if (this.TxtFechaIni.Text.Trim() != string.Empty && this.TxtFechaIni.DateTime != DateTime.MinValue && this.TxtFechaFin.Text.Trim() != string.Empty && this.TxtFechaFin.DateTime != DateTime.MinValue)
            {
                var filters = new Dictionary<string, object>();
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Texto, "SERIE", Globals.SerieFact_Activa);
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MIN", this.TxtFechaIni.DateTime);
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MAX", this.TxtFechaFin.DateTime);
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Texto, "COD_FORMA_PAGO", this.CboFormaPago.EditValue);
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE_GRUPO", this.CboGrupo.EditValue);
                // PENDIENTE_DE_PAGO is always passed as true, together with the company, the
                // series, the period and the two combo values.
                Utilidades.AsignarFiltro(filters, Utilidades.AsignarFiltrosTipo.Booleano, "PENDIENTE_DE_PAGO", true);



                DataTable dt = new ConsultaFacturaCabecera().ConsultaGrid(filters);

                // SELECCIONADO is added to each freshly returned table as an integer column and
                // set for every row from ChkTodos, with 1 for ticked and 0 for not.
                dt.Columns.Add("SELECCIONADO", typeof(System.Int32));
                foreach (DataRow row in dt.Rows)
                    row["SELECCIONADO"] = ChkTodos.Checked ? 1 : 0;

                GridFacturas.DataSource = dt;

                // The boolean result is ignored here. The call only refreshes the error lists, the
                // account warning and the error columns.
                HayErroresDeDatos();
            }
        }
        private void Periodo_EditValueChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }
        private void CboFormaPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }
        private void CboGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }

        #endregion
        //=============================================================================================
        #region SEPA CORE XML
        //=============================================================================================
        #region BOTONES PRINCIPALES
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        #endregion
        #region COMPROBACIÓN DE DATOS Y ACEPTAR
        private void Aceptar()
        {
            List<string> ctrls = new List<string>();
            // Generating the file requires a destination path, a charge date, a bank account and a
            // collection method. The period fields are checked separately in LoadDatos.
            ctrls.Add(this.TxtRutaDestino.Name);
            ctrls.Add(this.TxtFechaCargo.Name);
            ctrls.Add(this.CboCuenta.Name);
            ctrls.Add(this.CboFormaCobro.Name);
            
            if (!ValidarFormularios.ValidarForm(this, ctrls.ToArray())) return;

            if (!AlgunaFacturaSeleccionada())
            {
                Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Only problems that block generation count here: the bank account, or a selected row
            // with bad client data. An unselected row with a bad IBAN shows its icon but does not
            // stop the process.
            if (HayErroresDeDatos())
                return;


            #region Confirmar
            DataTable dtFacturas = this.GridFacturas.DataSource as DataTable;
            DataRow[] rowsFacturas = dtFacturas.Select("SELECCIONADO = 1");
            // The total covers only ticked rows. For example, two ticked invoices of 100.00 and
            // 250.50 give 350.50, which is formatted with thousands separators and the company's
            // currency prefix and suffix.
            decimal importe = Convert.ToDecimal(dtFacturas.Compute("SUM(TOTAL)", "SELECCIONADO = 1"));
            CompanyConfig CompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            string strMessage = Utilidades.Traducir("MVaAGenerarUnArchivoConXFacturasYUnTotalDeYDeseaContinuar");
            // The translated message carries %NUM_FACTURAS% and %TOTAL% placeholders that are
            // filled in here.
            strMessage = strMessage.Replace("%NUM_FACTURAS%", rowsFacturas.Length.ToString());
            strMessage = strMessage.Replace("%TOTAL%", CompanyConfig.MONEDA_PREFIJO + Utilidades.ImporteSeparadoMillaresToString(importe) + CompanyConfig.MONEDA_SUFIJO);

            if (!Uc_MessageBox.ConfirmMensajeNoTag(Utilidades.Traducir("tAtencion"), strMessage))
            {
                return;
            }
            #endregion

            GenerarFicheroXMLYMarcarFacturasComoPagadas();

        }
        #endregion
        #region GENERACIÓN DEL FICHERO XML Y MARCAJE DE FACTURAS COMO PAGADAS
        private bool HayErroresDeDatos()
        {
            Utilidades.MostrarWaitingForm();
            bool HayErroresDeDatos = false;

            
            FacturasDeClientesConIbanConFormatoIncorrecto.Clear();
            FacturasDeClientesSinSwift.Clear();
            FacturasDeClientesSinCuentaContable.Clear();
            // The error columns are hidden first and shown again at the end only if this run finds
            // an error.
            VisibilidadColumnasErrores(false);

            #region error datos cuenta
            LblErrorCuenta.Visible = false;
            // The company account is checked only when one is selected. Its SWIFT must be
            // non-blank after trimming and pass IsValidSwift, and its IBAN must pass IsValidIBAN.
            if (CboCuenta.SelectedIndex != -1)
            {
                EmpresaCuenta Cuenta = new ConsultaEmpresaCuenta().CargarFicha(Globals.Empresa_Activa, Convert.ToInt32(CboCuenta.EditValue));
                bool IBAN_OK = Utilidades.IsValidIBAN(Cuenta.COD_IBAN);
                bool SWIFT_OK = Cuenta.COD_SWIFT.Trim().Length != 0 && Utilidades.IsValidSwift(Cuenta.COD_SWIFT.Trim());
                if (!IBAN_OK || !SWIFT_OK)
                {
                    HayErroresDeDatos = true;
                    LblErrorCuenta.Visible = true;
                    LblErrorCuenta.ToolTip = Utilidades.Traducir("MMensajeErrorIBANoSWIFTIncorrecto");
                }
            }
            #endregion
            DataTable dtFacturas = this.GridFacturas.DataSource as DataTable;

            foreach (DataRow row in dtFacturas.Rows)
            {
                int SELECCIONADO = Convert.ToInt32(row["SELECCIONADO"]);
                string COD_FACTURA = Convert.ToString(row["COD_FACTURA"]);

                string CLIENTE_IBAN = Convert.ToString(row["CLIENTE_IBAN"]);
                string CLIENTE_SWIFT = Convert.ToString(row["CLIENTE_SWIFT"]).Trim();
                bool IBAN_OK = Utilidades.IsValidIBAN(CLIENTE_IBAN);
                bool SWIFT_OK = !(string.IsNullOrEmpty(CLIENTE_SWIFT)) && Utilidades.IsValidSwift(CLIENTE_SWIFT);

                #region IBAN
                // Every failing row is listed so that its icon appears, but only a selected row
                // sets the blocking flag.
                if (!IBAN_OK)
                {
                    if (SELECCIONADO == 1)
                        HayErroresDeDatos = true;
                    FacturasDeClientesConIbanConFormatoIncorrecto.Add(COD_FACTURA);
                }
                #endregion
                #region SWIFT
                // A blank SWIFT and a malformed SWIFT are treated the same and are put in the same
                // list.
                if (string.IsNullOrEmpty(CLIENTE_SWIFT) || !SWIFT_OK)
                {
                    if (SELECCIONADO == 1)
                        HayErroresDeDatos = true;
                    FacturasDeClientesSinSwift.Add(COD_FACTURA);
                }
                #endregion
            }
            // Refreshing makes the unbound icon columns ask the handler again, now using the
            // rebuilt lists.
            gvFacturas.GridControl.Refresh();
            gvFacturas.GridControl.Focus();
            // The columns also appear when the only error is the bank account, because the same
            // flag covers both cases.
            if (HayErroresDeDatos)
                VisibilidadColumnasErrores(true);
            Utilidades.CerrarWaitingForm();
            return HayErroresDeDatos;
        }
        private void VisibilidadColumnasErrores(bool Visible)
        { 
            // The four error columns are placed right after CLI_NOMBRE by absolute index. For
            // example, if CLI_NOMBRE has index 9, they take indexes 10, 11, 12 and 13 in the order
            // IBAN icon, IBAN, SWIFT icon, SWIFT.
            int AbsoluteIndexCliNombre = gvFacturas.Columns["CLI_NOMBRE"].AbsoluteIndex;


            gvFacturas.Columns["IMG_ERROR_CLIENTE_IBAN"].Visible = Visible;
            gvFacturas.Columns["CLIENTE_IBAN"].Visible = Visible;
            gvFacturas.Columns["IMG_ERROR_CLIENTE_SWIFT"].Visible = Visible;
            gvFacturas.Columns["CLIENTE_SWIFT"].Visible = Visible;


            gvFacturas.Columns["IMG_ERROR_CLIENTE_IBAN"].AbsoluteIndex = AbsoluteIndexCliNombre + 1;
            gvFacturas.Columns["CLIENTE_IBAN"].AbsoluteIndex = AbsoluteIndexCliNombre + 2;
            gvFacturas.Columns["IMG_ERROR_CLIENTE_SWIFT"].AbsoluteIndex = AbsoluteIndexCliNombre + 3;
            gvFacturas.Columns["CLIENTE_SWIFT"].AbsoluteIndex = AbsoluteIndexCliNombre + 4;

            // Hidden columns have a VisibleIndex below 0 and are skipped. Each visible column
            // takes its AbsoluteIndex as its VisibleIndex, so the on-screen order follows the
            // absolute order set above.
            foreach (GridColumn column in gvFacturas.Columns)
            {
                if (column.VisibleIndex < 0)
                    continue; // Skip not visible columns.
                else
                {
                    // Change the column.VisibleIndex AbsoluteIndex to change the order the columns are displayed in the grid control
                    column.VisibleIndex = column.AbsoluteIndex; // Update the column order to its original state .
                }
            }

        }
        private void GenerarFicheroXMLYMarcarFacturasComoPagadas()
        {
            #region Variables
            DataTable dtFacturas = this.GridFacturas.DataSource as DataTable;
            DataRow[] rowsFacturas = dtFacturas.Select("SELECCIONADO = 1");
            decimal importe = Convert.ToDecimal(dtFacturas.Compute("SUM(TOTAL)", "SELECCIONADO = 1"));

            

            #region Coleccion de COD_CLIENTE
            // Distinct client codes let one query fetch every client involved, even when a client
            // has several ticked invoices.
            List<int> listCodsClientes = new List<int>();

            foreach (DataRow row in rowsFacturas)
            {
                listCodsClientes.Add(Convert.ToInt32(row["COD_CLIENTE"]));
            }
            listCodsClientes = listCodsClientes.Distinct().ToList();
            #endregion
            #region Coleccion de COD_FACTURA
            List<string> listCodsFacturas = new List<string>();
            foreach (DataRow row in rowsFacturas)
            {
                // Each code is wrapped in single quotes, so A-15 becomes 'A-15'. This quoted form
                // is what both the invoice query and CrearCobros receive, and Distinct drops any
                // repeats.
                listCodsFacturas.Add("'" + Convert.ToString(row["COD_FACTURA"]) + "'");
            }
            listCodsFacturas = listCodsFacturas.Distinct().ToList();
            #endregion
            Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            #region Cargar los clientes
            EmpresaCuenta Cuenta = new ConsultaEmpresaCuenta().CargarFicha(Globals.Empresa_Activa, Convert.ToInt32(CboCuenta.EditValue));

            var filters = new Dictionary<string, object>();
            filters.Add("LIST_CODS_CLIENTES", listCodsClientes);
            DataTable dtClientes = new ConsultaCliente().ConsultaGrid(filters);
            #endregion
            #region Cargar las facturas
            var filters2 = new Dictionary<string, object>();
            filters2.Add("LIST_CODS_FACTURAS", listCodsFacturas);
            // The invoices for the file are fetched again by code rather than taken from the grid
            // rows.
            DataTable dtFacts = new ConsultaFacturaCabecera().ConsultaGrid(filters2);
            #endregion

            #endregion
            #region GENERACIÓN DEL XML
            Impresion t = new Impresion();
            // The returned name is used later to open the folder that contains the file.
            string NOMBRE_ARCHIVO = t.XMLSepaCore(TxtRutaDestino.Text, Empresa, Cuenta, dtClientes, dtFacts, TxtFechaCargo.DateTime);

            #endregion
            #region MARCAJE COMO PAGADAS
            // Collections are created for the ticked invoices using the chosen collection method,
            // with the charge date as the collection date.
            bool RESULT = new FacturaCabecera().CrearCobros(listCodsFacturas, Convert.ToInt32(CboFormaCobro.EditValue), TxtFechaCargo.DateTime);
            if (RESULT)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MDeseaAbrirLaUbicacionDelArchivo"))
                {
                    // Starting a process on the directory path opens that folder in the system
                    // shell.
                    Process.Start(Path.GetDirectoryName(NOMBRE_ARCHIVO));
                }
                // The form closes only when the collections succeed. On failure it stays open with
                // its current data and selections.
                this.Close();
            }
            else
            { 
                Uc_MessageBox.Alert("tError", "MHaOcurridoUnErrorAlCrearLosCobrosDeFactura", Uc_MessageBox.Tipo.Error);
            }
            #endregion
        }
        private bool AlgunaFacturaSeleccionada()
        {
            // With no data loaded, nothing counts as selected.
            if (this.GridFacturas.DataSource == null)
                return false;
            DataTable dtFacturas = this.GridFacturas.DataSource as DataTable;
            return dtFacturas.Select("SELECCIONADO = 1").Length != 0 ? true : false;
        }
        #endregion
        #endregion
        #region Eventos opciones
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // RowCount counts the rows the view shows, so when the auto-filter row hides some
            // invoices, only the filtered rows are ticked or unticked. LoadDatos, by contrast,
            // applies the ChkTodos state to every row.
            for (int i = 0; i < gvFacturas.RowCount; i++)
                gvFacturas.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
        }
        #endregion
    }
}
