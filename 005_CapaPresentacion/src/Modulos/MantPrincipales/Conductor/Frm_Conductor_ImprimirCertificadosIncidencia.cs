/*
 * Lets the user filter driver incidents, tick rows in a grid, and then either print one combined
 * certificate document or save one PDF per ticked row. Each filter control rebuilds the shared
 * Filtro dictionary through AsignarFiltro when it changes or loses focus. The search button runs
 * CargarDatos, which queries with Filtro and binds a DataTable extended with MOTIVO, SELECCIONADO
 * and PROCESADO columns. The print and save buttons set tipoImpresion and store the chosen
 * administrator in id_persona, then start the one BackgroundWorker. Its DoWork branches on
 * tipoImpresion, and its completion handler reports the outcome and hides the progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_ImprimirCertificadosIncidencia : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// One worker serves both the print and the save flow. It is configured and wired once in
        /// Init, and the form refuses to close while it is busy.
        /// </summary>
        BackgroundWorker bw;
        /// <summary>
        /// Search criteria keyed by field name. AsignarFiltro rebuilds them, CargarDatos passes
        /// them to ConsultaGrid, and BtLimpiarFiltros_Click empties them.
        /// </summary>
        Dictionary<string, object> Filtro = new Dictionary<string, object>();
        /// <summary>
        /// Translated reason texts in fixed order: position i holds reason code i + 1. The list
        /// fills CmbMotivo and also maps NUM_MOTIVO back to text in CargarDatos.
        /// </summary>
        List<string> MotivoDesc = new List<string>();
        List<int> conductores = new List<int>();
        /// <summary>
        /// Reset at the start of each print or save run. It is set in Bw_RunWorkerCompleted when
        /// DoWork ended with an exception.
        /// </summary>
        bool ErrorEnAlgunaCertificado = false;
        /// <summary>
        /// Target folder chosen in ElegirRuta, kept with a trailing backslash so file names can be
        /// appended directly. Empty means no folder has been chosen.
        /// </summary>
        string rutaBaseArchivosPDF = string.Empty;

        /// <summary>
        /// Either "IMPRESION_MASIVA" or "GUARDAR_PDF", set by the button handler before the worker
        /// starts. Both DoWork and Bw_RunWorkerCompleted read it to choose their branch.
        /// </summary>
        string tipoImpresion = string.Empty;
        /// <summary>
        /// Path returned by the Impresion calls. In print mode the completion handler opens this
        /// file in Frm_Report.
        /// </summary>
        string rutaArchivo = string.Empty;

        /// <summary>
        /// Administrator chosen for the certificates, read by DoWork on the worker thread. A value
        /// of 0 means none was chosen, and the runs stop before starting.
        /// </summary>
        int id_persona = 0;
        #endregion

        #region Constructor
        public Frm_Conductor_ImprimirCertificadosIncidencia()
        {
            Init();
        }

        private void Init()
        {
            // Must run first, because every later step works on controls created by the designer
            // code.
            InitializeComponent();

            // 1. Carga de idiomas
            Utilidades.AplicarIdiomaFormulario(this);

            // 2. Estilo focus
            Utilidades.EstiloFocus(this);

            // 3. Mascara de controles
            Utilidades.AplicarMascaraFecha(dateEditInicio);
            Utilidades.AplicarMascaraFecha(dateEditFin);

            // Codes typed into these boxes are later parsed with Convert.ToInt32 in the Leave
            // handlers.
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utilidades.AplicarMascaraEntero(TxtCodTipoIncidencia);

            // The description boxes are only filled by lookups from the code boxes, never typed
            // into.
            Utilidades.BloquearTxt(TxtConductorDesc);
            Utilidades.BloquearTxt(TxtTipoIncidenciaDesc);

            #region Motivos
            // The order of these six entries is significant, because CargarDatos indexes this list
            // with NUM_MOTIVO - 1.
            MotivoDesc.Add(Utilidades.Traducir("tEstuvoBajaEnfermedad"));
            MotivoDesc.Add(Utilidades.Traducir("tEstuvoVacaciones"));
            MotivoDesc.Add(Utilidades.Traducir("tEstuvoPermisoDescanso"));
            MotivoDesc.Add(Utilidades.Traducir("tCondujoVehiculo"));
            MotivoDesc.Add(Utilidades.Traducir("tEfectuoTrabajo"));
            MotivoDesc.Add(Utilidades.Traducir("tEstuvoDisponible"));

            // Codes "1" to "6" line up with MotivoDesc indexes 0 to 5. For example, the second
            // text is paired with "2".
            Utilidades.AnadirItemCombo(CmbMotivo, MotivoDesc[0], "1");
            Utilidades.AnadirItemCombo(CmbMotivo, MotivoDesc[1], "2");
            Utilidades.AnadirItemCombo(CmbMotivo, MotivoDesc[2], "3");
            Utilidades.AnadirItemCombo(CmbMotivo, MotivoDesc[3], "4");
            Utilidades.AnadirItemCombo(CmbMotivo, MotivoDesc[4], "5");
            Utilidades.AnadirItemCombo(CmbMotivo, MotivoDesc[5], "6");
            #endregion

            // Limits maximizing to the working area of the screen holding the form, so the
            // maximized form does not cover the taskbar.
            MaximizedBounds = Screen.GetWorkingArea(this);

            dateEditInicio.Focus();

            InicializarGridIncidencias();

            // Fills the company combo and passes Globals.Empresa_Activa so the active company is
            // the starting choice.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal,0,Globals.Empresa_Activa);

            // The base filter appears only with this module access. Otherwise the base controls
            // stay hidden and the combo is never loaded.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.CA_CONDUCTOR_INFORME_BAJA_INCIDENCIAS_EMPRESA, Globals.ID_COMPANY))
            {
                lblBase.Visible = true;
                CmbBase.Visible = true;
                Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, 0);
            }

            // Progress reporting and cancellation must be enabled, or ReportProgress in DoWork and
            // CancelAsync in BtnCancelar_Click would throw.
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            bw.DoWork += Bw_DoWork;
        }

        /// <summary>
        /// Defines the grid columns. The field names must match the columns of the DataTable built
        /// in CargarDatos, except IMG_PROCESADO, which is filled by an event.
        /// </summary>
        private void InicializarGridIncidencias()
        {
            gvIncidencias.OptionsView.ColumnAutoWidth = true;

            // SELECCIONADO holds 1 or 0. The print and save flows pick rows with
            // DT.Select("SELECCIONADO = 1").
            Utilidades.AnadirColumnaCheckBox(GridIncidencias, gvIncidencias, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 20);

            Utilidades.AnadirColumnaEntero(gvIncidencias, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 1, 20);

            Utilidades.AnadirColumna(gvIncidencias, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), 10, 50);

            Utilidades.AnadirColumna(gvIncidencias, "COD_CONDUCTOR_INCIDENCIA", "", 20, 0,false);

            Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tTipoIncidencia"), 30, 80);
            
            Utilidades.AnadirColumna(gvIncidencias, "MOTIVO", Utilidades.Traducir("tMotivo"), 40, 90);
            
            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFecha"), 50, 90);

            Utilidades.AnadirColumnaHora(gvIncidencias, "HORA_INI", Utilidades.Traducir("tHoraInicio"), 60, 90);

            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA_HASTA", Utilidades.Traducir("tFechaHasta"), 70, 90);

            Utilidades.AnadirColumnaHora(gvIncidencias, "HORA_FIN", Utilidades.Traducir("tHoraFin"), 80, 90);
            
            // This column has no field in the DataTable, so GvIncidencias_CustomUnboundColumnData
            // supplies its image, matching it by the name colIMG_PROCESADO.
            Utilidades.AnadirColumnaImagen(gvIncidencias, "IMG_PROCESADO", Utilidades.Traducir("tLiteralVacio"), 90, 20);

            // The view is read-only by default, so the tick box is the only cell the user can
            // change.
            List<string> ColumnasEditables = new List<string>();
            ColumnasEditables.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvIncidencias, ColumnasEditables);

            for (int i = 0; i < gvIncidencias.Columns.Count; i++)
            {
                gvIncidencias.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Starts hidden, and Bw_RunWorkerCompleted hides it again after every run.
            gvIncidencias.Columns["IMG_PROCESADO"].Visible = false;
            gvIncidencias.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;

            gvIncidencias.CustomUnboundColumnData += GvIncidencias_CustomUnboundColumnData;
        }

        /// <summary>
        /// Chooses the status image from PROCESADO: 0 gives delete, 1 gives check, and 2, a
        /// negative value or DBNull gives loading. A row whose SELECCIONADO is 0 shows no image.
        /// For example, PROCESADO 1 with SELECCIONADO 1 shows check, while the same row unticked
        /// shows nothing.
        /// </summary>
        private void GvIncidencias_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_PROCESADO")
            {
                object PROCESADO = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "PROCESADO");
                if (PROCESADO != DBNull.Value)
                {
                    if (Convert.ToInt32(PROCESADO) >= 0)
                    {
                        e.Value = ImgList.Images[(Convert.ToInt32(PROCESADO))];
                    }
                    else
                    {
                        e.Value = ImgList.Images[2];
                    }
                }
                else
                {
                    e.Value = ImgList.Images[2];
                }

                // CargarDatos sets SELECCIONADO on every row, so the conversion never meets DBNull
                // for rows it loaded.
                int seleccion = Convert.ToInt32(gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "SELECCIONADO"));
                if (seleccion == 0)
                    e.Value = null;
            }
        }

        /// <summary>
        /// Queries with the current Filtro and binds a new table. This replaces the old DataSource,
        /// so all earlier ticks are lost on every search or reset.
        /// </summary>
        private void CargarDatos()
        {
            DataTable DT = new ConsultaConductorIncidencia().ConsultaGrid(Filtro);

            DT.Columns.Add("MOTIVO", typeof(string));
            DT.Columns.Add("SELECCIONADO", typeof(int));
            DT.Columns.Add("PROCESADO", typeof(int));

            foreach (DataRow dr in DT.Rows)
            {
                // A NUM_MOTIVO of 0 means no reason and leaves MOTIVO as DBNull. Otherwise, for
                // example, 3 becomes MotivoDesc[2], the translated tEstuvoPermisoDescanso.
                int num_motivo = Convert.ToInt32(dr["NUM_MOTIVO"]);

                if (num_motivo != 0)
                    dr["MOTIVO"] = MotivoDesc[num_motivo - 1];

                // Every row starts unticked with status 2, the loading image.
                dr["SELECCIONADO"] = 0;
                dr["PROCESADO"] = 2;
            }

            GridIncidencias.DataSource = DT;
        }
        #endregion

        #region Eventos

        #region Conductor

        /// <summary>
        /// Resolves the typed driver code into its name. An unknown code shows an error, clears
        /// both boxes and returns focus to the code box. The filter is refreshed afterwards in
        /// every case, so a cleared code also clears its criterion.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            // The sender is the same control as the field, so this local only shadows it.
            TextEdit TxtCodConductor = (TextEdit) sender;

            if (TxtCodConductor.Text != string.Empty)
            {

                int COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
                ConsultaConductor ConCon = new ConsultaConductor();

                if (ConCon.Existe(COD_CONDUCTOR))
                {
                    Capa_Negocio.Conductor Con = ConCon.CargarFicha(COD_CONDUCTOR);
                    TxtConductorDesc.Text = Con.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    TxtCodConductor.Text = string.Empty;
                    TxtConductorDesc.Text = string.Empty;
                    TxtCodConductor.Focus();
                }
            }
            else
            {
                TxtConductorDesc.Text = string.Empty;
            }

            AsignarFiltro();
        }
        /// <summary>
        /// F3 opens the driver search, which fills both boxes, and then the filter is refreshed
        /// because Leave may not follow.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDesc);
                AsignarFiltro();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDesc);
            AsignarFiltro();
        }
        #endregion

        /// <summary>
        /// Searches with Filtro as last rebuilt. Clicking this button moves focus off the active
        /// editor first, so its Leave handler has already updated Filtro.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (dateEditFin.DateTime < dateEditInicio.DateTime)
            {
                Uc_MessageBox.Alert("tInfo", "MFechaFinDebeSerSuperiorALaFechaInicio", Uc_MessageBox.Tipo.Info);
            }
            else
            {
                CargarDatos();
            }
        }
        private void BtCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting SelectedIndex on CmbBase and CmbMotivo to -1 triggers AsignarFiltro, but
        /// Filtro.Clear runs after those calls and wins. The reload therefore uses no criteria,
        /// including COD_EMPRESA, even though CmbEmpresa keeps its value.
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            //Cuadro de filtros
            TxtCodConductor.Text = string.Empty;
            TxtConductorDesc.Text = string.Empty;

            TxtCodTipoIncidencia.Text = string.Empty;
            TxtTipoIncidenciaDesc.Text = string.Empty;

            CmbBase.SelectedIndex = -1;
            CmbMotivo.SelectedIndex = -1;

            dateEditInicio.EditValue = null;
            dateEditFin.EditValue = null;

            Filtro.Clear();

            CargarDatos();

            dateEditInicio.Focus();
        }
        #region Tipo de Incidencia
        /// <summary>
        /// Same pattern as the driver code: validates the incident type code, fills its description
        /// or clears both on a miss, then refreshes the filter.
        /// </summary>
        private void TxtCodTipoIncidencia_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodTipoIncidencia = (TextEdit)sender;
            
            if (TxtCodTipoIncidencia.Text != string.Empty)
            {

                int COD_CONDUCTOR_INCIDENCIA_TIPO = Convert.ToInt32(TxtCodTipoIncidencia.Text);
                ConsultaConductorIncidenciaTipo ConInc = new ConsultaConductorIncidenciaTipo();
                
                if (ConInc.Existe(COD_CONDUCTOR_INCIDENCIA_TIPO))
                {
                    ConductorIncidenciaTipo Inc = ConInc.CargarFicha(COD_CONDUCTOR_INCIDENCIA_TIPO);
                    TxtTipoIncidenciaDesc.Text = Inc.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    TxtCodTipoIncidencia.Text = string.Empty;
                    TxtTipoIncidenciaDesc.Text = string.Empty;
                    TxtCodTipoIncidencia.Focus();
                }
            }
            else
            {
                TxtTipoIncidenciaDesc.Text = string.Empty;
            }

            AsignarFiltro();
        }
        private void TxtCodTipoIncidencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // The search is opened on the CONDUCTOR_INCIDENCIA_TIPO source and fills both code
                // and description.
                Utilidades.FormBuscar(TxtCodTipoIncidencia, TxtTipoIncidenciaDesc, "CONDUCTOR_INCIDENCIA_TIPO");
                AsignarFiltro();
            }
        }
        private void BtBuscarTipoIncidencia_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoIncidencia, TxtTipoIncidenciaDesc, "CONDUCTOR_INCIDENCIA_TIPO");
            AsignarFiltro();
        }

       #endregion
        private void CmbMotivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            AsignarFiltro();
        }
        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            AsignarFiltro();
        }

        private void DateEditInicio_Leave(object sender, EventArgs e)
        {
            AsignarFiltro();
        }
        private void DateEditFin_Leave(object sender, EventArgs e)
        {
            AsignarFiltro();
        }


        #region Imprimir Masivo
        /// <summary>
        /// Returns the ID_PERSONA of the administrator who will sign. With no administrators for
        /// the selected company it alerts and returns 0. With exactly one it returns that one
        /// without asking. With several it returns whatever ID_PERSONA the selection dialog holds
        /// after closing.
        /// </summary>
        private int ElegirAdministradorEmpresa()
        {
            DataTable DT = new ConsultaEmpresaAdministrador().ConsultaGrid(Convert.ToInt32(CmbEmpresa.EditValue));

            int id_persona = 0;
            if (DT.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MDebeInsertarAdministradoresParaImprimir", Uc_MessageBox.Tipo.Error);
                return 0;
            }
            else
            {
                if (DT.Rows.Count == 1)
                {
                    id_persona = Convert.ToInt32(DT.Rows[0]["ID_PERSONA"]);
                }
                else
                {
                    Frm_SeleccionarAdmImpresion Frm_ElegirAdmin = new Frm_SeleccionarAdmImpresion((Convert.ToInt32(CmbEmpresa.EditValue)));
                    Frm_ElegirAdmin.ShowDialog();

                    id_persona = Frm_ElegirAdmin.ID_PERSONA;
                }
                return id_persona;
            }
        }
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            ImprimirCertificados();
        }

        /// <summary>
        /// Does nothing when no search has bound a table yet. With no ticked rows it only alerts,
        /// and with no administrator it returns before the worker starts.
        /// </summary>
        private void ImprimirCertificados()
        {
            ErrorEnAlgunaCertificado = false;
            tipoImpresion = "IMPRESION_MASIVA";

            DataTable DT = GridIncidencias.DataSource as DataTable;
            if (DT != null)
            {
                DataRow[] SELECCIONADOS = DT.Select("SELECCIONADO = 1");

                if (SELECCIONADOS.Length == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoHasSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    id_persona = ElegirAdministradorEmpresa();
                    if (id_persona == 0) return;

                    // Showing the bar raises VisibleChanged, which also shows BtnCancelar.
                    progressBarCertificados.Visible = true;

                    Utilidades.MostrarWaitingForm(Utilidades.Traducir("tImprimirCertificados"));

                    bw.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so setting the bar value
        /// here needs no marshaling.
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarCertificados.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the worker thread and reads the bound table again to get the ticked rows. An
        /// exception thrown here reaches Bw_RunWorkerCompleted as e.Error. The loop checks for
        /// cancellation once per row.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable DT = GridIncidencias.DataSource as DataTable;
            DataRow[] SELECCIONADOS = DT.Select("SELECCIONADO = 1");

            if (SELECCIONADOS.Length == 0)
                return;

            int index = 0;
            foreach (DataRow dr in SELECCIONADOS)
            {
                // After cancellation, the remaining rows are passed over without work, and the
                // loop runs to its end.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    int COD_CONDUCTOR_INCIDENCIA = Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA"]);
                    int COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

                    if (id_persona > 0)
                    {
                        Impresion ObjImpresion = new Impresion();

                        if (tipoImpresion == "GUARDAR_PDF")
                        {
                            Capa_Negocio.Conductor conductor = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);
                            int empresa = conductor.COD_EMPRESA;
                            // A driver without a company gets his certificate under the active
                            // company.
                            if (empresa == 0)
                                empresa = Globals.Empresa_Activa;


                            rutaArchivo = ObjImpresion.CertificadoN561(empresa, id_persona, COD_CONDUCTOR, COD_CONDUCTOR_INCIDENCIA);

                            // For example, folder D:\Out\, NOMBRE_CONDUCTOR X and rutaArchivo
                            // ending in c12.html give D:\Out\X-c12.pdf, because the extension is
                            // dropped before .pdf is added.
                            string ruta = rutaBaseArchivosPDF + Convert.ToString(dr["NOMBRE_CONDUCTOR"]) + "-" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".pdf";
                            ObjImpresion.HTML2PDF(rutaArchivo, ruta);
                        }
                        else if (tipoImpresion == "IMPRESION_MASIVA")
                        {
                            // In print mode the first row produces one document covering all
                            // ticked rows, so progress jumps to 100 and the loop ends at once.
                            rutaArchivo = ObjImpresion.CertificadoN561Masivo(SELECCIONADOS, Convert.ToInt32(CmbEmpresa.EditValue), id_persona);
                            bw.ReportProgress(100);

                            break;
                        }
                    }
                    // Progress uses integer division. With 3 rows it reports 33, then 66, then
                    // 100.
                    index++;
                    int _progressPercentage = Convert.ToInt32(((index * 100) / SELECCIONADOS.Length));

                    bw.ReportProgress(_progressPercentage);
                }
            }
        }

        /// <summary>
        /// Runs on the starting thread once DoWork ends. It reports a cancellation, an error or the
        /// mode's own result. Every branch closes the waiting form and hides the progress bar,
        /// which also hides BtnCancelar.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                ErrorEnAlgunaCertificado = true;

            if (e.Cancelled)
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                if (ErrorEnAlgunaCertificado)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEnElProceso", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    if (tipoImpresion == "GUARDAR_PDF")
                    {
                        Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);

                        // In save mode it offers to open the chosen folder in Explorer.
                        if (Uc_MessageBox.Confirm(Utilidades.Traducir("tGuardarCertificados"), "MDeseaAbrirLaCarpetaContenedora"))
                        {
                            Process.Start("explorer.exe", rutaBaseArchivosPDF);
                        }
                    }
                    else if (tipoImpresion == "IMPRESION_MASIVA")
                    {
                        // An empty path means the combined document was not produced.
                        if (rutaArchivo != string.Empty)
                        {
                            Frm_Report ObjImpreReport = new Frm_Report(rutaArchivo);
                            ObjImpreReport.ShowDialog();
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                            Utilidades.CerrarWaitingForm();
                            progressBarCertificados.Visible = false;
                            return;
                        }

                    }


                }
            }

            Utilidades.CerrarWaitingForm();
            progressBarCertificados.Visible = false;
            gvIncidencias.Columns["IMG_PROCESADO"].Visible = false;
        }
        #endregion

        #region Guardar Certificados

        /// <summary>
        /// Same flow as ImprimirCertificados, with a folder choice added after the administrator.
        /// Unlike printing, it alerts when no table is bound.
        /// </summary>
        private void BtGuardarCertificados_Click(object sender, EventArgs e)
        {
            ErrorEnAlgunaCertificado = false;
            tipoImpresion = "GUARDAR_PDF";

            DataTable DT = GridIncidencias.DataSource as DataTable;
            if (DT != null)
            {
                DataRow[] SELECCIONADOS = DT.Select("SELECCIONADO = 1");

                if (SELECCIONADOS.Length == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoHasSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Info);
                }
                else
                {

                    id_persona = ElegirAdministradorEmpresa();
                    if (id_persona == 0) return;

                    ElegirRuta();

                    if (rutaBaseArchivosPDF == string.Empty)
                        return;

                    progressBarCertificados.Visible = true;

                    Utilidades.MostrarWaitingForm(Utilidades.Traducir("tGuardarCertificados"));

                    bw.RunWorkerAsync();
                }
            }
            else
                Uc_MessageBox.Alert("tAtencion", "MNoHayNingunRegistro", Uc_MessageBox.Tipo.Info);
        }

        /// <summary>
        /// Leaves rutaBaseArchivosPDF unchanged when the dialog is cancelled or returns an empty
        /// path.
        /// </summary>
        private void ElegirRuta()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            DialogResult userClickedOK = folderBrowserDialog.ShowDialog();

            if (userClickedOK != DialogResult.OK || folderBrowserDialog.SelectedPath == "") return;

            rutaBaseArchivosPDF = folderBrowserDialog.SelectedPath + "\\";
        }

        #endregion

        #region Marcar Todos
        /// <summary>
        /// Sets SELECCIONADO to 1 or 0 on every row the view currently shows. It then closes the
        /// editor and posts the current row so the DataTable read by Select holds the new values.
        /// </summary>
        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int marcarTodos = 1;
            if (!ChkMarcarTodos.Checked)
                marcarTodos = 0;

            for (int i = 0; i < gvIncidencias.RowCount; i++)
            {
                gvIncidencias.SetRowCellValue(i, "SELECCIONADO", marcarTodos);
            }
            gvIncidencias.CloseEditor();
            gvIncidencias.UpdateCurrentRow();
        }
        #endregion

        #endregion

        /// <summary>
        /// Empties the reason so the MOTIVO criterion is rebuilt from an empty value.
        /// </summary>
        private void BtBorrarMotivo_Click(object sender, EventArgs e)
        {
            CmbMotivo.EditValue = string.Empty;
            AsignarFiltro();
        }

        /// <summary>
        /// Only raises CancellationPending. DoWork sees it before the next row, so one combined
        /// print call that is already running is not interrupted.
        /// </summary>
        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy)
            {
                Utilidades.MostrarWaitingForm("tCancelando");
                bw.CancelAsync();
            }
        }

        /// <summary>
        /// Keeps BtnCancelar visible exactly while the progress bar is shown.
        /// </summary>
        private void ProgressBarCertificados_VisibleChanged(object sender, EventArgs e)
        {
            BtnCancelar.Visible = progressBarCertificados.Visible;
        }
        /// <summary>
        /// Closing is refused while the worker runs, since its completion handler still uses this
        /// form's controls.
        /// </summary>
        private void Frm_Conductor_ImprimirCertificadosIncidencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bw.IsBusy) e.Cancel = true;
        }
        /// <summary>
        /// Rebuilds all seven criteria from the current control values each time it is called, so
        /// the order in which controls change does not matter. How empty values are stored is left
        /// to Utilidades.AsignarFiltro.
        /// </summary>
        public void AsignarFiltro()
        {
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);

            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR_INCIDENCIA_TIPO", TxtCodTipoIncidencia.Text);
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_BASE", CmbBase.EditValue);
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CmbEmpresa.EditValue);


            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "MOTIVO", CmbMotivo.EditValue);

            // DateTime is passed rather than EditValue, so even an empty date editor sends a date
            // value.
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MIN", dateEditInicio.DateTime);
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MAX", dateEditFin.DateTime);
        }

        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            AsignarFiltro();
        }
    }
}
