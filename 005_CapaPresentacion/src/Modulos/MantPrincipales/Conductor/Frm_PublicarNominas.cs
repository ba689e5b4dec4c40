/*
 * Splits one payroll PDF into single-page files, matches each page to a driver by finding the
 * driver's NIF in the page text, and publishes the matches. Loading fills DtConductores, the
 * grid's data source, with an extra NOMINA column. Choosing a file writes nomina_N.pdf pages to
 * the temp folder, then VincularPDFConConductor stores each driver's page path (or a merged file)
 * in NOMINA, or DBNull when nothing matched. The grid's style, filter and preview handlers all
 * read NOMINA. On confirmation a BackgroundWorker walks the rows whose NOMINA is not null, inserts
 * a payroll record and a document record for each, and uploads the file, with progress and the
 * final result reported back on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using System.IO;
using DevExpress.Pdf;
using System.Text.RegularExpressions;
using static Capa_Negocio.Documentos.GestionArchivos;
using Capa_Negocio;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio.Documentos;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_PublicarNominas : XtraForm
    {
        #region Variables
        // Texto usado para el método de búsqueda de conductor a través del NIF/NIE.
        private Dictionary<string, string> TextoDePDF = new Dictionary<string, string>();
        /// <summary>
        /// Grid data source. NOMINA starts as an empty string, then holds one page path, a
        /// merged-file path, or DBNull once a PDF has been matched.
        /// </summary>
        private System.Data.DataTable DtConductores;
        /// <summary>
        /// Filled by Bw_DoWork only for rows whose two inserts and upload all succeeded; cleared
        /// before each run.
        /// </summary>
        private List<ConductorNomina> ListConductorNominaPublicada = new List<ConductorNomina>();
        private List<ConductorNominaDocumento> ListConductorNominaDocumentoPublicada = new List<ConductorNominaDocumento>();
        /// <summary>
        /// Configured in the constructor; BtAceptar_Click starts it, and its three handlers split
        /// the work between the worker thread and the UI thread.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Set by the worker when any row fails; reset before each run and read when the run
        /// completes.
        /// </summary>
        private bool ErrorAlPublicar = false;
        #endregion
        #region Constructor y métodos
        public Frm_PublicarNominas()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtRutaPDF);
            Utilidades.AplicarMascaraFecha(TxtFechaPublicacion);
            TxtDescripcion.Properties.MaxLength = 255;
            // These hidden columns are read by field name in the row style and row filter
            // handlers, so they must exist in the view even though they are never shown.
            Utilidades.AnadirColumna(gvConductores, "ESTADO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR_TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConductores, "NOMINA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 100);
            Utilidades.AnadirColumna(gvConductores, "NIF", Utilidades.Traducir("tNIF"), 30, 50);
            Utilidades.AnadirColumna(gvConductores, "CONDUCTOR_TIPO", Utilidades.Traducir("tTipo"), 40, 100);
            gvConductores.BeginSort();
            // Drivers are grouped by type. CargarDatos expands every group after binding so the
            // rows stay visible.
            gvConductores.Columns["CONDUCTOR_TIPO"].GroupIndex = 0;
            gvConductores.EndSort();
            gvConductores.CustomRowFilter += GvConductores_CustomRowFilter;
            gvConductores.FocusedRowChanged += GvConductores_FocusedRowChanged;
            gvConductores.RowStyle += GvConductores_RowStyle;
            Utilidades.CargarComboAnyosGenerico(CmbAno, 2, 5);
            DateTime FechaProximoMes = DateTime.Today.AddMonths(1);
            // Preselects next month; from December, AddMonths(1) rolls over to month 1.
            Utilidades.CargarComboMeses(CmbMes, FechaProximoMes.Month);
            // Progress reporting must be enabled for ReportProgress in Bw_DoWork to work.
            bw = new System.ComponentModel.BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.DoWork += Bw_DoWork;
        }
        private void Frm_PublicarNominas_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        private void CargarDatos()
        {
            // NOMINA is added to the queried table and set to an empty string for every row so the
            // grid handlers can read it before any PDF is chosen.
            DtConductores = new ConsultaConductorNomina().ConsultaConductores();
            DtConductores.Columns.Add("NOMINA", typeof(string));
            foreach (System.Data.DataRow row in DtConductores.Rows)
                row["NOMINA"] = string.Empty;
            GridConductores.DataSource = DtConductores;
            gvConductores.ExpandAllGroups();
        }
        #region OnClisk, en otro eventos
        private void GvConductores_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Colours apply only after a PDF has been chosen, and never to group rows.
            if (TxtRutaPDF.Text.Length == 0 || gvConductores.IsGroupRow(e.RowHandle))
                return;
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            // A null or DBNull cell converts to an empty string, so unmatched rows (DBNull after
            // matching) count as having no payroll.
            string NIF = Convert.ToString(gvConductores.GetRowCellValue(e.RowHandle, "NIF"));
            string Nomina = Convert.ToString(gvConductores.GetRowCellValue(e.RowHandle, "NOMINA"));

            // Yellow marks a driver without a NIF, who can never be matched. Red with white text
            // marks a driver with a NIF whose payroll was not found in the PDF.
            if (string.IsNullOrEmpty(NIF))
            {
                e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            }
            else if (Nomina.Length == 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        private void GvConductores_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Evitar que se muestren conductores inactivos que no tengan nómina asignada.
            string Estado = Convert.ToString(gvConductores.GetListSourceRowCellValue(e.ListSourceRow, "ESTADO"));
            string NominaFileName = Convert.ToString(gvConductores.GetListSourceRowCellValue(e.ListSourceRow, "NOMINA"));
            // Handled is set in both branches, so this handler alone decides visibility. A driver
            // with ESTADO "I" and no payroll is hidden; an active driver without one stays
            // visible, shown in red.
            if (Estado == "I" && string.IsNullOrEmpty(NominaFileName))
            {
                e.Visible = false;
                e.Handled = true;
            }
            else
            {
                e.Visible = true;
                e.Handled = true;
            }
        }

        private void GvConductores_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            MostrarDocumentoRelacionado(e.FocusedRowHandle);
        }
        #endregion
        #region PDF
        private void MostrarDocumentoRelacionado(int FocusedRowHandle)
        {
            // Group rows and rows without a payroll clear the preview; otherwise NOMINA is used
            // directly as the file path to load.
            if (gvConductores.IsGroupRow(FocusedRowHandle))
            {
                PDFViewer.CloseDocument();
            }
            else
            {
                string NominaName = Convert.ToString(gvConductores.GetRowCellValue(FocusedRowHandle, "NOMINA"));
                if (string.IsNullOrEmpty(NominaName))
                {
                    PDFViewer.CloseDocument();
                }
                else
                {
                    Utilidades.MostrarWaitingForm();
                    PDFViewer.LoadDocument(NominaName);
                    PDFViewer.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;
                    Utilidades.CerrarWaitingForm();
                }
            }
        }
        #endregion
        #region Seleccionar y separar PDF
        private void BtSeleccionarArchivo_Click(object sender, EventArgs e)
        {
            SeleccionarPDF();
        }
        private void SeleccionarPDF()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "PDF|*.pdf;*.PDF";

            dialog.ShowDialog();

            // FileName stays empty when the dialog is cancelled, which leaves the current
            // selection untouched.
            if (dialog.FileName == string.Empty)
                return;

            TxtRutaPDF.Text = dialog.FileName;

            // VincularPDFConConductor picks up every nomina_*.pdf in the temp folder, so files
            // left there from an earlier PDF would be matched too unless removed first.
            Utilidades.LimpiarDirectorioTemporalImpresiones();
            PDFViewer.CloseDocument();

            AsignarNominas();
        }
        private void AsignarNominas()
        {
            Utilidades.MostrarWaitingForm();
            // The split must come first: linking reads the page files it writes.
            SepararPaginasPDF();
            VincularPDFConConductor();
                Utilidades.CerrarWaitingForm();
        }
        private void SepararPaginasPDF()
        {
            // Each source page is copied into its own file named by its zero-based index, so a
            // three-page PDF gives nomina_0.pdf, nomina_1.pdf and nomina_2.pdf.
            using (PdfDocumentProcessor pdfProcess = new PdfDocumentProcessor())
            {
                pdfProcess.LoadDocument(TxtRutaPDF.Text);

                for (int i = 0; i < pdfProcess.Document.Pages.Count; i++)
                {
                    using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
                    {
                        string path = $"{Globals.TEMP_PATH_IMPRESIONES}nomina_{i}.pdf";
                        // Any earlier file with the same name is deleted before the new one is
                        // created at that path.
                        if (File.Exists(path))
                            File.Delete(path);

                        processor.CreateEmptyDocument(path);
                        processor.Document.Pages.Add(pdfProcess.Document.Pages[i]);
                        processor.SaveDocument(path, true);
                    }
                }
            }
        }
        private void VincularPDFConConductor()
        {
            // Page texts are cached by file path so each page is read once rather than once per
            // driver.
            TextoDePDF.Clear();
            string[] Archivos = Directory.GetFiles(Globals.TEMP_PATH_IMPRESIONES, "nomina_*.pdf");
            foreach (string Archivo in Archivos)
            {
                TextoDePDF.Add(Archivo, ExtraerTextoDeUnPDF(Archivo));
            }

            // Each row is reset before matching, so choosing another PDF replaces earlier
            // assignments. Pages are never removed once matched, so a page containing two NIFs is
            // attached to both drivers.
            foreach (System.Data.DataRow r in DtConductores.Rows)
            {
                r["NOMINA"] = string.Empty;
                string NIF = Convert.ToString(r["NIF"]);
                if (!string.IsNullOrEmpty(NIF))
                {
                    foreach (string PathPDF in TextoDePDF.Keys)
                    {
                        if (ExisteNifEnPDF(TextoDePDF[PathPDF], NIF))
                        {
                            r["NOMINA"] += $"{PathPDF}|";
                        }
                    }
                }

                // Se ha puesto todas las páginas en la misma variable separadas por "|", sin eso no se puede hacer la siguiente operación correctamente. 
                if (Convert.ToString(r["NOMINA"]) != string.Empty)
                {
                    // Example: a NIF found on nomina_2 and nomina_5 builds
                    // "…nomina_2.pdf|…nomina_5.pdf|". After trimming and splitting this gives two
                    // paths, which UnirPaginas merges into one file whose path replaces the list.
                    r["NOMINA"] = Convert.ToString(r["NOMINA"]).TrimEnd('|');

                    string[] Paths = Convert.ToString(r["NOMINA"]).Split('|');

                    if (Paths.Length > 1)
                    {
                        r["NOMINA"] = UnirPaginas(new List<string>(Paths));
                    }
                }
                else
                {
                    // DBNull rather than an empty string, so the "NOMINA IS NOT NULL" selects used
                    // for publishing count only matched drivers.
                    r["NOMINA"] = DBNull.Value;
                }
            }
            // Marks the table as unchanged after the bulk update.
            DtConductores.AcceptChanges();
        }
        private string ExtraerTextoDeUnPDF(string PathPDF)
        {
            string Resultado = string.Empty;
            // Any failure while reading is swallowed and yields empty text, so that page matches
            // no driver.
            try
            {
                using (PdfDocumentProcessor pdfProcess = new PdfDocumentProcessor())
                {
                    pdfProcess.LoadDocument(PathPDF);
                    Resultado = pdfProcess.Text;
                }
            }
            catch { }

            return Resultado;
        }
        /// <summary>
        /// Tries progressively looser forms of the NIF against the page text with a case-sensitive
        /// Contains, stopping at the first hit. Each form must be non-empty, because Contains("")
        /// is always true and would match every page.
        /// </summary>
        private bool ExisteNifEnPDF(string TextoPDF, string NIF)
        {
            NIF = Utilidades.QuitarCaracteresEspeciales(NIF).Trim();
            if (TextoPDF.Contains(NIF) && NIF != string.Empty) return true;

            string NifSinGuion = NIF.Replace("-", string.Empty).Trim();
            if (TextoPDF.Contains(NifSinGuion) && NifSinGuion != string.Empty) return true;

            string NifSinGuionSinEspacios = NifSinGuion.Replace(" ", string.Empty);
            if (TextoPDF.Contains(NifSinGuionSinEspacios) && NifSinGuionSinEspacios != string.Empty) return true;

            // Last resort: digits only. For example, "12345678 Z" becomes "12345678", which then
            // matches any text containing that run of digits.
            string NifLimpio = Regex.Replace(NifSinGuionSinEspacios, "[^0-9]", string.Empty);
            if (TextoPDF.Contains(NifLimpio) && NifLimpio != string.Empty) return true;

            return false;
        }

        private void Frm_PublicarNominas_FormClosing(object sender, FormClosingEventArgs e)
        {
            PDFViewer.CloseDocument();
        }
        private string UnirPaginas(List<string> Archivos)
        {
            // Sorts by the number after the underscore so pages are combined in their original
            // order; "nomina_10" yields 10, which sorts after 2, unlike a plain text sort.
            string[] OrdenadoPorNumero = Archivos.OrderBy(x => Convert.ToInt32(Path.GetFileNameWithoutExtension(x).Split('_')[1])).ToArray();
            Archivos.Clear();
            Archivos.AddRange(OrdenadoPorNumero);

            // The merged file is named after the lowest page plus a unique part, e.g. nomina_3.pdf
            // and nomina_7.pdf give nomina_3_{guid}_union.pdf.
            string PathUnion = Path.GetDirectoryName(Archivos[0]) + "\\" + Path.GetFileNameWithoutExtension(Archivos[0]) + "_" + Guid.NewGuid().ToString("N") + "_union.pdf";
            if (File.Exists(PathUnion))
                File.Delete(PathUnion);

            using (PdfDocumentProcessor pdfProcess = new PdfDocumentProcessor())
            {
                // Every page of each input file is appended in sorted order, and the result is
                // saved over PathUnion.
                pdfProcess.CreateEmptyDocument(PathUnion);

                foreach (string Archivo in Archivos)
                {
                    using (PdfDocumentProcessor otroPdfProcess = new PdfDocumentProcessor())
                    {
                        otroPdfProcess.LoadDocument(Archivo);

                        foreach (PdfPage pdfPage in otroPdfProcess.Document.Pages)
                        {
                            pdfProcess.Document.Pages.Add(pdfPage);
                        }
                    }
                }

                pdfProcess.SaveDocument(PathUnion, true);
            }

            return PathUnion;
        }
        #endregion
        #endregion

        #region Gestión de altura
        private void SetMaximumSize()
        {
            // Caps the form at the working area of the screen it is on. The cap is recomputed on
            // Shown and on every move, so dragging the form to another monitor picks up that
            // monitor's size.
            Screen screen = Screen.FromControl(this);
            Rectangle workingArea = screen.WorkingArea;

            MaximumSize = new System.Drawing.Size(workingArea.Width, workingArea.Height);
        }
        private void Frm_PublicarNominas_Shown(object sender, EventArgs e)
        {
            SetMaximumSize();
        }
        private void Frm_PublicarNominas_LocationChanged(object sender, EventArgs e)
        {
            SetMaximumSize();
        }
        #endregion
        #region Botones
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> ControlesParaValidar = new List<string>();
            ControlesParaValidar.Add(TxtRutaPDF.Name);
            ControlesParaValidar.Add(CmbAno.Name);
            ControlesParaValidar.Add(CmbMes.Name);
            ControlesParaValidar.Add(TxtDescripcion.Name);
            ControlesParaValidar.Add(TxtFechaPublicacion.Name);
            ControlesParaValidar.Add(TxtCodCategoria.Name);

            // All six controls, including the PDF path and the category code, must pass validation
            // before anything is counted or published.
            if (!ValidarFormularios.ValidarForm(this, ControlesParaValidar.ToArray()))
                    return;

            System.Data.DataTable TablaConductores = GridConductores.DataSource as System.Data.DataTable;
            // Only matched rows are counted; the same filter in Bw_DoWork decides which rows are
            // published, so the confirmation figure matches the number of rows the worker
            // processes.
            int NumNominas = TablaConductores.Select("NOMINA IS NOT NULL").Length;

            string Mensaje = Utilidades.Traducir("MSeVanAPublicarXNominasParaYdeZ");
            // The translated text holds the placeholders {NUM_NOMINAS}, {MES} and {AÑO}; for
            // example, 12 matches give "12" and the progress label starts at "0 / 12".
            Mensaje = Mensaje.Replace("{NUM_NOMINAS}", NumNominas.ToString()).Replace("{MES}", CmbMes.Text).Replace("{AÑO}", CmbAno.Text);
            bool Resultado = Uc_MessageBox.ConfirmMensajeNoTag("tAtencion", Mensaje);
            if (!Resultado) return;
            ListConductorNominaPublicada.Clear();
            ListConductorNominaDocumentoPublicada.Clear();
            BarProgreso.Value = 0;
            BarProgreso.Minimum = 0;
            BarProgreso.Maximum = NumNominas;
            LblProgreso.Text = $"0 / {NumNominas}";
            BarProgreso.Visible = true;
            LblProgreso.Visible = true;
            // The button stays disabled until the run completes, so a second click cannot start
            // the worker while it is busy.
            BtAceptar.Enabled = false;
            ErrorAlPublicar = false;
            bw.RunWorkerAsync();
        }
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Data.DataTable TablaConductores = GridConductores.DataSource as System.Data.DataTable;
            System.Data.DataRow[] Resultado = TablaConductores.Select("NOMINA IS NOT NULL");

            string DescripcionNomina = Utilidades.QuitarCaracteresEspeciales(TxtDescripcion.Text);
            // Special characters are stripped. An empty result falls back to the translated
            // tSinDescripcion text plus "_" and a yyyyMMddHHmmss timestamp taken once, so every
            // row in the run shares the same description.
            DescripcionNomina = string.IsNullOrEmpty(DescripcionNomina) ? $"{Utilidades.Traducir("tSinDescripcion")}_{DateTime.Now.ToString("yyyyMMddHHmmss")}" : DescripcionNomina;

            for (int i = 0; i < Resultado.Length; i++)
            {
                System.Data.DataRow row = Resultado[i];

                ConductorNomina NuevoRegistro = new ConductorNomina();
                NuevoRegistro.COD_CONDUCTOR = Convert.ToInt32(row["COD_CONDUCTOR"]);
                NuevoRegistro.ANO = Convert.ToInt32(CmbAno.EditValue);
                NuevoRegistro.MES = Convert.ToInt32(CmbMes.EditValue);
                NuevoRegistro.DESCRIPCION = DescripcionNomina;
                NuevoRegistro.FECHA_PUBLICACION = TxtFechaPublicacion.DateTime;
                // The return value 1 counts as success in the check below; the document insert and
                // the upload still run when this insert fails.
                int Result = NuevoRegistro.Insert();

                int ResultInsert = -1;
                ConductorNominaDocumento NuevoDocumento = new ConductorNominaDocumento();
                NuevoDocumento.COD_CONDUCTOR = NuevoRegistro.COD_CONDUCTOR;
                // ID_REGISTRO is read from NuevoRegistro after its Insert, linking the document to
                // the payroll record.
                NuevoDocumento.ID_REGISTRO = NuevoRegistro.ID_REGISTRO;
                NuevoDocumento.DESCRIPCION = NuevoRegistro.DESCRIPCION;
                NuevoDocumento.NOMBRE = $"{NuevoRegistro.DESCRIPCION}.pdf";
                NuevoDocumento.COD_CATEGORIA = Convert.ToInt32(TxtCodCategoria.Text);
                NuevoDocumento.AUTOR = string.Empty;
                // The document is dated on the first day of the selected month and year, e.g.
                // month 3 gives the 1st of March of the chosen year.
                NuevoDocumento.FECHA = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), 1);
                NuevoDocumento.ID_GUID = GestionArchivos.CrearGUID();
                ResultInsert = NuevoDocumento.Insert();

                string RutaArchivo = Convert.ToString(row["NOMINA"]);
                bool Correcto = true;
                // The file is uploaded under the prefix "NOM_" and the document's new GUID.
                Correcto = GestionArchivos.Upload(RutaArchivo, "NOM_", NuevoDocumento.ID_GUID);

                // A failed row only raises the flag; the loop continues, and rows already inserted
                // or uploaded stay as they are.
                if (Result != 1 || ResultInsert != 1 || !Correcto)
                {
                    ErrorAlPublicar = true;
                }
                else
                {
                    ListConductorNominaPublicada.Add(NuevoRegistro);
                    ListConductorNominaDocumentoPublicada.Add(NuevoDocumento);
                }

                // The percentage argument is 0 and ignored; the count of processed rows travels in
                // UserState.
                bw.ReportProgress(0, i + 1);
            }
        }
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Se marca el progreso
            System.Data.DataTable TablaConductores = GridConductores.DataSource as System.Data.DataTable;
            System.Data.DataRow[] Resultado = TablaConductores.Select("NOMINA IS NOT NULL");

            // Runs on the UI thread; the total is recomputed from the table, e.g. UserState 5 with
            // 12 matched rows shows "5 / 12".
            int Reporte = Convert.ToInt32(e.UserState);

            BarProgreso.Value = Reporte;
            LblProgreso.Text = $"{Reporte} / {Resultado.Length}";
        }
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtAceptar.Enabled = true;
            BarProgreso.Visible = false;
            LblProgreso.Visible = false;
            // A single alert covers both an exception and any failed rows; the exception message
            // is added only when there is one. The form closes after every run, whether it
            // succeeded or not.
            if (e.Error != null || ErrorAlPublicar)
                Uc_MessageBox.Alert("tError", "MErrorEnElProceso", Uc_MessageBox.Tipo.Error, e.Error != null ? e.Error.Message : string.Empty);
            Close();
        }
        #endregion

        #region Eventos
        private void TxtCodCategoria_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            // A code that exists fills in its description. Otherwise an error is shown, both
            // fields are cleared and focus returns to the code. An empty code just clears the
            // description.
            if (txt.Text != "")
            {
                int Cod = Convert.ToInt32(txt.Text);
                ConsultaDocumentoCategoria Consulta = new ConsultaDocumentoCategoria();
                if (Consulta.Existe(Cod))
                {
                    DocumentoCategoria Ficha = Consulta.CargarFicha(Cod);
                    TxtDesCategoria.Text = Ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCategoria.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesCategoria.Text = "";
        }

        private void TxtCodCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the search over DOCUMENTO_CATEGORIA, which fills both the code and
            // description boxes.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, TxtDesCategoria, "DOCUMENTO_CATEGORIA");
            }
        }

        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        {
            Frm_Buscar Dg = new Frm_Buscar("DOCUMENTO_CATEGORIA");
            Dg.ShowDialog();
            // An empty sCodigo means nothing was chosen, and both fields are left untouched.
            if (Dg.sCodigo != string.Empty)
            {
                TxtCodCategoria.Text = Dg.sCodigo.ToString();
                TxtDesCategoria.Text = Dg.sDescripcion.ToString();
            }
        }
        #endregion
    }
}
