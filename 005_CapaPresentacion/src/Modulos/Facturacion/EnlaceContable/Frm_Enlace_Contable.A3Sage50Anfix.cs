/*
 * Turns the invoices, receipts, expenses and payments selected by the shared Filtros into export
 * files for the package chosen on the form. Each export follows the same order: query through the
 * business layer, build the file in the folder typed in TxtRutaDirectorioEnlaceContable
 * (EnlaceMurano uses a temporary folder and an export dialog), record it with EnlaceContableLog,
 * mark the source records as accounted, offer to open the result, then close the form. Because the
 * marking call comes after the file is written and logged, an exception while building the file
 * leaves the records unmarked. On a development machine the marking calls that take a user id
 * receive -1 instead of the logged user's id.
 */
using Capa_Negocio;
using Capa_Negocio.EnlaceContable.A3;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {
        #region Métodos
        /// <summary>
        /// Builds a CSV through the business layer, parses it back into a table and shows it in
        /// GridExportacion so the shared export dialog can save it. Logging and marking happen only
        /// when that dialog reports that something was exported. The form closes either way.
        /// </summary>
        private void EnlaceMurano()
        {

            // The combo's edit value is passed as a string and selects which variant of the CSV
            // the business layer writes.
            string TipoEnlace = Convert.ToString(((BaseEdit)CboTipoEnlaceVolcano).EditValue);
            // The stamp is the current local date and time in the culture's default format with
            // ':', '/' and spaces removed, so it changes once per second and its digit order
            // follows the machine's culture.
            string hora = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            string RutaArchivoCsv = Globals.TEMP_PATH_IMPRESIONES + "\\MURANO_" + hora + ".csv";
            ConsultasEnlaceContable Consultas = new ConsultasEnlaceContable();
            Consultas.CrearCsvEnlaceSageMurano(RutaArchivoCsv, TipoEnlace, Filtros);
            // The CSV is parsed with ';' as separator and its first line as column names, and the
            // resulting table drives the grid that the dialog exports.
            DataTable dtCSV = Utiles.Utilidades.CSVToDataTable(System.IO.File.ReadAllText(RutaArchivoCsv), ';', true);
            GridExportacion.DataSource = dtCSV;
            Comunes.Frm_Exportar frmExportar = new Comunes.Frm_Exportar(GridExportacion, this.Text);
            frmExportar.ShowDialog();
            // The log records the file name the dialog reports, not RutaArchivoCsv, because the
            // user may save elsewhere or under another name.
            if (frmExportar.Exportado)
            {
                EnlaceContableLog Log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                    Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.FACTURAS, Filtros, frmExportar.NombreArchivoGenerado);
                Log.Insert();
            }

            // A cancelled dialog leaves Exportado false, so the invoices stay unaccounted and can
            // be exported again.
            if (frmExportar.Exportado)
            {
                FacturaCabecera Factura = new FacturaCabecera();
                int Idusuario = Globals.LoggedUserID;
                if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                    Idusuario = -1;
                Factura.ContabilizarFacturas(Filtros, Idusuario);
            }
            this.Close();
        }

        /// <summary>
        /// Builds an .xls sheet with one row per invoice: five fixed columns, three columns for
        /// each distinct VAT code found in the totals query, then the total and an operation type.
        /// Values come from two queries that share Filtros: invoice headers and per-invoice VAT
        /// totals.
        /// </summary>
        private void EnlaceA3()
        {
            ConsultasEnlaceContable Consulta = new ConsultasEnlaceContable();
            DataTable DCab = Consulta.RecuperarDatosFactura_A3(Filtros);
            DataTable DIVA = Consulta.RecuperarDatosFacturaTotalesIVA_A3(Filtros);

            // Each distinct COD_IVA adds three columns, so this count sizes the matrix.
            int NumIvas = DIVA.DefaultView.ToTable(true, "COD_IVA").Rows.Count;

            const int COLS_FIJAS = 7;
            // Seven fixed columns are the five leading ones plus the two trailing ones. For
            // example, with two VAT codes the width is 7 + 6 = 13, indexes 0 to 12.
            int colsTotal = COLS_FIJAS + (NumIvas * 3);
            // Row 0 holds the translated headers and invoice i goes to row i + 1.
            string[,] DArray = new string[DCab.Rows.Count + 1, colsTotal];

            int Col = 0;
            DArray[0, Col] = Utiles.Utilidades.Traducir("tFecha");
            Col++;
            DArray[0, Col] = Utiles.Utilidades.Traducir("tCodFactura");
            Col++;
            DArray[0, Col] = Utiles.Utilidades.Traducir("tCuentaContable");
            Col++;
            DArray[0, Col] = Utiles.Utilidades.Traducir("tNIF");
            Col++;
            DArray[0, Col] = Utiles.Utilidades.Traducir("tNombre");
            Col++;

            // The same distinct projection is rebuilt inside the row loop, so the header order and
            // the per-invoice VAT blocks come out in the same code order.
            DataTable DIVAGROUP = DIVA.DefaultView.ToTable(true, "COD_IVA");
            for (int PosColIVA = 0; PosColIVA < DIVAGROUP.Rows.Count; PosColIVA++)
            {
                // The percentage shown in the header is taken from the lowest POR_IVA row carrying
                // this code. A row always exists because the code was taken from DIVA itself.
                string Porcentaje = Convert.ToString(DIVA.Select("COD_IVA=" + Convert.ToInt32(DIVAGROUP.Rows[PosColIVA]["COD_IVA"]).ToString(), "POR_IVA ASC")[0]["POR_IVA"]) + "%";
                DArray[0, Col] = Utiles.Utilidades.Traducir("tIVA") + " " + Porcentaje;
                Col++;
                DArray[0, Col] = Utiles.Utilidades.Traducir("tBaseImponible") + " " + Porcentaje;
                Col++;
                DArray[0, Col] = Utiles.Utilidades.Traducir("tTotal") + " " + Porcentaje;
                Col++;
            }

            DArray[0, Col] = Utiles.Utilidades.Traducir("tTotal");
            Col++;
            DArray[0, Col] = "Tipo op.";
            Col++;

            for (int FilaDatos = 0; FilaDatos < DCab.Rows.Count; FilaDatos++)
            {
                int FilExcel = FilaDatos + 1;
                int ColExcel = 0;
                DataRow row = DCab.Rows[FilaDatos];
                DateTime FechaReal = Convert.ToDateTime(row["FECHA"]);
                DArray[FilExcel, ColExcel] = Utiles.Utilidades.FechaToString(FechaReal);
                ColExcel++;
                string CodFactura = Convert.ToString(row["COD_FACTURA"]).Trim();
                DArray[FilExcel, ColExcel] = CodFactura;
                ColExcel++;
                string Cuenta = Convert.ToString(row["CUENTA_CONTABLE"]).Trim();
                DArray[FilExcel, ColExcel] = Cuenta;
                ColExcel++;
                string NIF = Convert.ToString(row["CLI_NIF"]).Trim();
                DArray[FilExcel, ColExcel] = NIF;
                ColExcel++;
                string Nombre = Convert.ToString(row["CLI_NOMBRE"]).Trim();
                DArray[FilExcel, ColExcel] = Nombre;
                ColExcel++;

                // Iterating every VAT code present in the whole selection, and not only this
                // invoice's codes, keeps each invoice's cells under the matching header block.
                DataTable DIVAPorFactura = DIVA.DefaultView.ToTable(true, "COD_IVA");
                foreach (DataRow RowIva in DIVAPorFactura.Rows)
                {
                    int CodIva = Convert.ToInt32(RowIva["COD_IVA"]);
                    // The invoice code is placed inside quotes in the filter expression, and only
                    // the first matching row is used for base and VAT amount.
                    DataRow[] DIVAFiltrado = DIVA.Select("COD_FACTURA = '" + CodFactura + "' AND COD_IVA=" + CodIva.ToString(), "POR_IVA ASC");

                    // An invoice without this VAT code gets three empty cells so the columns that
                    // follow stay aligned.
                    if (DIVAFiltrado.Length == 0)
                    {
                        DArray[FilExcel, ColExcel] = string.Empty;
                        ColExcel++;
                        DArray[FilExcel, ColExcel] = string.Empty;
                        ColExcel++;
                        DArray[FilExcel, ColExcel] = string.Empty;
                        ColExcel++;
                    }
                    else
                    {
                        // Data cells are written as code, base, then VAT amount, each amount
                        // formatted by ImporteToString.
                        DArray[FilExcel, ColExcel] = CodIva.ToString();
                        ColExcel++;
                        decimal BaseImponible = Convert.ToDecimal(DIVAFiltrado[0]["IMPORTE_BASE"]);
                        DArray[FilExcel, ColExcel] = Utiles.Utilidades.ImporteToString(BaseImponible);
                        ColExcel++;
                        decimal IVA = Convert.ToDecimal(DIVAFiltrado[0]["IMPORTE_IVA"]);
                        DArray[FilExcel, ColExcel] = Utiles.Utilidades.ImporteToString(IVA);
                        ColExcel++;
                    }
                }
                decimal Total = Convert.ToDecimal(row["TOTAL"]);
                DArray[FilExcel, ColExcel] = Utiles.Utilidades.ImporteToString(Total);
                ColExcel++;
                // Every row gets the constant operation type "1".
                string TipoOperacion = "1";
                DArray[FilExcel, ColExcel] = TipoOperacion;
                ColExcel++;
            }

            string hora = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            string RutaArchivoXls = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_A3_" + hora + ".xls";
            if (File.Exists(RutaArchivoXls))
                File.Delete(RutaArchivoXls);
            // An empty file is created and closed first, and SaveDocument then writes the real
            // content over it.
            var fs = File.Create(RutaArchivoXls);
            fs.Close();
            DevExpress.XtraSpreadsheet.SpreadsheetControl Control = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            Worksheet Hoja = Control.Document.Worksheets[0];
            Control.BeginUpdate();
            // The string matrix is imported starting at the first cell of the first worksheet, so
            // all values arrive as text.
            Control.Document.Worksheets[0].Import(DArray, 0, 0);
            Control.EndUpdate();
            Control.SaveDocument(RutaArchivoXls, DevExpress.Spreadsheet.DocumentFormat.Xls);
            Control.Dispose();

            // Logging and marking run without a confirmation step, unlike EnlaceMurano; the prompt
            // below only decides whether the file is opened.
            EnlaceContableLog Log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.FACTURAS, Filtros, RutaArchivoXls);
            Log.Insert();
            FacturaCabecera Factura = new FacturaCabecera();
            int Idusuario = Globals.LoggedUserID;
            if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                Idusuario = -1;
            Factura.ContabilizarFacturas(Filtros, Idusuario);

            if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
            {
                System.Diagnostics.Process.Start(RutaArchivoXls);
            }

            this.Close();
        }

        /// <summary>
        /// Writes the text produced by EnlaceContableA3 for invoices grouped by service type into
        /// SUENLACE.DAT in the chosen folder, logs it and marks the invoices as accounted.
        /// </summary>
        private void A3Facturas_VersionHolded()
        {
            string EnlaceContable;
            EnlaceContable = EnlaceContableA3.EnlaceContableFacturasAgrupadasPorServicioTipo(Globals.Empresa_Activa, Filtros);
            string RUTA_ARCHIVO = ((Control)TxtRutaDirectorioEnlaceContable).Text + "\\SUENLACE.DAT";

            // WriteAllText replaces any earlier SUENLACE.DAT, so each run of the A3 methods
            // overwrites the previous export in that folder.
            System.IO.File.WriteAllText(RUTA_ARCHIVO, EnlaceContable);

            EnlaceContableLog log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.FACTURAS, Filtros, RUTA_ARCHIVO);
            log.Insert();

            // Factura: Marcar como contabilizado.
            FacturaCabecera Factura = new FacturaCabecera();
            int IdusuarioPrivilegiado = Globals.LoggedUserID;
            if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                IdusuarioPrivilegiado = -1;
            Factura.ContabilizarFacturas(Filtros, IdusuarioPrivilegiado);

            if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
            {
                System.Diagnostics.Process.Start(RUTA_ARCHIVO);
            }
            this.Close();
        }

        /// <summary>
        /// Same flow as A3Facturas_VersionHolded but for receipts, logged as COBROS and marked
        /// through FacturaCabeceraCobro.
        /// </summary>
        private void A3Cobros_VersionHolded()
        {
            // Runs before the folder text box is read, so whatever it does to the path is already
            // in place when the file name is built.
            IndicarRutaEnlaceContable();
            string EnlaceContable;
            EnlaceContable = EnlaceContableA3.EnlaceContableCobrosFacturas(Globals.Empresa_Activa, Filtros);
            string RUTA_ARCHIVO = ((Control)TxtRutaDirectorioEnlaceContable).Text + "\\SUENLACE.DAT";
            System.IO.File.WriteAllText(RUTA_ARCHIVO, EnlaceContable);

            EnlaceContableLog log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.COBROS, Filtros, RUTA_ARCHIVO);
            log.Insert();

            // Cobro: Marcar como contabilizado.
            FacturaCabeceraCobro Cobro = new FacturaCabeceraCobro();
            int IdusuarioPrivilegiado = Globals.LoggedUserID;
            if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                IdusuarioPrivilegiado = -1;
            // The number of rows marked as accounted decides which message the user sees.
            int NumLineasAfectadas = Cobro.ContabilizarCobros(Filtros, IdusuarioPrivilegiado);
            // When no rows were marked the user gets an error instead of the open prompt, although
            // SUENLACE.DAT and its log entry have already been written.
            if (NumLineasAfectadas > 0)
            {
                if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
                {
                    System.Diagnostics.Process.Start(RUTA_ARCHIVO);
                }
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlContabilizarCobros", UserControls.Uc_MessageBox.Tipo.Error);

            }
            this.Close();
        }
        /// <summary>
        /// Expense export: same write, log and prompt sequence, logged as GASTOS.
        /// ContabilizarGastos receives only Filtros, with no user id.
        /// </summary>
        private void A3Gastos_VersionHolded()
        {
            string EnlaceContable;
            EnlaceContable = EnlaceContableA3.EnlaceContableGastos(Globals.Empresa_Activa, Filtros);
            string RUTA_ARCHIVO = ((Control)TxtRutaDirectorioEnlaceContable).Text + "\\SUENLACE.DAT";
            System.IO.File.WriteAllText(RUTA_ARCHIVO, EnlaceContable);

            EnlaceContableLog log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.GASTOS, Filtros, RUTA_ARCHIVO);
            log.Insert();

            // Gastos: Marcar las facturas como contabilizadas.
            Gasto g = new Gasto();
            g.ContabilizarGastos(Filtros);
            if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
            {
                System.Diagnostics.Process.Start(RUTA_ARCHIVO);
            }

            this.Close();
        }
        /// <summary>
        /// Payment export for expense due dates, logged as PAGOS and marked through
        /// GastoVencimiento with Filtros only.
        /// </summary>
        private void A3Pagos_VersionHolded()
        {
            string EnlaceContable;
            EnlaceContable = EnlaceContableA3.EnlaceContablePagos(Globals.Empresa_Activa, Filtros);
            string RUTA_ARCHIVO = TxtRutaDirectorioEnlaceContable.Text + "\\SUENLACE.DAT";
            System.IO.File.WriteAllText(RUTA_ARCHIVO, EnlaceContable);
            EnlaceContableLog log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.PAGOS, Filtros, RUTA_ARCHIVO);
            log.Insert();

            // Gastos vencimientos: Marcarlos como contabilizados.
            GastoVencimiento GV = new GastoVencimiento();
            GV.ContabilizarPagos(Filtros);
            if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
            {
                System.Diagnostics.Process.Start(RUTA_ARCHIVO);
            }
            this.Close();
        }

        /// <summary>
        /// Writes Sage_50.txt as '|' separated journal lines, one entry per invoice: a debit line
        /// to the client account, a credit line to the company's sales account, and one credit line
        /// per VAT pair. Entries are numbered from 10000 upward.
        /// </summary>
        private void EnlaceSage50()
        {
            #region Variables
            const char DELIMITADOR = '|';
            #endregion
            #region Validar datos
            Empresa Emp = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // Without a sales account on the active company the method stops here, before any file
            // is deleted or created.
            if (Emp.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", UserControls.Uc_MessageBox.Tipo.Warning, Emp.NOMBRE);
                return;
            }
            #endregion
            #region Volcado datos a fichero
            string CuentaVentas = string.Empty;
            CuentaVentas = Emp.CUENTA_CONTABLE_VENTAS.Trim();
            // The file name is fixed, and the file is emptied by deleting and recreating it
            // because each invoice's block is appended below.
            string RutaArchivo = ((Control)TxtRutaDirectorioEnlaceContable).Text + "\\Sage_50.txt";
            if (File.Exists(RutaArchivo))
                File.Delete(RutaArchivo);
            var fs = File.Create(RutaArchivo);
            fs.Close();
            #endregion
            #region Consulta datos de enlace contable
            // The waiting form stays visible through the query, the writing and the marking, and
            // is closed just before the final prompt.
            Utiles.Utilidades.MostrarWaitingForm();
            ConsultasEnlaceContable equery = new ConsultasEnlaceContable();
            DataTable dtCSV = equery.CsvSageFacturaCabeceraTotalesIva(Filtros);
            // One row per distinct COD_FACTURA drives the loop, while dtCSV can hold several rows
            // per invoice, one per VAT line.
            DataTable DIBAGrupo = new DataView(dtCSV).ToTable(true, new string[] { "COD_FACTURA" });
            #endregion
            #region NÚMERO ASIENTO en bucle
            // The entry number starts at 10000 and goes up by one per invoice, so a run of three
            // invoices uses 10000, 10001 and 10002.
            int AsientoContable = 10000;
            foreach (DataRow rowfactura in DIBAGrupo.Rows)
            {
                DataRow[] regdatos = dtCSV.Select("COD_FACTURA='" + Convert.ToString(rowfactura["COD_FACTURA"]).Trim() + "'");
                DataTable dtDatos = dtCSV.Clone();
                foreach (DataRow rowdatos in regdatos)
                    dtDatos.ImportRow(rowdatos);
                string CodFactura = Convert.ToString(dtDatos.Rows[0]["COD_FACTURA"]);
                // Keeps the last DIGITOS_COD_FACTURA + 3 characters of the code. For example, with
                // 5 digits, "AB-C-12345" (length 10) starts at index 2, giving "-C-12345", and
                // NumFactura becomes "C12345". Codes shorter than digits + 3 make Substring throw.
                string Serie = CodFactura.Substring(CodFactura.Length - Emp.DIGITOS_COD_FACTURA - 3);
                string NumFactura = Serie.Replace("-", string.Empty);
                string Impuesto = Convert.ToString(dtDatos.Rows[0]["CC_IVA"]);
                string Cliente = Convert.ToString(dtDatos.Rows[0]["CC_CLIENTE"]);
                string PoteServicios = Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtDatos.Rows[0]["TOTAL_IMPORTE"]));
                // Amounts have any decimal comma replaced by a dot after ImporteToString formats
                // them.
                PoteServicios = PoteServicios.Replace(",", ".");
                string PoteCliente = Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtDatos.Rows[0]["TOTAL"]));
                PoteCliente = PoteCliente.Replace(",", ".");
                string FechaFactura = Convert.ToDateTime(dtDatos.Rows[0]["FECHA"]).ToString("dd/MM/yyyy");
                string Reg = string.Empty;
                // The debit line ('D') carries the entry number, date, client account, invoice
                // code, invoice TOTAL, the entry number again and NumFactura, with the remaining
                // fields left empty.
                Reg = Reg + AsientoContable.ToString() + DELIMITADOR + FechaFactura + DELIMITADOR + Cliente + DELIMITADOR + CodFactura +
                    DELIMITADOR + "D" + DELIMITADOR + PoteCliente + DELIMITADOR + AsientoContable.ToString() +
                    DELIMITADOR + DELIMITADOR + DELIMITADOR + NumFactura + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR;
                Reg += Environment.NewLine;

                // The credit line ('H') posts TOTAL_IMPORTE to the company's sales account with
                // the same layout.
                Reg = Reg + AsientoContable.ToString() + DELIMITADOR + FechaFactura + DELIMITADOR + CuentaVentas + DELIMITADOR + CodFactura +
                    DELIMITADOR + "H" + DELIMITADOR + PoteServicios + DELIMITADOR + AsientoContable.ToString() +
                    DELIMITADOR + DELIMITADOR + DELIMITADOR + NumFactura + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR;
                Reg += Environment.NewLine;

                DataRow[] regdatosIvas = dtCSV.Select("COD_FACTURA='" + Convert.ToString(rowfactura["COD_FACTURA"]).Trim() + "'");
                DataTable dtIvas = dtCSV.Clone();
                foreach (DataRow rowdatos in regdatosIvas)
                    dtIvas.ImportRow(rowdatos);
                // One VAT line is written per distinct pair of IMPORTE_IVA and IMPORTE_BASE, so
                // two VAT rows of one invoice with identical amounts yield a single line. Each VAT
                // line also repeats the invoice's TOTAL_IMPORTE and its VAT amount in later
                // fields.
                DataTable dtTotalesIvas = new DataView(dtIvas).ToTable(true, new string[] { "IMPORTE_IVA", "IMPORTE_BASE" });
                foreach (DataRow rowiva in dtTotalesIvas.Rows)
                {
                    string IvaTotal = Utiles.Utilidades.ImporteToString(Convert.ToDecimal(rowiva["IMPORTE_IVA"]));
                    IvaTotal = IvaTotal.Replace(",", ".");

                    Reg = Reg + AsientoContable.ToString() + DELIMITADOR + FechaFactura + DELIMITADOR + Impuesto + DELIMITADOR + CodFactura +
                        DELIMITADOR + "H" + DELIMITADOR + IvaTotal + DELIMITADOR + AsientoContable.ToString() +
                        DELIMITADOR + DELIMITADOR + DELIMITADOR + NumFactura + DELIMITADOR + PoteServicios + DELIMITADOR + IvaTotal + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR + DELIMITADOR;
                    Reg += Environment.NewLine;
                }
                // The cleanup runs on the whole block for the invoice, including delimiters and
                // line breaks, before it is appended.
                Reg = Utiles.Utilidades.QuitarCaracteresEspeciales(Reg);
                System.IO.File.AppendAllText(RutaArchivo, Reg);

                AsientoContable++;
            }
            EnlaceContableLog Log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.FACTURAS, Filtros, RutaArchivo);
            Log.Insert();
            FacturaCabecera FactutaCab = new FacturaCabecera();
            int IdusuarioPrivilegiado = Globals.LoggedUserID;
            if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                IdusuarioPrivilegiado = -1;
            FactutaCab.ContabilizarFacturas(Filtros, IdusuarioPrivilegiado);
            Utiles.Utilidades.CerrarWaitingForm();
            // Unico fichero.
            if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                // Only the containing folder is opened, not the file itself.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(RutaArchivo));
            }
            this.Close();

            #endregion
        }

        /// <summary>
        /// Dumps the Anfix query result to an .xls file, using the table's column names as the
        /// header row. Rows come from the date, client and checkbox controls directly, while the
        /// log and the marking below use Filtros.
        /// </summary>
        private void EnlaceContableAnfix()
        {
            ConsultasEnlaceContable Consulta = new ConsultasEnlaceContable();
            // An empty client box becomes -1 for the query, and any other text must parse as an
            // integer or Convert throws.
            int CodCliente = TxtCodCliente.Text.Length > 0 ? Convert.ToInt32(TxtCodCliente.Text) : -1;
            DataTable DTExcelAnfix = Consulta.ConsultaExcelAnfix(Globals.Empresa_Activa, TxtFechaIni.DateTime, TxtFechaFin.DateTime, CodCliente, ChkVolverATraspasar.Checked);
            // One extra row holds the headers, and every cell is converted to text with ToString.
            string[,] DArray = new string[DTExcelAnfix.Rows.Count + 1, DTExcelAnfix.Columns.Count];
            for (int Columna = 0; Columna < DTExcelAnfix.Columns.Count; Columna++)
            {
                DArray[0, Columna] = DTExcelAnfix.Columns[Columna].ColumnName;
            }
            for (int Fila = 0; Fila < DTExcelAnfix.Rows.Count; Fila++)
            {

                for (int Columna = 0; Columna < DTExcelAnfix.Columns.Count; Columna++)
                {
                    DArray[Fila + 1, Columna] = DTExcelAnfix.Rows[Fila][Columna].ToString();
                }
            }
            string hora = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            string RutaArchivoXls = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_ANFIX_" + hora + ".xls";
            if (File.Exists(RutaArchivoXls))
                File.Delete(RutaArchivoXls);
            // As in EnlaceA3, an empty file is created and closed before SaveDocument writes the
            // sheet.
            var fs = File.Create(RutaArchivoXls);
            fs.Close();
            DevExpress.XtraSpreadsheet.SpreadsheetControl Control = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            Worksheet Hoja = Control.Document.Worksheets[0];
            Control.BeginUpdate();
            Control.Document.Worksheets[0].Import(DArray, 0, 0);
            Control.EndUpdate();
            Control.SaveDocument(RutaArchivoXls, DevExpress.Spreadsheet.DocumentFormat.Xls);
            Control.Dispose();
            EnlaceContableLog Log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.FACTURAS, Filtros, RutaArchivoXls);
            Log.Insert();
            FacturaCabecera Factura = new FacturaCabecera();
            int Idusuario = Globals.LoggedUserID;
            if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                Idusuario = -1;
            Factura.ContabilizarFacturas(Filtros, Idusuario);

            if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
            {
                System.Diagnostics.Process.Start(RutaArchivoXls);
            }

            this.Close();
        }

        /// <summary>
        /// Exports two CSV files, invoices and the clients they reference, after checking module
        /// access for the company. Any exception in the main block shows one generic error and
        /// leaves the form open.
        /// </summary>
        private void EnlaceContableGaldaNia()
        {
            // Access is checked against the company id, not the user, before any query runs.
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ENLACE_CONTABLE_GALDANIA, Globals.ID_COMPANY))
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoTienesPermisosEnEstaCategoria", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            try
            {
                DataTable dt = GenerarDataTableGaldaNia();
                // With no rows nothing is written, logged or marked.
                if (dt.Rows.Count <= 0)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoHayDatosParaExportar", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                // The "%C%" marker is replaced to build both names from one minute-resolution
                // stamp, for example "GaldaNia-" plus the stamp and "GaldaNia-Clientes-" plus the
                // same stamp.
                string nombreFicheroBase = string.Format(@"GaldaNia-%C%{0:yyyyMMddHHmm}", DateTime.Now);
                string nombreFicheroFacturas = nombreFicheroBase.Replace("%C%", string.Empty);
                string nombreFicheroClientes = nombreFicheroBase.Replace("%C%", "Clientes-");
                // The generators return the path of a file they created, which is then moved into
                // the chosen folder under the ".csv" name.
                string ficheroFacturas = GenerarCSVFacturasGaldaNia(dt, nombreFicheroFacturas);
                DataTable auxDTClientes = GenerarDataTableClientesGaldaNia(dt);
                string ficheroClientes = GenerarCSVClientesGaldaNia(auxDTClientes, nombreFicheroClientes);
                string ficheroDestinoFacturas = TxtRutaDirectorioEnlaceContable.Text + "\\" + nombreFicheroFacturas + ".csv";
                // File.Move throws if the destination already exists, for example after two runs
                // in the same minute; the catch below then shows the error without logging or
                // marking.
                System.IO.File.Move(ficheroFacturas, ficheroDestinoFacturas);
                string ficheroDestinoClientes = TxtRutaDirectorioEnlaceContable.Text + "\\" + nombreFicheroClientes + ".csv";
                System.IO.File.Move(ficheroClientes, ficheroDestinoClientes);
                // This log entry stores both destination paths.
                EnlaceContableLog Log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID,
                Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.FACTURAS, Filtros, ficheroDestinoFacturas, ficheroDestinoClientes);
                Log.Insert();
                FacturaCabecera Factura = new FacturaCabecera();
                int Idusuario = Globals.LoggedUserID;
                if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                    Idusuario = -1;
                Factura.ContabilizarFacturas(Filtros, Idusuario);
                if (UserControls.Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
                    System.Diagnostics.Process.Start(TxtRutaDirectorioEnlaceContable.Text);
                this.Close();
            }
            catch (Exception)
            {
                // The exception's detail is dropped; the user only sees the generic message.
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGenerarFicheroExcel", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Maps each row of the GaldaNia query to a fixed 17-column table for the CSV generators.
        /// The waiting form opened here is always closed in the finally block, and an empty query
        /// returns the empty table with its columns.
        /// </summary>
        private DataTable GenerarDataTableGaldaNia()
        {
            Utiles.Utilidades.MostrarWaitingForm();
            Dictionary<string, object> filtros = new Dictionary<string, object>() {
                {"COD_EMPRESA", Globals.Empresa_Activa},
                {"FECHA_INI", TxtFechaIni.DateTime},
                {"FECHA_FIN", TxtFechaFin.DateTime}
            };
            // The client filter is added only when the box has text, and it is passed as a string.
            if (!string.IsNullOrEmpty(TxtCodCliente.Text)) filtros.Add("COD_CLIENTE", TxtCodCliente.Text);
            // The checkbox value is sent under CONTABILIZADOS, so it decides which records the
            // query returns.
            filtros.Add("CONTABILIZADOS", ChkVolverATraspasar.Checked);
            DataTable toR = new DataTable();
            toR.Columns.Add("NUM_DOCUMENTO", typeof(String));
            toR.Columns.Add("COD_CLIENTE", typeof(int));
            toR.Columns.Add("COD_FORMA_PAGO", typeof(int));
            toR.Columns.Add("FECHA_REGISTRO", typeof(DateTime));
            toR.Columns.Add("FECHA_EMISION_DOCUMENTO", typeof(DateTime));
            toR.Columns.Add("NUM_LINEA", typeof(int));
            toR.Columns.Add("TIPO", typeof(string));
            toR.Columns.Add("NUM_CUENTA_CONTABLE", typeof(string));
            toR.Columns.Add("DESCRIPCION", typeof(string));
            toR.Columns.Add("CANTIDAD", typeof(int));
            toR.Columns.Add("PRECIO_VENTA", typeof(double));
            toR.Columns.Add("IMPORTE", typeof(double));
            toR.Columns.Add("IVA", typeof(int));
            toR.Columns.Add("IMPORTE_IVA", typeof(double));
            // "_empty" is a placeholder column that is always filled with an empty string, keeping
            // the layout's column positions.
            toR.Columns.Add("_empty", typeof(string));
            toR.Columns.Add("TOTAL_IMPORTE", typeof(string));
            toR.Columns.Add("TOTAL_IVA", typeof(string));
            try
            {
                ConsultasEnlaceContable consultas = new ConsultasEnlaceContable();
                DataTable auxDT = consultas.ConsultaGaldaNia(filtros);
                if (auxDT.Rows.Count <= 0) return toR;
                foreach (DataRow dr in auxDT.Rows)
                {
                    DataRow row = toR.NewRow();
                    row["NUM_DOCUMENTO"] = Convert.ToString(dr["COD_FACTURA"]);
                    row["COD_CLIENTE"] = Convert.ToInt32(dr["COD_CLIENTE"]);
                    row["COD_FORMA_PAGO"] = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
                    row["FECHA_REGISTRO"] = Convert.ToDateTime(dr["FECHA"]);
                    row["FECHA_EMISION_DOCUMENTO"] = Convert.ToDateTime(dr["FECHA"]);
                    row["NUM_LINEA"] = Convert.ToInt32(dr["NUM_LINEA"]);
                    // Every line is typed "Cuenta" with quantity 1, so price and amount both equal
                    // IMPORTE_BASE.
                    row["TIPO"] = "Cuenta";
                    row["NUM_CUENTA_CONTABLE"] = Convert.ToString(dr["CUENTA_CONTABLE"]);
                    row["CANTIDAD"] = 1;
                    row["PRECIO_VENTA"] = Convert.ToDouble(dr["IMPORTE_BASE"]);
                    row["IMPORTE"] = Convert.ToDouble(dr["IMPORTE_BASE"]);
                    row["IVA"] = Convert.ToInt32(dr["COD_IVA"]);
                    row["IMPORTE_IVA"] = Convert.ToDouble(dr["IMPORTE_IVA"]);
                    row["_empty"] = string.Empty;
                    decimal auxTotalImporte = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
                    // "N2" uses the current culture and then every '.' is removed. In a culture
                    // that groups with '.', 1234.5 becomes "1.234,50" and then "1234,50"; in other
                    // cultures the result differs.
                    string importe = string.Format("{0:N2}", auxTotalImporte);
                    importe = importe.Replace(".", string.Empty);
                    decimal auxTotalIva = Convert.ToDecimal(dr["TOTAL_IVA"]);
                    string iva = string.Format("{0:N2}", auxTotalIva);
                    iva = iva.Replace(".", string.Empty);
                    row["TOTAL_IMPORTE"] = importe;
                    row["TOTAL_IVA"] = iva;
                    string auxDescr = Convert.ToString(dr["DESCRIPCION"]);
                    string auxDescrAmpliacion = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
                    // The extended description is appended after " - " only when it is non-empty.
                    if (!string.IsNullOrEmpty(auxDescrAmpliacion))
                        auxDescr = auxDescr + " - " + auxDescrAmpliacion;
                    row["DESCRIPCION"] = auxDescr;
                    toR.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // Only the message is passed on, so the original exception type and stack trace do
                // not reach EnlaceContableGaldaNia's catch.
                throw new Exception(ex.Message);
            }
            finally
            {
                Utiles.Utilidades.CerrarWaitingForm();
            }
            return toR;
        }
        #endregion
    }
}
