/*
 * Lists driver allowance settlements filtered by driver, company and date range, lets the user
 * tick rows, and then either prints the ticked ones as one combined report or writes one PDF per
 * ticked settlement into a new folder. CargarDatos fills the main grid from the business layer and
 * adds a SELECCIONADO flag column; every action reads the ticked rows back from that DataTable.
 * The PDF export runs on a BackgroundWorker that shares two fields with the UI thread, _rows and
 * rutaCarpeta, which BtExportarPDF_Click must set before starting the worker. When the worker
 * finishes, the grid is reloaded and all ticks are cleared.
 */
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_DietaLiquidacion_ImpresionMasiva : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACIONES

        /// <summary>
        /// Worker for the per-row PDF export; it is created once in the constructor and reused, so
        /// IsBusy is the guard against starting a second run.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Characters stripped from the driver name before it becomes part of a PDF file name.
        /// </summary>
        private List<string> ListCaracteres = new List<string>();
        /// <summary>
        /// Ticked rows captured by BtExportarPDF_Click and read by Bw_DoWork on the worker thread;
        /// they must not be replaced while the worker is busy.
        /// </summary>
        private DataRow[] _rows = null;
        /// <summary>
        /// Output folder of the current PDF run; Bw_RunWorkerCompleted uses it to offer opening the
        /// folder.
        /// </summary>
        private string rutaCarpeta = string.Empty;

        #endregion DECLARACIONES

        #region EVENTOS

        /// <summary>
        /// Sets up translation, input masks and both grids' columns, and wires the worker's events;
        /// no data is loaded until a search, filter clear or export runs CargarDatos.
        /// </summary>
        public Frm_DietaLiquidacion_ImpresionMasiva()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this); //MODIFICAR IDIOMA
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utiles.Utilidades.AplicarMascaraEntero(TxtCodEmpresa);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtDescConductor);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(this.TxtDescEmpresa);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // Builds the columns up front so the grids show their layout before any DataSource is
            // assigned.
            AnadirColumnas();
            AnadirColumnasExportar();

            // The name cleanup also gets TrimYMaxLength, so a driver name becomes at most 50
            // characters with none of : ; " | *.
            ListCaracteres.Add(":");
            ListCaracteres.Add(";");
            ListCaracteres.Add("\"");
            ListCaracteres.Add("|");
            ListCaracteres.Add("*");


            this.LPBProgress.MinValue = 0;
            // Progress and cancellation are both enabled; ReportProgress and CancelAsync below
            // depend on them.
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            bw.ProgressChanged += new ProgressChangedEventHandler(Bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
        }

        #endregion EVENTOS

        #region METODOS

        /// <summary>
        /// Defines the visible settlement grid, in which only the tick box and the open button are
        /// editable; COD_EMPRESA is added with width 0 and hidden, but it stays readable by
        /// AbrirLiquidacion.
        /// </summary>
        private void AnadirColumnas()
        {
            int col = 0;

            Utiles.Utilidades.AnadirColumnaCheckBox(this.GridLiquidaciones, this.gvLiquidaciones, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, col++, 20);

            Utiles.Utilidades.AnadirColumna(this.gvLiquidaciones, "COD_EMPRESA", string.Empty, col++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvLiquidaciones, "NUM_LIQUIDACION", Utiles.Utilidades.Traducir("tNumLiquidacion"), col++, 70, true, true);
            Utiles.Utilidades.AnadirColumna(this.gvLiquidaciones, "EMPRESA", Utiles.Utilidades.Traducir("tEmpresaLiquidacion"), col++, 60);
            Utiles.Utilidades.AnadirColumna(this.gvLiquidaciones, "NOMBRE", Utiles.Utilidades.Traducir("tConductor"), col++, 70);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvLiquidaciones, "FECHA", Utiles.Utilidades.Traducir("tFechaLiquidacion"), col++, 20);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvLiquidaciones, "PERIODO_1", Utiles.Utilidades.Traducir("tPeriodoInicial"), col++, 20);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvLiquidaciones, "PERIODO_2", Utiles.Utilidades.Traducir("tPeriodoFinal"), col++, 20);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvLiquidaciones, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), col++, 20);
            // The button column's icon is looked up by key in ImgColumnas, so that key must match
            // the name set on the image collection in the designer.
            Utiles.Utilidades.AnadirColumnaBoton(this.GridLiquidaciones, this.gvLiquidaciones, "BTN_ABRIR_LIQUIDACION", Utiles.Utilidades.Traducir("tAbrir"), col++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            // Everything else stays read-only; the tick box must be editable, or rows could only
            // be ticked through ChkMarcar.
            List<string> ColumnasEditables = new List<string> { "SELECCIONADO", "BTN_ABRIR_LIQUIDACION"};

            Utiles.Utilidades.ColumnasEditables(this.gvLiquidaciones, ColumnasEditables);
            this.gvLiquidaciones.Columns["IMPORTE"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.gvLiquidaciones.Columns["BTN_ABRIR_LIQUIDACION"].Fixed = FixedStyle.Right;

            //Accion
            this.GridLiquidaciones.RepositoryItems["BTN_ABRIR_LIQUIDACION"].Click += new System.EventHandler(BtAbrirLiquidacion_Click);
        }

        private void BtAbrirLiquidacion_Click(object sender, EventArgs e)
        {
            AbrirLiquidacion();
        }

        private void GridLiquidaciones_DoubleClick(object sender, EventArgs e)
        {
            AbrirLiquidacion();
        }

        /// <summary>
        /// Shared by the row button and the grid double-click; it opens the single settlement
        /// modally, by company code and settlement number.
        /// </summary>
        private void AbrirLiquidacion()
        {
            int[] seleccionadas = this.gvLiquidaciones.GetSelectedRows();
            // Returns without action when zero or several rows are selected, or when the focus is
            // on a non-data row such as the auto-filter row.
            if (seleccionadas.Length != 1) return;
            if (seleccionadas[0] == GridControl.InvalidRowHandle) return;

            int cod_empresa = Convert.ToInt32(this.gvLiquidaciones.GetRowCellValue(seleccionadas[0], "COD_EMPRESA"));
            int num_liquidacion = Convert.ToInt32(this.gvLiquidaciones.GetRowCellValue(seleccionadas[0], "NUM_LIQUIDACION"));

            Frm_DietaLiquidacion FormLiquidacion = new Frm_DietaLiquidacion(cod_empresa, num_liquidacion);
            FormLiquidacion.ShowDialog();
        }
        
        /// <summary>
        /// Columns for the hidden GridExport, which exists only to feed Frm_Exportar with one line
        /// per allowance detail rather than per settlement.
        /// </summary>
        private void AnadirColumnasExportar()
        {
            int col = 0;

            Utiles.Utilidades.AnadirColumna(this.gvExport, "NUM_LIQUIDACION", Utiles.Utilidades.Traducir("tNumLiquidacion"), col++, 50);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvExport, "FECHA", Utiles.Utilidades.Traducir("tFecha") + " " + Utiles.Utilidades.Traducir("tLiquidacion"), col++, 50);
            Utiles.Utilidades.AnadirColumna(this.gvExport, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tConductor"), col++, 50);
            Utiles.Utilidades.AnadirColumna(this.gvExport, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), col++, 50);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvExport, "FECHA_DIETA", Utiles.Utilidades.Traducir("tFecha") + " " + Utiles.Utilidades.Traducir("tDieta"), col++, 50);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvExport, "CANTIDAD", Utiles.Utilidades.Traducir("tCantidad"), col++, 50);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvExport, "PRECIO_UNITARIO", Utiles.Utilidades.Traducir("tPrecioUnitario"), col++, 50);
            Utiles.Utilidades.AnadirColumna(this.gvExport, "DIETA_CONCEPTO_DESCRIPCION", Utiles.Utilidades.Traducir("tConcepto"), col++, 50);
            Utiles.Utilidades.AnadirColumna(this.gvExport, "EMPRESA", Utiles.Utilidades.Traducir("tEmpresa"), col++, 50);
            Utiles.Utilidades.AnadirColumna(this.gvExport, "NOTAS", Utiles.Utilidades.Traducir("tNotas"), col++, 50);
        }

        /// <summary>
        /// Runs the search with the current filters, replaces the grid source and resets every
        /// tick; it is also called after each export to refresh the list.
        /// </summary>
        private void CargarDatos()
        {
            // An empty or non-numeric code is sent as -1, and a missing date as DateTime.MinValue
            // or DateTime.MaxValue, so an empty date box never narrows the range on that side.
            int cod_conductor;
            if (!int.TryParse(Convert.ToString(TxtCodConductor.EditValue), out cod_conductor))
                cod_conductor = -1;

            int cod_empresa;
            if (!int.TryParse(Convert.ToString(TxtCodEmpresa.EditValue), out cod_empresa))
                cod_empresa = -1;

            DateTime fini;
            if (!DateTime.TryParse(Convert.ToString(TxtFechaIni.EditValue), out fini))
                fini = DateTime.MinValue;

            DateTime ffin;
            if (!DateTime.TryParse(Convert.ToString(TxtFechaFin.EditValue), out ffin))
                ffin = DateTime.MaxValue;

            DataTable dt = new Capa_Negocio.ConsultaDietaLiquidacion().ConsultaImpresionMasiva(cod_empresa, cod_conductor, fini, ffin);
            // The tick column is added to the returned table here and set to 0 on every row, so
            // each reload starts with nothing ticked.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow row in dt.Rows) row["SELECCIONADO"] = 0;

            this.GridLiquidaciones.DataSource = dt;

            // Runs after the new source is assigned, so if the box was ticked,
            // ChkMarcar_CheckedChanged clears the new table, which is already all zeros.
            ChkMarcar.Checked = false;
            this.LbCount.Text = string.Format("{0} registros", dt.Rows.Count);
        }

        /// <summary>
        /// Ticks or unticks every row of the current table in one pass, ignoring grid filters; with
        /// no table loaded it does nothing.
        /// </summary>
        private void ChkMarcar_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = this.GridLiquidaciones.DataSource as DataTable;
            if (dt == null) return;
            foreach (DataRow row in dt.Rows) row["SELECCIONADO"] = ChkMarcar.Checked ? 1:0;
            // The same table is assigned again so that the grid repaints the changed flags.
            this.GridLiquidaciones.DataSource = dt;
        }

        /// <summary>
        /// Builds one business object per ticked row, holding driver, settlement number and
        /// company, and hands the list to the bulk print.
        /// </summary>
        private void BtImprimirMasivo_Click(object sender, EventArgs e)
        {
            DataTable dt = this.GridLiquidaciones.DataSource as DataTable;
            // With no table yet loaded, an empty array is used, which leads to the "nothing
            // selected" warning.
            DataRow[] rows = dt != null ? dt.Select("SELECCIONADO = '1'") : new DataRow[0];

            if (rows.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDietasSeleccionadas", Uc_MessageBox.Tipo.Warning);
                return;
            }

            List<Capa_Negocio.DietaLiquidacion> listDietaLiquidacion = new List<Capa_Negocio.DietaLiquidacion>();
            foreach (DataRow row in rows)
            {

                Capa_Negocio.DietaLiquidacion dietaLiquidacion = new Capa_Negocio.DietaLiquidacion();
                dietaLiquidacion.COD_CONDUCTOR = Convert.ToInt32(row["COD_CONDUCTOR"]);
                dietaLiquidacion.NUM_LIQUIDACION = Convert.ToInt32(row["NUM_LIQUIDACION"]);
                dietaLiquidacion.COD_EMPRESA = Convert.ToInt32(row["COD_EMPRESA"]);
                listDietaLiquidacion.Add(dietaLiquidacion);
            }

           
            ImprimirMasivo(listDietaLiquidacion);
            // The form closes once ImprimirMasivo returns, including when the user cancelled the
            // notes dialog.
            this.Close();
        }

        /// <summary>
        /// Asks for optional notes, generates the combined report through Impresion and opens the
        /// resulting file in the report viewer.
        /// </summary>
        private void ImprimirMasivo(List<Capa_Negocio.DietaLiquidacion> ListDietaLiquidacion)
        {
            string orden = string.Empty;
            // "CONDUCTOR" is the order value passed when the page-per-driver box is ticked;
            // otherwise the empty string is passed.
            if (ChkPaginaPorConductor.Checked)
                orden = "CONDUCTOR";

            string TextoAnotaciones = string.Empty;
            /*Abrir formulario TEXTO ANOTACIONES*/
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables frmAnotacionesImp = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            frmAnotacionesImp.ShowDialog();

            // Cancelling the notes dialog stops before any report is generated.
            if (frmAnotacionesImp.cancelado) return; //Si el usuario cancela no generar informe.
            // Non-empty notes are prefixed with two line breaks before being passed to the report.
            if (frmAnotacionesImp.texto != string.Empty)
                TextoAnotaciones = TextoAnotaciones + System.Environment.NewLine + System.Environment.NewLine + frmAnotacionesImp.texto;
            /*FIN Abrir formulario TEXTO ANOTACIONES*/

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            // The waiting form is shown around this call only; if it throws, CerrarWaitingForm is
            // not reached.
            Capa_Presentacion.Reports.Impresion imp = new Capa_Presentacion.Reports.Impresion();
            string ruta = imp.ImpresionMasivaDietasLiquidacion(TextoAnotaciones, ListDietaLiquidacion, orden);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            Capa_Presentacion.Reports.Frm_Report reports = new Capa_Presentacion.Reports.Frm_Report(ruta);
            reports.ShowDialog();
        }

        /// <summary>
        /// Queries the detail lines with the same filter rules as CargarDatos, loads them into the
        /// hidden grid and opens the export dialog on it; the main grid is reloaded afterwards,
        /// which clears the ticks.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            int cod_conductor;
            if (!int.TryParse(Convert.ToString(TxtCodConductor.EditValue), out cod_conductor))
                cod_conductor = -1;

            int cod_empresa;
            if (!int.TryParse(Convert.ToString(TxtCodEmpresa.EditValue), out cod_empresa))
                cod_empresa = -1;

            DateTime fini;
            if (!DateTime.TryParse(Convert.ToString(TxtFechaIni.EditValue), out fini))
                fini = DateTime.MinValue;

            DateTime ffin;
            if (!DateTime.TryParse(Convert.ToString(TxtFechaFin.EditValue), out ffin))
                ffin = DateTime.MaxValue;

            // This query covers every settlement matching the filters, whatever rows are ticked in
            // the main grid.
            DataTable dt = new Capa_Negocio.ConsultaDietaLiquidacion().ConsultaExportacionMasiva(cod_empresa, cod_conductor, fini, ffin);
            this.GridExport.DataSource = dt;

            //Exportar usando FORM y Estilo General
            Comunes.Frm_Exportar FormExportar = new Comunes.Frm_Exportar(this.GridExport, this.Text);
            FormExportar.ShowDialog();

            CargarDatos();
        }

        /// <summary>
        /// Validates the selection, asks for a captcha and a parent folder, creates a timestamped
        /// subfolder, and then starts the worker that writes one PDF per ticked row.
        /// </summary>
        private void BtExportarPDF_Click(object sender, EventArgs e)
        {
            // A second click during a run returns at once, so _rows and rutaCarpeta are not
            // replaced while the worker reads them.
            if (bw.IsBusy) return;

            DataTable dt = this.GridLiquidaciones.DataSource as DataTable;

            if (dt == null || dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaExportar", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // The ticked rows are copied into the field before the worker starts; Bw_DoWork reads
            // only this array, not the grid.
            _rows = dt.Select("SELECCIONADO = '1'");

            if (_rows.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDietasSeleccionadas", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // A failed or cancelled captcha stops the export before any folder is created.
            if (!Utiles.Utilidades.ValidarCaptcha())
            {
                Uc_MessageBox.Alert("Atencion", "MOperacionCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();


            string tempPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;

            if (!System.IO.Directory.Exists(tempPath)) System.IO.Directory.CreateDirectory(tempPath);

            
            string ruta_padre = string.Empty;
            // The folder name uses a timestamp from year down to seconds, so runs started in
            // different seconds never share a folder.
            string nombre_carpeta = "DietasLiquidadas_" + DateTime.Now.ToString("yyyyMMddHHmmss");

            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the last folder used, and a confirmed choice is saved back
                // to the settings for the next run.
                dialog.SelectedPath = Comunes.Settings.Default.RUTA_EXPORTACION;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("Atencion", "MOperacionCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
                    return;
                }

                ruta_padre = dialog.SelectedPath;
                Comunes.Settings.Default.RUTA_EXPORTACION = ruta_padre;
                Comunes.Settings.Default.Save();
            }

            if (!System.IO.Directory.Exists(ruta_padre)) System.IO.Directory.CreateDirectory(ruta_padre);
            // The PDFs go into a new subfolder of the chosen one, created if missing.
            rutaCarpeta = ruta_padre + "\\" + nombre_carpeta;
            if (!System.IO.Directory.Exists(rutaCarpeta)) System.IO.Directory.CreateDirectory(rutaCarpeta);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            // Bar range is the number of ticked rows; Bw_ProgressChanged sets its value from the
            // count the worker reports.
            this.LPBProgress.MaxValue = _rows.Length;
            this.LPBProgress.Value = 0;
            this.LPBProgress.Visible = true;
            this.BtCancelarBW.Visible = true;
            
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread: for each captured row it builds the settlement HTML, converts it
        /// to a PDF in rutaCarpeta and deletes the HTML. Any exception, including a failed
        /// conversion, ends the loop and reaches Bw_RunWorkerCompleted as e.Error; PDFs already
        /// written are kept.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            int successCount = 0;

            foreach (DataRow row in _rows)
            {
                // Cancellation is checked only between rows, so the row being converted when the
                // user cancels still finishes.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                //COD_EMPRESA, NUM_LIQUIDACION, FECHA, PERIODO_1, PERIODO_2, IMPORTE_LIQUIDACION
                int num_liquidacion;
                // Unparsable numbers fall back to 0 and unparsable dates to DateTime.MinValue, so
                // a bad cell still yields a document instead of stopping the run.
                if (!int.TryParse(Convert.ToString(row["NUM_LIQUIDACION"]), out num_liquidacion))
                    num_liquidacion = 0;

                int cod_empresa;
                if (!int.TryParse(Convert.ToString(row["COD_EMPRESA"]), out cod_empresa))
                    cod_empresa = 0;

                int cod_conductor;
                if (!int.TryParse(Convert.ToString(row["COD_CONDUCTOR"]), out cod_conductor))
                    cod_conductor = 0;

                DateTime fecha;
                if (!DateTime.TryParse(Convert.ToString(row["FECHA"]), out fecha))
                    fecha = DateTime.MinValue;

                DateTime periodo_inicial;
                if (!DateTime.TryParse(Convert.ToString(row["PERIODO_1"]), out periodo_inicial))
                    periodo_inicial = DateTime.MinValue;

                DateTime periodo_final;
                if (!DateTime.TryParse(Convert.ToString(row["PERIODO_2"]), out periodo_final))
                    periodo_final = DateTime.MinValue;

                decimal total;
                if (!decimal.TryParse(Convert.ToString(row["IMPORTE_LIQUIDACION"]), out total))
                    total = 0.0M;

                string empresa = Convert.ToString(row["EMPRESA"]);
                string nombre_conductor = Convert.ToString(row["NOMBRE"]);


                Capa_Presentacion.Reports.Impresion imp = new Capa_Presentacion.Reports.Impresion();
                
                string rutaHtml = imp.ImpresionDietasPorLiquidacion(num_liquidacion, cod_empresa, cod_conductor, nombre_conductor,
                                                                    empresa, fecha, periodo_inicial, periodo_final, total);


                // The driver record is loaded only for its NIF, which goes into the file name.
                Capa_Negocio.Conductor c = new Capa_Negocio.ConsultaConductor().CargarFicha(cod_conductor);

                // The cleaned name is used only for the file name; the HTML above was built with
                // the name as stored.
                nombre_conductor = Capa_Presentacion.Utiles.Utilidades.QuitarCaracteresEspeciales(nombre_conductor, null, ListCaracteres);
                nombre_conductor = Capa_Presentacion.Utiles.Utilidades.TrimYMaxLength(nombre_conductor, 50);

                string fecha_nombre = fecha.ToString("yyyyMMdd");
                // File name is driver code, NIF, cleaned name, settlement date as yyyyMMdd and
                // settlement number, joined by underscores; the same driver and date give
                // different names through the settlement number.
                string rutaPdf = rutaCarpeta + "\\" + Convert.ToString(cod_conductor) + "_" + c.NIF + "_" + nombre_conductor + "_" + fecha_nombre + "_" + Convert.ToString(num_liquidacion) + ".pdf";

                // A false result aborts the whole run with a translated message rather than
                // skipping the row.
                if(!imp.HTML2PDF(rutaHtml, rutaPdf))
                {
                    throw new Exception(Utiles.Utilidades.Traducir("MHaOcurridoUnErrorAlGenerarElDocumento"));
                }

                // The intermediate HTML is removed once its PDF exists; if conversion failed, the
                // throw above leaves it in place.
                if (System.IO.File.Exists(rutaHtml)) System.IO.File.Delete(rutaHtml);

                // The count goes in UserState and the percentage argument is 0; Bw_ProgressChanged
                // reads only UserState.
                bw.ReportProgress(0, successCount);
                successCount++;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends: it hides the progress controls, reports
        /// error, cancellation or success in that order of precedence, and reloads the grid.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LPBProgress.Visible = false;
            this.BtCancelarBW.Visible = false;

            // e.Error carries the exception thrown in Bw_DoWork, such as a failed PDF conversion.
            if (e.Error != null)
            {
                Uc_MessageBox.Alert("tError", Utiles.Utilidades.Traducir("MErrorAlGenerarCarpeta") + ":" + Environment.NewLine + Environment.NewLine + e.Error.Message, Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoCanceladoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
                // Only on success is the user offered the output folder, opened through the shell.
                if (Uc_MessageBox.Confirm("tAtencion", "MDeseaAbrirLaUbicacionDelArchivo")) System.Diagnostics.Process.Start(rutaCarpeta);
            }

            // The reload clears every tick, so a new run needs a new selection.
            CargarDatos();
        }

        /// <summary>
        /// Copies the worker's count into the bar; it runs on the UI thread, so it can touch the
        /// control.
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.LPBProgress.Value = Convert.ToInt32(e.UserState);
        }

        /// <summary>
        /// Only requests cancellation; the worker stops at its next check between rows and then
        /// raises Bw_RunWorkerCompleted with Cancelled set.
        /// </summary>
        private void BtCancelarBW_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy) bw.CancelAsync();
        }
        #endregion METODOS

        #region EVENTOS CONTROLES

        /// <summary>
        /// Searches with the current filter values.
        /// </summary>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Clears codes, names and dates, then reloads with no filters, so the query gets -1 codes
        /// and the widest date range.
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            TxtCodConductor.Text = string.Empty;
            TxtDescConductor.Text = string.Empty;
            TxtCodEmpresa.Text = string.Empty;
            TxtDescEmpresa.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;

            CargarDatos();
        }
        /// <summary>
        /// On leaving the code box, fills the driver name for a known code, or clears both boxes
        /// with an error for an unknown one; an empty code just clears the name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(this.TxtCodConductor.Text))) this.TxtDescConductor.Text = string.Empty;
            else
            {
                // Assumes the integer mask set in the constructor keeps the text numeric.
                int cod = Convert.ToInt32(this.TxtCodConductor.Text);
                Capa_Negocio.ConsultaConductor Consulta = new Capa_Negocio.ConsultaConductor();
                if (Consulta.Existe(cod))
                {
                    Capa_Negocio.Conductor c = Consulta.CargarFicha(cod);
                    this.TxtDescConductor.Text = c.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    this.TxtCodConductor.Text = string.Empty;
                    this.TxtDescConductor.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// F3 opens the same driver lookup as the search button.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Utiles.Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDescConductor);
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDescConductor);
        }

        /// <summary>
        /// Same lookup-and-clear rule as TxtCodConductor_Leave, against companies.
        /// </summary>
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(this.TxtCodEmpresa.Text))) this.TxtDescEmpresa.Text = string.Empty;
            else
            {
                int cod = Convert.ToInt32(this.TxtCodEmpresa.Text);
                Capa_Negocio.ConsultaEmpresa Consulta = new Capa_Negocio.ConsultaEmpresa();
                if (Consulta.Existe(cod))
                {
                    Capa_Negocio.Empresa c = Consulta.CargarFicha(cod);
                    this.TxtDescEmpresa.Text = c.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    this.TxtCodEmpresa.Text = string.Empty;
                    this.TxtDescEmpresa.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// F3 opens the generic lookup with the "EMPRESA" key, the same call as the company search
        /// button.
        /// </summary>
        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Capa_Presentacion.Utiles.Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
        }

        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
        }
        #endregion EVENTOS CONTROLES
    }
}
