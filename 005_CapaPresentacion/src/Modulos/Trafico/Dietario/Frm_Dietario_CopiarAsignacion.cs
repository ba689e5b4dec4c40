/*
 * Copies the driver, vehicle and timing assignment of chosen reiteration services from a template
 * day onto the matching services of the day the form was opened for. The grid lists the template
 * day's services and is rebuilt by CargarDatos whenever the template date, base or route/regular
 * boxes change; the user ticks rows in SELECCIONADO. BtAceptar_Click loads both days' services and
 * the ticked codes into fields, then starts a BackgroundWorker whose DoWork updates records inside
 * one SQL transaction held in trans. Bw_RunWorkerCompleted then commits or rolls back that
 * transaction on the UI thread and reloads the grid.
 */
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{

    public partial class Frm_Dietario_CopiarAsignacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true when every copy run ends, whether it succeeded, failed or was cancelled, so
        /// the caller can tell that the day may have changed.
        /// </summary>
        public bool RecargarDietario = false;
        /// <summary>
        /// Target day, whose services receive the assignments; TxtFechaDietarioCopiar holds the
        /// template day they are copied from.
        /// </summary>
        private DateTime diaDietario;
        private System.ComponentModel.BackgroundWorker bw;
        /// <summary>
        /// Opened in Bw_DoWork and committed or rolled back in Bw_RunWorkerCompleted, so one run's
        /// transaction is shared by the worker thread and the UI thread.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction trans;
        /// <summary>
        /// Guard that lets gvRutas_ColumnFilterChanged uncheck ChkTodos without
        /// ChkTodos_CheckedChanged rewriting the grid.
        /// </summary>
        private bool actualizarCheckTodos = true;
        /// <summary>
        /// COD_SERV values of the ticked rows, filled before the worker starts; Bw_DoWork only
        /// checks that the list is not empty.
        /// </summary>
        private List<int> CodigosReitera = new List<int>();
        /// <summary>
        /// CODIGO values of the ticked rows; a target-day reiteration is updated only if its CODIGO
        /// is in this list.
        /// </summary>
        private List<int> CodigosRuta = new List<int>();
        /// <summary>
        /// Target day's discretionary and reiteration services merged into one table; Bw_DoWork
        /// walks its REITERACION rows.
        /// </summary>
        private DataTable ServiciosDiaDietario;
        /// <summary>
        /// Same merge for the template day, searched by CODIGO to find the assignment to copy.
        /// </summary>
        private DataTable ServiciosPlantilla;

        public Frm_Dietario_CopiarAsignacion(DateTime diaDietario)
        {
            InitializeComponent();
            // Translation, focus styling and the date mask run after InitializeComponent because
            // they act on the controls it creates.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaDietarioCopiar);
            this.diaDietario = diaDietario;

            // En el caso de que no tenga acceso no se verá el filtro de bases.
            PnlBase.Visible = new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO, Capa_Negocio.Globals.ID_COMPANY);

            // cargarmos el combo de bases.
            Utilidades.CargarComboBase(CmbBase, ImgColumnas);

            // Columns are built before any data is bound; the first load happens later, from the
            // Shown handler.
            AnadirColumnas();
            LPBProgress.MinValue = 0;
            // DoWork runs on a pool thread while ProgressChanged and RunWorkerCompleted are raised
            // on the UI thread, which is why control updates and the commit live in those two
            // handlers.
            bw = new System.ComponentModel.BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += Bw_DoWork;
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
        }  // Frm_Dietario_CopiarAsignacion

        private void Frm_Dietario_CopiarAsignacion_Shown(object sender, EventArgs e)
        {
            // Assigning the date raises DateTimeChanged, which calls CargarDatos, so this is where
            // the grid is first filled.
            TxtFechaDietarioCopiar.DateTime = diaDietario;
        } // Frm_Dietario_CopiarAsignacion_Shown
        
        private void AnadirColumnas()
        {
            // orden increments after each call, so columns take positions 0, 1, 2 and so on in the
            // order they are added.
            int orden = 0;
            // The two code columns have width 0; AbrirServicio reads COD_SERV and the IMG_TIPO
            // image reads COD_SERV_RUTA_LINEA_REGULAR.
            Utilidades.AnadirColumna(gvRutas, "COD_SERV", string.Empty, orden++, 0, false);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA_LINEA_REGULAR", string.Empty, orden++, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, orden++, 20);

            // The _VIS fields are DateTime copies of the hour columns, added and filled in
            // CargarDatos.
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_PRESENTACION_VIS", Utilidades.Traducir("tHPresentacion"), orden++, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA_VIS", Utilidades.Traducir("tHLlegada"), orden++, 50);
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_TIPO", Utilidades.Traducir("tTipo"), orden++, 20);
            Utilidades.AnadirColumna(gvRutas, "CODIGO", Utilidades.Traducir("tCodigo"), orden++, 50);
            Utilidades.AnadirColumna(gvRutas, "REFERENCIA", Utilidades.Traducir("tReferencia"), orden++, 100);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 350);
            Utilidades.AnadirColumna(gvRutas, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), orden++, 50);
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_VEHICULO", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), orden++, 50);
            Utilidades.AnadirColumna(gvRutas, "MATRICULA", Utilidades.Traducir("tMatricula"), orden++, 100);
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_CONDUCTOR", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), orden++, 50);
            Utilidades.AnadirColumna(gvRutas, "CONDUCTOR", Utilidades.Traducir("tNombre"), orden++, 200);
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_CLIENTE", Utilidades.Traducir("tLiteralVacio"), orden++, 20);
            Utilidades.AnadirColumna(gvRutas, "NOMBRE", Utilidades.Traducir("tCliente"), orden++, 250);
            Utilidades.AnadirColumnaBoton(GridRutas, gvRutas, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), orden++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            // Only the tick box and the open button are passed as editable columns.
            List<string> ColumnasEditables = new List<string>()
            {
                "SELECCIONADO",
                "BTN_ABRIR"
            };
            Utilidades.ColumnasEditables(gvRutas, ColumnasEditables);

            // Pinning keeps the tick box and the open button in view while the wide middle columns
            // scroll horizontally.
            gvRutas.Columns["SELECCIONADO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvRutas.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            gvRutas.CustomUnboundColumnData += GvRutas_CustomUnboundColumnData;
            // The button's repository item is found by the name BTN_ABRIR, so it must match the
            // field name given to AnadirColumnaBoton above.
            GridRutas.RepositoryItems["BTN_ABRIR"].Click += BtnAbrir_Click;
        } // AnadirColumnas

        /// <summary>
        /// Supplies values for the image columns, which the data table does not contain; the
        /// vehicle, driver and client icons are the same on every row.
        /// </summary>
        private void GvRutas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("IMG_VEHICULO"))
                e.Value = ImgColumnas.Images["public_transportation_16px.png"];
            else if (e.Column.FieldName.Equals("IMG_CONDUCTOR"))
                e.Value = ImgColumnas.Images["collaborator_male_16px.png"];
            else if (e.Column.FieldName.Equals("IMG_CLIENTE"))
                e.Value = ImgColumnas.Images["administrator_male_16px.png"];
            else if (e.Column.FieldName.Equals("IMG_TIPO"))
            {
                // GetListSourceRowCellValue reads the data table row directly, so the lookup stays
                // correct under sorting and filtering. Example: 0 or DBNull gives the green
                // folder, 15 gives the blue one.
                object cod_serv_ruta_linea_regular = gvRutas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_LINEA_REGULAR");
                string tipo = "green";
                if ((cod_serv_ruta_linea_regular != DBNull.Value) && (Convert.ToInt32(cod_serv_ruta_linea_regular) > 0))
                    tipo = "blue";
                e.Value = ImgTipoServicio.Images["opened_folder_" + tipo + "_16px.png"];
            }
        } // GvRutas_CustomUnboundColumnData

        /// <summary>
        /// Rebuilds the grid from the template day with the base and route/regular filters; every
        /// reload sets all ticks to 0 before ChkTodos is reapplied.
        /// </summary>
        private void CargarDatos()
        {
            // Skipped while the copy runs so the grid's table is not replaced mid-operation.
            if (bw.IsBusy) return;

            GridRutas.Visible = true;
            this.CenterToParent();
            Dictionary<string, Object> Filtros = new Dictionary<string, Object>();
            // With no base selected no COD_BASE filter is sent, so all bases are listed.
            if (CmbBase.SelectedIndex != -1) Filtros.Add("COD_BASE", CmbBase.EditValue);

            // Both boxes ticked adds no type filter and lists both kinds; one ticked restricts to
            // that kind; none ticked stops here, leaving the previous grid contents in place.
            if (ChkRuta.Checked && !ChkRegular.Checked)
                Filtros.Add("SOLO_RUTAS", true);
            else if(!ChkRuta.Checked && ChkRegular.Checked)
                Filtros.Add("SOLO_REGULAR", true);
            else if(!ChkRuta.Checked && !ChkRegular.Checked)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeTenerSeleccionadoAlmenosRutaORegular", Uc_MessageBox.Tipo.Error);
                return;
            }
            // The waiting form opens only after the early return above, so that path never leaves
            // it open.
            Utilidades.MostrarWaitingForm();
            DataTable RutasActuales = new Capa_Negocio.Dietario().GridObtenerServiciosReiteracion(TxtFechaDietarioCopiar.DateTime, Filtros);
            RutasActuales.Columns.Add("HORA_PRESENTACION_VIS", typeof(DateTime));
            RutasActuales.Columns.Add("HORA_LLEGADA_VIS", typeof(DateTime));
            RutasActuales.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow row in RutasActuales.Rows)
            {
                DateTime PRESENTACION_VIS, LLEGADA_VIS;
                // TryParse leaves DateTime.MinValue when the stored hour is empty or unparsable,
                // so such rows show that value instead of failing.
                DateTime.TryParse(Convert.ToString(row["HORA_PRESENTACION"]), out PRESENTACION_VIS);
                DateTime.TryParse(Convert.ToString(row["HORA_LLEGADA"]), out LLEGADA_VIS);
                row["HORA_PRESENTACION_VIS"] = PRESENTACION_VIS;
                row["HORA_LLEGADA_VIS"] = LLEGADA_VIS;
                row["SELECCIONADO"] = 0;
            }
            // Marks the added values as original so the table starts with no pending changes.
            RutasActuales.AcceptChanges();
            GridRutas.DataSource = RutasActuales;
            // Only the rows that pass the auto-filter take the state of ChkTodos.
            if (ChkTodos.Checked) ChkTodos_CheckedChanged(ChkTodos, EventArgs.Empty);
            Utilidades.CerrarWaitingForm();
        } // CargarDatos

        /// <summary>
        /// Writes 1 or 0 to SELECCIONADO for row handles 0 to RowCount-1, closes the grid editor
        /// and accepts the changes.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (!actualizarCheckTodos) return;
            for (int i = 0; i < gvRutas.RowCount; i++)
                gvRutas.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
            Utilidades.GridCerrarEditor(gvRutas);

            DataTable dt = GridRutas.DataSource as DataTable;
            dt.AcceptChanges();
        } // ChkTodos_CheckedChanged

        /// <summary>
        /// Any filter change sets every tick in the whole table to 0 and unchecks ChkTodos, so rows
        /// hidden by the new filter cannot stay selected.
        /// </summary>
        private void gvRutas_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Lowered so the ChkTodos.Checked assignment below does not run
            // ChkTodos_CheckedChanged; it is raised again on both exits.
            actualizarCheckTodos = false;
            ChkTodos.Checked = false;
            DataTable dt = GridRutas.DataSource as DataTable;
            if (dt == null)
            {
                actualizarCheckTodos = true;
                return;
            }
            foreach (DataRow row in dt.Rows)
                row["SELECCIONADO"] = 0;
            dt.AcceptChanges();
            GridRutas.DataSource = dt;
            actualizarCheckTodos = true;
        } // gvRutas_ColumnFilterChanged

        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirServicio();
        }// BtnAbrir_Click

        private void GridRutas_DoubleClick(object sender, EventArgs e)
        {
            AbrirServicio();
        }// GridRutas_DoubleClick

        /// <summary>
        /// Opens the single selected service in its own modal form and reloads afterwards; nothing
        /// happens with zero or several selected rows or when the selection is the auto-filter row.
        /// </summary>
        private void AbrirServicio()
        {
            int[] RowSelected = gvRutas.GetSelectedRows();
            if (RowSelected.Length != 1) return;
            if (RowSelected[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int COD_SERV = Convert.ToInt32(gvRutas.GetRowCellValue(RowSelected[0], "COD_SERV"));
            Frm_RutasServiciosReiteracion Formulario = new Frm_RutasServiciosReiteracion(COD_SERV);
            Formulario.ShowDialog();
            // Reloading clears all ticks, and focus is restored by row handle, that is, by
            // position in the reloaded view.
            CargarDatos();
            PosicionarRegistro(RowSelected[0]);
        } // AbrirServicio

        private void PosicionarRegistro(int id)
        {
            gvRutas.FocusedRowHandle = id;
            gvRutas.Focus();
        } // PosicionarRegistro

        /// <summary>
        /// Validates, asks for confirmation and a captcha, then gathers everything the worker needs
        /// into fields before starting it, so the worker never reads the grid.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy) return;

            // The date editor is the one field ValidarForm requires to be filled.
            List<string> camposFaltan = new List<string>() { Convert.ToString(TxtFechaDietarioCopiar.Name) };
            if (!ValidarFormularios.ValidarForm(this, camposFaltan.ToArray()))
                return;
            if (!Uc_MessageBox.Confirm("tAtencion", "MVaACopiarLaAsignacionDesDeOtroDiaDeseaContinuar"))
                return;
            if (!Utilidades.ValidarCaptcha())
                return;

            Dictionary<string, Object> Filtros = new Dictionary<string, Object>();
            if (CmbBase.SelectedIndex != -1) Filtros.Add("COD_BASE", CmbBase.EditValue);
            Capa_Negocio.Dietario DietarioDAL = new Capa_Negocio.Dietario();
            // Both days are read with the same base filter; the route/regular boxes affect only
            // the grid.
            ServiciosDiaDietario = DietarioDAL.GridObtenerServiciosDiscrecionales(diaDietario, Filtros);
            ServiciosDiaDietario.Merge(DietarioDAL.GridObtenerServiciosReiteracion(diaDietario, Filtros));

            ServiciosPlantilla = DietarioDAL.GridObtenerServiciosDiscrecionales(TxtFechaDietarioCopiar.DateTime, Filtros);
            ServiciosPlantilla.Merge(DietarioDAL.GridObtenerServiciosReiteracion(TxtFechaDietarioCopiar.DateTime, Filtros));
            DataTable dt = GridRutas.DataSource as DataTable;
            // Counts every table row, including those hidden by the auto-filter.
            if (dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatos", Uc_MessageBox.Tipo.Warning);
                return;
            }
            // Since gvRutas_ColumnFilterChanged clears all ticks on each filter change, these are
            // rows ticked under the current filter.
            DataRow[] rows = dt.Select("SELECCIONADO = 1");
            if (rows.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSeHaSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Warning);
                return;
            }

            CodigosRuta.Clear();
            CodigosReitera.Clear();
            foreach(DataRow row in rows)
            {
                CodigosRuta.Add(Convert.ToInt32(row["CODIGO"]));
                CodigosReitera.Add(Convert.ToInt32(row["COD_SERV"]));
            }
            // The bar's maximum is the number of ticked rows.
            LPBProgress.MaxValue = rows.Length;
            LPBProgress.Value = 0;
            LPBProgress.Visible = true;
            // Disabling the top panel blocks date, base and type changes while the worker uses the
            // collected data.
            PnlTop.Enabled = false;
            bw.RunWorkerAsync();
        } // BtAceptar_Click

        /// <summary>
        /// Walks each reiteration on the target day and, where its CODIGO was ticked and also
        /// exists on the template day, copies the template's driver and vehicle, plus hours and
        /// assistant when the template service loads, then saves it inside the shared transaction.
        /// </summary>
        private void Bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int contador = 0;
            // Opened here but closed in Bw_RunWorkerCompleted; returning or throwing leaves it for
            // that handler.
            trans = Capa_Negocio.InterfaceSQL.AbrirTransaccion(); 
            try
            {

                DataRow[] rows = ServiciosDiaDietario.Select("TABLA='REITERACION'");
                for (int i = 0; i < rows.Length; ++i)
                {
                    // Checked once per row; setting e.Cancel makes the completed handler roll back
                    // every update made so far.
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    var id_reiteracion = rows[i]["CODIGO"];

                    // si la plantilla de reiteraciones tiene ese código se actualizará.
                    DataRow[] isAvailable = ServiciosPlantilla.Select(string.Format("TABLA='REITERACION' AND CODIGO='{0}'", id_reiteracion));
                    // Example: target CODIGO 42 is updated only if the template has a REITERACION
                    // row with CODIGO '42' and 42 was ticked in the grid.
                    if (isAvailable.Length > 0 && CodigosRuta.Contains(Convert.ToInt32(id_reiteracion)))
                    {

                        int COD_SERV = Convert.ToInt32(rows[i]["COD_SERV"]);
                        Capa_Negocio.ConsultaServReiteracion consulta = new Capa_Negocio.ConsultaServReiteracion();
                        consulta.TRANS = trans;

                        // cargamos los datos de las conductores (que se actualizarán)
                        Capa_Negocio.ServReiteracion ConductoresPlantilla = consulta.CargarFicha(COD_SERV);
                        ConductoresPlantilla.TRANS = trans;


                        // An empty or DBNull template value fails to parse and becomes 0, which is
                        // what the target then receives.
                        int.TryParse(Convert.ToString(isAvailable[0]["COD_CONDUCTOR"]), out int COD_CONDUCTOR);
                        int.TryParse(Convert.ToString(isAvailable[0]["COD_VEHICULO"]), out int COD_VEHICULO);
                        ConductoresPlantilla.COD_CONDUCTOR = COD_CONDUCTOR;
                        ConductoresPlantilla.COD_VEHICULO = COD_VEHICULO;

                        int.TryParse(Convert.ToString(isAvailable[0]["COD_SERV"]), out int CODIGO_RUTA);
                        // The template row's COD_SERV must parse above 0 for its hours and
                        // assistant to be loaded and copied.
                        if (CodigosReitera.Count > 0 && CODIGO_RUTA > 0)
                        {
                            Capa_Negocio.ServReiteracion Ruta = consulta.CargarFicha(CODIGO_RUTA);
                            ConductoresPlantilla.HORA_LLEGADA = Ruta.HORA_LLEGADA;
                            ConductoresPlantilla.HORA_PRESENTA = Ruta.HORA_PRESENTA;
                            ConductoresPlantilla.HORA_SALIDA = Ruta.HORA_SALIDA;
                            ConductoresPlantilla.COD_ASISTENTE = Ruta.COD_ASISTENTE;
                        }

                        // Runs after the template hours, so when ticked the route record's three
                        // hours replace them while the copied assistant stays.
                        if (ChkCopiarAsignacionDeLaFicha.Checked)
                        {
                            Capa_Negocio.ConsultaServicioRuta consultaServicioRuta = new Capa_Negocio.ConsultaServicioRuta();
                            consultaServicioRuta.TRANS = trans;
                            Capa_Negocio.ServicioRuta servicioRuta = consultaServicioRuta.CargarFicha(ConductoresPlantilla.COD_SERV_RUTA);
                            ConductoresPlantilla.HORA_LLEGADA = servicioRuta.HORA_LLEGADA;
                            ConductoresPlantilla.HORA_PRESENTA = servicioRuta.HORA_PRESENTA;
                            ConductoresPlantilla.HORA_SALIDA = servicioRuta.HORA_SALIDA;

                        }
                        int resultado = ConductoresPlantilla.Update(); // actualizaremos

                        // Throwing ends DoWork and reaches the completed handler as e.Error, which
                        // rolls back every update of the run.
                        if (resultado == -1) throw new Exception(string.Format("Error al actualizar el servicio con código de ruta {0} y código de reiteración {1}.", id_reiteracion, COD_SERV));
                    }

                    // Reported for every target-day reiteration, matched or not; UserState is that
                    // row's zero-based index.
                    bw.ReportProgress(0, contador);
                    contador++;
                }
            }
            catch (Exception)
            {
                // Rethrown so BackgroundWorker hands the exception to Bw_RunWorkerCompleted as
                // e.Error.
                throw;
            }
        } // Bw_DoWork

        private void Bw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Only UserState is used; the percentage argument is always 0.
            LPBProgress.Value = System.Convert.ToInt32(e.UserState);
        } // Bw_ProgressChanged

        /// <summary>
        /// Error is checked before Cancelled; both roll back, and only a run that ended normally
        /// commits.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            LPBProgress.Visible = false;
            PnlTop.Enabled = true;
            RecargarDietario = true;
            if (e.Error != null)
            {
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", Utilidades.Traducir("tError") + ":" + Environment.NewLine + Environment.NewLine + e.Error.Message, Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MProcesoCanceladoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // CommitTransaccion reports failure by returning false.
                bool seHaCommited = Capa_Negocio.InterfaceSQL.CommitTransaccion(trans);
                if (!seHaCommited)
                    Uc_MessageBox.Alert("tError", "tError", Uc_MessageBox.Tipo.Error);
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MSeHanCopiadoCorrectamenteLasAsignaciones", Uc_MessageBox.Tipo.Info);
                    this.Close();
                }
            }
            // Runs in every outcome, which also resets all ticks to 0.
            CargarDatos();
        } // Bw_RunWorkerCompleted

        private void BtAyer_Click(object sender, EventArgs e) { CambiarDia(-1); }
        private void BtManana_Click(object sender, EventArgs e) { CambiarDia(1); }

        /// <summary>
        /// Moves the template date by the given days; the assignment raises DateTimeChanged and
        /// reloads the grid. An out-of-range DateTime is swallowed, leaving the date unchanged.
        /// </summary>
        private void CambiarDia(int numDias)
        {
            try
            {
                TxtFechaDietarioCopiar.DateTime = TxtFechaDietarioCopiar.DateTime.AddDays(numDias);
            }
            catch (Exception) { }
        } // CambiarDia

        /// <summary>
        /// This and the three handlers below reload the grid whenever the template date, the type
        /// boxes or the base change.
        /// </summary>
        private void TxtFechaDietarioCopiar_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
        } // TxtFechaDietarioCopiar_DateTimeChanged

        private void ChkRuta_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        } // ChkRuta_CheckedChanged

        private void ChkRegular_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        } // ChkRegular_CheckedChanged

        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatos();
        } // CmbBase_SelectedIndexChanged

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Cancellation is only requested; the worker stops at its next row check and the
            // completed handler rolls back.
            if (bw.IsBusy) bw.CancelAsync();
            this.Close();
        } // BtCancelar_Click
    } // Frm_Dietario_CopiarAsignacion
} // namespace Capa_Presentacion.Modulos.Trafico.Dietario
