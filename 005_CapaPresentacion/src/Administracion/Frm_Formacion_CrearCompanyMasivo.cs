/*
 * Builds a list of e-mail addresses, from pasted cells or from the first column of an Excel sheet,
 * and creates one training company per address; a second tab lists existing training companies and
 * removes the checked ones. Each load fills a fresh two-column table (MAIL, NOMBRE_COMPANY) bound
 * to GridAlumnos, and rebinding raises DataSourceChanged, which sorts by mail and runs the
 * duplicate check. The checks fill three string lists that gvAlumnos_RowCellStyle reads to paint
 * rows red, so a list must be filled before the grid repaints. Creation runs, per grid row, a
 * company insert, an optional Azure container, module access rows, a user and its permissions.
 * Removal deletes the container and then the company for each checked row, then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Negocio.Documentos;
using static Capa_Negocio.Modulos;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Office.Interop.Excel;
using Action = System.Action;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Formacion_CrearCompanyMasivo : XtraForm
    {
        /// <summary>
        /// Lowercased e-mails seen more than once; an address appearing three times is stored
        /// twice.
        /// </summary>
        private List<string> EmailsRepetidos = new List<string>();
        /// <summary>
        /// Lowercased company names seen more than once, filled the same way as EmailsRepetidos.
        /// </summary>
        private List<string> CompanysRepetidas = new List<string>();
        /// <summary>
        /// Names flagged by the last pre-creation check; both the existing-name check and the
        /// length check write into this list.
        /// </summary>
        private List<string> CompanysQueYaExisten = new List<string>();

        /// <summary>
        /// The column names MAIL and NOMBRE_COMPANY must match InicializarDataTable and every
        /// GetRowCellValue and row lookup in this form.
        /// </summary>
        public Frm_Formacion_CrearCompanyMasivo()
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtRutaExcel);
            Utilidades.AnadirColumna(gvAlumnos, "MAIL", "Correo Electrónico", 10, 200);
            Utilidades.AnadirColumna(gvAlumnos, "NOMBRE_COMPANY", "Company", 20, 100);
            Utilidades.ColumnasEditables(gvAlumnos, new List<string>{"MAIL", "NOMBRE_COMPANY"});

            // SELECCIONADO has no source column; CargarDatosBajaCompany adds it to the table as an
            // int and sets it to 1.
            Utilidades.AnadirColumnaCheckBox(GridBajaAlumnos, gvBajaAlumnos, "SELECCIONADO", "Seleccionado", 1, 0, 5, 20);
            Utilidades.AnadirColumna(gvBajaAlumnos, "ID_COMPANY", "Id Company", 10, 50);
            Utilidades.AnadirColumna(gvBajaAlumnos, "COD_EMP", "Alias", 20, 450, true, true);
            Utilidades.AnadirColumnaFecha(gvBajaAlumnos, "FECHA_EXP", "Fecha Expiración", 30, 100);
            Utilidades.ColumnasEditables(gvBajaAlumnos, new List<string>{"SELECCIONADO"});
        }
        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+V reaches here whichever control has focus; each
        /// paste replaces the grid's list instead of adding to it.
        /// </summary>
        private void Frm_Formacion_CrearCompanyMasivo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                CargarDatatableFromClipboard();
            }
        }
        /// <summary>
        /// Para cargar un datatable con los datos obtenidos en el clipboard
        /// </summary>
        private void CargarDatatableFromClipboard()
        {
            Utilidades.MostrarWaitingForm();
            DataTable tabla = InicializarDataTable();
            try
            {
                // Excel copies rows separated by new lines and cells by tabs; a trailing empty
                // line holds no valid address and adds nothing.
                List<string> listadoFilas = new List<string>(Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
                foreach (string fila in listadoFilas)
                {
                    List<string> listaData = new List<string>(fila.Split(new[] { "\t" }, StringSplitOptions.None));
                    foreach (string trozoValue in listaData)
                    {
                        // Only the first cell of a line that parses as an address is taken, and
                        // the break skips the rest, so a line holding a name, an address and a
                        // second address yields one row; lines without an address are dropped.
                        if (IsValidEmail(trozoValue))
                        {
                            DataRow row = tabla.NewRow();
                            // The mail is stored lowercased and trimmed, while the company name
                            // comes from the raw cell value.
                            row["MAIL"] = trozoValue.ToLower().Trim();
                            row["NOMBRE_COMPANY"] = ObtenerNombreCompanyDemoFromEmail(trozoValue);

                            tabla.Rows.Add(row);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure are kept, because the table is bound after the
                // catch.
                MessageBox.Show("Ha ocurrido un error al cargar desde el portapapeles" + Environment.NewLine + Environment.NewLine + ex.StackTrace, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after the try, so the waiting form closes and partial results are bound even
            // when reading fails.
            Utilidades.CerrarWaitingForm();
            GridAlumnos.DataSource = tabla;
        }
        /// <summary>
        /// Para cargar un datatable con los datos de un fichero excel
        /// </summary>
        private void CargarDatatableFromExcel()
        {
            // With no path the method returns before the waiting form is shown, and the grid keeps
            // its current rows.
            if (TxtRutaExcel.Text.Length == 0) return;

            Utilidades.MostrarWaitingForm();
            DataTable tabla = InicializarDataTable();

            // A new Excel instance is started for every load; the finally block quits and releases
            // it whether or not reading succeeds.
            Application excel = new Application();
            Workbook evaluaciones_Excel = null;
            Worksheet worksheet = null;

            try
            {
                evaluaciones_Excel = excel.Workbooks.Open(TxtRutaExcel.Text);
                // Excel collections are 1-based, so index 1 is the first sheet.
                worksheet = (Worksheet)evaluaciones_Excel.Worksheets[1];
                Range range = worksheet.UsedRange;

                // Cells on a Range are relative to its top-left cell, so column 1 here is the
                // first used column, not necessarily column A; a header row that is not an address
                // is skipped by IsValidEmail.
                for (int i = 1; i <= range.Rows.Count; i++)
                {
                    // Blank cells give a null Value2, which Convert.ToString turns into an empty
                    // string that IsValidEmail rejects.
                    string trozoValue = Convert.ToString((range.Cells[i, 1] as Range).Value2);
                    if (IsValidEmail(trozoValue))
                    {
                        DataRow row = tabla.NewRow();
                        row["MAIL"] = trozoValue.ToLower().Trim();
                        row["NOMBRE_COMPANY"] = ObtenerNombreCompanyDemoFromEmail(trozoValue);

                        tabla.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ha ocurrido un error al cargar el excel." + Environment.NewLine + Environment.NewLine + ex.StackTrace, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Collecting twice lets the wrappers of the intermediate Range objects be
                // finalized before the explicit releases and Quit, so no references keep the Excel
                // process alive.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                if (worksheet != null) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(worksheet);
                if (evaluaciones_Excel != null)
                {
                    evaluaciones_Excel.Close(true, null, null);
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(evaluaciones_Excel);
                }
                excel.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel);
            }

            Utilidades.CerrarWaitingForm();
            GridAlumnos.DataSource = tabla;
        }
        /// <summary>
        /// Para inicializar un objeto de tipo datatable con las columnas del alumno
        /// </summary>
        /// <returns></returns>
        private DataTable InicializarDataTable()
        {
            // Both loaders start from this table, so a new column must be added here and in the
            // grid setup.
            DataTable table = new DataTable();
            table.Columns.Add("MAIL", typeof(string));
            table.Columns.Add("NOMBRE_COMPANY", typeof(string));

            return table;
        }
        /// <summary>
        /// Para determinar si un email es válido o no
        /// </summary>
        /// <param name="Email"></param>
        /// <returns></returns>
        private bool IsValidEmail(string Email)
        {
            try
            {
                // MailAddress throws on null, empty or malformed input; any exception is turned
                // into false.
                var addr = new MailAddress(Email);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Para obtener el nombre de la company demo
        /// </summary>
        /// <param name="Email"></param>
        /// <returns></returns>
        private string ObtenerNombreCompanyDemoFromEmail(string Email)
        {
            // Takes the part before the first '@' in upper case; a local part "abc" gives
            // "FORMACION_ABC".
            string nombreCompany = "FORMACION_{0}";
            string extraerEmail = Email.Split('@')[0].ToUpper();

            return string.Format(nombreCompany, extraerEmail);
        }
        /// <summary>
        /// Para obtener el nombre de usuario
        /// </summary>
        /// <param name="Email"></param>
        /// <returns></returns>
        private string ObtenerNombreUsuarioFromEmail(string Email)
        {
            return Email.Split('@')[0].ToUpper();
        }
        /// <summary>
        /// Para determinar si en el listado existe algún duplicado
        /// </summary>
        /// <returns></returns>
        private bool HayRegistrosDuplicados()
        {
            // With an empty grid the method returns false at once and leaves both lists untouched.
            if (gvAlumnos.RowCount == 0) return false;

            EmailsRepetidos.Clear();
            CompanysRepetidas.Clear();
            DataTable dt = GridAlumnos.DataSource as DataTable;

            List<string> uniqueEmails = new List<string>();
            List<string> uniqueCompanys = new List<string>();
            // Walks the bound table rather than the view, so rows hidden by the auto filter row
            // are still checked.
            foreach (DataRow row in dt.Rows)
            {
                string email = Convert.ToString(row["MAIL"]).ToLower();
                if (uniqueEmails.Contains(email)) EmailsRepetidos.Add(email);
                else uniqueEmails.Add(email);

                string company = Convert.ToString(row["NOMBRE_COMPANY"]).ToLower();
                if (uniqueCompanys.Contains(company)) CompanysRepetidas.Add(company);
                else uniqueCompanys.Add(company);
            }

            return EmailsRepetidos.Count > 0 || CompanysRepetidas.Count > 0;
        }
        /// <summary>
        /// Para controlar el evento DataSourceChanged del grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridAlumnos_DataSourceChanged(object sender, EventArgs e)
        {
            // The sort is wrapped in BeginSort/EndSort so the view re-sorts only once after each
            // new data source.
            gvAlumnos.BeginSort();
            gvAlumnos.ClearSorting();
            gvAlumnos.Columns["MAIL"].SortOrder = ColumnSortOrder.Ascending;
            gvAlumnos.EndSort();

            PnlMsgError.Visible = HayRegistrosDuplicados();
            // The text is reset because BtAceptar_Click may have replaced it with a name or length
            // message.
            LblMsgError.Text = "Se muestran en rojo los emails o companys repetidos. Deben ser distintos para poder crear las companys";
        }
        /// <summary>
        /// Para mostrar en rojo los emails o companys repetidos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAlumnos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Cell values are lowercased to match the lists, which hold lowercase strings.
            string email = Convert.ToString(view.GetRowCellValue(e.RowHandle, "MAIL")).ToLower();
            string company = Convert.ToString(view.GetRowCellValue(e.RowHandle, "NOMBRE_COMPANY")).ToLower();
            if (EmailsRepetidos.Contains(email)
                || CompanysRepetidas.Contains(company)
                || CompanysQueYaExisten.Contains(company))
            {
                // The foreground colour is worked out from this background so the text stays
                // readable.
                e.Appearance.BackColor = Color.FromArgb(211, 47, 47);
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
            }
            
        }
        /// <summary>
        /// Evento click para seleccionar un excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file can be chosen; a file Excel cannot open is reported by
            // CargarDatatableFromExcel's catch.
            OpenFileDialog open = new OpenFileDialog();
            DialogResult dr = open.ShowDialog();
            if (dr == DialogResult.OK
                && !string.IsNullOrEmpty(open.FileName))
            {
                TxtRutaExcel.Text = open.FileName;
                CargarDatatableFromExcel();
            }
            else
            {
                // Cancelling clears the path but leaves the rows already in the grid.
                TxtRutaExcel.Text = string.Empty;
            }
        }
        private void PnlDropExcel_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is loaded.
            string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (droppedFiles != null && droppedFiles.Length > 0)
            {
                TxtRutaExcel.Text = droppedFiles[0];
                CargarDatatableFromExcel();
            }
        }
        private void PnlDropExcel_DragOver(object sender, DragEventArgs e)
        {
            // Setting None for anything that is not a file list shows the no-drop cursor, and
            // DragDrop is not raised for such drags.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Para cancelar y cerrar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Para cargar las companys en base de datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Checks run in this order: empty grid, duplicates, names already in use, name length;
            // any failure stops before anything is written. With duplicates the panel shown by
            // DataSourceChanged stays on screen.
            if (gvAlumnos.RowCount == 0) return;
            if (HayRegistrosDuplicados()) return;
            PnlMsgError.Visible = false;

            // RefreshDataSource forces a repaint so gvAlumnos_RowCellStyle reads the freshly
            // filled CompanysQueYaExisten.
            if (ExisteAlgunaCompanyConElMismoNombre())
            {
                GridAlumnos.RefreshDataSource();
                LblMsgError.Text = "Se muestran en rojo las companys que no se pueden crear porque ya existe alguna con el mismo nombre";
                PnlMsgError.Visible = true;
                return;
            }

            // For names built by ObtenerNombreCompanyDemoFromEmail the prefix is 10 characters and
            // the local part has at least one, so only a local part longer than 53 characters
            // breaks the 3 to 63 range.
            if (ExisteAlgunaCompanyIncumpleLenght())
            {
                GridAlumnos.RefreshDataSource();
                LblMsgError.Text = Utilidades.Traducir("MElValorIntroducidoDebeTenerEntre3Y63CaracteresDeLongitud");
                PnlMsgError.Visible = true;
                return;
            }

            // The text starts at "0 / 0" and becomes "k / N" after row k of N.
            ProgressBarCompanys.Minimum = 0;
            ProgressBarCompanys.Maximum = gvAlumnos.RowCount;
            ProgressBarCompanys.Value = 0;
            ProgressBarCompanys.CustomText = string.Format("{0} / {1}", 0, 0);
            ProgressBarCompanys.Visible = true;
            ProgressBarCompanys.Refresh();

            // The loop runs on the UI thread, so the explicit Refresh calls are what repaint the
            // progress bar between rows.
            Utilidades.MostrarWaitingForm();

            // The template and the target server are loaded once and shared by every row of the
            // batch; cnn points at that server and is used for the user and permission calls.
            ConfigTemplate configTemplate = new ConsultaConfigTemplate().CargarFicha(3);
            Servidor servidorbbdd = new ConsultaServidor().CargarFicha(1091);

            SqlConnection cnn = new SqlConnection(Crypt.Decrypt(servidorbbdd.CAD_CONN, Globals.CryptPass));
            // Every new company gets these five modules, each expiring on the first of January
            // 2100.
            List<MODULO> listadoModulosAcceso = new List<MODULO>();
            listadoModulosAcceso.Add(MODULO.DIETARIO);
            listadoModulosAcceso.Add(MODULO.PMR);
            listadoModulosAcceso.Add(MODULO.GESTION);
            listadoModulosAcceso.Add(MODULO.CONFIGURACION);
            listadoModulosAcceso.Add(MODULO.PAQUETE_OPTIUROUTE);

            ConsultaAuth consultaAuth = new ConsultaAuth();
            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            ConsultaUsuario consultaUsuario = new ConsultaUsuario();
            // Iterates view row handles, so rows follow the MAIL sort and rows hidden by the auto
            // filter row are not created.
            for (int i = 0; i < gvAlumnos.RowCount; i++)
            {
                string email = Convert.ToString(gvAlumnos.GetRowCellValue(i, "MAIL"));
                string nombreCompanyDemo = Convert.ToString(gvAlumnos.GetRowCellValue(i, "NOMBRE_COMPANY"));

                Company company = new Company();
                // The id is the current highest plus one, queried again for each row, so each
                // insert has to be visible before the next iteration reads it.
                company.ID_COMPANY = consultaAuth.RecuperaIdFormacion() + 1;
                company.PAIS = "ESP";

                company.AUTH.ID_COMPANY = company.ID_COMPANY;
                company.AUTH.COD_EMP = nombreCompanyDemo;
                // AddMonths clamps to the last valid day, so a company created on the 31st can
                // expire on the 30th or at the end of February.
                company.AUTH.FECHA_EXP = DateTime.Today.AddMonths(6);
                company.AUTH.ID_SERVIDOR = servidorbbdd.ID;
                company.AUTH.PAIS = "ESP";
                company.AUTH.TIPO_EMPRESA = "FORMACION";

                company.AUTH.ID_SERVIDOR_ALMACENAMIENTO = 1;
                company.AUTH.ID_SERVIDOR_OV = 1;
                company.AUTH.NUMERO_FLOTA = 50;
                company.AUTH.NUMERO_CONDUCTORES_DRIVER = 0;
                company.AUTH.PRECIO_CONDUCTOR_DRIVER = 0.0M;
                company.AUTH.COD_CLIENTE_OBMERIX = 0;
                company.AUTH.APIKEY = string.Empty;

                // Display settings come from the template; only the scan compression is fixed
                // here.
                company.CONFIG.ID_COMPANY = company.ID_COMPANY;
                company.CONFIG.sAppVehiculosVisiblesDietario = configTemplate.sAppVehiculosVisiblesDietario;
                company.CONFIG.sAppURLGoogleMap = configTemplate.sAppURLGoogleMap;
                company.CONFIG.sAppLang = configTemplate.sAppLang;
                company.CONFIG.sAppDateFormat = configTemplate.sAppDateFormat;
                company.CONFIG.sAppHoraFormat = configTemplate.sAppHoraFormat;
                company.CONFIG.sAppPaisDefecto = configTemplate.sAppPaisDefecto;
                company.CONFIG.sCompresionEscaneo = "50";

                // When the insert returns false nothing else is created for that row, but the loop
                // goes on and the progress bar still advances.
                bool resp = company.Insert(false, true, 10001);
                if (resp)
                {
                    DataTable servidorAlmacenamiento = consultaAuth.RecuperaServidorAlmacenamiento(company.ID_COMPANY);
                    // Reads the first returned row; only AZURE storage gets a container, other
                    // types skip this step.
                    if (servidorAlmacenamiento.Rows[0]["TIPO"].ToString() == "AZURE")
                    {
                        resp = GestionArchivos.CrearContenedor(company.ID_COMPANY, servidorAlmacenamiento.Rows[0]["CAD_CONN"].ToString());
                        if (!resp)
                        {
                            MessageBox.Show("Error al crear el contenedor de Azure." + Environment.NewLine + nombreCompanyDemo);
                            // Stops the whole batch: the company just inserted stays without a
                            // container, and later rows are not processed.
                            break;
                        }
                    }

                    // An existing access row is deleted before inserting, so repeating the step
                    // leaves one row per module.
                    foreach (MODULO modulo in listadoModulosAcceso)
                    {
                        ModulosAcceso modAcceso = new ModulosAcceso();
                        modAcceso.ID_COMPANY = company.ID_COMPANY;
                        modAcceso.ID_MODULO = (int) modulo;
                        modAcceso.FECHA_EXPIRACION = new DateTime(2100, 1, 1);

                        if (consultaModulosAcceso.Existe(modAcceso.ID_MODULO, modAcceso.ID_COMPANY))
                        {
                            modAcceso.Delete();
                        }

                        modAcceso.Insert();
                    }

                    // Every company gets a user with the same name and description; only MAIL
                    // differs, taken from the grid row.
                    Usuario usuario = new Usuario();
                    usuario.COD_USUARIO = consultaUsuario.RecuperaId(company.ID_COMPANY, cnn) + 1;
                    usuario.COD_USUARIO = 999998;
                    usuario.USUARIO = "FORMACION_DEMO";
                    usuario.CONTRA = "<PASSWORD>";
                    usuario.NOMBRE = "FORMACION_DEMO";
                    usuario.DESCRIPCION = "FORMACION_DEMO";
                    usuario.TIPO = "S";
                    usuario.ALERTAS = "S";

                    usuario.MAIL = email;
                    usuario.ANULAR_FACTURA = "S";
                    usuario.Insert(company.ID_COMPANY, cnn);

                    UsuarioPermiso permiso = new UsuarioPermiso();
                    permiso.COD_USUARIO = usuario.COD_USUARIO;
                    // Permissions are granted to the code the user was inserted with, on the same
                    // connection.
                    permiso.AsignarTodosLosPermisos(company.ID_COMPANY, cnn);
                }

                // Updated whether or not the row succeeded, so the bar counts processed rows, not
                // created companies.
                ProgressBarCompanys.CustomText = string.Format("{0} / {1}", i + 1, gvAlumnos.RowCount);
                ProgressBarCompanys.Value = i + 1;
                ProgressBarCompanys.Refresh();
            }

            Utilidades.CerrarWaitingForm();
            ProgressBarCompanys.Visible = false;
        }
        /// <summary>
        /// Para determinar si alguna company ya existe con el mismo nombre
        /// </summary>
        /// <returns></returns>
        private bool ExisteAlgunaCompanyConElMismoNombre()
        {
            // Clears the list first so names flagged by an earlier run do not stay red.
            CompanysQueYaExisten.Clear();

            ConsultaAuth consultaAuth = new ConsultaAuth();
            DataTable dataTableListadoAuth = consultaAuth.ConsultaGrid();
            DataTable dataTableListadoCompanysFormacion = GridAlumnos.DataSource as DataTable;
            foreach (DataRow row in dataTableListadoCompanysFormacion.Rows)
            {
                string NombreCompanyFormacion = Convert.ToString(row["NOMBRE_COMPANY"]).ToLower();
                // Compares case-insensitively against every existing company's COD_EMP, loaded in
                // full on each call.
                if (dataTableListadoAuth.AsEnumerable().Any(authRow => NombreCompanyFormacion == authRow.Field<string>("COD_EMP").ToLower()))
                    CompanysQueYaExisten.Add(NombreCompanyFormacion);
            }
            
            bool ExisteAlgunaCompany = CompanysQueYaExisten.Count > 0;

            
            return ExisteAlgunaCompany;
        }
        /// <summary>
        /// Para determinar si alguna company incumple el lenght
        /// </summary>
        /// <returns></returns>
        private bool ExisteAlgunaCompanyIncumpleLenght()
        {
            // Reuses CompanysQueYaExisten; when reached from BtAceptar_Click the previous check
            // left it empty, so the red rows then mark only names of the wrong length.
            CompanysQueYaExisten.Clear();

            ConsultaAuth consultaAuth = new ConsultaAuth();
            DataTable dataTableListadoAuth = consultaAuth.ConsultaGrid();
            DataTable dataTableListadoCompanysFormacion = GridAlumnos.DataSource as DataTable;
            foreach (DataRow row in dataTableListadoCompanysFormacion.Rows)
            {
                string NombreCompanyFormacion = Convert.ToString(row["NOMBRE_COMPANY"]).ToLower();
                // Length is measured on the lowercased name, which has the same length as the
                // stored one.
                if (NombreCompanyFormacion.Length < 3 
                    || NombreCompanyFormacion.Length > 63)
                    CompanysQueYaExisten.Add(NombreCompanyFormacion);
            }
            
            bool ExisteAlgunaCompany = CompanysQueYaExisten.Count > 0;
            
            return ExisteAlgunaCompany;
        }
        /// <summary>
        /// Para cargar las companys para dar de baja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Formacion_CrearCompanyMasivo_Load(object sender, EventArgs e)
        {
            // The removal list is loaded once when the form opens and again after each removal
            // run.
            CargarDatosBajaCompany();
        }
        /// <summary>
        /// Para cargar las companys para dar de baja
        /// </summary>
        private void CargarDatosBajaCompany()
        {
            DataTable dataTable = new ConsultaAuth().ConsultaGridFormacion();
            dataTable.Columns.Add("SELECCIONADO", typeof(int));
            // Every listed company starts checked, since BtBajaCompany_Click removes rows whose
            // SELECCIONADO equals 1.
            foreach (DataRow row in dataTable.Rows) row["SELECCIONADO"] = 1;
            GridBajaAlumnos.DataSource = dataTable;
        }
        /// <summary>
        /// Para dar de baja la company
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtBajaCompany_Click(object sender, EventArgs e)
        {
            // The maximum is the total row count, not the checked count, so the bar jumps by row
            // position: with 10 rows and rows 2 and 7 checked it shows "3 / 10" and then "8 / 10".
            ProgressBarBaja.Minimum = 0;
            ProgressBarBaja.Maximum = gvBajaAlumnos.RowCount;
            ProgressBarBaja.Value = 0;
            ProgressBarBaja.CustomText = string.Format("{0} / {1}", 0, 0);
            ProgressBarBaja.Visible = true;
            ProgressBarBaja.Refresh();

            Utilidades.MostrarWaitingForm();
            
            // Uses view row handles, so rows hidden by the auto filter row are skipped even when
            // checked.
            for (int i = 0; i < gvBajaAlumnos.RowCount; i++)
            {
                bool isSelected = Convert.ToInt32(gvBajaAlumnos.GetRowCellValue(i, "SELECCIONADO")) == 1;
                if (isSelected)
                {
                    int idCompanyFormacion = Convert.ToInt32(gvBajaAlumnos.GetRowCellValue(i, "ID_COMPANY"));

                    ConsultaAuth consultaAuth = new ConsultaAuth();
                    // The storage server is looked up before the company is deleted, and only
                    // AZURE storage has a container removed.
                    DataTable servidorAlmacenamiento = consultaAuth.RecuperaServidorAlmacenamiento(idCompanyFormacion);
                    if (servidorAlmacenamiento.Rows[0]["TIPO"].ToString() == "AZURE")
                    {
                        bool resp = GestionArchivos.EliminarContenedor(idCompanyFormacion, servidorAlmacenamiento.Rows[0]["CAD_CONN"].ToString());
                        if (!resp)
                        {
                            MessageBox.Show("Error al eliminar el contenedor: " + idCompanyFormacion.ToString());
                            // Stops the removal at once. Companies already removed stay removed, and this
                            // and every later selected company are kept.
                            break;
                        }
                    }
                    
                    Company company = new Company();
                    company.ID_COMPANY = idCompanyFormacion;
                    // Only the id is set; it is the sole value the delete is given.
                    company.Delete();

                    ProgressBarBaja.CustomText = string.Format("{0} / {1}", i + 1, gvBajaAlumnos.RowCount);
                    ProgressBarBaja.Value = i + 1;
                    ProgressBarBaja.Refresh();
                }
            }

            Utilidades.CerrarWaitingForm();
            // Reloading rebuilds the list from the database with every remaining company checked
            // again.
            CargarDatosBajaCompany();
            ProgressBarBaja.Visible = false;
        }
    }
}
