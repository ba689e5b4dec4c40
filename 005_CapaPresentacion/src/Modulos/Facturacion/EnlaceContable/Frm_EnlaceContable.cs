/*
 * Lists the active company's invoices for a date range, optionally for one client, marks in red
 * those that lack accounting accounts, and exports them to a file for the accounting software set
 * in the company's SOFT_CONTABILIDAD, then marks them as posted. BtExportarCsv_Click switches the
 * same grid to a collections mode, which CobrosContaplus or CobrosVolcano export. A search and its
 * export share state on the form: Filtros or FiltrosCobros holds the filter used both to fetch the
 * rows and to mark them posted, TipoEnlace says which mode the grid is in, and the
 * SinCuentaContable lists drive both the row colouring and the checks that block an export. A
 * search must therefore run before BtTraspasar_Click, which picks the exporter. Each exporter asks
 * for a folder, recreates its output file, asks the business layer to mark the records as posted,
 * offers to open the result and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Estadisticas;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using Utilidades = Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_EnlaceContable : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Invoice-mode filter, rebuilt by every BtBuscar_Click and then reused unchanged by each
        /// invoice exporter, both to fetch the data written to the file and in ContabilizarFacturas
        /// to mark invoices as posted. The file and the posted set therefore come from the same
        /// criteria. Its keys are SERIE_FACT, FECHA_MIN, FECHA_MAX, COD_EMPRESA, BCONTABILIZADAS
        /// and, only when a client code is typed, COD_CLIENTE.
        /// </summary>
        Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Collection-mode filter, rebuilt by BtExportarCsv_Click with SERIE, COD_EMPRESA,
        /// FECHA_INI, FECHA_FIN, EXPORTAR_TODOS and an optional COD_CLIENTE. It is passed by
        /// reference to the collection exporters, so the TRASPASADOS key that CobrosVolcano adds
        /// stays in this field.
        /// </summary>
        Dictionary<string, object> FiltrosCobros = new Dictionary<string, object>();
        /// <summary>
        /// Invoice codes that block an export and paint their row red. In invoice mode
        /// BtBuscar_Click fills it from the query for invoices whose IVA has no account. In
        /// collection mode BtExportarCsv_Click refills it with invoices whose payment-method
        /// account is empty.
        /// </summary>
        List<string> SinCuentaContableIVA = new List<string>();
        /// <summary>
        /// Invoice codes whose client has no account. It is refilled by BtBuscar_Click, or by
        /// BtExportarCsv_Click from CLIENTE_CUENTA_CONTABLE. Any entry blocks every export.
        /// </summary>
        List<string> SinCuentaContableCliente = new List<string>();
        /// <summary>
        /// Invoice codes whose service type has no account. BtBuscar_Click refreshes it only for
        /// companies whose software is VOLCANO, and BtExportarCsv_Click empties it.
        /// gvConsulta_RowStyle, EnlaceVolcano and EnlaceMurano read it.
        /// </summary>
        List<string> SinCuentaContableServicioTipo = new List<string>();
        /// <summary>
        /// Filled next to the service-type list for VOLCANO companies in BtBuscar_Click and emptied
        /// when BtExportarCsv_Click switches to collections.
        /// </summary>
        List<string> SinCuentaContableVehiculo = new List<string>();
        /// <summary>
        /// Holds "FACTURA" or "COBRO" and is set only by the two column-building methods, so it
        /// always matches the column layout in gvConsulta. BtTraspasar_Click, gvConsulta_RowStyle
        /// and BtImprimir_Click branch on it.
        /// </summary>
        string TipoEnlace = string.Empty;
        

        /// <summary>
        /// InitializeComponent runs first because every helper below works on the controls it
        /// creates. The form then starts in invoice mode with sorting disabled and a contains-style
        /// filter. The RowStyle handler is attached here in code, not in the designer.
        /// </summary>
        public Frm_EnlaceContable()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            AnadirColumnaFacturas();
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
            this.gvConsulta.RowStyle += new RowStyleEventHandler(gvConsulta_RowStyle);
            Utilidades.SetContainsFilter(gvConsulta);
        }
        /// <summary>
        /// Clears and rebuilds the grid columns so no column from the collection layout is left
        /// behind, and puts the form in invoice mode. The field names must match the columns
        /// returned by ConsultaFacturaCabecera.ConsultaGrid. COD_FACTURA in particular is read by
        /// gvConsulta_RowStyle for every row.
        /// </summary>
        public void AnadirColumnaFacturas()
        {
            this.TipoEnlace = "FACTURA";
            this.gvConsulta.Columns.Clear();

            Utilidades.AnadirColumna(gvConsulta, "IMPORTE_PAGADO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA_RELACIONADA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA_ABONO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "FECHA_ENVIO", "", 0, 0, false);

            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), 3, 150, true, true);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), 4, 90);
            Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 6, 90);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 7, 300);
            Utilidades.AnadirColumna(gvConsulta, "CONTABILIZADO", "", 8, 1, false);

            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), 9, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 10, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), 11, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "ANOTACIONES", Utilidades.Traducir("tNotas"), 12, 300);
        }
        /// <summary>
        /// Rebuilds the grid for collection mode. The field names must match the table from
        /// ConsultaFacturaCabeceraCobro.GestionCobros, and COD_FACTURA must be there for
        /// gvConsulta_RowStyle and for CobrosContaplus.
        /// </summary>
        public void AnadirColumnasCobros()
        {
            this.TipoEnlace = "COBRO";
            this.gvConsulta.Columns.Clear();
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), 3, 150, true, true);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 4, 300);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_COBRO", Utilidades.Traducir("tFecha"), 5, 90);
            Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utilidades.Traducir("tImporte"), 7, 90);
            Utilidades.AnadirColumnaImporte(gvConsulta, "COBRADO", Utilidades.Traducir("tCobrado"), 7, 90);
            Utilidades.AnadirColumnaImporte(gvConsulta, "PENDIENTE", Utilidades.Traducir("tPendiente"), 8, 90);
        }
        /// <summary>
        /// Runs each time the grid styles a row and colours it red with white text when its invoice
        /// code is in one of the missing-account lists filled by the last search or collection
        /// query.
        /// </summary>
        private void gvConsulta_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            DataRow Fila = View.GetDataRow(e.RowHandle);
            // Rows that have no DataRow, such as the auto-filter row enabled in the designer, are
            // skipped so the COD_FACTURA lookup below does not fail on null.
            if (Fila == null) return;

            string codFactura = Convert.ToString(Fila["COD_FACTURA"]);
            // A match in the client or IVA list paints the row red. Setting HighPriority gives
            // this row appearance precedence in the grid.
            if (SinCuentaContableCliente.Contains(codFactura) || SinCuentaContableIVA.Contains(codFactura))
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
                e.HighPriority = true;
            }
            // Service-type misses are also painted. This list is refreshed only for VOLCANO
            // companies, so for other companies it holds whatever an earlier search left or
            // nothing.
            if (SinCuentaContableServicioTipo.Contains(codFactura) || SinCuentaContableIVA.Contains(codFactura))
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
                e.HighPriority = true;
            }
            // The combo is visible only when Frm_EnlaceContable_Load found a VOLCANO company, so
            // this branch applies to those companies in invoice mode with the SERVICIO_TIPO option
            // selected.
            if (this.CboTipoEnlaceVolcano.Visible)
            {
                string tipoVolcano = Convert.ToString(CboTipoEnlaceVolcano.EditValue);

                if (TipoEnlace == "FACTURA" && tipoVolcano == "SERVICIO_TIPO")
                {
                    if (SinCuentaContableServicioTipo.Contains(codFactura))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the invoice search. The two date editors are checked by control name, and if the
        /// check fails nothing changes: the filter, the lists and the grid keep their previous
        /// state.
        /// </summary>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            List<string> controles = new List<string>();
            controles.Add(TxtFechaIni.Name.ToString());
            controles.Add(TxtFechaFin.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            // The waiting form stays open across all the queries and is closed only after the grid
            // has its new data.
            Utilidades.MostrarWaitingForm();
            // Switches back to invoice columns even when the grid was showing collections. Setting
            // DataSource to null clears the grid and raises DataSourceChanged, so the record count
            // shows zero while loading.
            AnadirColumnaFacturas();
            GridConsulta.DataSource = null;

            // Clear must come before the Adds, since Dictionary.Add throws on a key that already
            // exists from the previous search.
            Filtros.Clear();
            Filtros.Add("SERIE_FACT", Globals.SerieFact_Activa);
            Filtros.Add("FECHA_MIN", TxtFechaIni.DateTime);
            Filtros.Add("FECHA_MAX", TxtFechaFin.DateTime);
            Filtros.Add("COD_EMPRESA", Globals.Empresa_Activa);
            // The client code is taken as typed. TxtCodCliente_Leave is what checks that it
            // exists.
            if (TxtCodCliente.Text.Length > 0) Filtros.Add("COD_CLIENTE", TxtCodCliente.Text);
            Filtros.Add("BCONTABILIZADAS", ChkVolverATraspasar.Checked);

            ConsultasEnlaceContable consultasEnlaceContable = new ConsultasEnlaceContable();
            // Both lists are replaced by new lists, so flags left from an earlier search or from
            // collection mode are dropped before the new rows are painted.
            SinCuentaContableIVA = consultasEnlaceContable.ObtenerFacturasQueTienenIVASinEnlaceContableIndicado(Filtros);
            SinCuentaContableCliente = consultasEnlaceContable.ObtenerFacturasQueTienenClientesSinEnlaceContableIndicado(Filtros);

            Empresa infoEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            string tipoSoftwareContable = infoEmpresa.SOFT_CONTABILIDAD;
            // The service-type and vehicle lists are refreshed only on this branch. EnlaceVolcano
            // and the row colouring rely on them being current.
            if(tipoSoftwareContable == "VOLCANO")
            {
                SinCuentaContableServicioTipo = consultasEnlaceContable.ObtenerFacturasQueTienenTiposDeServicioSinEnlaceContableIndicado(Filtros);
                SinCuentaContableVehiculo = consultasEnlaceContable.ObtenerFacturasQueTienenVehiculoSinEnlaceContableIndicado(Filtros);
            }

            // The data source is set after every list is filled, so gvConsulta_RowStyle sees the
            // lists of this search when the new rows are first painted.
            GridConsulta.DataSource = new ConsultaFacturaCabecera().ConsultaGrid(Filtros);

            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Fills the hidden path box from the company record and shows the controls that apply to
        /// the company's accounting software.
        /// </summary>
        private void Frm_EnlaceContable_Load(object sender, EventArgs e)
        {
            TxtRutaDirectorioEnlaceContable.Text = new ConsultaEmpresa().RecuperarPathTraspasoContable(Globals.Empresa_Activa);
            Empresa infoEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // VOLCANO companies get a combo with one item, SERVICIO_TIPO, which is selected at
            // once so EnlaceVolcano and gvConsulta_RowStyle read it without the user choosing.
            if (infoEmpresa.SOFT_CONTABILIDAD == "VOLCANO")
            {
                CboTipoEnlaceVolcano.Properties.Items.Clear();
                Utilidades.AnadirItemCombo(CboTipoEnlaceVolcano, Utilidades.Traducir("tUtilizarCuentaDeVentasDeTipoDeServicio"), "SERVICIO_TIPO");
                CboTipoEnlaceVolcano.SelectedIndex = 0;
                LblTipoEnlaceVolcano.Visible = true;
                CboTipoEnlaceVolcano.Visible = true;
            }
            // Only these three software values show the collection search. Making BtExportarCsv
            // visible raises BtExportarCsv_VisibleChanged, which shows labelControl2 along with
            // it.
            if (infoEmpresa.SOFT_CONTABILIDAD == "VOLCANO" || infoEmpresa.SOFT_CONTABILIDAD == "CONTAPLUS_2012" || infoEmpresa.SOFT_CONTABILIDAD == "MURANO")
            {
                ChkExportarAunqueEstenTraspasados.Visible = true;
                BtExportarCsv.Visible = true;
            }
        }
        /// <summary>
        /// When the code box loses focus with text in it, the text must parse as an int and the
        /// client must exist. Otherwise an error is shown, both boxes are cleared and focus returns
        /// to the code box. Because of the short-circuit, a value such as "12a" or one too large
        /// for an int fails TryParse and never reaches the Existe query. An empty box only clears
        /// the description.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = TxtCodCliente;
            if (txt.Text != "")
            {
                int codigo;
                ConsultaCliente cConsulta = new ConsultaCliente();
                if (int.TryParse(txt.Text, out codigo) && cConsulta.Existe(codigo))
                {
                    Cliente cEntidad = cConsulta.CargarFicha(codigo);

                    TxtDesCliente.Text = cEntidad.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }
        /// <summary>
        /// F3 in the code box opens the same client search as BtBuscarCliente, which fills both the
        /// code and the description.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        private void BtRutaDirectorioEnlaceContable_Click(object sender, EventArgs e)
        {
            IndicarRutaEnlaceContable();
        }
        /// <summary>
        /// Shows a folder dialog with no initial folder set. On OK it writes the chosen path into
        /// the hidden TxtRutaDirectorioEnlaceContable and returns true. Any other result returns
        /// false and leaves the previous text. Every exporter goes through this, so the user picks
        /// the folder on each export, and the exporters build their file paths from that text box.
        /// </summary>
        private bool IndicarRutaEnlaceContable()
        {
            FolderBrowserDialog dialogo = new FolderBrowserDialog();
            DialogResult result = dialogo.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaDirectorioEnlaceContable.Text = dialogo.SelectedPath;
                return true;
            }
            else return false;
        }

        #region Enlaces Contables
        /// <summary>
        /// Main export entry. An empty grid returns at once, which also covers pressing the button
        /// before any search.
        /// </summary>
        private void BtTraspasar_Click(object sender, EventArgs e)
        {
            if (gvConsulta.RowCount == 0) return;

            Empresa infoEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            string tipoSoftwareContable = infoEmpresa.SOFT_CONTABILIDAD;

            // The path is stored for the company before any folder dialog of this export runs. The
            // value saved is the one loaded in Frm_EnlaceContable_Load or picked earlier while
            // this form was open.
            int result = new Empresa().ActualizarPathTraspasoContable(Globals.Empresa_Activa, TxtRutaDirectorioEnlaceContable.Text);
            if (TipoEnlace == "FACTURA") 
            {
                // A single invoice with a missing client or IVA account blocks the whole export.
                // Each exporter repeats or widens this check on its own.
                if (SinCuentaContableCliente.Count > 0 || SinCuentaContableIVA.Count > 0)
                {
                    string parametro = Utilidades.Traducir("MErrorTraspasoContable1");
                    Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                    return;
                }
                else
                {
                    // The software value picks exactly one exporter. A value not listed here
                    // leaves the button doing nothing and shows no message.
                    if (tipoSoftwareContable == "CONTAPLUS_2012")
                    {
                        EnlaceContaplus2012();
                    }
                    else if (tipoSoftwareContable == "EUROWIN")
                    {
                        EnlaceEUROWIN();
                    }
                    else if (tipoSoftwareContable == "VOLCANO")
                    {
                        EnlaceVolcano();
                    }
                    else if (tipoSoftwareContable == "A3")
                    {
                        EnlaceA3();
                    }
                    else if (tipoSoftwareContable == "MURANO")
                    {
                        EnlaceMurano();
                    }
                    // This is a separate if rather than an else-if, but the string comparisons are
                    // exclusive, so at most one exporter runs.
                    if (tipoSoftwareContable == "CONTASOL")
                    {
                        EnlaceContasol();
                    }
                }
            }
            else if (TipoEnlace == "COBRO") 
            {
                bool rutavalida;
                // In collection mode these lists mean a missing client account or a missing
                // payment-method account, as filled by BtExportarCsv_Click.
                if (SinCuentaContableCliente.Count > 0 || SinCuentaContableIVA.Count > 0)
                {
                    string parametro = Utilidades.Traducir("MErrorTraspasoContable1");
                    Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                    return;
                }
                else
                {
                    // The folder is chosen here for both collection exporters. CobrosVolcano asks
                    // for it a second time, and CobrosContaplus uses this choice.
                    rutavalida = IndicarRutaEnlaceContable();
                    if (!rutavalida)
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        // Only two software values export collections. For any other value the
                        // form simply closes after the folder dialog.
                        if (tipoSoftwareContable == "CONTAPLUS_2012")
                        {
                            // The grid's source is the table built by BtExportarCsv_Click, already
                            // reduced to the rows whose CONTABILIZADO is "S".
                            DataTable dt = GridConsulta.DataSource as DataTable;
                           
                            CobrosContaplus(dt, FiltrosCobros);
                        }
                        else if (tipoSoftwareContable == "VOLCANO")
                        {
                            CobrosVolcano(FiltrosCobros);
                        }
                        // The form closes even if CobrosVolcano returned early because its own
                        // folder dialog was cancelled.
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Writes two fixed-width text files, XSubCta.txt with one line per client and XDiario.txt
        /// with the entry lines of each invoice, then marks the invoices in Filtros as posted. The
        /// company's sales account must be set, and a folder must be chosen, before any file is
        /// touched.
        /// </summary>
        private void EnlaceContaplus2012()
        {
            Empresa infoEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            if (infoEmpresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, infoEmpresa.NOMBRE);
                return;
            }

            string cuentaContableEmpresa = string.Empty;
            cuentaContableEmpresa = infoEmpresa.CUENTA_CONTABLE_VENTAS.Trim();
            if (cuentaContableEmpresa.Length < 1)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoLaCuentaDeIngresos", Uc_MessageBox.Tipo.Error);
                return;
            }
            bool rutavalida;
            rutavalida = IndicarRutaEnlaceContable();
            if (!rutavalida)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Both files are deleted and recreated empty, so the AppendAllText calls below start
            // from nothing and the output of an earlier run in the same folder is replaced.
            string rutaxsubcta = TxtRutaDirectorioEnlaceContable.Text + "\\XSubCta.txt";
            string rutaxdiario = TxtRutaDirectorioEnlaceContable.Text + "\\XDiario.txt";
            if (File.Exists(rutaxdiario))
            {
                File.Delete(rutaxdiario);
            }
            FileStream fichero = File.Create(rutaxdiario);
            fichero.Close();
            if (File.Exists(rutaxsubcta))
            {
                File.Delete(rutaxsubcta);
            }
            fichero = File.Create(rutaxsubcta);
            fichero.Close();

            // From here the waiting form is open until the invoices have been marked as posted.
            Utilidades.MostrarWaitingForm();

            ConsultasEnlaceContable consultasEnlaceContable = new ConsultasEnlaceContable();
            DataTable dtClientes = consultasEnlaceContable.RecuperarDatosCliente(Filtros);
            DataTable dtFactura = consultasEnlaceContable.RecuperarDatosFactura(Filtros);

            // One client line holds the account padded to 12, then name, NIF, address, town,
            // province and postcode, each cut and padded to 40, 15, 35, 25, 20 and 5 characters.
            // The account is only padded, never cut, so an account longer than 12 pushes every
            // later field right. The fixed tail is copied verbatim.
            foreach (DataRow dr in dtClientes.Rows)
            {
                String linea = "";
                linea += RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(dr["CUENTA_CONTABLE"]).Trim(), 12);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["NOMBRE"]).Trim(), 40), 40);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["NIF"]).Trim(), 15), 15);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["DOMICILIO"]).Trim(), 35), 35);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["POBLACION"]).Trim(), 25), 25);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["PROVINCIA"]).Trim(), 20), 20);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["COD_POSTAL"]).Trim(), 5), 5);
                linea += "F     FF                                  F             0.00 0.00                                                                                                                                                                     1                                                   FFFFF            0.00 0FF";
                linea = Utilidades.QuitarCaracteresEspeciales(linea, chkFiltro1: null, chkFiltro2: null);
                File.AppendAllText(rutaxsubcta, linea + Environment.NewLine);
            }

            // Distinct invoice codes from the invoice data. Each pass copies that invoice's rows
            // into dtTemp and reads the header values from its first row.
            DataTable facturasDataTable = new DataView(dtFactura).ToTable(true, "COD_FACTURA");
            int numLinea = 1;
            foreach (DataRow row in facturasDataTable.Rows)
            {
                DataRow[] drs = dtFactura.Select("COD_FACTURA='" + Convert.ToString(row["COD_FACTURA"]).Trim() + "'");
                DataTable dtTemp = dtFactura.Clone();
                foreach (DataRow dr in drs) dtTemp.ImportRow(dr);

                string cuentaventas = cuentaContableEmpresa;
                string fecha = Convert.ToDateTime(dtTemp.Rows[0]["FECHA"]).ToString("yyyyMMdd");
                string codFactura = Convert.ToString(dtTemp.Rows[0]["COD_FACTURA"]);
                // Keeps the last DIGITOS_COD_FACTURA + 3 characters of the code, and the next step
                // drops hyphens. With 6 digits, a 12-character code keeps its last 9 characters. A
                // code shorter than that count makes Substring throw.
                string serieyfactura = codFactura.Substring(codFactura.Length - infoEmpresa.DIGITOS_COD_FACTURA - 3);
                string serieyfactura2 = serieyfactura.Replace("-", string.Empty);
                string nombrecliente = Convert.ToString(dtTemp.Rows[0]["NOMBRE"]);
                // With the prefix, the series and number, a space and the client name, the concept
                // is cut to its first 25 characters whenever it reaches 25, and is later padded to
                // 27.
                string concepto = "F/" + serieyfactura2 + " " + nombrecliente;
                if (concepto.Length >= 25) concepto = concepto.Substring(0, 25);
                // A six-digit entry number shared by every line of this invoice, so invoice 1
                // writes "000001" on all its lines. numLinea goes up once per invoice, not once
                // per line.
                string strnumLinea = string.Format("{0:000000}", numLinea);
                string cuentacontableCliente = Convert.ToString(dtTemp.Rows[0]["CUENTA_CONTABLE_CLIENTE"]).Trim();
                string linea = "";
                // The first line posts the invoice TOTAL against the client's account. The amount
                // sits in the field right after the "2" marker.
                linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentacontableCliente, 12));
                linea += (InsertarCaracteresEnBlanco(24) + "0.00");
                linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                linea += ("          0.00" + RellenaEspaciosEnBlanco("DELANTE", serieyfactura2, 8) + "           ");
                linea += (" 0.00");
                linea += (" 0.00");
                linea += (" 0.00" + RellenaEspaciosEnBlanco("DETRAS", serieyfactura2, 10) + "               00     0        0.000000            0.00            0.00                       0.00");
                linea += "2";
                linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(dtTemp.Rows[0]["TOTAL"])).Replace(',', '.'), 16);
                linea += "            0.00";
                linea += "            0.00";
                linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                linea += Environment.NewLine;
                // The second line posts the base amount against the company sales account. It goes
                // one 16-character field further right than the TOTAL on the first line, and a
                // null base is written as 0.00.
                linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaventas, 12));
                linea += (InsertarCaracteresEnBlanco(24) + "0.00");
                linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                linea += ("          0.00" + RellenaEspaciosEnBlanco("DELANTE", serieyfactura2, 8) + "           ");
                linea += (" 0.00");
                linea += (" 0.00");
                linea += (" 0.00" + RellenaEspaciosEnBlanco("DETRAS", serieyfactura2, 10) + "               00     0        0.000000            0.00            0.00                       0.00");
                linea += "2";
                linea += "            0.00";
                if (dtTemp.Rows[0]["TOTAL_BASE"] == DBNull.Value) linea += RellenaEspaciosEnBlanco("DELANTE", "0.00", 16);
                else linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(dtTemp.Rows[0]["TOTAL_BASE"])).Replace(',', '.'), 16);
                linea += "            0.00";
                linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                linea += Environment.NewLine;

                // Null totals count as 0. Any remainder of TOTAL minus IVA minus base adds one
                // more sales-account line. For example, 121.50 − 21.00 − 100.00 leaves 0.50, which
                // is written as its own line. A remainder of zero or below writes nothing.
                decimal total = dtTemp.Rows[0]["TOTAL"] == DBNull.Value ? 0 : Convert.ToDecimal(dtTemp.Rows[0]["TOTAL"]);
                decimal totalIva = dtTemp.Rows[0]["TOTAL_IVA"] == DBNull.Value ? 0 : Convert.ToDecimal(dtTemp.Rows[0]["TOTAL_IVA"]);
                decimal totalBase = dtTemp.Rows[0]["TOTAL_BASE"] == DBNull.Value ? 0 : Convert.ToDecimal(dtTemp.Rows[0]["TOTAL_BASE"]);
                decimal sobrante = total - totalIva - totalBase;

                if(sobrante > 0)
                {
                    linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaventas, 12));
                    linea += (InsertarCaracteresEnBlanco(24) + "0.00");
                    linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                    linea += ("          0.00" + RellenaEspaciosEnBlanco("DELANTE", serieyfactura2, 8) + "           ");
                    linea += (" 0.00");
                    linea += (" 0.00");
                    linea += (" 0.00" + RellenaEspaciosEnBlanco("DETRAS", serieyfactura2, 10) + "               00     0        0.000000            0.00            0.00                       0.00");
                    linea += "2";
                    linea += "            0.00";
                    linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(sobrante).Replace(',', '.'), 16);
                    linea += "            0.00";
                    linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                    linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                    linea += Environment.NewLine;
                }
                // Distinct IVA codes are taken from the whole invoice table, then filtered to this
                // invoice. Codes that this invoice lacks are skipped, and only the first row of
                // each code is used.
                DataTable IVAS = new DataView(dtFactura).ToTable(true, "COD_IVA");
                foreach (DataRow rowIVA in IVAS.Rows)
                {
                    DataRow[] IVASFacturas = dtFactura.Select("COD_IVA='" + Convert.ToString(rowIVA["COD_IVA"]) + "' AND COD_FACTURA='" + Convert.ToString(row["COD_FACTURA"]).Trim() + "'");
                    if (IVASFacturas.Length == 0) continue;
                    DataRow rowIVAFactura = IVASFacturas[0];
                    decimal porIva = Convert.ToDecimal(rowIVAFactura["POR_IVA"]);
                    string ivaString = Utilidades.ImporteToString(porIva).Replace(',', '.');
                    // A rate whose text has four characters, for example "4.00", gets a leading
                    // space so it fills the same five characters as "21.00".
                    if (ivaString.Length == 4) ivaString = " " + ivaString;
                    string cuentaContableIva = Convert.ToString(rowIVAFactura["CUENTA_CONTABLE_IVA"]).Trim();

                    // A positive rate writes the IVA account with the client account, the rate,
                    // TOTAL_IVA and TOTAL_BASE, the invoice date, and the row's NIF and name. A
                    // zero rate writes 0.00 as the tax and IMPORTE_BASE as the base, and carries
                    // no NIF block.
                    if (porIva > 0)
                    {
                        linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaContableIva, 12));
                        linea += (RellenaEspaciosEnBlanco("DETRAS", cuentacontableCliente, 12));
                        linea += (InsertarCaracteresEnBlanco(12) + "0.00");
                        linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                        linea += ("          0.00" + RellenaEspaciosEnBlanco("DELANTE", serieyfactura2, 8) + "           ");
                        linea += (" 0.00");
                        linea += (ivaString);
                        linea += (" 0.00" + RellenaEspaciosEnBlanco("DETRAS", serieyfactura2, 10) + "               00     0        0.000000            0.00            0.00                       0.00");
                        linea += "2";
                        linea += "            0.00";
                        linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(rowIVAFactura["TOTAL_IVA"])).Replace(',', '.'), 16);
                        linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(rowIVAFactura["TOTAL_BASE"])).Replace(',', '.'), 16);
                        linea += "F                  0            0.00            0.00F        EF     0F            F        " + fecha;
                        linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                ";
                        linea += "1" + RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(rowIVAFactura["NIF"]).Trim(), 15) + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(rowIVAFactura["NOMBRE"]).Trim(), 49), 49) + "F          FF            0.00            0                                        EG                                        T   0                                               0.00                                                                        0.00                                         0";
                        linea += Environment.NewLine;
                    }
                    else
                    {
                        linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaContableIva, 12));
                        linea += (RellenaEspaciosEnBlanco("DETRAS", cuentacontableCliente, 12));
                        linea += (InsertarCaracteresEnBlanco(16));
                        linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                        linea += ("          0.00" + RellenaEspaciosEnBlanco("DELANTE", serieyfactura2, 8) + "           ");
                        linea += (" 0.00");
                        linea += (" 0.00");
                        linea += (" 0.00" + RellenaEspaciosEnBlanco("DETRAS", serieyfactura2, 10) + "               00     0        0.000000            0.00            0.00                       0.00");
                        linea += "2";
                        linea += "            0.00";
                        linea += RellenaEspaciosEnBlanco("DELANTE", "0.00", 16);
                        linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(rowIVAFactura["IMPORTE_BASE"])).Replace(',', '.'), 16);
                        linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                        linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                        linea += Environment.NewLine;
                    }
                }
                // All lines of one invoice are cleaned of special characters and appended in a
                // single write.
                linea = Utilidades.QuitarCaracteresEspeciales(linea, chkFiltro1: null, chkFiltro2: null);
                File.AppendAllText(rutaxdiario, linea);
                numLinea++;
            }
            // Invoices are marked as posted only after both files are written, using the same
            // Filtros that produced them. On a machine where SoyMaquinaDesarrollo returns true,
            // the user id passed is -1.
            FacturaCabecera cf = new FacturaCabecera();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo())
                usuario = -1;
            cf.ContabilizarFacturas(Filtros, usuario);
            Utilidades.CerrarWaitingForm();
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(rutaxdiario));
            }
            Close();
        }
        /// <summary>
        /// Pads CampoOriginal with spaces up to Caracteres. "DETRAS" puts the spaces after the
        /// text, and any other Tipo, such as "DELANTE", puts them before. For example, ("DELANTE",
        /// "12.50", 16) returns 11 spaces followed by "12.50". Text already at or over the width
        /// comes back unchanged, so it is never cut.
        /// </summary>
        private string RellenaEspaciosEnBlanco(string Tipo, string CampoOriginal, int Caracteres)
        {
            int longitud = CampoOriginal.Length;
            string text = "";
            if (Tipo == "DETRAS")
            {
                text = CampoOriginal;
                while (longitud < Caracteres)
                {
                    text += " ";
                    longitud++;
                }
            }
            else
            {
                while (longitud < Caracteres)
                {
                    text += " ";
                    longitud++;
                }
                text += CampoOriginal;
            }
            return text;
        }
        /// <summary>
        /// Returns the first MaxLength characters, or the whole string when it is shorter. For
        /// example, ("ABCDEFG", 5) gives "ABCDE".
        /// </summary>
        private string SubstringMaxLength(string String, int MaxLength)
        {
            int value = String.Length;
            if (value < MaxLength) return String.Substring(0, value);
            else return String.Substring(0, MaxLength);
        }
        /// <summary>
        /// Returns Caracteres spaces, or an empty string for zero or a negative count.
        /// </summary>
        private string InsertarCaracteresEnBlanco(int Caracteres)
        {
            string Text = "";
            for (int i = 0; i < Caracteres; i++)
            {
                Text += " ";
            }
            return Text;
        }
        /// <summary>
        /// Writes the same XSubCta.txt and XDiario.txt as EnlaceContaplus2012 with the same line
        /// layout. It differs in the concept text, in the eight-character slice in place of the
        /// series and number, in a fixed field after the tax columns, and in writing the client
        /// account without trimming in XSubCta.
        /// </summary>
        private void EnlaceContasol()
        {
            Empresa infoEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            if (infoEmpresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, infoEmpresa.NOMBRE);
                return;
            }

            if (SinCuentaContableCliente.Count > 0 || SinCuentaContableIVA.Count > 0)
            {
                string parametro = Utilidades.Traducir("MErrorTraspasoContable1");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                return;
            }

            string cuentaContableEmpresa = string.Empty;
            cuentaContableEmpresa = infoEmpresa.CUENTA_CONTABLE_VENTAS.Trim();
            if (cuentaContableEmpresa.Length < 1)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoLaCuentaDeIngresos", Uc_MessageBox.Tipo.Error);
                return;
            }
            
            bool rutavalida;
            rutavalida = IndicarRutaEnlaceContable();
            if (!rutavalida)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            string rutaxsubcta = TxtRutaDirectorioEnlaceContable.Text + "\\XSubCta.txt";
            string rutaxdiario = TxtRutaDirectorioEnlaceContable.Text + "\\XDiario.txt";
            if (File.Exists(rutaxdiario))
            {
                File.Delete(rutaxdiario);
            }
            FileStream fichero = File.Create(rutaxdiario);
            fichero.Close();
            if (File.Exists(rutaxsubcta))
            {
                File.Delete(rutaxsubcta);
            }
            fichero = File.Create(rutaxsubcta);
            fichero.Close();

            Utilidades.MostrarWaitingForm();

            ConsultasEnlaceContable consultasEnlaceContable = new ConsultasEnlaceContable();
            DataTable dtClientes = consultasEnlaceContable.RecuperarDatosCliente(Filtros);
            DataTable dtFactura = consultasEnlaceContable.RecuperarDatosFactura(Filtros);

            foreach (DataRow dr in dtClientes.Rows)
            {
                String linea = "";
                linea += RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(dr["CUENTA_CONTABLE"]), 12);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["NOMBRE"]).Trim(), 40), 40);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["NIF"]).Trim(), 15), 15);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["DOMICILIO"]).Trim(), 35), 35);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["POBLACION"]).Trim(), 25), 25);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["PROVINCIA"]).Trim(), 20), 20);
                linea += RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(dr["COD_POSTAL"]).Trim(), 5), 5);
                linea += "F     FF                                  F             0.00 0.00                                                                                                                                                                     1                                                   FFFFF            0.00 0FF";
                linea = Utilidades.QuitarCaracteresEspeciales(linea, chkFiltro1: null, chkFiltro2: null);
                File.AppendAllText(rutaxsubcta, linea + Environment.NewLine);
            }
            DataTable facturasDataTable = new DataView(dtFactura).ToTable(true, "COD_FACTURA");
            int numLinea = 1;
            foreach (DataRow row in facturasDataTable.Rows)
            {
                DataRow[] drs = dtFactura.Select("COD_FACTURA='" + Convert.ToString(row["COD_FACTURA"]).Trim() + "'");
                DataTable dtTemp = dtFactura.Clone();
                foreach (DataRow dr in drs) dtTemp.ImportRow(dr);

                string cuentaventas = cuentaContableEmpresa;
                string fecha = Convert.ToDateTime(dtTemp.Rows[0]["FECHA"]).ToString("yyyyMMdd");
                // The concept is the prefix followed by the full invoice code, so its length
                // depends on the code.
                string concepto = "N/FRA." + dtTemp.Rows[0]["COD_FACTURA"];
                string strnumLinea = string.Format("{0:000000}", numLinea);
                string cuentacontableCliente = Convert.ToString(dtTemp.Rows[0]["CUENTA_CONTABLE_CLIENTE"]).Trim();
                string linea = "";
                linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentacontableCliente, 12));
                linea += (InsertarCaracteresEnBlanco(24) + "0.00");
                linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                // Substring(13, 8) takes characters 7 to 14 of the invoice code, because the
                // prefix has 6 characters. The code needs at least 15 characters, or this throws
                // before anything for this invoice is written.
                linea += ("          0.00" + concepto.Substring(13, 8) + "           ");
                linea += (" 0.00");
                linea += (" 0.00");
                linea += (" 0.001                        00     0        0.000000            0.00            0.00                       0.00");
                linea += "2";
                linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(dtTemp.Rows[0]["TOTAL"])).Replace(',', '.'), 16);
                linea += "            0.00";
                linea += "            0.00";
                linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                linea += Environment.NewLine;
                linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaventas, 12));
                linea += (InsertarCaracteresEnBlanco(24) + "0.00");
                linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                linea += ("          0.00" + concepto.Substring(13, 8) + "           ");
                linea += (" 0.00");
                linea += (" 0.00");
                linea += (" 0.001                        00     0        0.000000            0.00            0.00                       0.00");
                linea += "2";
                linea += "            0.00";
                if (dtTemp.Rows[0]["TOTAL_BASE"] == DBNull.Value) linea += RellenaEspaciosEnBlanco("DELANTE", "0.00", 16);
                else linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(dtTemp.Rows[0]["TOTAL_BASE"])).Replace(',', '.'), 16);
                linea += "            0.00";
                linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                linea += Environment.NewLine;

                decimal total = dtTemp.Rows[0]["TOTAL"] == DBNull.Value ? 0 : Convert.ToDecimal(dtTemp.Rows[0]["TOTAL"]);
                decimal totalIva = dtTemp.Rows[0]["TOTAL_IVA"] == DBNull.Value ? 0 : Convert.ToDecimal(dtTemp.Rows[0]["TOTAL_IVA"]);
                decimal totalBase = dtTemp.Rows[0]["TOTAL_BASE"] == DBNull.Value ? 0 : Convert.ToDecimal(dtTemp.Rows[0]["TOTAL_BASE"]);
                decimal sobrante = total - totalIva - totalBase;

                // Same remainder rule as in EnlaceContaplus2012: a positive TOTAL − IVA − base
                // adds one line to the sales account.
                if (sobrante > 0)
                {
                    linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaventas, 12));
                    linea += (InsertarCaracteresEnBlanco(24) + "0.00");
                    linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                    linea += ("          0.00" + concepto.Substring(13, 8) + "           ");
                    linea += (" 0.00");
                    linea += (" 0.00");
                    linea += (" 0.001                        00     0        0.000000            0.00            0.00                       0.00");
                    linea += "2";
                    linea += "            0.00";
                    linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(sobrante).Replace(',', '.'), 16);
                    linea += "            0.00";
                    linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                    linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                    linea += Environment.NewLine;
                }
                DataTable IVAS = new DataView(dtFactura).ToTable(true, "COD_IVA");
                // One line per IVA code present in this invoice. A positive rate writes the tax,
                // base, date, NIF and name, and a zero rate writes 0.00 with IMPORTE_BASE.
                foreach (DataRow rowIVA in IVAS.Rows)
                {
                    DataRow[] IVASFacturas = dtFactura.Select("COD_IVA='" + Convert.ToString(rowIVA["COD_IVA"]) + "' AND COD_FACTURA='" + Convert.ToString(row["COD_FACTURA"]) + "'");
                    if (IVASFacturas.Length == 0) continue;
                    DataRow rowIVAFactura = IVASFacturas[0];
                    decimal porIva = Convert.ToDecimal(rowIVAFactura["POR_IVA"]);
                    string ivaString = Utilidades.ImporteToString(porIva).Replace(',', '.');
                    if (ivaString.Length == 4) ivaString = " " + ivaString;
                    string cuentaContableIva = Convert.ToString(rowIVAFactura["CUENTA_CONTABLE_IVA"]).Trim();

                    if (porIva > 0)
                    {
                        linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaContableIva, 12));
                        linea += (RellenaEspaciosEnBlanco("DETRAS", cuentacontableCliente, 12));
                        linea += (InsertarCaracteresEnBlanco(12) + "0.00");
                        linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                        linea += ("          0.00" + concepto.Substring(13, 8) + "           ");
                        linea += (" 0.00");
                        linea += (ivaString);
                        linea += (" 0.001                        00     0        0.000000            0.00            0.00                       0.00");
                        linea += "2";
                        linea += "            0.00";
                        linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(rowIVAFactura["TOTAL_IVA"])).Replace(',', '.'), 16);
                        linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(rowIVAFactura["TOTAL_BASE"])).Replace(',', '.'), 16);
                        linea += "F                  0            0.00            0.00F        EF     0F            F        " + fecha;
                        linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                ";
                        linea += "1" + RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(rowIVAFactura["NIF"]).Trim(), 15) + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(rowIVAFactura["NOMBRE"]).Trim(), 49), 49) + "F          FF            0.00            0                                        EG                                        T   0                                               0.00                                                                        0.00                                         0";
                        linea += Environment.NewLine;
                    }
                    else
                    {
                        linea += (strnumLinea + fecha + RellenaEspaciosEnBlanco("DETRAS", cuentaContableIva, 12));
                        linea += (RellenaEspaciosEnBlanco("DETRAS", cuentacontableCliente, 12));
                        linea += (InsertarCaracteresEnBlanco(16));
                        linea += RellenaEspaciosEnBlanco("DETRAS", concepto, 27);
                        linea += ("          0.00" + concepto.Substring(13, 8) + "           ");
                        linea += (" 0.00");
                        linea += (" 0.00");
                        linea += (" 0.001                        00     0        0.000000            0.00            0.00                       0.00");
                        linea += "2";
                        linea += "            0.00";
                        linea += RellenaEspaciosEnBlanco("DELANTE", "0.00", 16);
                        linea += RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(rowIVAFactura["IMPORTE_BASE"])).Replace(',', '.'), 16);
                        linea += "F                  0            0.00            0.00F        EF     0F            F                ";
                        linea += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                        linea += Environment.NewLine;
                    }
                }
                linea = Utilidades.QuitarCaracteresEspeciales(linea, chkFiltro1: null, chkFiltro2: null);
                File.AppendAllText(rutaxdiario, linea);
                numLinea++;
            }
            FacturaCabecera cf = new FacturaCabecera();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo())
                usuario = -1;
            cf.ContabilizarFacturas(Filtros, usuario);
            Utilidades.CerrarWaitingForm();
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(rutaxdiario));
            }
            Close();
        }
        /// <summary>
        /// Writes one pipe-separated file named VENTAS_ plus the company abbreviation. Each invoice
        /// gets a header line, one line per detail row and one line per IVA total, all under one
        /// entry number. The invoices in Filtros are then marked as posted.
        /// </summary>
        private void EnlaceEUROWIN()
        {
            Empresa infoEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            if (infoEmpresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, infoEmpresa.NOMBRE);
                return;
            }

            if (SinCuentaContableCliente.Count > 0 || SinCuentaContableIVA.Count > 0)
            {
                string parametro = Utilidades.Traducir("MErrorTraspasoContable1");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                return;
            }

            bool rutavalida;
            rutavalida = IndicarRutaEnlaceContable();
            if (!rutavalida)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            string ficheroventasVE = TxtRutaDirectorioEnlaceContable.Text + "\\VENTAS_" + infoEmpresa.ABREVIATURA + ".txt";
            if (File.Exists(ficheroventasVE))
            {
                File.Delete(ficheroventasVE);
            }
            // The file is recreated empty so the per-invoice appends below start clean.
            FileStream fichero = File.Create(ficheroventasVE);
            fichero.Close();

            Utilidades.MostrarWaitingForm();

            ConsultasEnlaceContable consultasEnlaceContable = new ConsultasEnlaceContable();
            DataTable dtFactura = consultasEnlaceContable.RecuperarDatosFactura(Filtros);
            DataTable dtDetalles = consultasEnlaceContable.RecuperaDetalleFacturas(Filtros);
            DataTable dtIVAS = consultasEnlaceContable.RecuperarTotalesIVA(Filtros);

            string cuentaContaable = string.Empty;
            cuentaContaable = infoEmpresa.CUENTA_CONTABLE_VENTAS.Trim();

            // The first entry number comes from the clock as day, month, hour, minute and second,
            // plus one. For example, 09:05:30 on day 14 of month 03 gives "1403090530", so the
            // first entry is 1403090531. Each invoice then adds one.
            DateTime ahora = DateTime.Now;
            string cadena = ahora.ToString("ddMMHHmmss");
            long numasiento = Convert.ToInt64(cadena) + 1;

            DataTable facturasDataTable = new DataView(dtFactura).ToTable(true, "COD_FACTURA");

            foreach (DataRow row in facturasDataTable.Rows)
            {
                string codFactura = Convert.ToString(row["COD_FACTURA"]).Trim();

                DataRow[] drs = dtFactura.Select("COD_FACTURA='" + Convert.ToString(row["COD_FACTURA"]).Trim() + "'");
                DataTable dtTemp = dtFactura.Clone();
                foreach (DataRow dr in drs) dtTemp.ImportRow(dr);

                // The header line posts TOTAL on side "D" to the client's account, followed by the
                // client name and the invoice number.
                string lado = "D";
                string fechaFactura = Convert.ToDateTime(dtTemp.Rows[0]["FECHA"]).ToString("dd/MM/yyyy");
                // The invoice number is everything after the first eight characters of the code. A
                // code of eight characters gives an empty number, and a shorter one throws.
                string numFactura = codFactura.Substring(8);
                string conceptoFacp = "FACTURA:" + codFactura;
                string cuentaCliente = Convert.ToString(dtTemp.Rows[0]["CUENTA_CONTABLE_CLIENTE"]).Trim();

                String linea = "";

                linea += (
                          numasiento.ToString() + "|" +
                          fechaFactura + "|" +
                          cuentaCliente + "|" +
                          conceptoFacp + "|" +
                          lado + "|" +
                          Utilidades.ImporteToString(Convert.ToDecimal(dtTemp.Rows[0]["TOTAL"])).Replace(',', '.') + "|||" +
                          Convert.ToString(dtTemp.Rows[0]["NOMBRE"]) + "|" +
                          numFactura + "|" +
                          Environment.NewLine
                );

                // Detail lines post each row's TOTAL_IMPORTE on side "H" to the company sales
                // account, with COD_VEHICULO in the concept field, or "00" when it is null, and
                // the row's base amount at the end.
                DataRow[] filasDetalles = dtDetalles.Select("COD_FACTURA = '" + codFactura + "'");
                foreach (DataRow rowDetalle in filasDetalles)
                {
                    lado = "H";
                    string coseche = "";
                    if (rowDetalle["COD_VEHICULO"] == DBNull.Value) coseche = "00";
                    else coseche = Convert.ToString(rowDetalle["COD_VEHICULO"]).Trim();

                    // A null base is set to 0 in the in-memory row, so the Convert.ToDecimal below
                    // does not throw on DBNull. The database is not touched.
                    if (rowDetalle["TOTAL_BASE"] == DBNull.Value)
                    {
                        rowDetalle["TOTAL_BASE"] = 0;
                    }
                    linea += (numasiento.ToString() + "|");
                    linea += (fechaFactura + "|");
                    linea += (cuentaContaable + "|");
                    linea += (coseche + "|");
                    linea += (lado + "|");
                    linea += (Utilidades.ImporteToString(Convert.ToDecimal(rowDetalle["TOTAL_IMPORTE"])).Replace(',', '.') + "||");
                    linea += ("8888" + "|");
                    linea += (Convert.ToString(rowDetalle["DESCRIPCION"]).Trim() + "|");
                    linea += (numFactura + "|");
                    linea += Utilidades.ImporteToString(Convert.ToDecimal(rowDetalle["TOTAL_BASE"])).Replace(',', '.');
                    linea += Environment.NewLine;
                }            

                // IVA lines post IMPORTE_IVA to the IVA account with the base amount at the end.
                // They come from the per-invoice totals returned by RecuperarTotalesIVA.
                DataRow[] filasIVA = dtIVAS.Select("COD_FACTURA = '" + codFactura + "'");

                foreach (DataRow rowIVA in filasIVA)
                {
                    string cuentaContableIVA = Convert.ToString(rowIVA["CUENTA_CONTABLE_IVA"]).Trim();

                    linea += (numasiento.ToString() + "|");
                    linea += (fechaFactura + "|");
                    linea += (cuentaContableIVA + "|");
                    linea += (conceptoFacp + "|");
                    linea += (lado + "|");
                    linea += (Utilidades.ImporteToString(Convert.ToDecimal(rowIVA["IMPORTE_IVA"])).Replace(',', '.') + "|||");
                    linea += (Convert.ToString(dtTemp.Rows[0]["NOMBRE"]).Trim() + "|");
                    linea += (numFactura + "|");
                    linea += Utilidades.ImporteToString(Convert.ToDecimal(rowIVA["IMPORTE_BASE"])).Replace(',', '.');
                    linea += Environment.NewLine;
                }

                // Each invoice is appended in one write, and the entry number then moves on for
                // the next invoice.
                File.AppendAllText(ficheroventasVE, linea);

                numasiento++;
            }

            FacturaCabecera cf = new FacturaCabecera();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo())
                usuario = -1;
            cf.ContabilizarFacturas(Filtros, usuario);
            Utilidades.CerrarWaitingForm();

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(ficheroventasVE));
            }
            Close();
        }
        /// <summary>
        /// Hands the file content to the business layer as CSV. Unlike the fixed-width exporters, a
        /// missing service-type account also blocks the export.
        /// </summary>
        private void EnlaceVolcano()
        {
            if (SinCuentaContableCliente.Count > 0 || SinCuentaContableIVA.Count > 0 || SinCuentaContableServicioTipo.Count > 0)
            {
                string parametro = Utilidades.Traducir("MErrorTraspasoContable2");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                return;
            }

            // Read before the folder dialog. It carries the combo's value, SERVICIO_TIPO when
            // Frm_EnlaceContable_Load filled it, into CrearCsvEnlaceVolcano.
            string tipoVolcano = Convert.ToString(CboTipoEnlaceVolcano.EditValue);

            bool rutavalida;
            rutavalida = IndicarRutaEnlaceContable();
            if (!rutavalida)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Builds the file name suffix from the current time by removing ':', '/' and spaces
            // from DateTime.Now.ToString(). The result depends on the current culture: any other
            // separator it uses stays in the name.
            string diaMes = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            string ficheroCsv = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_" + diaMes + ".csv";
            if (File.Exists(ficheroCsv)) File.Delete(ficheroCsv);

            FileStream fichero = File.Create(ficheroCsv);
            fichero.Close();

            ConsultasEnlaceContable consultaEnlace = new ConsultasEnlaceContable();
            // The CSV lines are written by ConsultasEnlaceContable. This method only prepares the
            // empty file and marks the invoices in Filtros as posted afterwards.
            consultaEnlace.CrearCsvEnlaceVolcano(ficheroCsv, tipoVolcano, Filtros);

            FacturaCabecera cf = new FacturaCabecera();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo()) usuario = -1;
            cf.ContabilizarFacturas(Filtros, usuario);

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(ficheroCsv));
            }
            Close();
        }
        /// <summary>
        /// The same flow as EnlaceVolcano with a MURANO_ file name and CrearCsvEnlaceSageMurano.
        /// The check here covers the service-type and IVA lists but not the client list, which
        /// BtTraspasar_Click has already checked.
        /// </summary>
        private void EnlaceMurano()
        {
            if (SinCuentaContableServicioTipo.Count > 0 || SinCuentaContableIVA.Count > 0)
            {
                string parametro = Utilidades.Traducir("MErrorTraspasoContable2");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                return;
            }

            string tipoVolcano = Convert.ToString(CboTipoEnlaceVolcano.EditValue);

            bool rutavalida;
            rutavalida = IndicarRutaEnlaceContable();
            if (!rutavalida)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Stores the folder just picked as the company's path, so the next time the form opens
            // it loads this folder.
            int result = new Empresa().ActualizarPathTraspasoContable(Globals.Empresa_Activa, TxtRutaDirectorioEnlaceContable.Text);

            string diaMes = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            string ficheroCsv = TxtRutaDirectorioEnlaceContable.Text + "\\MURANO_" + diaMes + ".csv";
            if (File.Exists(ficheroCsv)) File.Delete(ficheroCsv);

            FileStream fichero = File.Create(ficheroCsv);
            fichero.Close();

            ConsultasEnlaceContable consultaEnlace = new ConsultasEnlaceContable();
            consultaEnlace.CrearCsvEnlaceSageMurano(ficheroCsv, tipoVolcano, Filtros);

            FacturaCabecera cf = new FacturaCabecera();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo()) usuario = -1;
            cf.ContabilizarFacturas(Filtros, usuario);

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(ficheroCsv));
            }
            Close();
        }
        /// <summary>
        /// Builds a spreadsheet with one row per invoice and one three-column group per distinct
        /// IVA code, saves it as .xls with the spreadsheet library, and marks the invoices in
        /// Filtros as posted.
        /// </summary>
        private void EnlaceA3()
        {
            #region Comprobaciones previas

            if (SinCuentaContableCliente.Count > 0 || SinCuentaContableIVA.Count > 0)
            {
                string parametro = Utilidades.Traducir("MErrorTraspasoContable1");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, parametro);
                return;
            }

            bool rutavalida;
            rutavalida = IndicarRutaEnlaceContable();
            if (!rutavalida)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            #endregion

            #region Cargamos la matriz de datos 

            ConsultasEnlaceContable consultasEnlaceContable = new ConsultasEnlaceContable();
            DataTable dtFacturas = consultasEnlaceContable.A3ConsultaFacturas(Filtros);
            DataTable dtIvas = consultasEnlaceContable.A3ConsultaTotalesIvaDeLasFacturas(Filtros);

            // Calculamos el número de columnas
            int totalIvasDiferentes = dtIvas.DefaultView.ToTable(true, "COD_IVA").Rows.Count;
            // Five fixed leading columns, three per IVA code, and two trailing ones. For example,
            // two distinct codes give 7 + 6 = 13 columns.
            int columnas = 7 + (totalIvasDiferentes * 3);

            //Creamos la matriz de cadenas para importar a Excel
            string[,] arrayToExport = new string[dtFacturas.Rows.Count + 1, columnas];

            // Establecemos cabeceras
            int numColumna = 0;
            arrayToExport[0, numColumna] = Utilidades.Traducir("tFecha"); numColumna++;
            arrayToExport[0, numColumna] = Utilidades.Traducir("tCodFactura"); numColumna++;
            arrayToExport[0, numColumna] = Utilidades.Traducir("tCuentaContable"); numColumna++;
            arrayToExport[0, numColumna] = Utilidades.Traducir("tNIF"); numColumna++;
            arrayToExport[0, numColumna] = Utilidades.Traducir("tNombre"); numColumna++;

            // The header writes one three-column group per distinct COD_IVA, in the same order as
            // the array width and the body, labelled with the lowest POR_IVA of that code.
            DataTable dtIvasFacturas = dtIvas.DefaultView.ToTable(true, "COD_IVA");
            for (int j = 0; j < dtIvasFacturas.Rows.Count; j++)
            {
                string iva = Convert.ToString(dtIvas.Select("COD_IVA=" + Convert.ToInt32(dtIvasFacturas.Rows[j]["COD_IVA"]).ToString(), "POR_IVA ASC")[0]["POR_IVA"]) + "%";

                arrayToExport[0, numColumna] = Utilidades.Traducir("tIVA") + " " + iva; numColumna++;
                arrayToExport[0, numColumna] = Utilidades.Traducir("tBaseImponible") + " " + iva; numColumna++;
                arrayToExport[0, numColumna] = Utilidades.Traducir("tTotal") + " " + iva; numColumna++;
            }

            arrayToExport[0, numColumna] = Utilidades.Traducir("tTotal"); numColumna++;
            arrayToExport[0, numColumna] = "Tipo op."; numColumna++;

            // Rellenamos el cuerpo
            for (int i = 0; i < dtFacturas.Rows.Count; i++)
            {
                int numFila = i + 1;
                int numCampo = 0;

                DataRow rowFactura = dtFacturas.Rows[i];

                DateTime fechaFactura = Convert.ToDateTime(rowFactura["FECHA"]);
                arrayToExport[numFila, numCampo] = Utilidades.FechaToString(fechaFactura); numCampo++;

                string codFactura = Convert.ToString(rowFactura["COD_FACTURA"]).Trim();
                arrayToExport[numFila, numCampo] = codFactura; numCampo++;

                string cuentaContable = Convert.ToString(rowFactura["CUENTA_CONTABLE"]).Trim();
                arrayToExport[numFila, numCampo] = cuentaContable; numCampo++;

                string nif = Convert.ToString(rowFactura["CLI_NIF"]).Trim();
                arrayToExport[numFila, numCampo] = nif; numCampo++;

                string nombre = Convert.ToString(rowFactura["CLI_NOMBRE"]).Trim();
                arrayToExport[numFila, numCampo] = nombre; numCampo++;

                // The same distinct-code table as for the header, rebuilt for each invoice, so
                // each group lands under the header with that code.
                DataTable ivas = dtIvas.DefaultView.ToTable(true, "COD_IVA");
                foreach (DataRow rowIva in ivas.Rows)
                {
                    int codIva = Convert.ToInt32(rowIva["COD_IVA"]);

                    DataRow[] filasTemp = dtIvas.Select("COD_FACTURA = '" + codFactura + "' AND COD_IVA=" + codIva.ToString(), "POR_IVA ASC");

                    // An invoice without this code still fills its three cells with empty text,
                    // which keeps every later column aligned with the header.
                    if (filasTemp.Length == 0)
                    {
                        arrayToExport[numFila, numCampo] = string.Empty; numCampo++;
                        arrayToExport[numFila, numCampo] = string.Empty; numCampo++;
                        arrayToExport[numFila, numCampo] = string.Empty; numCampo++;
                    }
                    else
                    {
                        // The three cells receive the code itself, IMPORTE_BASE and IMPORTE_IVA
                        // from the row with the lowest POR_IVA for this invoice and code.
                        arrayToExport[numFila, numCampo] = codIva.ToString(); numCampo++;

                        decimal baseImponible = Convert.ToDecimal(filasTemp[0]["IMPORTE_BASE"]);
                        arrayToExport[numFila, numCampo] = Utilidades.ImporteToString(baseImponible); numCampo++;

                        decimal totalIva = Convert.ToDecimal(filasTemp[0]["IMPORTE_IVA"]);
                        arrayToExport[numFila, numCampo] = Utilidades.ImporteToString(totalIva); numCampo++;
                    }
                }

                decimal totalFactura = Convert.ToDecimal(rowFactura["TOTAL"]);
                arrayToExport[numFila, numCampo] = Utilidades.ImporteToString(totalFactura); numCampo++;

                // The last column carries the constant "1" on every invoice row.
                string tipoOmperacion = "1";
                arrayToExport[numFila, numCampo] = tipoOmperacion; numCampo++;
            }

            #endregion

            #region Exportamos el Excel
                
            string diaMes = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            string rutaTxt = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_A3_" + diaMes + ".xls";
            if (File.Exists(rutaTxt))
                File.Delete(rutaTxt);

            // An empty file is created first, and SaveDocument below then writes the workbook over
            // it.
            FileStream fichero = File.Create(rutaTxt);
            fichero.Close();

            // An off-screen SpreadsheetControl copies the array into the first sheet starting at
            // A1. BeginUpdate and EndUpdate wrap the import, the sheet is saved in Xls format, and
            // the control is disposed.
            SpreadsheetControl _spreadsheetControl = new SpreadsheetControl();
            Worksheet worksheet = _spreadsheetControl.Document.Worksheets[0];
            _spreadsheetControl.BeginUpdate();
            _spreadsheetControl.Document.Worksheets[0].Import(arrayToExport, 0, 0);
            _spreadsheetControl.EndUpdate();
            _spreadsheetControl.SaveDocument(rutaTxt, DocumentFormat.Xls);
            _spreadsheetControl.Dispose();

            #endregion

            FacturaCabecera cf = new FacturaCabecera();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo()) usuario = -1;
            cf.ContabilizarFacturas(Filtros, usuario);

            // Here the document itself is opened with the shell's default program, rather than its
            // folder.
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
            {
                Process.Start(rutaTxt);
            }
            Close();
        }
        #endregion

        /// <summary>
        /// Switches the form to collection mode and loads the collections of a period into the
        /// grid. It also rebuilds the missing-account lists that BtTraspasar_Click checks.
        /// </summary>
        private void BtExportarCsv_Click(object sender, EventArgs e)
        {
            AnadirColumnasCobros();
            GridConsulta.DataSource = null;

            Frm_Estadistica_IndicarPeriodo customR = new Frm_Estadistica_IndicarPeriodo();

            // The period dialog is pre-filled only when both dates on the form are set.
            if (TxtFechaIni.Text.Length > 0 && TxtFechaFin.Text.Length > 0)
            {
                customR.TxtFechaIni.DateTime = TxtFechaIni.DateTime;
                customR.TxtFechaFin.DateTime = TxtFechaFin.DateTime;
            }

            customR.ShowDialog();

            // If either date is left empty the method stops with the grid emptied and the form
            // already in COBRO mode. BtTraspasar_Click then does nothing because the grid has no
            // rows.
            if (customR.TxtFechaIni.Text.Length == 0 || customR.TxtFechaFin.Text.Length == 0) return;

            FiltrosCobros.Clear();
            FiltrosCobros.Add("SERIE", Globals.SerieFact_Activa);
            FiltrosCobros.Add("COD_EMPRESA", Globals.Empresa_Activa);
            if (customR.TxtFechaIni.Text.ToString().Length > 0) FiltrosCobros.Add("FECHA_INI", customR.TxtFechaIni.DateTime);
            if (customR.TxtFechaFin.Text.ToString().Length > 0) FiltrosCobros.Add("FECHA_FIN", customR.TxtFechaFin.DateTime);
            // The code box accepts only digits, but its text is still converted with
            // Convert.ToInt32 here.
            if (TxtCodCliente.Text.ToString().Length > 0) FiltrosCobros.Add("COD_CLIENTE", Convert.ToInt32(TxtCodCliente.Text));
            if (ChkExportarAunqueEstenTraspasados.Checked) FiltrosCobros.Add("EXPORTAR_TODOS", true);
            else FiltrosCobros.Add("EXPORTAR_TODOS", false);

            DataTable dtCobros = new ConsultaFacturaCabeceraCobro().GestionCobros(FiltrosCobros);
            // With no collections the lists keep their previous contents, but the empty grid
            // already stops BtTraspasar_Click.
            if (dtCobros.Rows.Count == 0) return;

            // All four lists are emptied so flags from an invoice search cannot block a collection
            // export.
            SinCuentaContableIVA.Clear();
            SinCuentaContableCliente.Clear();
            SinCuentaContableServicioTipo.Clear();
            SinCuentaContableVehiculo.Clear();

            List<DataRow> removeRows = new List<DataRow>();
            
            for (int i = 0; i < dtCobros.Rows.Count; i++)
            {
                string codFactura = Convert.ToString(dtCobros.Rows[i]["COD_FACTURA"]).Trim();
                object cuentaCliente = dtCobros.Rows[i]["CLIENTE_CUENTA_CONTABLE"];
                object cuentaFormaCobro = dtCobros.Rows[i]["FORMA_COBRO_CUENTA_CONTABLE"];
                object contabilizado = dtCobros.Rows[i]["CONTABILIZADO"];

                // A collection with no client account puts its invoice in the client list, and one
                // with no payment-method account puts it in the IVA list. Each invoice is added
                // once.
                if (cuentaCliente == DBNull.Value || Convert.ToString(cuentaCliente).Length == 0)
                {
                    if (!SinCuentaContableCliente.Contains(codFactura)) SinCuentaContableCliente.Add(codFactura);
                }
                if (cuentaFormaCobro == DBNull.Value || Convert.ToString(cuentaFormaCobro).Length == 0)
                {
                    if (!SinCuentaContableIVA.Contains(codFactura)) SinCuentaContableIVA.Add(codFactura);
                }
                // Rows whose CONTABILIZADO is not "S", including null, are collected for removal.
                // The missing-account checks above have already run over every returned row, so a
                // removed row still counts toward blocking the export.
                if(contabilizado == DBNull.Value || Convert.ToString(contabilizado) != "S")
                {
                    removeRows.Add(dtCobros.Rows[i]);
                }
            }

            // Rows are removed after the loop, because removing them inside the indexed loop would
            // shift the rows and skip some. AcceptChanges then commits the removals before the
            // table is bound.
            foreach (DataRow row in removeRows) dtCobros.Rows.Remove(row);
            dtCobros.AcceptChanges();

            GridConsulta.DataSource = dtCobros;
        }

        /// <summary>
        /// Writes a VOLCANO_COB_ CSV of collections through the business layer, then marks
        /// collections as posted with the same filter.
        /// </summary>
        private void CobrosVolcano(Dictionary<string, object> FiltrosCobros)
        {
            // The time suffix is taken before the folder dialog, so it reflects when the export
            // started, not when the folder was chosen.
            string diaMes = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            bool validRuta = IndicarRutaEnlaceContable();
            // This is the second folder dialog of a collection export. Cancelling it returns
            // without a message, and BtTraspasar_Click then closes the form.
            if (!validRuta) return;

            string ficheroCsv = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_COB_" + diaMes + ".csv";
            if (File.Exists(ficheroCsv)) File.Delete(ficheroCsv);
            FileStream fichero = File.Create(ficheroCsv);
            fichero.Close();

            // Removing the key first lets Add succeed on a repeated export within the same form.
            // The checkbox decides whether collections already transferred are included.
            if (FiltrosCobros.ContainsKey("TRASPASADOS")) 
                FiltrosCobros.Remove("TRASPASADOS");

            FiltrosCobros.Add("TRASPASADOS", ChkExportarAunqueEstenTraspasados.Checked);

            ConsultaFacturaCabeceraCobro cf = new ConsultaFacturaCabeceraCobro();
            cf.CrearCsvEnlaceCobros(ficheroCsv, FiltrosCobros);

            FacturaCabeceraCobro facturaCabeceraCobro = new FacturaCabeceraCobro();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo()) usuario = -1;
            facturaCabeceraCobro.ContabilizarCobros(FiltrosCobros, usuario);

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(ficheroCsv));
            }
        }
        /// <summary>
        /// Writes the collections shown in the grid into XDiario.txt as two fixed-width lines each,
        /// then marks collections as posted using FiltrosCobros. It uses the folder chosen in
        /// BtTraspasar_Click and does not ask again.
        /// </summary>
        private void CobrosContaplus(DataTable dtCobros, Dictionary<string, object> FiltrosCobros)
        {
            string rutaxdiario = TxtRutaDirectorioEnlaceContable.Text + "\\XDiario.txt";
            if (File.Exists(rutaxdiario))
            {
                File.Delete(rutaxdiario);
            }
            FileStream fichero = File.Create(rutaxdiario);
            fichero.Close();
            int numLinea = 1;

            foreach (DataRow row in dtCobros.Rows)
            {
                // A row is written whenever the checkbox is ticked. When it is not ticked, only a
                // row whose TRASPASADO is non-null and false is written. The null test comes
                // before Convert.ToBoolean, so a null TRASPASADO never reaches the conversion.
                if (!(ChkExportarAunqueEstenTraspasados.Checked || row["TRASPASADO"] == DBNull.Value || Convert.ToBoolean(row["TRASPASADO"])) || ChkExportarAunqueEstenTraspasados.Checked)
                {
                    // The first template line takes the payment-method account padded to 12 and
                    // then the client account padded to 24, with the amount right after the "2"
                    // marker. The second swaps the two accounts and puts the amount one field
                    // further right.
                    string linea = @"{NUM_ASIENTO}{FECHA_COBRO}{FORMA_COBRO_CUENTA_CONTABLE_1}{CUENTA_CONTABLE_CLIENTE_1}0.00Cbr.Rcb.N:A/{COD_FACTURA_RECIBO}            0.00       0            0.00 0.00 0.00{COD_FACTURA}               00     0        0.000000            0.00            0.00                       0.002{IMPORTE_COBRO}            0.00            0.00F                  0            0.00            0.00F        EF      F            F                                0.00 0.00     0            0.00                                                                                                                                                                                                                0                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0F0                         0 0 0F                    0.00                                            0.00                                                    F                                   F                                         0 0         0                       0.00FF 0                                        0 0 0 0 0                                                                                 0" + Environment.NewLine
                                + @"{NUM_ASIENTO}{FECHA_COBRO}{CUENTA_CONTABLE_CLIENTE_2}{FORMA_COBRO_CUENTA_CONTABLE_2}0.00Cbr.Rcb.N:A/{COD_FACTURA_RECIBO}            0.00       0            0.00 0.00 0.00{COD_FACTURA}               00     0        0.000000            0.00            0.00                       0.002            0.00{IMPORTE_COBRO}            0.00F                  0            0.00            0.00F        EF      F            F                                0.00 0.00     0            0.00                                                                                                                                                                                                                0                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0F0                         0 0 0F                    0.00                                            0.00                                                    F                                   F                                         0 0         0                       0.00FF 0                                        0 0 0 0 0                                                                                 0" + Environment.NewLine;
                    // The entry number goes up once per written collection, so both lines of a
                    // collection share it. For example, the first written collection gives
                    // "000001".
                    string strnumLinea = string.Format("{0:000000}", numLinea);
                    string fecha = Convert.ToDateTime(row["FECHA_COBRO"]).ToString("yyyyMMdd");
                    string cuentaContableCobro = Convert.ToString(row["FORMA_COBRO_CUENTA_CONTABLE"]).Trim();
                    cuentaContableCobro = RellenaEspaciosEnBlanco("DETRAS", cuentaContableCobro, 12);
                    string cuentaContableCliente = Convert.ToString(row["CLIENTE_CUENTA_CONTABLE"]).Trim();
                    cuentaContableCliente = RellenaEspaciosEnBlanco("DETRAS", cuentaContableCliente, 24);
                    // The invoice code is split on 'A' and the text between the first and second
                    // 'A' is kept. For example, "X1A000045" gives "000045", which becomes "000045-
                    // 1" padded to 13 for the receipt field. A code with no 'A' makes the [1]
                    // index throw.
                    string cod_factura_recibo = RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(row["COD_FACTURA"]).Split('A')[1] + "- 1", 13);
                    string cod_factura = RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(row["COD_FACTURA"]).Split('A')[1], 10);
                    string importe_cobro = RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(row["IMPORTE"])).Replace(',', '.'), 16);
                    string CUENTA_CONTABLE_CLIENTE_2 = Convert.ToString(row["CLIENTE_CUENTA_CONTABLE"]).Trim();
                    CUENTA_CONTABLE_CLIENTE_2 = RellenaEspaciosEnBlanco("DETRAS", CUENTA_CONTABLE_CLIENTE_2, 12);
                    string FORMA_COBRO_CUENTA_CONTABLE_2 = Convert.ToString(row["FORMA_COBRO_CUENTA_CONTABLE"]).Trim();
                    FORMA_COBRO_CUENTA_CONTABLE_2 = RellenaEspaciosEnBlanco("DETRAS", FORMA_COBRO_CUENTA_CONTABLE_2, 24);

                    // Each placeholder is replaced with its padded value, so the column positions
                    // depend on those paddings. The special-character cleanup runs on both lines
                    // before they are appended.
                    string dataLine = linea;
                    dataLine = dataLine.Replace("{NUM_ASIENTO}", strnumLinea);
                    dataLine = dataLine.Replace("{FECHA_COBRO}", fecha);
                    dataLine = dataLine.Replace("{FORMA_COBRO_CUENTA_CONTABLE_1}", cuentaContableCobro);
                    dataLine = dataLine.Replace("{CUENTA_CONTABLE_CLIENTE_1}", cuentaContableCliente);
                    dataLine = dataLine.Replace("{COD_FACTURA_RECIBO}", cod_factura_recibo);
                    dataLine = dataLine.Replace("{COD_FACTURA}", cod_factura);
                    dataLine = dataLine.Replace("{IMPORTE_COBRO}", importe_cobro);
                    dataLine = dataLine.Replace("{CUENTA_CONTABLE_CLIENTE_2}", CUENTA_CONTABLE_CLIENTE_2);
                    dataLine = dataLine.Replace("{FORMA_COBRO_CUENTA_CONTABLE_2}", FORMA_COBRO_CUENTA_CONTABLE_2);
                    dataLine = Utilidades.QuitarCaracteresEspeciales(dataLine, chkFiltro1: null, chkFiltro2: null);
                    File.AppendAllText(rutaxdiario, dataLine);
                    numLinea++;
                }
            }

            FacturaCabeceraCobro facturaCabeceraCobro = new FacturaCabeceraCobro();
            int usuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo()) usuario = -1;
            // The posted set comes from FiltrosCobros, not from the rows that were actually
            // written above.
            facturaCabeceraCobro.ContabilizarCobros(FiltrosCobros, usuario);

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(rutaxdiario));
            }
            Close();
        }

        /// <summary>
        /// Updates the record counter whenever the data source is replaced, including the null set
        /// while loading, which shows zero.
        /// </summary>
        private void GridConsulta_DataSourceChanged(object sender, EventArgs e)
        {
            LblNumRegistros.Text = gvConsulta.RowCount.ToString() + " " + Utilidades.Traducir("tRegistros");
        }

        /// <summary>
        /// Prints the grid's table through a generated report. Only visible columns of type string,
        /// int, decimal or DateTime are listed, as "FIELD:Caption" pairs joined by commas, such as
        /// "COD_FACTURA:caption,FECHA:caption". The trailing comma is trimmed.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (gvConsulta.RowCount == 0) return;
            
            Impresion cImpresion = new Impresion();
            
            DataTable dtListado = GridConsulta.DataSource as DataTable;

            string campos = string.Empty;
            foreach (GridColumn column in gvConsulta.Columns)
            {
                if (column.Visible && (column.ColumnType == typeof(string) || column.ColumnType == typeof(int) || column.ColumnType == typeof(decimal) || column.ColumnType == typeof(DateTime)))
                {
                    campos += column.FieldName + ":" + column.Caption + ",";
                }
            }
            campos = campos.TrimEnd(',');
            
            // A notes dialog runs before printing. Cancelling it stops the print, and otherwise
            // its text is passed to the report.
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado) return;
            string texto = frm.texto;
            
            string titulo = Utilidades.Traducir("tEnlaceContable");
            // The report title names the current mode from TipoEnlace, so it follows whichever
            // column set the grid shows.
            if (TipoEnlace == "COBRO") titulo = titulo + ": " + Utilidades.Traducir("tCobro");
            else titulo = titulo + ": " + Utilidades.Traducir("tFactura");

            string rdlc = cImpresion.ImpresionDataTable(dtListado, titulo, campos, string.Empty, string.Empty, string.Empty, texto);
            Frm_Report informe = new Frm_Report(rdlc);
            informe.ShowDialog();
        }

        /// <summary>
        /// Keeps labelControl2 shown exactly when the collection button is shown.
        /// Frm_EnlaceContable_Load triggers this for the three software values that allow
        /// collection export.
        /// </summary>
        private void BtExportarCsv_VisibleChanged(object sender, EventArgs e)
        {
            labelControl2.Visible = BtExportarCsv.Visible;
        }
    }
}
