/*
 * Lists the invoices of one company for a chosen year and quarter, and exports them as a ZIP
 * holding an XLSX list plus each invoice's PDF. CargarDatos queries the invoices and binds them to
 * GridFacturas; a change to any combo reloads the grid once Load has run. BtExportar_Click checks
 * the data, sets the temporary folder, the chosen target folder and the shared file name in
 * fields, then starts the BackgroundWorker. Bw_DoWork downloads the PDFs that exist and records
 * each result in ListFacturasConPDF. When it finishes without cancel or error,
 * TerminarProcesoExportar uses that dictionary to add a PDF-name column to a copy of the data,
 * writes the XLSX and calls CrearZIP.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_FacturasTrimestrales : XtraForm
    {
        /// <summary>
        /// One worker is created in the constructor and reused for every export; its handlers are
        /// attached only once there.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Filled by Bw_DoWork and read by CrearColumnaLinkPDF_Excel and CrearZIP. A COD_FACTURA
        /// that appears twice in the grid makes Add throw, so the worker ends with e.Error set.
        /// </summary>
        Dictionary<string, bool> ListFacturasConPDF = new Dictionary<string, bool>(); // true=> existe PDF, false=> NO existe PDF

        /// <summary>
        /// Stays false until Load has picked the initial year and quarter and loaded the grid, so
        /// the SelectedIndexChanged handlers do not reload data while the form is being set up.
        /// </summary>
        bool formCargado = false;
        /// <summary>
        /// Row count of the last load. Bw_DoWork divides by it for the percentage; an export only
        /// starts when the table has at least one row.
        /// </summary>
        int numFacturas = 0;
        /// <summary>
        /// Set from the folder dialog in BtExportar_Click; the ZIP is written here and this folder
        /// is opened at the end.
        /// </summary>
        string rutaCarpetaElegidaPorUsuario = string.Empty;
        /// <summary>
        /// Download folder for the PDFs and the temporary XLSX, taken from
        /// Globals.TEMP_PATH_IMPRESIONES on each export.
        /// </summary>
        string rutaCarpetaTemporal = string.Empty;
        string nombreCompuesto = string.Empty; // servirá posteriormente para nombrar al archivo XLSX y al archivo ZIP
        /// <summary>
        /// Full path of the XLSX in the temporary folder; set by TerminarProcesoExportar before
        /// CrearZIP reads it.
        /// </summary>
        string rutaTemportalExcel = string.Empty;
        /// <summary>
        /// Set by CrearZIP and then passed to GuardarInfoExportacion.
        /// </summary>
        string rutaCarpetaZip = string.Empty;

        public Frm_FacturasTrimestrales()
        {
            // The controls must exist before the language, styles and combo items below are
            // applied to them.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.CargarComboAnyosGenerico(CmbAno, 5, 1);
            // Each quarter item stores "1" to "4" as its value, which GetFechasTrimestre parses.
            // Allowing null lets the user clear the quarter, which selects the whole year.
            Utilidades.AnadirItemCombo(CmbTrimestre, Utilidades.Traducir("t1Trimestre"), "1");
            Utilidades.AnadirItemCombo(CmbTrimestre, Utilidades.Traducir("t2Trimestre"), "2");
            Utilidades.AnadirItemCombo(CmbTrimestre, Utilidades.Traducir("t3Trimestre"), "3");
            Utilidades.AnadirItemCombo(CmbTrimestre, Utilidades.Traducir("t4Trimestre"), "4");
            Utilidades.ComboPermitirNulo(CmbTrimestre);
            // The selected EditValue of this combo is used as idSerie in CargarDatos and as
            // idEmpresa when an invoice is opened.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgColumnas, 0, Globals.Empresa_Activa, false, Globals.LoggedUserID, true);

            AnadirColumnas();
            AnadirColumnasExportar();

            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            // ProgressChanged and RunWorkerCompleted are raised on the UI thread, so those
            // handlers may update controls directly.
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            bw.DoWork += Bw_DoWork;
        }
        private void AnadirColumnas()
        {
            // cont gives each column the next position, so the columns appear in the order they
            // are added here.
            int cont = 0;
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("tCodigo"), cont++, 100);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), cont++, 50);
            Utilidades.AnadirColumna(gvFacturas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), cont++, 100);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_CLIENTE", " ", cont++, 20);
            Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), cont++, 20);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), cont++, 150);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NIF", Utilidades.Traducir("tCIF"), cont++, 80);
            Utilidades.AnadirColumna(gvFacturas, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), cont++, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tTotalBase"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_EXENTO", Utilidades.Traducir("tTotalExento"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), cont++, 50);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA_VCTO", Utilidades.Traducir("tFechaDeVencimiento"), cont++, 50);
            Utilidades.AnadirColumna(gvFacturas, "E_MAIL", "Mail", cont++, 200);
            Utilidades.AnadirColumnaBoton(GridFacturas, gvFacturas, "BTN_ABRIR_FACTURA", Utilidades.Traducir("tAbrir"), cont++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            // Columnas que deben ser editables en la rejilla
            List<string> cols = new List<string>();
            cols.Add("BTN_ABRIR_FACTURA");
            Utilidades.ColumnasEditables(gvFacturas, cols);

            // Cambiar el color de las celdas
            gvFacturas.Columns["TOTAL_IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvFacturas.Columns["TOTAL_BASE"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvFacturas.Columns["TOTAL_IVA"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvFacturas.Columns["TOTAL_EXENTO"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvFacturas.Columns["TOTAL"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Fijar a la derecha aquellas columnas que queremos que siempre sean visibles
            gvFacturas.Columns["BTN_ABRIR_FACTURA"].Fixed = FixedStyle.Right;

            // Both this button and a double-click on the grid lead to AbrirFactura, which acts on
            // the selected row.
            GridFacturas.RepositoryItems["BTN_ABRIR_FACTURA"].Click += AbrirFactura_Click;

            // Only IMG_CLIENTE is filled here, and every row gets the same icon.
            gvFacturas.CustomUnboundColumnData += GvFacturas_CustomUnboundColumnData;
        }
        /// <summary>
        /// Same data columns as the main grid, without the icon and button, plus LINK_PDF. The grid
        /// stays hidden and only serves as the source for ExportToXlsx.
        /// </summary>
        private void AnadirColumnasExportar()
        {
            int cont = 0;
            Utilidades.AnadirColumna(gvExportar, "COD_FACTURA", Utilidades.Traducir("tCodigo"), cont++, 20);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA", Utilidades.Traducir("tFecha"), cont++, 50);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), cont++, 100);
            Utilidades.AnadirColumna(gvExportar, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), cont++, 20);
            Utilidades.AnadirColumna(gvExportar, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), cont++, 100);
            Utilidades.AnadirColumna(gvExportar, "CLI_NIF", Utilidades.Traducir("tCIF"), cont++, 50);
            Utilidades.AnadirColumna(gvExportar, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), cont++, 100);
            Utilidades.AnadirColumnaImporte(gvExportar, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvExportar, "TOTAL_BASE", Utilidades.Traducir("tTotalBase"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvExportar, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvExportar, "TOTAL_EXENTO", Utilidades.Traducir("tTotalExento"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvExportar, "TOTAL", Utilidades.Traducir("tTotal"), cont++, 50);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_VCTO", Utilidades.Traducir("tFechaDeVencimiento"), cont++, 50);
            Utilidades.AnadirColumna(gvExportar, "E_MAIL", "Mail", cont++, 200);
            Utilidades.AnadirColumna(gvExportar, "LINK_PDF", "PDF", cont++, 200);

            // Cambiar el aspecto de la columna LINK_PDF
            var colLinkPDF = new RepositoryItemHyperLinkEdit();
            colLinkPDF.AutoHeight = false;
            gvExportar.Columns["LINK_PDF"].ColumnEdit = colLinkPDF;
        }
        private void GvFacturas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CLIENTE")
            {
                e.Value = this.ImgColumnas.Images["collaborator_male_16px.png"];
            }
        }
        private void Frm_FacturasTrimestrales_Load(object sender, EventArgs e)
        {
            // Both selections happen while formCargado is still false, so the combo handlers do
            // not load data, and the grid is loaded once by the next call.
            Utilidades.SeleccionarItemCombo(CmbAno, Convert.ToString(DateTime.Today.Year));
            Utilidades.SeleccionarItemCombo(CmbTrimestre, Convert.ToString(Utilidades.ObtenerTrimestre(DateTime.Today.Month)));
            CargarDatos();
            formCargado = true;
        }
        private void CargarDatos()
        {
            // Gets the date range from the year and quarter combos; see GetFechasTrimestre for the
            // cases.
            this.GetFechasTrimestre(out DateTime fechaMin, out DateTime fechaMax);
            int idSerie = Convert.ToInt32(CmbEmpresa.EditValue);

            var consulta = new ConsultaFacturaCabecera();
            DataTable dtDatos = consulta.ConsultaFacturasTrimestrales(idSerie, fechaMin, fechaMax);

            GridFacturas.DataSource = dtDatos;
            // Kept in a field because Bw_DoWork needs the row count for its progress percentage.
            numFacturas = dtDatos.Rows.Count;
            LbNumFacturas.Text = Convert.ToString(numFacturas);
        }
        private void GridFacturas_DoubleClick(object sender, EventArgs e)
        {
            AbrirFactura();
        }
        private void AbrirFactura_Click(object sender, EventArgs e)
        {
            AbrirFactura();
        }
        private void AbrirFactura()
        {
            int[] positions = gvFacturas.GetSelectedRows();
            // Nothing is opened unless exactly one row is selected.
            if (positions.Length != 1) return;
            if (positions[0] == int.MinValue + 2) return; // se ha pulsado <<Filtrar>> en la cabecera -> no abrir factura

            string codFactura = Convert.ToString(gvFacturas.GetRowCellValue(positions[0], "COD_FACTURA"));
            string serie = Convert.ToString(gvFacturas.GetRowCellValue(positions[0], "SERIE"));
            int idEmpresa = Convert.ToInt32(CmbEmpresa.EditValue);
            Frm_Factura_Resumen fFacturaPDF = new Frm_Factura_Resumen(codFactura, idEmpresa, serie);
            fFacturaPDF.ShowDialog();
            // After the dialog closes, the same row handle is focused again.
            PosicionarRegistro(positions[0]);
        }
        private void GetFechasTrimestre(out DateTime fechaMin, out DateTime fechaMax)
        {
            // If the year cannot be parsed, the range is DateTime.MinValue to DateTime.MaxValue,
            // so no date limit is applied.
            var anoExtraido = int.TryParse(Convert.ToString(CmbAno.EditValue), out int ano);
            if (!anoExtraido)
            {
                fechaMin = DateTime.MinValue;
                fechaMax = DateTime.MaxValue;
                return;
            }

            bool fechaExtraida = int.TryParse(Convert.ToString(CmbTrimestre.EditValue), out int trimestre);
            if (fechaExtraida && trimestre >= 1 && trimestre <= 4)
            {
                // Quarter 3 gives start month 3*3-2 = 7 and end month 9, and DaysInMonth(ano, 9) =
                // 30, so the range is 1 July to 30 September.
                int mes_del_trimestre_inicial = 3 * trimestre - 2;
                fechaMin = new DateTime(ano, mes_del_trimestre_inicial, 1);

                int mes_del_trimestre_final = mes_del_trimestre_inicial + 2;
                int numDiasMesFin = DateTime.DaysInMonth(ano, mes_del_trimestre_final);
                fechaMax = new DateTime(ano, mes_del_trimestre_final, numDiasMesFin);
            }
            else
            {
                // An empty or unparsable quarter selects the whole year, 1 January to 31 December.
                fechaMin = new DateTime(ano, 1, 1);
                fechaMax = new DateTime(ano, 12, 31);
            }
        }

        #region Posicionar Registro de Rejilla
        /// <summary>
        /// The parameter is a grid row handle, not an invoice id.
        /// </summary>
        private void PosicionarRegistro(int id)
        {
            gvFacturas.FocusedRowHandle = id;
            gvFacturas.Focus();
        }
        #endregion
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Controls are disabled first, so every early return below must close the waiting form
            // and enable them again.
            HabilitarBotonesYCombosPantalla(false);

            Utilidades.MostrarWaitingForm();

            DataTable dtExportar = GridFacturas.DataSource as DataTable;

            // Si el datatable está vacío no seguimos con la exportación
            if (dtExportar == null || dtExportar.Rows.Count == 0)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaExportar", Uc_MessageBox.Tipo.Warning);
                HabilitarBotonesYCombosPantalla(true);
                return;
            }

            if (!Utilidades.ValidarCaptcha())
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("Atencion", "MOperacionCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
                HabilitarBotonesYCombosPantalla(true);
                return;
            }
            // Carpeta temporal para guardar las impresiones
            this.rutaCarpetaTemporal = Globals.TEMP_PATH_IMPRESIONES;
            if (!Directory.Exists(this.rutaCarpetaTemporal))
                Directory.CreateDirectory(this.rutaCarpetaTemporal);

            // Generar el nombre compuesto para el XLSX y el ZIP
            string nombreEmpresa = Utilidades.QuitarCaracteresEspeciales(CmbEmpresa.Text, null, new List<string>{ "." } );
            string trimestreParaNombre = string.Empty;
            // With no quarter chosen, both the quarter text and its trailing underscore are left
            // out of the name.
            if (CmbTrimestre.Text.Length > 0)
                trimestreParaNombre = CmbTrimestre.Text + "_";
            // Name pattern: translated "tFacturas", year, optional quarter text, company name and
            // a yyyyMMddHHmmss timestamp, joined by underscores. The timestamp makes exports
            // started in different seconds get different names.
            this.nombreCompuesto = Utilidades.Traducir("tFacturas") + "_" + Convert.ToString(CmbAno.EditValue) + "_" + trimestreParaNombre + nombreEmpresa + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");

            // guardar en la configuración la ruta elegida
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // The dialog starts at the last saved export folder, and the setting is only
                // overwritten when the user confirms with OK.
                fbd.SelectedPath = Capa_Presentacion.Comunes.Settings.Default.RUTA_EXPORTACION;
                var result = fbd.ShowDialog();

                if (result != DialogResult.OK)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("Atencion", "MOperacionCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
                    HabilitarBotonesYCombosPantalla(true);
                    return;
                }

                this.rutaCarpetaElegidaPorUsuario = fbd.SelectedPath;
                Capa_Presentacion.Comunes.Settings.Default.RUTA_EXPORTACION = rutaCarpetaElegidaPorUsuario;
                Capa_Presentacion.Comunes.Settings.Default.Save();
            }
            if (!Directory.Exists(this.rutaCarpetaElegidaPorUsuario))
                Directory.CreateDirectory(this.rutaCarpetaElegidaPorUsuario);
            Utilidades.CerrarWaitingForm();

            // From here on, progress is shown by the bar, its label and the cancel button. The
            // controls stay disabled until Bw_RunWorkerCompleted enables them again.
            BtCancelar.Visible = true;
            ProgressBar.Value = 0;
            ProgressBar.Visible = true;
            LbProgressBar.Text = string.Empty;
            LbProgressBar.Visible = true;

            this.bw.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the worker thread. Each PDF is looked up as "&lt;COD_FACTURA&gt;.pdf" and, if it
        /// exists, downloaded with that name into rutaCarpetaTemporal.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtFacturas = GridFacturas.DataSource as DataTable;

            ListFacturasConPDF.Clear();

            // recorrer todas las facturas del datatable
            int cont = 0;
            foreach (System.Data.DataRow o in dtFacturas.Rows)
            {
                // ver si se ha intentado cancelar el proceso
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                string codFactura = Convert.ToString(o["COD_FACTURA"]);
                string nombreFichero = codFactura + ".pdf";
                bool existeFichero = GestionArchivos.ExisteAzure(Globals.ID_COMPANY, string.Empty, nombreFichero);
                if (existeFichero)
                    GestionArchivos.DownloadAzure(string.Empty, nombreFichero, nombreFichero, rutaCarpetaTemporal);

                ListFacturasConPDF.Add(codFactura, existeFichero);

                // Multiplying before dividing keeps integer division from giving 0. With 8
                // invoices, the first step gives 100/8 = 12 and the last gives 800/8 = 100.
                int progressValue = ((cont + 1) * 100) / numFacturas;
                bw.ReportProgress(progressValue);
                cont++;
            }
        }
        /// <summary>
        /// Hides the progress controls in every case. Only a run with no cancel and no error goes
        /// on to build the XLSX and the ZIP. An exception from Bw_DoWork is shown with the
        /// ZIP-error message.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            BtCancelar.Visible = false;
            LbProgressBar.Visible = false;
            if (e.Cancelled)
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            else if (e.Error != null)
                Uc_MessageBox.Alert("tError", "MErrorAlCrearLaCarpetaZIP", Uc_MessageBox.Tipo.Error);
            else
                TerminarProcesoExportar();
            HabilitarBotonesYCombosPantalla(true);
        }
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LbProgressBar.Text = string.Format("{0} %", e.ProgressPercentage);
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; the loop in Bw_DoWork stops at its next
            // check.
            if (this.bw.IsBusy)
                this.bw.CancelAsync();
        }
        private void TerminarProcesoExportar()
        {
            Utilidades.MostrarWaitingForm();

            DataTable dtDatosOriginales = GridFacturas.DataSource as DataTable;
            // Works on a copy, so the LINK_PDF column added next does not change the table bound
            // to the main grid.
            DataTable dtDatosCopia = dtDatosOriginales.Copy();
            this.CrearColumnaLinkPDF_Excel(ref dtDatosCopia);

            // Exportar XLSX y ZIP
            GridExportar.DataSource = dtDatosCopia;
            var opciones = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            opciones.SheetName = "Hoja 1";
            opciones.SuppressEmptyStrings = true;

            // ruta Temporal del Excel
            this.rutaTemportalExcel = this.rutaCarpetaTemporal + "\\" + this.nombreCompuesto + ".xlsx";
            GridExportar.ExportToXlsx(this.rutaTemportalExcel, opciones);

            //comprimir
            this.CrearZIP();

            // CrearZIP catches its own exceptions and returns normally, so this record is saved
            // even when the ZIP could not be built.
            Utilidades.GuardarInfoExportacion(Utilidades.Traducir("tFacturas"), this.rutaCarpetaZip, dtDatosCopia.Rows.Count, "Archivo comprimido (.zip)", string.Empty, ".zip");

            Utilidades.CerrarWaitingForm();
        }
        private void CrearColumnaLinkPDF_Excel(ref DataTable dtExportar)
        {
            dtExportar.Columns.Add("LINK_PDF", typeof(string));
            foreach (DataRow row in dtExportar.Rows)
            {
                string codFactura = Convert.ToString(row["COD_FACTURA"]);
                string linkPDF = string.Empty;
                // An invoice missing from the dictionary leaves existePDF false and gets an empty
                // link, just like one whose PDF was not found.
                this.ListFacturasConPDF.TryGetValue(codFactura, out bool existePDF);
                if (existePDF)
                    linkPDF = codFactura + ".pdf";
                
                row["LINK_PDF"] = linkPDF;
            }
            // Marks the added values as unchanged, so the copy has no pending row edits.
            dtExportar.AcceptChanges();
        }
        private void CrearZIP()
        {
            // Facturas cuyo fichero PDF existe en el Azure
            List<string> listaCodFacturasExisteFicheroPDF = this.ListFacturasConPDF.Where(x => x.Value == true).Select(x => x.Key).ToList();

            this.rutaCarpetaZip = this.rutaCarpetaElegidaPorUsuario + "\\" + this.nombreCompuesto + ".zip";
            try
            {
                // FileMode.Create replaces any existing file with the same name.
                using (FileStream zipToOpen = new FileStream(this.rutaCarpetaZip, FileMode.Create))
                {
                    using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create))
                    {
                        // Excel
                        var nombreFichero = this.nombreCompuesto + ".xlsx";
                        // Entry names have no folder part, so the XLSX and every PDF sit at the
                        // root of the ZIP, which matches the LINK_PDF values.
                        ZipArchiveEntry entryExcel = archive.CreateEntry(nombreFichero);
                        using (FileStream fsEntrada = new FileStream(this.rutaTemportalExcel, FileMode.Open))
                        {
                            using (Stream writer = entryExcel.Open())
                            {
                                fsEntrada.CopyTo(writer);
                                fsEntrada.Close();
                            }
                        }

                        // PDFs
                        foreach (string codFactura in listaCodFacturasExisteFicheroPDF)
                        {
                            var nombrePDF = codFactura + ".pdf";
                            ZipArchiveEntry entryPDF = archive.CreateEntry(nombrePDF);
                            using (FileStream fsEntrada = new FileStream(this.rutaCarpetaTemporal + "\\" + nombrePDF, FileMode.Open))
                            {
                                using (Stream writer = entryPDF.Open())
                                {
                                    fsEntrada.CopyTo(writer);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlCrearLaCarpetaZIP", Uc_MessageBox.Tipo.Error);
                return;
            }

            Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            if (Uc_MessageBox.Confirm("tAtencion", "MDeseaAbrirLaUbicacionDelArchivo"))
                Process.Start(rutaCarpetaElegidaPorUsuario);
        }

        #region Cambio de Combos
        private void CmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the selection made during Load; after that, each change reloads the grid.
            if (!formCargado) return;
            CargarDatos();
        }
        private void CmbTrimestre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formCargado) return;
            // Also skips reloading while an export is running, because BtExportar stays disabled
            // from the click until the worker completes.
            if (!BtExportar.Enabled) return;
            CargarDatos();
        }
        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formCargado) return;
            CargarDatos();
        }
        /// <summary>
        /// Disables or enables the export button and all three filter combos together.
        /// </summary>
        private void HabilitarBotonesYCombosPantalla(bool enable)
        {
            BtExportar.Enabled = enable;
            CmbAno.Enabled = enable;
            CmbTrimestre.Enabled = enable;
            CmbEmpresa.Enabled = enable;
        }
        #endregion

        private void Frm_FacturasTrimestrales_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the progress label centred horizontally when the form is resized.
            Utilidades.CentrarControlHorizontalmente(LbProgressBar);
        }
        private void Frm_FacturasTrimestrales_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only requests cancellation and does not wait for the worker to stop.
            if (this.bw.IsBusy) this.bw.CancelAsync();
        }
    }
}
