/*
 * A WinForms screen for picking a period, departure date and time, a driver and notes, with a grid
 * of rows whose SELECCIONADO flag marks which rows are processed. The constructor builds the grid
 * columns and wires a BackgroundWorker, and Load then binds a DataTable to the grid. BtAceptar
 * checks a master password and a captcha, counts the selected rows and starts the worker. The
 * worker opens a SQL transaction kept in the trans field, and the completion handler commits it or
 * rolls it back, then reloads the grid. The flag actualizarCheckTodos is shared by the "all"
 * checkbox and the filter handler, so that clearing the checkbox after a filter change does not
 * rewrite rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.MantPrincipales.Proveedor;
using Capa_Presentacion.Inicio;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

namespace Capa_Presentacion
{
    public partial class Frm_Guia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The single worker for this form; CargarDatos and BtCancelar check IsBusy so they act
        /// differently while a run is in progress.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Opened inside Bw_DoWork on the worker thread and ended in Bw_RunWorkerCompleted, so a
        /// transaction only exists between those two handlers.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Read-only progress-bar editor put in place of the BTN_XXXX_1 button in rows whose EXISTE
        /// value is false, so those cells show no clickable button.
        /// </summary>
        private RepositoryItemProgressBar sinBoton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtManana;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtAbrirConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        /// <summary>
        /// Public, like TxtCodConductor and TxtFechaSalida, so code outside the form can reach
        /// these controls.
        /// </summary>
        public UserControls.Uc_TextBox TxtDescConductor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraGrid.GridControl GridXXXX;
        private DevExpress.XtraGrid.Views.Grid.GridView gvXXXX;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private Uc_LabelProgressBar LPBProgress;
        private DevExpress.XtraEditors.SimpleButton BtNuevoImporteFactCliente;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImporteFactCliente;
        private DevExpress.XtraEditors.SimpleButton BtModificarImporteFactCliente;
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
        private DevExpress.XtraEditors.PanelControl Pnl;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        public DevExpress.Utils.ImageCollection ImgSentidoRuta;
        /// <summary>
        /// Guard read by ChkTodos_CheckedChanged; gvXXXX_ColumnFilterChanged sets it false while it
        /// unchecks ChkTodos, so that change does not loop over the rows, and sets it true again
        /// afterwards.
        /// </summary>
        private Boolean actualizarCheckTodos = true;

        public Frm_Guia()
        {
            // Must run first, because every later step uses controls it creates.
            InitializeComponent();

            #region Aplicar idioma a los textos del formulario
            // Controls carry text keys such as tPeriodo in Text and Tag; the call runs once over
            // the whole form after the controls exist.
            Utilidades.AplicarIdiomaFormulario(this);
            #endregion Aplicar idioma a los textos del formulario

            #region Aplicar estilo del formulario
            Utilidades.EstiloFocus(this);
            #endregion Aplicar estilo del formulario

            #region Bloquear controles
            // The period fields are passed to BloquearTxt; BtAyer and BtManana change them in code
            // through their DateTime values.
            Utilidades.BloquearTxt(TxtFechaIni);
            Utilidades.BloquearTxt(TxtFechaFin);
            // TxtCodConductor_Leave and BtAbrirConductor_Click convert this text with
            // Convert.ToInt32, so the field is given an integer mask.
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);

            #endregion Bloquear controles

            #region Datos específicos del formulario

            // Columns and their repository items must exist before Load binds data and before the
            // handlers below look items up by name.
            AnadirColumnas();

            // MaxValue is set for each run in BtAceptar_Click, once the number of selected rows is
            // known.
            LPBProgress.MinValue = 0;

            #endregion Datos específicos del formulario

            #region Configurar thread

            bw = new BackgroundWorker();

            // Both options are required: ReportProgress throws when progress reporting is off, and
            // CancelAsync throws when cancellation is not supported.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            // ProgressChanged and RunWorkerCompleted are raised on the thread that called
            // RunWorkerAsync, here the UI thread, so they can touch controls directly.
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(Bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);

            #endregion Configurar thread
        }

        #region Añadir columnas al Grid
        private void AnadirColumnas()
        {
            // Each call takes the current value and then increments it, so the seven columns get
            // visible indexes 0 to 6 in the order written.
            int campo = 0;

            // SELECCIONADO is a checkbox over the Int32 column created in CargarDatos; the rest of
            // the form writes 1 for checked and 0 for unchecked, matching the 1 and 0 passed here.
            Utilidades.AnadirColumnaCheckBox(GridXXXX, gvXXXX, "SELECCIONADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, campo++, 20);

            // The image columns have no data field; their values come from
            // GvXXXX_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvXXXX, "IMG_XXXX_1", Capa_Presentacion.Utiles.Utilidades.Traducir("tXXXX"), campo++, 20);

            Utilidades.AnadirColumnaImagen(gvXXXX, "IMG_XXXX_2", Capa_Presentacion.Utiles.Utilidades.Traducir("tXXXX"), campo++, 20);
            Utilidades.AnadirColumna(gvXXXX, "COD_XXXX", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), campo++, 20);
            Utilidades.AnadirColumna(gvXXXX, "XXXX", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), campo++, 150);
            Utilidades.AnadirColumnaBoton(GridXXXX, gvXXXX, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), campo++, 20, ImgColumnas.Images["opened_folder_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridXXXX, gvXXXX, "BTN_XXXX_1", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), campo++, 20, ImgColumnas.Images["xxxx_16px.png"]);

            // Only the selection and button columns are listed as editable, so clicks reach their
            // editors while the data columns stay read-only.
            List<string> ColumnasEditable = new List<string>() { "SELECCIONADO", "BTN_ABRIR", "BTN_XXXX_1" };
            Utilidades.ColumnasEditables(gvXXXX, ColumnasEditable);

            gvXXXX.Columns["COD_XXXX"].AppearanceCell.BackColor = Color.LemonChiffon;    // Columna pendiente por localizar

            // Pinned to the right edge so both buttons stay visible when the grid scrolls
            // horizontally.
            gvXXXX.Columns["BTN_ABRIR"].Fixed = FixedStyle.Right;
            gvXXXX.Columns["BTN_XXXX_1"].Fixed = FixedStyle.Right;

            sinBoton = new RepositoryItemProgressBar();
            sinBoton.ReadOnly = true;

            // Registered with the grid so it can be assigned per cell in GvXXXX_CustomRowCellEdit.
            GridXXXX.RepositoryItems.Add(sinBoton);

            gvXXXX.CustomUnboundColumnData += GvXXXX_CustomUnboundColumnData;
            gvXXXX.CustomRowCellEdit += GvXXXX_CustomRowCellEdit;

            // The repository items are fetched by the field names passed to the helpers above, so
            // those names must stay identical in both places.
            GridXXXX.RepositoryItems["BTN_ABRIR"].Click += BtnAbrir_Click;
            GridXXXX.RepositoryItems["BTN_XXXX_1"].Click += Btn_XXXX_1_Click;

            // Fires on each checkbox toggle; the handler closes the editor so the new 1 or 0 is
            // posted to the row.
            GridXXXX.RepositoryItems["SELECCIONADO"].EditValueChanged += new System.EventHandler(Seleccionado_EditValueChanged);
        }

        #region Eventos del Grid
        /// <summary>
        /// Fills the unbound image columns. IMG_XXXX_1 always gets bullet_go.png. IMG_XXXX_2 gets
        /// cancel_16px.png only when COD_XXXX is 0; a code of 5 or a DBNull gives ok_16px.png.
        /// </summary>
        private void GvXXXX_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_XXXX_1")
                e.Value = ImgColumnas.Images["bullet_go.png"];

            else if (e.Column.FieldName == "IMG_XXXX_2")
            {
                // The event supplies a list-source index rather than a row handle, so the value is
                // read from the data source with that index.
                object XXXX = gvXXXX.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_XXXX");
                string imagen = "ok";

                // The DBNull test comes first because Convert.ToInt32 is not applied to a null
                // database value.
                if (XXXX != DBNull.Value && Convert.ToInt32(XXXX) == 0) imagen = "cancel";

                e.Value = ImgColumnas.Images[imagen + "_16px.png"];
            }
        }
        /// <summary>
        /// Picks the editor per cell: the BTN_XXXX_1 button is replaced by sinBoton when EXISTE
        /// converts to false. EXISTE must therefore be convertible to Boolean in every row.
        /// </summary>
        private void GvXXXX_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "BTN_XXXX_1")
            {
                Boolean Existe = Convert.ToBoolean(gvXXXX.GetRowCellValue(e.RowHandle, "EXISTE"));
                if (!Existe)
                    e.RepositoryItem = sinBoton;
            }
        }
        #endregion Eventos del Grid
        #endregion Añadir columnas al Grid

        #region Carga inicial de datos
        /// <summary>
        /// The grid is filled once when the form loads.
        /// </summary>
        private void Frm_Guia_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        private void CargarDatos()
        {
            // While the worker runs, the grid keeps its current table instead of being replaced.
            if (bw.IsBusy) return;

            DataTable dt = new DataTable();

            dt.Columns.Add("SELECCIONADO", typeof(Int32));

            // Each row starts with the SELECCIONADO state of the ChkTodos checkbox: 1 when
            // checked, 0 otherwise.
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = (ChkTodos.Checked) ? 1 : 0;

            // Marks every row as unchanged before binding, so later edits are the only pending
            // changes.
            dt.AcceptChanges();
            GridXXXX.DataSource = dt;
        }
        #endregion Carga inicial de datos


        #region Funciones generales
        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            Abrir();
        }
        private void GridXXXX_DoubleClick(object sender, EventArgs e)
        {
            Abrir();
        }
        /// <summary>
        /// Acts only when exactly one valid row is selected, then reloads the grid and refocuses
        /// the row handle captured before the reload.
        /// </summary>
        private void Abrir()
        {
            // Primero localizo los registros seleccionados
            int[] filasSeleccionadas = gvXXXX.GetSelectedRows();

            if (filasSeleccionadas.Length != 1) return;
            if (filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            // Localizo el id de la vista que se seleccionó
            int id = Convert.ToInt32(gvXXXX.GetRowCellValue(filasSeleccionadas[0], "COD_XXXX"));

            // Cargo los datos
            CargarDatos();
            PosicionarRegistro(filasSeleccionadas[0]);
        }
        private void Btn_XXXX_1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes a grid row handle: it sets the focused row and moves keyboard focus to the grid.
        /// </summary>
        private void PosicionarRegistro(int id)
        {
            gvXXXX.FocusedRowHandle = id;
            gvXXXX.Focus();
        }
        #endregion Funciones generales

        #region Eventos interactivos
        /// <summary>
        /// Runs only when exactly one valid row is selected, and closes the active editor so the
        /// checkbox value is written to the data source.
        /// </summary>
        private void Seleccionado_EditValueChanged(object sender, System.EventArgs e)
        {
            // Primero localizo los registros seleccionados
            int[] filasSeleccionadas = gvXXXX.GetSelectedRows();

            if (filasSeleccionadas.Length != 1) return;
            if (filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            DevExpress.XtraEditors.CheckEdit check = sender as DevExpress.XtraEditors.CheckEdit;
            Utilidades.GridCerrarEditor(gvXXXX);
        }
        #endregion Eventos interactivos

        #region Selección de filas
        /// <summary>
        /// Writes 1 or 0 to SELECCIONADO in every row the view currently shows. RowCount counts
        /// only visible rows after filtering, and grouping is disabled in the designer, so handles
        /// 0 to RowCount-1 are all data rows.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Actualización de los datos después de la carga del Check
            if (!actualizarCheckTodos) return;

            for (int i = 0; i < gvXXXX.RowCount; i++)
                gvXXXX.SetRowCellValue(i, "SELECCIONADO", (ChkTodos.Checked) ? 1 : 0);    // No utilizar los eventos de cambio del valor

            // Closes any open editor, then accepts the changes so the table holds the new values
            // as unchanged rows.
            Utilidades.GridCerrarEditor(gvXXXX);

            DataTable dt = GridXXXX.DataSource as DataTable;
            dt.AcceptChanges();
        }

        /// <summary>
        /// After any filter change, ChkTodos is cleared and SELECCIONADO is set to 0 in every row
        /// of the table, including rows the filter now hides. BtAceptar therefore only finds rows
        /// selected after the filter was applied.
        /// </summary>
        private void gvXXXX_ColumnFilterChanged(object sender, EventArgs e)
        {
            actualizarCheckTodos = false;
            ChkTodos.Checked = false;

            DataTable dt = GridXXXX.DataSource as DataTable;
            // The flag is restored before the early return; otherwise ChkTodos would stop working
            // for the rest of the session.
            if (dt == null)
            {
                actualizarCheckTodos = true;
                return;
            }

            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = 0;

            dt.AcceptChanges();
            GridXXXX.DataSource = dt;

            actualizarCheckTodos = true;
        }
        #endregion Selección de filas

        #region Períodos de visualización
        /// <summary>
        /// Moves both dates back by the length of the period. For example, 1st to 8th gives 7, so
        /// the period becomes the previous 7 days; equal dates move back 1 day. Any error while
        /// shifting is ignored and leaves the dates unchanged.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            List<string> DatosRequeridos = new List<string>() { Convert.ToString(TxtFechaIni.Name), Convert.ToString(TxtFechaFin.Name) };
            if (!ValidarFormularios.ValidarForm(this, DatosRequeridos.ToArray())) return; // Si los campos requeridos no están llenos

            try
            {
                int sumaDiasFecha = -1 * CalcularDiasDiferencia();
                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(sumaDiasFecha);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(sumaDiasFecha);
            }
            catch { }
        }
        /// <summary>
        /// Same as BtAyer_Click but forward: 1st to 8th becomes 8th to 15th.
        /// </summary>
        private void BtManana_Click(object sender, EventArgs e)
        {
            List<string> DatosRequeridos = new List<string>() { Convert.ToString(TxtFechaIni.Name), Convert.ToString(TxtFechaFin.Name) };
            if (!ValidarFormularios.ValidarForm(this, DatosRequeridos.ToArray())) return; // Si los campos requeridos no están llenos

            try
            {
                int sumaDiasFecha = CalcularDiasDiferencia();
                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(sumaDiasFecha);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(sumaDiasFecha);
            }
            catch { }

        }
        /// <summary>
        /// Returns 1 when either date field is empty. Otherwise it returns the whole days from
        /// start to end, rounded by Convert.ToInt32, with 0 turned into 1. When the end date is
        /// before the start date the result is negative, so the two buttons move the period in
        /// opposite directions.
        /// </summary>
        private int CalcularDiasDiferencia()
        {
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0)
                return 1;

            int diferencia = Convert.ToInt32((TxtFechaFin.DateTime - TxtFechaIni.DateTime).TotalDays);

            return (diferencia == 0) ? 1 : diferencia;
        }
        #endregion Períodos de visualización

        /// <summary>
        /// On leaving the code field, an empty field clears the name. Otherwise the code is looked
        /// up: a found driver fills the name and warns if ESTADO is not "A". An unknown code shows
        /// an error, clears both fields and returns focus.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text == string.Empty)
                TxtDescConductor.Text = string.Empty;
            else
            {
                int Codigo = Convert.ToInt32(txt.Text);

                ConsultaConductor Con = new ConsultaConductor();

                if (Con.Existe(Codigo))
                {
                    Conductor C = Con.CargarFicha(Codigo);

                    TxtDescConductor.Text = C.NOMBRE;

                    if (C.ESTADO != "A") Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txt.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;

                    txt.Focus();
                }
            }
        }
        /// <summary>
        /// F3 in the code field opens the same search as the button beside it.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F3) return;

            BuscarConductor();
        }
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }
        /// <summary>
        /// The search helper fills both text boxes. If a code is chosen, the record is loaded again
        /// only to warn about an inactive driver.
        /// </summary>
        private void BuscarConductor()
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);

            if (TxtCodConductor.Text.Length > 0)
            {
                ConsultaConductor Con = new ConsultaConductor();
                Conductor C = Con.CargarFicha(Convert.ToInt32(TxtCodConductor.EditValue));

                if (C.ESTADO != "A") Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
            }
        }
        /// <summary>
        /// Does nothing without a code. TIPO "C" opens the supplier form for COD_PROVEEDOR in
        /// collaborator mode; any other type opens the driver form. After the modal form closes,
        /// the record is reloaded so edits to the name show here.
        /// </summary>
        private void BtAbrirConductor_Click(object sender, EventArgs e)
        {
            if (!(TxtCodConductor.Text.Length > 0)) return;

            int Codigo = Convert.ToInt32(TxtCodConductor.Text);

            ConsultaConductor Con = new ConsultaConductor();
            Conductor C = Con.CargarFicha(Codigo);

            if (C.TIPO == "C")
            {
                // Es un colaborador
                Frm_Proveedor frmMant = new Frm_Proveedor(C.COD_PROVEEDOR);
                frmMant.EsColaborador = true;
                frmMant.ShowDialog();

                C = Con.CargarFicha(Codigo);
                TxtDescConductor.Text = C.NOMBRE;
            }
            else
            {
                Frm_Conductor frmMant = new Frm_Conductor(Codigo);
                frmMant.ShowDialog();

                C = Con.CargarFicha(Codigo);
                TxtDescConductor.Text = C.NOMBRE;
            }
        }

        #region Procesos en 2º plano
        /// <summary>
        /// Runs on a pool thread. It opens the transaction, then reports ten progress steps and
        /// checks for cancellation before each one. An exception thrown here reaches the completion
        /// handler as e.Error.
        /// </summary>
        void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            int cont = 0;

            trans = InterfaceSQL.AbrirTransaccion();

            for (int i = 0; i < 10; i++)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The percentage is always 0; the counter value 0 to 9 travels in UserState and
                // becomes LPBProgress.Value.
                bw.ReportProgress(0, cont);
                cont++;
            }
        }
        void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            LPBProgress.Value = Convert.ToInt32(e.UserState);
        }
        /// <summary>
        /// Hides the bar and ends the transaction. An error or a cancellation rolls back with a
        /// message; otherwise the transaction is committed and the form closes on success. The
        /// worker is no longer busy here, so CargarDatos does not return early.
        /// </summary>
        void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LPBProgress.Visible = false;

            if (e.Error != null)
            {
                InterfaceSQL.RollbackTransaccion(trans);

                Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlGuardarDatos") + ":" + Environment.NewLine + Environment.NewLine + e.Error.Message, Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                InterfaceSQL.RollbackTransaccion(trans);

                Uc_MessageBox.Alert("tAtencion", "MProcesoCanceladoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                if (!InterfaceSQL.CommitTransaccion(trans))
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarDatos", Uc_MessageBox.Tipo.Error);
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
                    Close();
                }
            }

            CargarDatos();
        }
        #endregion Procesos en 2º plano

        #region Permisos de usuario
        /// <summary>
        /// Queries whether the logged-in user has the ADMINISTRADOR permission relation.
        /// </summary>
        private void ComprobarSiUsuarioTienePermiso()
        {
            // Comprobar los Permisos del Usuario
            ConsultaUsuarioMantenimiento ConUsr = new ConsultaUsuarioMantenimiento();
            ConUsr.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.ADMINISTRADOR);
        }
        #endregion Permisos de usuario

        #region Cookies de usuario
        /// <summary>
        /// Overwrites the saved language setting with the application default and persists it.
        /// </summary>
        private void CookiesUsuario()
        {
            // Idioma
            String strIdiomaAntiguo = LogIn.Default.IDIOMA;
            LogIn.Default.IDIOMA = Globals.AppIdiomaDefecto;
            LogIn.Default.Save();
        }
        #endregion Cookies de usuario

        #region Export/Imprimir
        /// <summary>
        /// Exports only when the bound table has rows, passing the grid and the form title to the
        /// export dialog.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable dt = GridXXXX.DataSource as DataTable;
            if (dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaExportar", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Frm_Exportar F = new Frm_Exportar(GridXXXX, this.Text);
            F.ShowDialog();
        }
        private void BtImprimir_Click(object sender, EventArgs e)
        {
        }
        #endregion Export/Imprimir

        #region Generar informe
        /// <summary>
        /// The password dialog and the captcha must both succeed before anything else happens.
        /// After the two confirmations, the worker starts only when the table has rows with
        /// SELECCIONADO = 1. For example, 3 selected rows out of 10 give a progress range of 0 to
        /// 3.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Mostrar formulario del password y comprobar si es correcto el password
            Frm_MasterPassword F = new Frm_MasterPassword();
            F.ShowDialog();
            if (!F.Correcto) return;

            Boolean Correcto = Utilidades.ValidarCaptcha();
            if (!Correcto) return;

            // Solicitar path para guardar archivo
            string docPath = "";

            // Una vez guardado se pregúnta si quiere abrir documento
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDocumento"))
                Process.Start(docPath);



            // Finalización del proceso si desea abrir el directorio
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDelArchivoDescargado"))
                Process.Start(Path.GetDirectoryName(docPath));



            // A partir de este punto se realizan los procesos en 2º plano
            DataTable dtSeleccionado = GridXXXX.DataSource as DataTable;
            if (dtSeleccionado.Rows.Count == 0) return;

            // DataTable.Select filter expression on the Int32 selection column.
            DataRow[] Seleccionados = dtSeleccionado.Select("SELECCIONADO = 1");
            if (Seleccionados.Length == 0) return;

            LPBProgress.MaxValue = Seleccionados.Length;
            LPBProgress.Value = 0;
            // The bar is shown before the worker starts and is hidden again in
            // Bw_RunWorkerCompleted.
            LPBProgress.Visible = true;
            bw.RunWorkerAsync();
        }
        #endregion Generar informe

        #region Cancelar proceso de Carga de Datos / Cerrar formulario
        /// <summary>
        /// While a run is in progress, this only requests cancellation and leaves the form open;
        /// Bw_RunWorkerCompleted then rolls back and warns. Otherwise the form closes.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy)
            {
                bw.CancelAsync();
                return;
            }

            Close();
        }
        #endregion Cancelar proceso de Carga de Datos / Cerrar formulario

        #region Mandadas
        /// <summary>
        /// Asks for confirmation only when exactly one valid row is selected.
        /// </summary>
        private void BtEliminarImporteFactCliente_Click(object sender, EventArgs e)
        {
            // Primero localizo los registros seleccionados
            int[] filasSeleccionadas = gvXXXX.GetSelectedRows();

            if (filasSeleccionadas.Length != 1) return;
            if (filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            // Confirmación de eliminación de serie
            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
            }
        }
        private void BtModificarImporteFactCliente_Click(object sender, EventArgs e)
        {
        }
        private void BtNuevoImporteFactCliente_Click(object sender, EventArgs e)
        {
        }

        #endregion Mandadas
    }
}
