/*
 * Imports discretionary-service assignments from a semicolon-separated CSV with no header row,
 * where each line holds a service code, a driver code and a vehicle code in that column order.
 * Picking a file runs CargarDatos, which rejects empty or non-integer values and repeated service
 * codes, resolves each code to its description, plate and driver name, and binds the result to the
 * grid. Rows with any name left unresolved set errorDt and are painted red. The import button
 * starts a BackgroundWorker whose DoWork loads each service, sets its vehicle and first driver and
 * saves it under the transaction held in trans. RunWorkerCompleted then commits it, or rolls it
 * back on error or cancellation.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Integraciones.Logisplan
{
    public class Frm_ImportarAsignacion : XtraForm
    {
        /// <summary>
        /// Each member's numeric value is the CSV column it reads: Discrecional is 0, Conductor is
        /// 1 and Vehículo is 2. Reordering the members changes which column each code is taken
        /// from.
        /// </summary>
        private enum Tipo
        {
            Discrecional, Conductor, Vehículo
        }

        private BackgroundWorker bw;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private PictureEdit logoLogisplan;
        private SimpleButton BtImportar;
        private SimpleButton BtBuscarFichero;
        private LabelControl labelControl7;
        public Uc_TextBox TxtRutaFichero;
        private SimpleButton BtCancelarBW;
        private Uc_LabelProgressBar LPBProgreso;

        /// <summary>
        /// Opened in Bw_DoWork on the worker thread and closed in Bw_RunWorkerCompleted, so it has
        /// to survive between the two handlers.
        /// </summary>
        private SqlTransaction trans = null;
        /// <summary>
        /// Set by CargarDatos when any row has a missing description, plate or driver name, and
        /// checked by BtImportar_Click to block the import.
        /// </summary>
        private bool errorDt = false;
        /// <summary>
        /// When false, no transaction is opened, and the completion handler only tells the user to
        /// rerun the process instead of rolling back.
        /// </summary>
        private readonly bool usarTransaccion = true;

        private IContainer components = null;

        public Frm_ImportarAsignacion()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            Utilidades.AbrirFormAjustadoAPantalla(this, (double)51 / 100, 0.8);

            Utilidades.BloquearTxt(TxtRutaFichero);
            AnadirColumnas();

            LPBProgreso.MinValue = 0;

            // Progress reporting and cancellation must be enabled here, or the ReportProgress and
            // CancelAsync calls made later would throw.
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            bw.ProgressChanged += new ProgressChangedEventHandler(Bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
        }

        /// <summary>
        /// Column field names must match those created in CargarDatos, since the grid binds by
        /// name.
        /// </summary>
        private void AnadirColumnas()
        {
            int cnt = 0;
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodDiscre"), cnt++, 100);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDiscrecional"), cnt++, 300);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tCodVehiculo"), cnt++, 80);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), cnt++, 150);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), cnt++, 80);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), cnt++, 200);

            // Subscribed once here, so every redraw of a cell re-checks its row.
            gvServicios.CustomDrawCell += GvServicios_CustomDrawCell;
        }

        private void GvServicios_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            // Saltarse la fila del filtro
            if (view.IsFilterRow(e.RowHandle))
                return;

            string discrec = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "DESCRIPCION"));
            string matricula = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "MATRICULA"));
            string conductor = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "CONDUCTOR"));

            // The row is red if any of description, plate or driver name is empty. This is the
            // same test CargarDatos uses to set errorDt, so red rows and a blocked import go
            // together.
            if (!(!string.IsNullOrEmpty(discrec) && !string.IsNullOrEmpty(matricula)) || string.IsNullOrEmpty(conductor))
            {
                Color background = Color.FromArgb(231, 76, 60);
                e.Appearance.BackColor = background;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(background);
            }
        }

        private void BtBuscarFichero_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "CSV (*.csv)|*.csv";

            // Cancelling the dialog leaves the current path and grid untouched. On OK the file is
            // loaded at once.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = openFileDialog.FileName;
                TxtRutaFichero.Text = filePath;

                CargarDatos(filePath);
            }
        }

        /// <summary>
        /// Two passes over the CSV. The first validates every row before any lookup, so one bad
        /// value rejects the whole file. The second builds the grid table from codes that are now
        /// known to be integers.
        /// </summary>
        private void CargarDatos(string pathCSV)
        {
            Utilidades.MostrarWaitingForm();

            // Reset per load so a flag from a previous file does not block the new one.
            errorDt = false;

            try
            {
                // headers is false, so the first line of the file is treated as data, not as
                // column names.
                DataTable dt = Utilidades.CSVToDataTable(System.IO.File.ReadAllText(pathCSV), delimiter: ';', headers: false);

                // Vehicles and drivers are loaded once, with an empty filter, and each row then
                // looks its code up locally with DataTable.Select.
                DataTable dtVehiculos = new ConsultaVehiculo().ConsultaGrid(new Dictionary<string, object>());
                DataTable dtConductores = new ConsultaConductor().ConsultaGrid(new Dictionary<string, object>());

                // Holds the service codes seen so far. Its Count also gives the line number in
                // error messages: when the third line fails, two codes are stored, so "Línea 3" is
                // shown.
                HashSet<string> uniqueValues = new HashSet<string>();

                // Comprobar que son enteros y que no hay valores duplicados
                foreach (DataRow row in dt.Rows)
                {
                    foreach (Tipo item in Enum.GetValues(typeof(Tipo)))
                    {
                        // The column index comes from the enum value, so only the first three CSV
                        // columns are read.
                        string value = Convert.ToString(row[(int)item] ?? string.Empty);
                        string enumName = Enum.GetName(typeof(Tipo), item).ToLower();

                        if (string.IsNullOrEmpty(value))
                            throw new Exception($"Error en el fichero CSV      Línea {uniqueValues.Count + 1}, columna '{enumName}'{Environment.NewLine}El valor está vacío. " +
                                                "Por favor, revise el fichero antes de importar los datos.");

                        if (!int.TryParse(value, out int nVal))
                            throw new Exception($"Error en el fichero CSV      Línea {uniqueValues.Count + 1}, columna '{enumName}'{Environment.NewLine}El valor no es un número entero válido. " +
                                                "Por favor, revise el fichero antes de importar los datos.");
                    }

                    // Duplicates are checked only on the service code in column 0; repeated
                    // vehicle or driver codes are allowed.
                    string colValue = Convert.ToString(row[0]);
                    if (!uniqueValues.Add(colValue))
                        throw new Exception($"Error en el fichero CSV        Línea {uniqueValues.Count + 1}{Environment.NewLine}El código discrecional '{colValue}' ya ha sido añadido anteriormente. " +
                                            "Por favor, revise los duplicados antes de importar los datos.");
                }

                // All validated service codes are passed in one call, so descriptions are fetched
                // together rather than once per row.
                List<ServicioDiscrecional> discrecs = new ConsultaServicioDiscrecional().ListaDiscrecionales(Utilidades.ConcatenateStrings(new List<string>(uniqueValues)));

                DataTable dtFinal = new DataTable();
                dtFinal.Columns.Add("COD_SERV_DISCRE", typeof(int));
                dtFinal.Columns.Add("DESCRIPCION", typeof(string));
                dtFinal.Columns.Add("COD_VEHICULO", typeof(int));
                dtFinal.Columns.Add("MATRICULA", typeof(string));
                dtFinal.Columns.Add("COD_CONDUCTOR", typeof(int));
                dtFinal.Columns.Add("CONDUCTOR", typeof(string));

                foreach (DataRow row in dt.Rows)
                {
                    Dictionary<Tipo, int> data = new Dictionary<Tipo, int>();
                    // Convert.ToInt32 cannot fail here because the first pass already checked
                    // every value with int.TryParse.
                    foreach (Tipo item in Enum.GetValues(typeof(Tipo))) data[item] = Convert.ToInt32(row.Field<string>((int)item));

                    int codServDiscre = data[Tipo.Discrecional];
                    int codVehiculo = data[Tipo.Vehículo];
                    int codConductor = data[Tipo.Conductor];

                    // A code with no matching service leaves the description null, which later
                    // marks the row as an error.
                    string discrecDesc = discrecs.Where(x => x.COD_SERV_DISCRE == codServDiscre)?.FirstOrDefault()?.DESCRIPCION;

                    // The code is an int, so building the filter string from it yields a plain
                    // numeric comparison. An unknown vehicle gives an empty plate.
                    DataRow[] arrayVehiculos = dtVehiculos.Select($"COD_VEHICULO = {codVehiculo}");
                    string matricula = arrayVehiculos.Length > 0 ? Convert.ToString(arrayVehiculos[0]["MATRICULA"]) : string.Empty;

                    DataRow[] arrayConductores = dtConductores.Select($"COD_CONDUCTOR = {codConductor}");
                    string conductorNombre = arrayConductores.Length > 0 ? Convert.ToString(arrayConductores[0]["NOMBRE"]) : string.Empty;

                    // Rows with missing data are still added so the user can see them in red; only
                    // the import is blocked.
                    if (!(!string.IsNullOrEmpty(discrecDesc) && !string.IsNullOrEmpty(matricula)) || string.IsNullOrEmpty(conductorNombre))
                        errorDt = true;

                    DataRow newRow = dtFinal.NewRow();
                    newRow["COD_SERV_DISCRE"] = codServDiscre;
                    newRow["DESCRIPCION"] = discrecDesc;
                    newRow["COD_VEHICULO"] = codVehiculo;
                    newRow["MATRICULA"] = matricula;
                    newRow["COD_CONDUCTOR"] = codConductor;
                    newRow["CONDUCTOR"] = conductorNombre;
                    dtFinal.Rows.Add(newRow);
                }

                // The column order of dtFinal matters: Bw_DoWork reads the codes by position 0, 2
                // and 4.
                GridServicios.DataSource = dtFinal;
            }
            catch (Exception ex)
            {
                // Any failure, from reading the file to a validation exception, clears the path
                // and grid, so a later import stops at the no-data check.
                Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlTratarElArchivo") + ":" + Environment.NewLine + Environment.NewLine + ex.Message, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                TxtRutaFichero.Text = string.Empty;
                GridServicios.DataSource = null;
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Checks run in order: worker already busy, form validation, rows with errors, then an
        /// empty grid; only if all pass does the worker start.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy) return;

            // The path box is locked, so it is left out of form validation.
            List<string> excluidos = new List<string>
            {
                Convert.ToString(TxtRutaFichero.Name)
            };
            if (!ValidarFormularios.ValidarForm(this, excluidos.ToArray()))
                return;

            if (errorDt)
            {
                Uc_MessageBox.Alert("tError", "MErrorEnLaTablaSiDeseaContinuarConImportacionSolucioneLosErroresEnCSV", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            DataTable dt = GridServicios.DataSource as DataTable;
            if (dt == null || dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDatosParaImportar", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            // The bar's maximum is the row count. Bw_ProgressChanged then sets the bar's value to
            // each row index the worker reports.
            LPBProgreso.MaxValue = dt.Rows.Count;
            LPBProgreso.Value = 0;
            LPBProgreso.Visible = true;
            BtCancelarBW.Visible = true;
            bw.RunWorkerAsync();
        }

        #region Eventos BW

        /// <summary>
        /// Runs on the worker thread. Every service is loaded and updated with the same trans, so
        /// all changes belong to one transaction.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = GridServicios.DataSource as DataTable;

            if (usarTransaccion)
                trans = InterfaceSQL.AbrirTransaccion();

            int counter = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Cancellation is checked only before each row, so a row already being updated
                // finishes first.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Positions 0, 2 and 4 are the service, vehicle and driver code columns of the
                // table built in CargarDatos.
                int codServDiscre = Convert.ToInt32(row[0]);
                int codVehiculo = Convert.ToInt32(row[2]);
                int codConductor = Convert.ToInt32(row[4]);

                ConsultaServicioDiscrecional cv = new ConsultaServicioDiscrecional();
                // The transaction is set on the query object before loading and on the loaded
                // entity before updating, so the read and the write share it.
                cv.TRANS = trans;

                ServicioDiscrecional ins = cv.CargarFicha(codServDiscre, Globals.SerieFact_Activa);
                ins.TRANS = trans;

                ins.COD_VEHICULO = codVehiculo;
                ins.COD_CONDUCTOR_1 = codConductor;

                // A return of -1 is treated as failure and ends the loop.
                int retorno = ins.Update();

                if (retorno == -1)
                {
                    // Lanza una excepción para que BW corra RunWorkerCompleted
                    throw new Exception($"Ha habido un error con el discrecional '{codServDiscre}'");
                }

                // The row index goes in UserState; the percentage argument is unused. With three
                // rows the values reported are 0, 1 and 2.
                bw.ReportProgress(0, counter);
                counter++;
            }
        }

        /// <summary>
        /// Runs back on the UI thread. An error is checked before cancellation, so a failure during
        /// a cancelled run is reported as an error.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LPBProgreso.Visible = false;
            BtCancelarBW.Visible = false;

            if (e.Error != null)
            {
                if (usarTransaccion)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlActualizar") + ": " + e.Error.Message + ".", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                    Uc_MessageBox.Alert("tError", e.Error.Message + ". Deberá ejecutar otra vez el proceso para terminar con todas las asignaciones.", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                if (usarTransaccion)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tAtencion", "MProcesoCanceladoPorElUsuario", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Warning);
                }
                else
                    Uc_MessageBox.Alert("tError", "El usuario ha cancelado el proceso. Las asignaciones pueden no haberse completado. Deberá ejecutar otra vez el proceso para terminar con todas las asignaciones.", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Only a run that neither failed nor was cancelled commits, and the form closes
                // afterwards.
                if (usarTransaccion) InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MCambiosAplicadosCorrectamente", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Reads the row index from UserState rather than ProgressPercentage.
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            LPBProgreso.Value = Convert.ToInt32(e.UserState);
        }

        /// <summary>
        /// CancelAsync only raises CancellationPending; the worker stops at its next row check.
        /// </summary>
        private void BtCancelarBW_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy) bw.CancelAsync();
        }

        /// <summary>
        /// While the worker runs, closing is refused and cancellation is requested instead, so the
        /// user has to close the form again once the worker has stopped.
        /// </summary>
        private void Frm_ImportarAsignacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bw.IsBusy)
                this.Close();
            else
            {
                bw.CancelAsync();
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only grid with an auto-filter row (hence the filter-row check
        /// when drawing cells), a locked path box, and a progress bar and cancel button that start
        /// hidden until an import runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_ImportarAsignacion));
            GridServicios = new DevExpress.XtraGrid.GridControl();
            gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            logoLogisplan = new PictureEdit();
            BtImportar = new SimpleButton();
            BtBuscarFichero = new SimpleButton();
            labelControl7 = new LabelControl();
            TxtRutaFichero = new Uc_TextBox();
            BtCancelarBW = new SimpleButton();
            LPBProgreso = new Uc_LabelProgressBar();
            ((ISupportInitialize)GridServicios).BeginInit();
            ((ISupportInitialize)gvServicios).BeginInit();
            ((ISupportInitialize)repositoryItemImageEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize)logoLogisplan.Properties).BeginInit();
            ((ISupportInitialize)TxtRutaFichero.Properties).BeginInit();
            SuspendLayout();
            //
            // GridServicios
            //
            GridServicios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridServicios.Location = new Point(12, 53);
            GridServicios.MainView = gvServicios;
            GridServicios.Name = "GridServicios";
            GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit1, repositoryItemPictureEdit1 });
            GridServicios.Size = new Size(916, 484);
            GridServicios.TabIndex = 4;
            GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvServicios });
            //
            // gvServicios
            //
            gvServicios.Appearance.FocusedRow.ForeColor = Color.Black;
            gvServicios.Appearance.FocusedRow.Options.UseForeColor = true;
            gvServicios.Appearance.SelectedRow.ForeColor = Color.Black;
            gvServicios.Appearance.SelectedRow.Options.UseForeColor = true;
            gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvServicios.GridControl = GridServicios;
            gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvServicios.Name = "gvServicios";
            gvServicios.OptionsBehavior.Editable = false;
            gvServicios.OptionsCustomization.AllowGroup = false;
            gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvServicios.OptionsView.ColumnAutoWidth = false;
            gvServicios.OptionsView.ShowAutoFilterRow = true;
            gvServicios.OptionsView.ShowGroupPanel = false;
            gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            //
            // repositoryItemImageEdit1
            //
            repositoryItemImageEdit1.AutoHeight = false;
            repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            //
            // repositoryItemPictureEdit1
            //
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            //
            // logoLogisplan
            //
            logoLogisplan.EditValue = resources.GetObject("logoLogisplan.EditValue");
            logoLogisplan.Location = new Point(12, 12);
            logoLogisplan.Name = "logoLogisplan";
            logoLogisplan.Properties.Appearance.BackColor = Color.Transparent;
            logoLogisplan.Properties.Appearance.Options.UseBackColor = true;
            logoLogisplan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            logoLogisplan.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            logoLogisplan.Size = new Size(35, 35);
            logoLogisplan.TabIndex = 0;
            //
            // BtImportar
            //
            BtImportar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtImportar.Appearance.BackColor = Color.FromArgb(0, 114, 198);
            BtImportar.Appearance.ForeColor = Color.White;
            BtImportar.Appearance.Options.UseBackColor = true;
            BtImportar.Appearance.Options.UseForeColor = true;
            BtImportar.ImageOptions.Image = (Image)resources.GetObject("BtImportar.ImageOptions.Image");
            BtImportar.Location = new Point(808, 562);
            BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtImportar.Name = "BtImportar";
            BtImportar.Size = new Size(120, 24);
            BtImportar.TabIndex = 5;
            BtImportar.Tag = "tImportar";
            BtImportar.Text = "tImportar";
            BtImportar.Click += new EventHandler(BtImportar_Click);
            //
            // BtBuscarFichero
            //
            BtBuscarFichero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtBuscarFichero.Appearance.BackColor = Color.Transparent;
            BtBuscarFichero.Appearance.Options.UseBackColor = true;
            BtBuscarFichero.ImageOptions.Image = (Image)resources.GetObject("BtBuscarFichero.ImageOptions.Image");
            BtBuscarFichero.ImageOptions.Location = ImageLocation.MiddleCenter;
            BtBuscarFichero.Location = new Point(908, 19);
            BtBuscarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarFichero.Name = "BtBuscarFichero";
            BtBuscarFichero.Size = new Size(20, 20);
            BtBuscarFichero.TabIndex = 3;
            BtBuscarFichero.Text = "simpleButton1";
            BtBuscarFichero.Click += new EventHandler(BtBuscarFichero_Click);
            //
            // labelControl7
            //
            labelControl7.Location = new Point(56, 23);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(89, 13);
            labelControl7.TabIndex = 1;
            labelControl7.Tag = "tSeleccionaFichero";
            labelControl7.Text = "tSeleccionaFichero";
            //
            // TxtRutaFichero
            //
            TxtRutaFichero.Activar = true;
            TxtRutaFichero.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtRutaFichero.EnterMoveNextControl = true;
            TxtRutaFichero.Location = new Point(159, 19);
            TxtRutaFichero.Name = "TxtRutaFichero";
            TxtRutaFichero.Properties.Appearance.BackColor = Color.White;
            TxtRutaFichero.Properties.Appearance.Options.UseBackColor = true;
            TxtRutaFichero.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtRutaFichero.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtRutaFichero.Size = new Size(743, 20);
            TxtRutaFichero.TabIndex = 2;
            //
            // BtCancelarBW
            //
            BtCancelarBW.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtCancelarBW.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            BtCancelarBW.Appearance.ForeColor = Color.White;
            BtCancelarBW.Appearance.Options.UseBackColor = true;
            BtCancelarBW.Appearance.Options.UseForeColor = true;
            BtCancelarBW.ImageOptions.Image = (Image)resources.GetObject("BtCancelarBW.ImageOptions.Image");
            BtCancelarBW.Location = new Point(692, 562);
            BtCancelarBW.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelarBW.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelarBW.Margin = new Padding(1);
            BtCancelarBW.Name = "BtCancelarBW";
            BtCancelarBW.Size = new Size(100, 24);
            BtCancelarBW.TabIndex = 7;
            BtCancelarBW.Tag = "tCancelar";
            BtCancelarBW.Text = "tCancelar";
            BtCancelarBW.Visible = false;
            BtCancelarBW.Click += new EventHandler(BtCancelarBW_Click);
            //
            // LPBProgreso
            //
            LPBProgreso.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LPBProgreso.Location = new Point(12, 562);
            LPBProgreso.MaxValue = 0;
            LPBProgreso.MinValue = 0;
            LPBProgreso.MostrarProgresoComoProcentaje = false;
            LPBProgreso.Name = "LPBProgreso";
            LPBProgreso.Size = new Size(676, 23);
            LPBProgreso.TabIndex = 6;
            LPBProgreso.Value = 0;
            LPBProgreso.Visible = false;
            //
            // Frm_ImportarAsignacion
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(940, 598);
            Controls.Add(LPBProgreso);
            Controls.Add(BtCancelarBW);
            Controls.Add(BtBuscarFichero);
            Controls.Add(labelControl7);
            Controls.Add(TxtRutaFichero);
            Controls.Add(BtImportar);
            Controls.Add(logoLogisplan);
            Controls.Add(GridServicios);
            Name = "Frm_ImportarAsignacion";
            Tag = "tImportarAsignacion";
            Text = "tImportarAsignacion";
            FormClosing += new FormClosingEventHandler(Frm_ImportarAsignacion_FormClosing);
            ((ISupportInitialize)GridServicios).EndInit();
            ((ISupportInitialize)gvServicios).EndInit();
            ((ISupportInitialize)repositoryItemImageEdit1).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize)logoLogisplan.Properties).EndInit();
            ((ISupportInitialize)TxtRutaFichero.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
