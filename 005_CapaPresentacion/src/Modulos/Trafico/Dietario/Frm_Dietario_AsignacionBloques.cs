/*
 * Lets the user assign a vehicle and a driver to each route block for one diary day, then saves
 * the checked assignments inside a SQL transaction. The constructor loads the assignments already
 * stored for the day into dtBloques_Vehiculo_Conductor. Load then builds code-to-name dictionaries
 * for vehicles and drivers, loads the blocks valid for the day, copies the stored assignments onto
 * them and computes each row's check mark. Values are edited in three ways: by typing codes into
 * the grid cells, which are checked against the dictionaries and drive keyboard navigation;
 * through the side text boxes and the update button; or through lookup dialogs opened from the
 * image cells. Most editing handlers return early when the diary access check for the day returns
 * "LECTURA".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class Frm_Dietario_AsignacionBloques : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Accumulates one "block-vehicle-driver#" segment per checked row while
        /// ProcedureAsignacionBloques runs, e.g. block 12, vehicle 5, driver 7 gives "12-5-7#". It
        /// is reset to empty on a validation error and on a failed save, and an empty value at the
        /// end of the loop means nothing is sent.
        /// </summary>
        private string StringProcedure = "";
        /// <summary>
        /// Day given to the constructor. It keys the block query, the stored-assignment lookup,
        /// every access check, the save and the delete.
        /// </summary>
        private DateTime DiaDietario;
        /// <summary>
        /// One text editor for the whole COD_VEHICULO column, created here so InitForm can attach
        /// its Leave and KeyDown handlers, which route input to GridBuscarVehiculo.
        /// </summary>
        private RepositoryItem RICodVehiculo = new RepositoryItemTextEdit();
        private RepositoryItem RICodConductor = new RepositoryItemTextEdit();
        /// <summary>
        /// Vehicle code to plate number, rebuilt in LoadDatos so typed grid codes can be checked
        /// without a query per keystroke. Dictionary.Add throws if the source returns the same code
        /// twice.
        /// </summary>
        private Dictionary<int, string> ListVehiculos = new Dictionary<int, string>();
        /// <summary>
        /// Driver code to name, rebuilt in LoadDatos and used by GridBuscarConductor in the same
        /// way ListVehiculos is used for vehicles.
        /// </summary>
        private Dictionary<int, string> ListConductores = new Dictionary<int, string>();

        /// <summary>
        /// Stored assignments for the day, one row per block with codes, names and DIA_DIETARIO.
        /// Its rows decide the change icon per block, whether the notice flyout appears in Shown,
        /// and what LoadDatos copies onto the grid. ProcedureAsignacionBloques updates it in
        /// memory, and the restore button empties it.
        /// </summary>
        private DataTable dtBloques_Vehiculo_Conductor = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl PanelSuperiorFecha;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtRegresar;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.XtraGrid.GridControl GridBloques;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBloques;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAsignar;
        private DevExpress.XtraEditors.SimpleButton BtAsignacionMasiva;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.LabelControl LabelMensajeBloques;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit PicIconoAsignacionBloques;
        private DevExpress.XtraEditors.SimpleButton BtCerrarFlyout;
        private DevExpress.XtraEditors.SimpleButton BtVolverACargarAsignacionPorDefecto;

        /// <summary>
        /// InitForm has to run first because it creates LblFecha and the grids. The assignment
        /// table is filled here, before Load, so LoadDatos, the unbound icon column and Shown can
        /// already read it.
        /// </summary>
        public Frm_Dietario_AsignacionBloques(DateTime DiaDietario)
        {
            InitForm();
            this.DiaDietario = DiaDietario;
            dtBloques_Vehiculo_Conductor = new Capa_Negocio.Dietario().ObtenerAsignacionBloques(this.DiaDietario);
            LblFecha.Text = Utiles.Utilidades.Traducir("tAsignacionBloques");
        }

        /// <summary>
        /// Builds the controls, applies language, focus style and input masks, and defines the
        /// columns of both grids in code. The numeric mask on the two code boxes is what lets
        /// BuscarConductor and TxtCodVehiculo_Leave pass their text straight to Convert.ToInt32.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.BloquearTxt(TxtDesConductor);
            Utiles.Utilidades.BloquearTxt(TxtDesVehiculo);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            gvBloques.OptionsView.ColumnAutoWidth = true;
            gvBloques.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // Subscribed before the columns are added, so the image columns get their values from
            // gvBloques_CustomUnboundColumnData from the first paint.
            gvBloques.CustomUnboundColumnData += gvBloques_CustomUnboundColumnData;
            // The block key column comes first. LoadDatos sorts on it, and every lookup against
            // the stored assignments and the route query reads it.
            Utiles.Utilidades.AnadirColumna(gvBloques, "COD_SERV_RUTA_BLOQUE", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumnaCheckBox(GridBloques, gvBloques, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionar"), 1, 0, 10, 20);
            Utiles.Utilidades.AnadirColumna(gvBloques, "DESCRIPCION", Utiles.Utilidades.Traducir("tBloquesDefinidos"), 20, 350);
            // This column shows the second image of ImgListTotal for blocks that have a stored
            // assignment row; IMG_V and IMG_C below are clickable cells that open the lookup
            // dialogs in gvBloques_RowCellClick.
            Utiles.Utilidades.AnadirColumnaImagen(gvBloques, "IMG_ASIGNACION_BLOQUE_DIFERENTE", Utiles.Utilidades.Traducir("tCambiar"), 29, 20);

            Utiles.Utilidades.AnadirColumnaImagen(gvBloques, "IMG_V", Utiles.Utilidades.Traducir("tCambiar"), 30, 20);
            Utiles.Utilidades.AnadirColumnaEntero(gvBloques, "COD_VEHICULO", Utiles.Utilidades.Traducir("tVehiculo"), 40, 60);
            Utiles.Utilidades.AnadirColumna(gvBloques, "VEHICULO", Utiles.Utilidades.Traducir("tMatricula"), 50, 95);
            Utiles.Utilidades.AnadirColumnaImagen(gvBloques, "IMG_C", Utiles.Utilidades.Traducir("tCambiar"), 60, 20);
            Utiles.Utilidades.AnadirColumnaEntero(gvBloques, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tConductor"), 70, 65);
            Utiles.Utilidades.AnadirColumna(gvBloques, "CONDUCTOR", Utiles.Utilidades.Traducir("tNombre"), 80, 115);

            // Everything except the two code columns is read-only, so all typed cell edits go
            // through RICodVehiculo or RICodConductor. Names are only written by code after a code
            // is accepted.
            gvBloques.Columns["COD_SERV_RUTA_BLOQUE"].OptionsColumn.AllowEdit = false;
            gvBloques.Columns["IMG_V"].OptionsColumn.AllowEdit = false;
            gvBloques.Columns["IMG_C"].OptionsColumn.AllowEdit = false;
            gvBloques.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
            gvBloques.Columns["VEHICULO"].OptionsColumn.AllowEdit = false;
            gvBloques.Columns["CONDUCTOR"].OptionsColumn.AllowEdit = false;

            gvBloques.Columns["COD_VEHICULO"].OptionsColumn.AllowEdit = true;
            gvBloques.Columns["COD_CONDUCTOR"].OptionsColumn.AllowEdit = true;

            // The editors are registered with the grid's repository before they are set as
            // ColumnEdit for the two code columns.
            gvBloques.GridControl.RepositoryItems.AddRange(new RepositoryItem[] { RICodVehiculo, RICodConductor });

            gvBloques.Columns["COD_VEHICULO"].ColumnEdit = RICodVehiculo;
            gvBloques.Columns["COD_CONDUCTOR"].ColumnEdit = RICodConductor;

            this.RICodVehiculo.Leave += RICodVehiculo_Leave;
            this.RICodVehiculo.KeyDown += RICodVehiculo_KeyDown;

            this.RICodConductor.Leave += RICodConductor_Leave;
            this.RICodConductor.KeyDown += RICodConductor_KeyDown;

            // Lower grid listing the routes of the selected block; the designer already marks its
            // view as not editable, and CargarRutasDelBloque fills it.
            gvRutas.OptionsView.ColumnAutoWidth = true;
            gvRutas.OptionsView.ShowAutoFilterRow = false;
            gvRutas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            Utiles.Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utiles.Utilidades.Traducir("tCodigo"), 0, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_PRESENTA", Utiles.Utilidades.Traducir("tHPresentacion"), 1, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHSalida"), 2, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHLlegada"), 3, 50);
            Utiles.Utilidades.AnadirColumna(gvRutas, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 4, 80, true , false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 3, 300);
            Utiles.Utilidades.AnadirColumna(gvRutas, "CLIENTE", Utiles.Utilidades.Traducir("tCliente"), 6, 250);
            Utiles.Utilidades.AnadirColumna(gvRutas, "LUNES", Utiles.Utilidades.Traducir("tL"), 7, 18, true, false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "MARTES", Utiles.Utilidades.Traducir("tM"), 8, 18, true, false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "MIERCOLES", Utiles.Utilidades.Traducir("tX"), 9, 18, true, false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "JUEVES", Utiles.Utilidades.Traducir("tJ"), 10, 18, true, false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "VIERNES", Utiles.Utilidades.Traducir("tV"), 11, 18, true, false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "SABADO", Utiles.Utilidades.Traducir("tS"), 12, 18, true, false);
            Utiles.Utilidades.AnadirColumna(gvRutas, "DOMINGO", Utiles.Utilidades.Traducir("tD"), 13, 18, true, false);
        }


        /// <summary>
        /// Only Enter, Tab and the arrow keys trigger validation. When GridBuscarConductor accepts
        /// the code and moves focus itself, Handled is set so the grid does not also act on the
        /// same key and move a second time.
        /// </summary>
        private void RICodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            List<Keys> KeyList = new List<Keys>();
            KeyList.Add(Keys.Return);
            KeyList.Add(Keys.Tab);
            KeyList.Add(Keys.Left);
            KeyList.Add(Keys.Right);
            KeyList.Add(Keys.Up);
            KeyList.Add(Keys.Down);

            if (KeyList.Contains(e.KeyCode))
            {
                bool CargoFicha = GridBuscarConductor(e.KeyCode);
                if (CargoFicha == true)
                    e.Handled = true;
            }
        }


        /// <summary>
        /// Vehicle counterpart of RICodConductor_KeyDown. A true result from GridBuscarVehiculo
        /// means focus was already moved by NavegacionGrid, so the key is marked handled.
        /// </summary>
        private void RICodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            List<Keys> KeyList = new List<Keys>();
            KeyList.Add(Keys.Return);
            KeyList.Add(Keys.Tab);
            KeyList.Add(Keys.Left);
            KeyList.Add(Keys.Right);
            KeyList.Add(Keys.Up);
            KeyList.Add(Keys.Down);

            if (KeyList.Contains(e.KeyCode))
            {
                bool CargoFicha = GridBuscarVehiculo(e.KeyCode);
                if (CargoFicha == true)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Keys.Z is in none of NavegacionGrid's key groups, so leaving the cell validates the
        /// typed driver code and refreshes the side boxes without moving focus.
        /// </summary>
        private void RICodConductor_Leave(object sender, EventArgs e)
        {
            this.GridBuscarConductor(Keys.Z);
        }

        /// <summary>
        /// Same as the driver editor: Keys.Z validates the vehicle code on leave without any row or
        /// column move.
        /// </summary>
        private void RICodVehiculo_Leave(object sender, EventArgs e)
        {
            this.GridBuscarVehiculo(Keys.Z);
        }

        /// <summary>
        /// Supplies the three image columns. IMG_V and IMG_C get the first image of ImgListTotal on
        /// every row. The change column gets the second image only when
        /// dtBloques_Vehiculo_Conductor holds a row for that block, and null otherwise. The
        /// InvalidRowHandle guard skips the lookup when there is no data-source row.
        /// </summary>
        private void gvBloques_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_V" || e.Column.FieldName == "IMG_C")
            {
                e.Value = ImgListTotal.Images[0];
            }
            else if (e.Column.FieldName == "IMG_ASIGNACION_BLOQUE_DIFERENTE" && e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                int cod_serv_ruta_bloque_fila_actual = Convert.ToInt32(gvBloques.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_BLOQUE"));
                // For block 12 this builds "COD_SERV_RUTA_BLOQUE = 12". DataTable.Select returns
                // an empty array when nothing matches, which leaves the cell blank.
                string expresionFiltrado = string.Format("COD_SERV_RUTA_BLOQUE = {0}", cod_serv_ruta_bloque_fila_actual);
                DataRow[] filas = dtBloques_Vehiculo_Conductor.Select(expresionFiltrado);
                if (filas.Length > 0)
                    e.Value = ImgListTotal.Images[1];
                else
                    e.Value = null;
            }
        }

        private void Frm_Dietario_AsignacionBloques_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Refills both dictionaries, loads the day's blocks, computes check marks, binds and sorts
        /// the grid, copies stored assignments onto the blocks, then computes the check marks
        /// again. It runs on Load and again after the default assignment is restored.
        /// </summary>
        private void LoadDatos()
        {
            ListConductores.Clear();
            DataTable Conductores = new ConsultaConductor().ConsultaGrid(null);
            foreach (DataRow dr in Conductores.Rows)
            {
                ListConductores.Add(Convert.ToInt32(dr["COD_CONDUCTOR"]), Convert.ToString(dr["NOMBRE"]));
            }

            ListVehiculos.Clear();
            DataTable Vehiculos = new ConsultaVehiculo().ConsultaGrid(null);
            foreach (DataRow dr in Vehiculos.Rows)
            {
                ListVehiculos.Add(Convert.ToInt32(dr["COD_VEHICULO"]), Convert.ToString(dr["MATRICULA"]));
            }

            DataTable dt = CargarDatosBloques();
            // The block query result gets an extra integer column that backs the check box column
            // defined in InitForm.
            dt.Columns.Add("SELECCIONADO", typeof(Int32));
            foreach (DataRow dr in dt.Rows)
            {
                string cod_vehiculo = Convert.ToString(dr["COD_VEHICULO"]);
                string cod_conductor = Convert.ToString(dr["COD_CONDUCTOR"]);
                // Convert.ToString turns DBNull into an empty string, so a block is checked only
                // when both codes are present, e.g. vehicle 5 with no driver gives 0.
                dr["SELECCIONADO"] = (cod_vehiculo != string.Empty && cod_conductor != string.Empty) ? 1 : 0;
            }

            GridBloques.DataSource = dt;
            // BeginDataUpdate and EndDataUpdate batch the sort change into a single refresh. The
            // finally block resumes updates even if setting the sort throws.
            gvBloques.BeginDataUpdate();
            try
            {
                gvBloques.ClearSorting();
                gvBloques.Columns["COD_SERV_RUTA_BLOQUE"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gvBloques.EndDataUpdate();
            }

            foreach (DataRow dr_bloques in dt.Rows)
            {
                // Only the first stored row for a block is used, and only when its DIA_DIETARIO
                // equals DiaDietario as a full DateTime, so a differing time part leaves the
                // block's default values in place.
                DataRow[] dr_relacion = dtBloques_Vehiculo_Conductor.Select("COD_SERV_RUTA_BLOQUE = " + dr_bloques["COD_SERV_RUTA_BLOQUE"]);
                if (dr_relacion.Length > 0)
                {
                    DateTime diaDietario = Convert.ToDateTime(dr_relacion[0]["DIA_DIETARIO"]);

                    if (diaDietario == DiaDietario)
                    {
                        dr_bloques["COD_VEHICULO"] = dr_relacion[0]["COD_VEHICULO"];
                        dr_bloques["COD_CONDUCTOR"] = dr_relacion[0]["COD_CONDUCTOR"];
                        dr_bloques["VEHICULO"] = dr_relacion[0]["VEHICULO"];
                        dr_bloques["CONDUCTOR"] = dr_relacion[0]["CONDUCTOR"];
                    }
                }
            }

            // AcceptChanges commits the copied values as the row's original state, so the table
            // carries no pending edits before the user starts.
            dt.AcceptChanges();

            GridBloques.DataSource = dt;

            // Check marks are recalculated from the grid because the values copied from stored
            // assignments can complete codes that were missing when the first pass ran.
            MarcarDesmarcarChecksBloquesQueSePuedenAsignar();
        }

        /// <summary>
        /// In read-only mode the button returns without closing. Otherwise the user confirms, and
        /// the form closes without saving anything edited.
        /// </summary>
        private void BtRegresar_Click(object sender, EventArgs e)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;

            if (Uc_MessageBox.Confirm("tAtencion", "MNoSeAplicaranLosCambiosDeAsignacion"))
                this.Close();
        }

        /// <summary>
        /// Checks the driver code in the side box first, then loads the block's routes and commits
        /// any open cell editor. CargarInformacionLateral runs last so the side boxes show the
        /// committed row values.
        /// </summary>
        private void GridBloques_Click(object sender, EventArgs e)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;

            BuscarConductor();
            CargarRutasDelBloque();
            gvBloques.CloseEditor();
            gvBloques.UpdateCurrentRow();

            CargarInformacionLateral();
        }

        /// <summary>
        /// Same refresh as a grid click, without the side-box driver check. In read-only mode the
        /// route grid and side boxes are not updated when focus moves.
        /// </summary>
        private void gvBloques_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;

            CargarRutasDelBloque();
            gvBloques.CloseEditor();
            gvBloques.UpdateCurrentRow();

            CargarInformacionLateral();
        }

        private void BtAsignar_Click(object sender, EventArgs e)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;

            AsignarVehiculoYConductorAlBloque();
        }

        /// <summary>
        /// The label sizes itself horizontally to the translated text, so the icon is placed just
        /// past its current right edge before the flyout opens.
        /// </summary>
        private void MostrarMensajeAsignacionBloques()
        {
            PicIconoAsignacionBloques.Location = new System.Drawing.Point(LabelMensajeBloques.Location.X + LabelMensajeBloques.Width, PicIconoAsignacionBloques.Location.Y);
            flyoutPanel1.ShowPopup();
        }

        /// <summary>
        /// F3 opens the driver search and fills both the code and name boxes through the shared
        /// utility.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            BuscarConductor();
        }
        /// <summary>
        /// An empty code clears the name. A code that exists loads the driver record and shows its
        /// name. An unknown code raises an alert, clears both boxes and puts focus back on the code
        /// box.
        /// </summary>
        private void BuscarConductor()
        {
            TextEdit textEdit = TxtCodConductor;
            if (textEdit.Text != "")
            {
                int codigo = Convert.ToInt32(textEdit.Text);
                ConsultaConductor consulta = new ConsultaConductor();
                if (consulta.Existe(codigo))
                {
                    Conductor ficha = consulta.CargarFicha(codigo);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = "";
                    TxtDesConductor.Text = "";
                    textEdit.Focus();
                }
            }
            else
                TxtDesConductor.Text = "";
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// After the F3 search, if a code was chosen, the vehicle record is loaded only so the
        /// utility can warn when the vehicle is marked inactive for traffic.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                if (TxtCodVehiculo.Text.Length > 0)
                {
                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
                    Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(vehiculo);
                }
            }
        }

        /// <summary>
        /// A valid vehicle code fills the plate number. If the driver box is still empty, it also
        /// fills that box with the driver linked to the vehicle record, then shows the
        /// inactive-vehicle warning. An unknown code alerts, clears both vehicle boxes and puts
        /// focus back.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;
            if (textEdit.Text != "")
            {
                int codigo = Convert.ToInt32(textEdit.Text);
                ConsultaVehiculo consulta = new ConsultaVehiculo();
                if (consulta.Existe(codigo))
                {
                    Vehiculo ficha = consulta.CargarFicha(codigo);
                    TxtDesVehiculo.Text = ficha.MATRICULA;
                    if (TxtCodConductor.Text.Length == 0)
                    {
                        Conductor conductor = new ConsultaConductor().CargarFicha(ficha.COD_CONDUCTOR);
                        TxtCodConductor.Text = conductor.COD_CONDUCTOR.ToString();
                        TxtDesConductor.Text = conductor.NOMBRE;
                    }
                    Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(ficha);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = "";
                    TxtDesVehiculo.Text = "";
                    textEdit.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = "";
        }


        /// <summary>
        /// Button version of the F3 search, with the same inactive-vehicle check after a code is
        /// chosen.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            if (TxtCodVehiculo.Text.Length > 0)
            {
                Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
                Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(vehiculo);
            }
        }

        /// <summary>
        /// Sends every checked block with both codes to the business layer. On success the form
        /// closes.
        /// </summary>
        private void BtAsignacionMasiva_Click(object sender, EventArgs e)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;

            ProcedureAsignacionBloques();
        }

        /// <summary>
        /// A click on IMG_V opens the vehicle lookup. An empty sCodigo after the dialog means
        /// nothing was chosen and the row stays unchanged. A chosen vehicle sets its code and
        /// plate, shows the inactive warning and, if the row has no driver, fills in the vehicle's
        /// linked driver. A click on IMG_C only sets the driver code and name.
        /// </summary>
        private void gvBloques_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "IMG_V")
            {
                if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                    return;

                MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa Frm = new MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa();
                Frm.ShowDialog();

                if (Frm.sCodigo.Length > 0)
                {
                    gvBloques.SetRowCellValue(e.RowHandle, "COD_VEHICULO", Frm.sCodigo);
                    gvBloques.SetRowCellValue(e.RowHandle, "VEHICULO", Frm.sDescripcion);

                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(Frm.sCodigo));
                    Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(vehiculo);

                    if (Convert.ToString(gvBloques.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR")).Length == 0)
                    {
                        Conductor conductor = new ConsultaConductor().CargarFicha(vehiculo.COD_CONDUCTOR);
                        gvBloques.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR", conductor.COD_CONDUCTOR);
                        gvBloques.SetRowCellValue(e.RowHandle, "CONDUCTOR", conductor.NOMBRE);
                    }
                }
            }
            else if (e.Column.FieldName == "IMG_C")
            {
                if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                    return;

                MantPrincipales.Conductor.Frm_Conductor_Lupa Frm = new MantPrincipales.Conductor.Frm_Conductor_Lupa();
                Frm.ShowDialog();

                if (Frm.sCodigo.Length > 0)
                {
                    gvBloques.SetRowCellValue(e.RowHandle, "COD_CONDUCTOR", Frm.sCodigo);
                    gvBloques.SetRowCellValue(e.RowHandle, "CONDUCTOR", Frm.sDescripcion);
                }
            }
        }

        /// <summary>
        /// Blocks for the day come from a query that takes the calendar into account, so the grid
        /// can list fewer blocks on some days.
        /// </summary>
        private DataTable CargarDatosBloques()
        {
            DataTable dtBloques = new ConsultaServRutaBloque().ConsultaGridContemplandoCalendario(DiaDietario);

            return dtBloques;
        }

        /// <summary>
        /// Needs exactly one selected row with a valid handle. Otherwise the route grid is emptied
        /// so it never shows routes of a block that is no longer selected.
        /// </summary>
        private void CargarRutasDelBloque()
        {
            int[] selectedRows = gvBloques.GetSelectedRows();
            if (selectedRows.Length != 1)
            {
                GridRutas.DataSource = null;
                return;
            }
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                GridRutas.DataSource = null;
                return;
            }

            int fila_actual = selectedRows[0];
            // The block code of the selected row is the only input to the route query.
            int cod_serv_ruta_bloque = Convert.ToInt32(gvBloques.GetRowCellValue(fila_actual, "COD_SERV_RUTA_BLOQUE"));
            object nombreBloque = gvBloques.GetRowCellValue(fila_actual, "COD_SERV_RUTA_BLOQUE");

            DataTable dt = new ConsultaServRutaBloque().ObtenerRutasDelBloque(cod_serv_ruta_bloque);
            GridRutas.DataSource = dt;
        }

        /// <summary>
        /// Copies the selected row's vehicle and driver codes and names into the four side boxes.
        /// DBNull cells become empty strings through ToString. With no single valid selection it
        /// empties the route grid and leaves the side boxes unchanged.
        /// </summary>
        private void CargarInformacionLateral()
        {
            int[] selectedRows = gvBloques.GetSelectedRows();
            if (selectedRows.Length != 1)
            {
                GridRutas.DataSource = null;
                return;
            }
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                GridRutas.DataSource = null;
                return;
            }

            int fila_actual = selectedRows[0];
            string txtCodVehiculo = gvBloques.GetRowCellValue(fila_actual, "COD_VEHICULO").ToString();
            string txtDesVehiculo = gvBloques.GetRowCellValue(fila_actual, "VEHICULO").ToString();
            string txtCodConductor = gvBloques.GetRowCellValue(fila_actual, "COD_CONDUCTOR").ToString();
            string txtDesConductor = gvBloques.GetRowCellValue(fila_actual, "CONDUCTOR").ToString();

            TxtCodVehiculo.Text = txtCodVehiculo;
            TxtDesVehiculo.Text = txtDesVehiculo;
            TxtCodConductor.Text = txtCodConductor;
            TxtDesConductor.Text = txtDesConductor;
        }


        /// <summary>
        /// Walks row handles 0 to RowCount-1 and sets each row's check to 1 only when both codes
        /// are non-empty. For example, vehicle 5 with driver 7 gives 1, and vehicle 5 alone gives
        /// 0.
        /// </summary>
        private void MarcarDesmarcarChecksBloquesQueSePuedenAsignar()
        {
            for (int i = 0; i < gvBloques.RowCount; i++)
            {
                string cod_vehiculo = Convert.ToString(gvBloques.GetRowCellValue(i, "COD_VEHICULO"));
                string cod_conductor = Convert.ToString(gvBloques.GetRowCellValue(i, "COD_CONDUCTOR"));
                gvBloques.SetRowCellValue(i, "SELECCIONADO", cod_vehiculo.Length > 0 && cod_conductor.Length > 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// Copies the side boxes into the selected block row. The codes and names are both empty,
        /// or both filled; when only one box has a code, the method returns without a message and
        /// the row is left as it was.
        /// </summary>
        private void AsignarVehiculoYConductorAlBloque()
        {
            int[] selectedRows = gvBloques.GetSelectedRows();
            if (selectedRows.Length != 1)
            {
                Uc_MessageBox.Alert("tError", "MSeleccioneElBloqueAlQueLeQuiereAsignarVehiculoConductor", Uc_MessageBox.Tipo.Error);
                return;
            }
            else if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                Uc_MessageBox.Alert("tError", "MSeleccioneElBloqueAlQueLeQuiereAsignarVehiculoConductor", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                int cod_vehiculoLength = TxtCodVehiculo.Text.Length;
                int cod_conductorLength = TxtCodConductor.Text.Length;

                // Exactly one of the two codes filled is rejected silently, so a row never gets a
                // vehicle without a driver from this path.
                if (cod_vehiculoLength == 0 && cod_conductorLength > 0)
                    return;

                if (cod_vehiculoLength > 0 && cod_conductorLength == 0)
                    return;

                int fila_actual = selectedRows[0];

                // An empty code is written as DBNull.Value, so both boxes empty clears the block's
                // assignment. A filled code is converted to an integer before it is set.
                object cod_vehiculo = (cod_vehiculoLength == 0 ? DBNull.Value : (object)Convert.ToInt32(TxtCodVehiculo.Text));
                object cod_conductor = (cod_conductorLength == 0 ? DBNull.Value : (object)Convert.ToInt32(TxtCodConductor.Text));

                gvBloques.SetRowCellValue(fila_actual, "COD_VEHICULO", cod_vehiculo);
                gvBloques.SetRowCellValue(fila_actual, "VEHICULO", TxtDesVehiculo.Text);
                gvBloques.SetRowCellValue(fila_actual, "COD_CONDUCTOR", cod_conductor);
                gvBloques.SetRowCellValue(fila_actual, "CONDUCTOR", TxtDesConductor.Text);
            }
        }

        /// <summary>
        /// Works on the DataTable bound to the grid, so it sees every row rather than only the
        /// filtered view. The first loop unchecks rows missing either code. The second loop
        /// validates each checked row, appends its segment to StringProcedure and mirrors it into
        /// dtBloques_Vehiculo_Conductor. If any segment was built, the result is saved in one
        /// transaction.
        /// </summary>
        private void ProcedureAsignacionBloques()
        {
            DataTable ds = (DataTable)GridBloques.DataSource;

            //PRIMERO SE MIRA SI LOS CHECKS TENIAN VEHICULO Y CONDUCTOR ASIGNADOS
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                if (Convert.ToInt32(ds.Rows[i]["SELECCIONADO"]) == 1)
                {
                    string cod_vehiculo = ds.Rows[i]["COD_VEHICULO"].ToString();
                    string cod_conductor = ds.Rows[i]["COD_CONDUCTOR"].ToString();
                    if (cod_conductor.Length == 0 || cod_vehiculo.Length == 0)
                        ds.Rows[i]["SELECCIONADO"] = 0;
                }
            }

            // Rows are read in DataTable order, not in the grid's sort order, so segments follow
            // the order in which the block query returned them.
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                if (Convert.ToInt32(ds.Rows[i]["SELECCIONADO"]) == 1)
                {
                    string cod_serv_ruta_bloque = ds.Rows[i]["COD_SERV_RUTA_BLOQUE"].ToString();
                    string cod_vehiculo = ds.Rows[i]["COD_VEHICULO"].ToString();
                    string cod_conductor = ds.Rows[i]["COD_CONDUCTOR"].ToString();
                    string txt_vehiculo = ds.Rows[i]["VEHICULO"].ToString();
                    string txt_conductor = ds.Rows[i]["CONDUCTOR"].ToString();
                    DateTime dia_dietario = this.DiaDietario;

                    // A checked row with only one code clears all four cells, resets the string
                    // and returns with an alert, so nothing is saved on this click.
                    if ((cod_vehiculo.Length > 0 && cod_conductor.Length == 0) || (cod_conductor.Length > 0 && cod_vehiculo.Length == 0))
                    {
                        ds.Rows[i]["COD_VEHICULO"] = "";
                        ds.Rows[i]["VEHICULO"] = "";
                        ds.Rows[i]["COD_CONDUCTOR"] = "";
                        ds.Rows[i]["CONDUCTOR"] = "";
                        StringProcedure = "";
                        Uc_MessageBox.Alert("tError", "MIndiqueElVehiculoYConductorEnElBloque", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    // A code that does not parse as an integer clears the row, resets the string
                    // and leaves the loop. The string is then empty, so the length check below
                    // skips the save.
                    if ((cod_vehiculo.Length > 0 && EsNumerico(cod_vehiculo) == false) || (cod_conductor.Length > 0 && EsNumerico(cod_conductor) == false))
                    {
                        ds.Rows[i]["COD_VEHICULO"] = "";
                        ds.Rows[i]["VEHICULO"] = "";
                        ds.Rows[i]["COD_CONDUCTOR"] = "";
                        ds.Rows[i]["CONDUCTOR"] = "";
                        StringProcedure = "";
                        Uc_MessageBox.Alert("tError", "MIndiqueElVehiculoYConductorEnElBloque_NUMERICO", Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    // An empty code is written as "N" in the segment, keeping three dash-separated
                    // fields per block.
                    if (cod_vehiculo == "") cod_vehiculo = "N";
                    if (cod_conductor == "") cod_conductor = "N";
                    // For two checked blocks, (12, 5, 7) and (13, 6, 8), the string becomes
                    // "12-5-7#13-6-8#".
                    StringProcedure = StringProcedure + cod_serv_ruta_bloque + "-" + cod_vehiculo + "-" + cod_conductor + "#";

                    // Updates every stored row for this block, replacing vehicle or driver only
                    // when the code differs and stamping the current day. A block with no stored
                    // row gets a new one, so the change icon reflects what was sent.
                    bool ExisteEnDatatable = false;
                    foreach (DataRow dr in dtBloques_Vehiculo_Conductor.Rows)
                    {
                        if (Convert.ToInt32(dr["COD_SERV_RUTA_BLOQUE"]) == Convert.ToInt32(cod_serv_ruta_bloque))
                        {
                            if (Convert.ToInt32(dr["COD_VEHICULO"]) != Convert.ToInt32(cod_vehiculo))
                            {
                                dr["COD_VEHICULO"] = cod_vehiculo;
                                dr["VEHICULO"] = txt_vehiculo;
                            }
                            if (Convert.ToInt32(dr["COD_CONDUCTOR"]) != Convert.ToInt32(cod_conductor))
                            {
                                dr["COD_CONDUCTOR"] = cod_conductor;
                                dr["CONDUCTOR"] = txt_conductor;
                            }
                            dr["DIA_DIETARIO"] = this.DiaDietario;
                            ExisteEnDatatable = true;
                        }
                    }

                    if (!ExisteEnDatatable)
                    {
                        DataRow drNew = dtBloques_Vehiculo_Conductor.NewRow();
                        drNew["COD_SERV_RUTA_BLOQUE"] = cod_serv_ruta_bloque;
                        drNew["COD_VEHICULO"] = cod_vehiculo;
                        drNew["COD_CONDUCTOR"] = cod_conductor;
                        drNew["VEHICULO"] = txt_vehiculo;
                        drNew["CONDUCTOR"] = txt_conductor;
                        drNew["DIA_DIETARIO"] = this.DiaDietario;
                        dtBloques_Vehiculo_Conductor.Rows.Add(drNew);
                    }
                }
            }

            // When no checked row produced a segment, no transaction is opened and the form stays
            // open.
            if (StringProcedure.Length == 0)
                return;

            // The transaction is opened here and passed to the business call. On success it is
            // committed, the waiting form is closed and this form closes. On failure it is rolled
            // back, the string is cleared so a retry starts fresh, and an error is shown.
            System.Data.SqlClient.SqlTransaction Tran = InterfaceSQL.AbrirTransaccion();
            bool ok = new Capa_Negocio.Dietario().ProcedureAsignacionBloques(StringProcedure, this.DiaDietario, Tran);
            if (ok == true)
            {
                InterfaceSQL.CommitTransaccion(Tran);
                Utiles.Utilidades.CerrarWaitingForm();
                this.Close();
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(Tran);
                StringProcedure = "";
                Uc_MessageBox.Alert("tError", "MErrorGuardandoLosCambios", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Returns true when Convert.ToInt32 parses the text. "12" gives true, while "1a", an empty
        /// string or a value beyond the Int32 range throw inside the try and give false.
        /// </summary>
        private bool EsNumerico(string valor)
        {
            try
            {
                int resultado = Convert.ToInt32(valor);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Validates the code being typed in a vehicle cell. The result is true only when the code
        /// was found, the row was updated and NavegacionGrid moved focus, which tells the KeyDown
        /// handler to swallow the key. Every other outcome returns false.
        /// </summary>
        private bool GridBuscarVehiculo(Keys key)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return false;

            int[] selectedRows = gvBloques.GetSelectedRows();


            // Editing needs exactly one selected row, because the row handle comes from
            // GetSelectedRows rather than the focused row.
            if (selectedRows.Length != 1)
                return false;


            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return false;


            // EditingValue is the open editor's current value. Null means no editor is open, so
            // nothing is validated.
            object editingvalue = gvBloques.EditingValue;
            if (editingvalue == null)
                return false;
            // An emptied cell clears the plate, commits the editor and refreshes the side boxes,
            // leaving the driver as it was.
            if (editingvalue.ToString() == "")
            {
                gvBloques.SetRowCellValue(selectedRows[0], "VEHICULO", "");
                gvBloques.CloseEditor();
                gvBloques.UpdateCurrentRow();
                CargarInformacionLateral();
                return false;
            }

            string value = editingvalue.ToString();
            int row = selectedRows[0];
            DataTable dt = (DataTable)GridBloques.DataSource;

            // Text that is not an integer clears the code and plate, then reopens the editor on
            // the vehicle column so the user can type again.
            if (EsNumerico(value) == false)
            {
                gvBloques.SetRowCellValue(row, "COD_VEHICULO", "");
                gvBloques.SetRowCellValue(row, "VEHICULO", "");
                gvBloques.FocusedColumn = gvBloques.Columns["COD_VEHICULO"];
                gvBloques.ShowEditor();
                return false;
            }

            int Codigo = Convert.ToInt32(value);

            // A known code sets the plate from ListVehiculos. The vehicle record is loaded so
            // that, when the row has no driver yet, the vehicle's linked driver can be filled in.
            // Navigation happens before the inactive-vehicle warning.
            if (ListVehiculos.ContainsKey(Codigo))
            {
                gvBloques.SetRowCellValue(row, "COD_VEHICULO", Codigo);
                gvBloques.SetRowCellValue(row, "VEHICULO", ListVehiculos[Codigo]);


                Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(Codigo));
                if (Convert.ToString(gvBloques.GetRowCellValue(row, "COD_CONDUCTOR")).Length == 0)
                {
                    Conductor conductor = new ConsultaConductor().CargarFicha(vehiculo.COD_CONDUCTOR);
                    gvBloques.SetRowCellValue(row, "COD_CONDUCTOR", conductor.COD_CONDUCTOR);
                    gvBloques.SetRowCellValue(row, "CONDUCTOR", conductor.NOMBRE);
                }


                this.NavegacionGrid(key, "COD_VEHICULO");
                Utiles.Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(vehiculo);
                return true;
            }
            else
            {
                // An unknown code raises an alert, clears both vehicle cells and reopens the
                // editor on the same column.
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                gvBloques.SetRowCellValue(row, "COD_VEHICULO", "");
                gvBloques.SetRowCellValue(row, "VEHICULO", "");
                gvBloques.FocusedColumn = gvBloques.Columns["COD_VEHICULO"];
                gvBloques.ShowEditor();
                return false;
            }

        }


        /// <summary>
        /// Driver counterpart of GridBuscarVehiculo with the same checks and return value. An
        /// accepted driver code does not change the vehicle.
        /// </summary>
        private bool GridBuscarConductor(Keys Key)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return false;

            int[] selectedRows = gvBloques.GetSelectedRows();

            if (selectedRows.Length != 1)
                return false;

            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return false;

            object editingvalue = gvBloques.EditingValue;
            if (editingvalue == null)
                return false;
            if (editingvalue.ToString() == "")
            {
                gvBloques.SetRowCellValue(selectedRows[0], "CONDUCTOR", "");
                gvBloques.CloseEditor();
                gvBloques.UpdateCurrentRow();
                CargarInformacionLateral();
                return false;
            }
            string value = editingvalue.ToString();
            int row = selectedRows[0];
            DataTable dt = (DataTable)GridBloques.DataSource;

            if (EsNumerico(value) == false)
            {
                gvBloques.SetRowCellValue(row, "COD_CONDUCTOR", "");
                gvBloques.SetRowCellValue(row, "CONDUCTOR", "");
                gvBloques.FocusedColumn = gvBloques.Columns["COD_CONDUCTOR"];
                gvBloques.ShowEditor();
                return false;
            }
            int Codigo = Convert.ToInt32(value);
            if (ListConductores.ContainsKey(Codigo))
            {
                gvBloques.SetRowCellValue(row, "COD_CONDUCTOR", Codigo);
                gvBloques.SetRowCellValue(row, "CONDUCTOR", ListConductores[Codigo]);
                NavegacionGrid(Key, "COD_CONDUCTOR");
                return true;
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                gvBloques.SetRowCellValue(row, "COD_CONDUCTOR", "");
                gvBloques.SetRowCellValue(row, "CONDUCTOR", "");
                gvBloques.FocusedColumn = gvBloques.Columns["COD_CONDUCTOR"];
                gvBloques.ShowEditor();
                return false;
            }
        }

        /// <summary>
        /// Moves the grid focus after a code is accepted. Enter, Tab and Right go from the vehicle
        /// cell to the driver cell, and from the driver cell to the next row's vehicle cell. Left
        /// goes the opposite way. Up and Down keep the column and change row. A key outside these
        /// groups, such as the Keys.Z sent on leave, moves nothing. The side boxes are refreshed at
        /// the end in every case.
        /// </summary>
        private void NavegacionGrid(Keys key, string NombreColumna)
        {
            List<Keys> KeysEnter = new List<Keys>();
            KeysEnter.Add(Keys.Return);
            KeysEnter.Add(Keys.Tab);
            KeysEnter.Add(Keys.Right);

            List<Keys> KeysIzquierda = new List<Keys>();
            KeysIzquierda.Add(Keys.Left);

            if (KeysEnter.Contains(key))
            {
                if (NombreColumna == "COD_VEHICULO")
                {
                    gvBloques.FocusedColumn = gvBloques.Columns["COD_CONDUCTOR"];
                    gvBloques.ShowEditor();
                }
                else if (NombreColumna == "COD_CONDUCTOR")
                {
                    // Reads the first selected handle; callers only get here after confirming
                    // exactly one selected row. On the last row nothing moves.
                    int focusedRowHandle = gvBloques.GetSelectedRows()[0];

                    if (focusedRowHandle + 1 < gvBloques.RowCount)
                    {
                        gvBloques.FocusedRowHandle = focusedRowHandle + 1;
                        gvBloques.Focus();

                        gvBloques.FocusedColumn = gvBloques.Columns["COD_VEHICULO"];
                        gvBloques.ShowEditor();
                    }
                }
            }

            if (KeysIzquierda.Contains(key))
            {
                if (NombreColumna == "COD_VEHICULO")
                {
                    // Left from the vehicle cell goes to the previous row's driver cell; on the
                    // first row nothing moves.
                    int focusedRowHandle = gvBloques.GetSelectedRows()[0];

                    if (focusedRowHandle - 1 >= 0)
                    {
                        gvBloques.FocusedRowHandle = focusedRowHandle - 1;
                        gvBloques.Focus();

                        gvBloques.FocusedColumn = gvBloques.Columns["COD_CONDUCTOR"];
                        gvBloques.ShowEditor();
                    }
                }
                else if (NombreColumna == "COD_CONDUCTOR")
                {
                    gvBloques.FocusedColumn = gvBloques.Columns["COD_VEHICULO"];
                    gvBloques.ShowEditor();
                }
            }

            if (key == Keys.Up)
            {
                int focusedRowHandle = gvBloques.GetSelectedRows()[0];

                if (focusedRowHandle - 1 >= 0)
                {
                    gvBloques.FocusedRowHandle = focusedRowHandle - 1;
                    gvBloques.Focus();

                    if(NombreColumna == "COD_VEHICULO")
                    {
                        gvBloques.FocusedColumn = gvBloques.Columns["COD_VEHICULO"];
                        gvBloques.ShowEditor();
                    }
                    else if(NombreColumna == "COD_CONDUCTOR")
                    {
                        gvBloques.FocusedColumn = gvBloques.Columns["COD_CONDUCTOR"];
                        gvBloques.ShowEditor();
                    }
                }
            }


            // Down changes row only when a next row exists, but the editor is reopened on the same
            // column even on the last row.
            if (key == Keys.Down)
            {
                int focusedRowHandle = gvBloques.GetSelectedRows()[0];

                if (focusedRowHandle + 1 < gvBloques.RowCount)
                {
                    gvBloques.FocusedRowHandle = focusedRowHandle + 1;
                    gvBloques.Focus();
                }

                if (NombreColumna == "COD_VEHICULO")
                {
                    gvBloques.FocusedColumn = gvBloques.Columns["COD_VEHICULO"];
                    gvBloques.ShowEditor();
                }
                else if (NombreColumna == "COD_CONDUCTOR")
                {
                    gvBloques.FocusedColumn = gvBloques.Columns["COD_CONDUCTOR"];
                    gvBloques.ShowEditor();
                }
            }

            CargarInformacionLateral();
        }


        /// <summary>
        /// Sets the check on every row, whether or not it has codes. Rows missing a code are
        /// unchecked again by the first loop of ProcedureAsignacionBloques before anything is sent.
        /// </summary>
        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int Seleccionado = 0;
            if (ChkSeleccionarTodos.Checked)
                Seleccionado = 1;

            for (int i = 0; i < gvBloques.RowCount; i++)
            {
                gvBloques.SetRowCellValue(i, "SELECCIONADO", Seleccionado);
            }
        }

        /// <summary>
        /// Sizes the form to 90% of the working area of its screen and centers it. For example, a
        /// 1920x1040 area gives 1728x936 at (96, 52) before CenterToScreen. The notice flyout and
        /// the restore button appear only when the day already has stored assignments.
        /// </summary>
        private void Frm_Dietario_AsignacionBloques_Shown(object sender, EventArgs e)
        {
            Screen currentScreen = Screen.FromPoint(this.Location);
            this.Size = new System.Drawing.Size((int)(currentScreen.WorkingArea.Width * 0.90),
                                                (int)(currentScreen.WorkingArea.Height * 0.90));
            this.Location = new System.Drawing.Point((currentScreen.WorkingArea.Width - this.Width) / 2,
                                                (currentScreen.WorkingArea.Height - this.Height) / 2);

            this.CenterToScreen();

            if(dtBloques_Vehiculo_Conductor.Rows.Count > 0)
            {
                this.MostrarMensajeAsignacionBloques();
                BtVolverACargarAsignacionPorDefecto.Visible = true;
            }
        }

        private void BtCerrarFlyout_Click(object sender, EventArgs e)
        {
            flyoutPanel1.HidePopup();
        }

        /// <summary>
        /// After confirmation, deletes the stored assignments for the day, and any result of zero
        /// or more is treated as success. The in-memory table is emptied before LoadDatos so that
        /// no stored values are copied back and the change icons disappear. Then the restore button
        /// and the flyout are hidden.
        /// </summary>
        private void BtVolverACargarAsignacionPorDefecto_Click(object sender, EventArgs e)
        {
            if (Utiles.Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;
            if (Uc_MessageBox.Confirm("tAtencion", "MSeVaARestaurarLaAsignacionDeVehiculoYConductorPorDefectoDeseaContinuar"))
            {
                int resultado = new Capa_Negocio.Dietario().BorrarAsignacionBloques(this.DiaDietario);
                if (resultado >= 0)
                {
                    dtBloques_Vehiculo_Conductor.Rows.Clear();

                    this.LoadDatos();

                    BtVolverACargarAsignacionPorDefecto.Visible = false;
                    flyoutPanel1.HidePopup();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns ImgListTotal, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The "all" check box starts checked, the restore
        /// button starts hidden, and the flyout is owned by the form. The Load and Shown handlers
        /// are wired here, so the order is constructor, LoadDatos, then the sizing and notice in
        /// Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_AsignacionBloques));
            this.PanelSuperiorFecha = new DevExpress.XtraEditors.PanelControl();
            this.BtAsignacionMasiva = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtRegresar = new DevExpress.XtraEditors.SimpleButton();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.BtAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridBloques = new DevExpress.XtraGrid.GridControl();
            this.gvBloques = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.BtVolverACargarAsignacionPorDefecto = new DevExpress.XtraEditors.SimpleButton();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.BtCerrarFlyout = new DevExpress.XtraEditors.SimpleButton();
            this.PicIconoAsignacionBloques = new DevExpress.XtraEditors.PictureEdit();
            this.LabelMensajeBloques = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).BeginInit();
            this.PanelSuperiorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBloques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBloques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicIconoAsignacionBloques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperiorFecha
            // 
            this.PanelSuperiorFecha.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PanelSuperiorFecha.Appearance.Options.UseBackColor = true;
            this.PanelSuperiorFecha.Controls.Add(this.BtAsignacionMasiva);
            this.PanelSuperiorFecha.Controls.Add(this.pictureEdit2);
            this.PanelSuperiorFecha.Controls.Add(this.BtRegresar);
            this.PanelSuperiorFecha.Controls.Add(this.LblFecha);
            this.PanelSuperiorFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperiorFecha.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperiorFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelSuperiorFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelSuperiorFecha.Name = "PanelSuperiorFecha";
            this.PanelSuperiorFecha.Size = new System.Drawing.Size(1170, 52);
            this.PanelSuperiorFecha.TabIndex = 548;
            // 
            // BtAsignacionMasiva
            // 
            this.BtAsignacionMasiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAsignacionMasiva.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAsignacionMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignacionMasiva.Appearance.Options.UseBackColor = true;
            this.BtAsignacionMasiva.Appearance.Options.UseForeColor = true;
            this.BtAsignacionMasiva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignacionMasiva.ImageOptions.Image")));
            this.BtAsignacionMasiva.Location = new System.Drawing.Point(882, 12);
            this.BtAsignacionMasiva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignacionMasiva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignacionMasiva.Name = "BtAsignacionMasiva";
            this.BtAsignacionMasiva.Size = new System.Drawing.Size(176, 24);
            this.BtAsignacionMasiva.TabIndex = 567;
            this.BtAsignacionMasiva.Tag = "tAsignarServicios";
            this.BtAsignacionMasiva.Text = "tAsignarServicios";
            this.BtAsignacionMasiva.Click += new System.EventHandler(this.BtAsignacionMasiva_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 10);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 543;
            // 
            // BtRegresar
            // 
            this.BtRegresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRegresar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtRegresar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRegresar.Appearance.Options.UseBackColor = true;
            this.BtRegresar.Appearance.Options.UseForeColor = true;
            this.BtRegresar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRegresar.ImageOptions.Image")));
            this.BtRegresar.Location = new System.Drawing.Point(1064, 12);
            this.BtRegresar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRegresar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRegresar.Name = "BtRegresar";
            this.BtRegresar.Size = new System.Drawing.Size(100, 24);
            this.BtRegresar.TabIndex = 0;
            this.BtRegresar.Tag = "tRegresar";
            this.BtRegresar.Text = "tRegresar";
            this.BtRegresar.Click += new System.EventHandler(this.BtRegresar_Click);
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFecha.Location = new System.Drawing.Point(58, 12);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(392, 30);
            this.LblFecha.TabIndex = 537;
            this.LblFecha.Text = "LblFecha";
            // 
            // BtAsignar
            // 
            this.BtAsignar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAsignar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignar.Appearance.Options.UseBackColor = true;
            this.BtAsignar.Appearance.Options.UseForeColor = true;
            this.BtAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignar.ImageOptions.Image")));
            this.BtAsignar.Location = new System.Drawing.Point(1050, 5);
            this.BtAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignar.Name = "BtAsignar";
            this.BtAsignar.Size = new System.Drawing.Size(114, 24);
            this.BtAsignar.TabIndex = 565;
            this.BtAsignar.Tag = "tActualizar";
            this.BtAsignar.Text = "tActualizar";
            this.BtAsignar.Click += new System.EventHandler(this.BtAsignar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(67, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(995, 37);
            this.labelControl3.TabIndex = 544;
            this.labelControl3.Tag = "tSeleccioneVehiculoConductorQueRealizaranServiciosDelPaquete";
            this.labelControl3.Text = "tSeleccioneVehiculoConductorQueRealizaranServiciosDelPaquete";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(67, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(262, 30);
            this.labelControl2.TabIndex = 537;
            this.labelControl2.Tag = "tAsignacionVehiculoConductor";
            this.labelControl2.Text = "tAsignacionVehiculoConductor";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(948, 5);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 563;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(455, 5);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 558;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(659, 5);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(283, 20);
            this.TxtDesVehiculo.TabIndex = 562;
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(166, 5);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(283, 20);
            this.TxtDesConductor.TabIndex = 560;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(11, 8);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 561;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(73, 5);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(87, 20);
            this.TxtCodConductor.TabIndex = 556;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(504, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 559;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(566, 5);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(87, 20);
            this.TxtCodVehiculo.TabIndex = 557;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // GridBloques
            // 
            this.GridBloques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridBloques.Location = new System.Drawing.Point(0, 0);
            this.GridBloques.MainView = this.gvBloques;
            this.GridBloques.Name = "GridBloques";
            this.GridBloques.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridBloques.Size = new System.Drawing.Size(1170, 297);
            this.GridBloques.TabIndex = 550;
            this.GridBloques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBloques});
            this.GridBloques.Click += new System.EventHandler(this.GridBloques_Click);
            // 
            // gvBloques
            // 
            this.gvBloques.Appearance.EvenRow.Options.UseImage = true;
            this.gvBloques.Appearance.SelectedRow.Options.UseImage = true;
            this.gvBloques.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBloques.GridControl = this.GridBloques;
            this.gvBloques.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvBloques.Name = "gvBloques";
            this.gvBloques.OptionsCustomization.AllowGroup = false;
            this.gvBloques.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBloques.OptionsView.ShowAutoFilterRow = true;
            this.gvBloques.OptionsView.ShowGroupPanel = false;
            this.gvBloques.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvBloques_RowCellClick);
            this.gvBloques.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBloques_FocusedRowChanged);
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 297);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1170, 30);
            this.panelControl1.TabIndex = 551;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(10, -1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(34, 31);
            this.pictureEdit1.TabIndex = 543;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(52, -1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(397, 30);
            this.labelControl1.TabIndex = 537;
            this.labelControl1.Tag = "tRutasAsignadasAlBloque";
            this.labelControl1.Text = "tRutasAsignadasAlBloque";
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridRutas.Location = new System.Drawing.Point(0, 327);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridRutas.Size = new System.Drawing.Size(1170, 172);
            this.GridRutas.TabIndex = 552;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "icons8_search_more_16px.png");
            this.ImgListTotal.Images.SetKeyName(1, "arrow_shuffle.png");
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.pictureEdit5);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 52);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1170, 64);
            this.panelControl4.TabIndex = 565;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(6, 10);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(49, 48);
            this.pictureEdit5.TabIndex = 543;
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.EditValue = true;
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(24, 37);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(189, 19);
            this.ChkSeleccionarTodos.TabIndex = 566;
            this.ChkSeleccionarTodos.Tag = "tTodos";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 116);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.BtVolverACargarAsignacionPorDefecto);
            this.splitContainer1.Panel1.Controls.Add(this.TxtCodConductor);
            this.splitContainer1.Panel1.Controls.Add(this.ChkSeleccionarTodos);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl29);
            this.splitContainer1.Panel1.Controls.Add(this.TxtDesConductor);
            this.splitContainer1.Panel1.Controls.Add(this.BtAsignar);
            this.splitContainer1.Panel1.Controls.Add(this.TxtCodVehiculo);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl9);
            this.splitContainer1.Panel1.Controls.Add(this.BtBuscarVehiculo);
            this.splitContainer1.Panel1.Controls.Add(this.BtBuscarConductor);
            this.splitContainer1.Panel1.Controls.Add(this.TxtDesVehiculo);
            this.splitContainer1.Panel2.Controls.Add(this.flyoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.GridBloques);
            this.splitContainer1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainer1.Panel2.Controls.Add(this.GridRutas);
            this.splitContainer1.Size = new System.Drawing.Size(1170, 561);
            this.splitContainer1.SplitterDistance = 58;
            this.splitContainer1.TabIndex = 567;
            // 
            // BtVolverACargarAsignacionPorDefecto
            // 
            this.BtVolverACargarAsignacionPorDefecto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVolverACargarAsignacionPorDefecto.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtVolverACargarAsignacionPorDefecto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolverACargarAsignacionPorDefecto.Appearance.Options.UseBackColor = true;
            this.BtVolverACargarAsignacionPorDefecto.Appearance.Options.UseForeColor = true;
            this.BtVolverACargarAsignacionPorDefecto.Location = new System.Drawing.Point(929, 32);
            this.BtVolverACargarAsignacionPorDefecto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolverACargarAsignacionPorDefecto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolverACargarAsignacionPorDefecto.Name = "BtVolverACargarAsignacionPorDefecto";
            this.BtVolverACargarAsignacionPorDefecto.Size = new System.Drawing.Size(235, 24);
            this.BtVolverACargarAsignacionPorDefecto.TabIndex = 699;
            this.BtVolverACargarAsignacionPorDefecto.Tag = "tVolverACargarLaAsignacionPorDefecto";
            this.BtVolverACargarAsignacionPorDefecto.Text = "tVolverACargarLaAsignacionPorDefecto";
            this.BtVolverACargarAsignacionPorDefecto.Visible = false;
            this.BtVolverACargarAsignacionPorDefecto.Click += new System.EventHandler(this.BtVolverACargarAsignacionPorDefecto_Click);
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(0, 424);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.Options.CloseOnOuterClick = true;
            this.flyoutPanel1.OwnerControl = this;
            this.flyoutPanel1.Size = new System.Drawing.Size(1152, 57);
            this.flyoutPanel1.TabIndex = 545;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.flyoutPanelControl1.Controls.Add(this.BtCerrarFlyout);
            this.flyoutPanelControl1.Controls.Add(this.PicIconoAsignacionBloques);
            this.flyoutPanelControl1.Controls.Add(this.LabelMensajeBloques);
            this.flyoutPanelControl1.Controls.Add(this.pictureEdit3);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(1152, 57);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // BtCerrarFlyout
            // 
            this.BtCerrarFlyout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrarFlyout.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 100, 0);
            this.BtCerrarFlyout.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrarFlyout.Appearance.Options.UseBackColor = true;
            this.BtCerrarFlyout.Appearance.Options.UseForeColor = true;
            this.BtCerrarFlyout.Location = new System.Drawing.Point(1032, 27);
            this.BtCerrarFlyout.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrarFlyout.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrarFlyout.Name = "BtCerrarFlyout";
            this.BtCerrarFlyout.Size = new System.Drawing.Size(114, 24);
            this.BtCerrarFlyout.TabIndex = 566;
            this.BtCerrarFlyout.Tag = "tCerrar";
            this.BtCerrarFlyout.Text = "tCerrar";
            this.BtCerrarFlyout.Click += new System.EventHandler(this.BtCerrarFlyout_Click);
            // 
            // PicIconoAsignacionBloques
            // 
            this.PicIconoAsignacionBloques.EditValue = resources.GetObject("PicIconoAsignacionBloques.EditValue");
            this.PicIconoAsignacionBloques.Location = new System.Drawing.Point(578, 3);
            this.PicIconoAsignacionBloques.Name = "PicIconoAsignacionBloques";
            this.PicIconoAsignacionBloques.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PicIconoAsignacionBloques.Properties.Appearance.Options.UseBackColor = true;
            this.PicIconoAsignacionBloques.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PicIconoAsignacionBloques.Size = new System.Drawing.Size(32, 32);
            this.PicIconoAsignacionBloques.TabIndex = 546;
            // 
            // LabelMensajeBloques
            // 
            this.LabelMensajeBloques.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMensajeBloques.Appearance.ForeColor = System.Drawing.Color.White;
            this.LabelMensajeBloques.Appearance.Options.UseFont = true;
            this.LabelMensajeBloques.Appearance.Options.UseForeColor = true;
            this.LabelMensajeBloques.Appearance.Options.UseTextOptions = true;
            this.LabelMensajeBloques.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LabelMensajeBloques.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LabelMensajeBloques.Location = new System.Drawing.Point(52, 8);
            this.LabelMensajeBloques.Name = "LabelMensajeBloques";
            this.LabelMensajeBloques.Size = new System.Drawing.Size(519, 19);
            this.LabelMensajeBloques.TabIndex = 545;
            this.LabelMensajeBloques.Tag = "tBLOQUESSeEstaMostrandoUnaAsignacionDiferenteAlaAsignacionPorDefecto";
            this.LabelMensajeBloques.Text = "tBLOQUESSeEstaMostrandoUnaAsignacionDiferenteAlaAsignacionPorDefecto";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 8);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 544;
            // 
            // Frm_Dietario_AsignacionBloques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 677);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.PanelSuperiorFecha);
            this.Name = "Frm_Dietario_AsignacionBloques";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBloquesDeRutas";
            this.Text = "tBloquesDeRutas";
            this.Load += new System.EventHandler(this.Frm_Dietario_AsignacionBloques_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_AsignacionBloques_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).EndInit();
            this.PanelSuperiorFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBloques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBloques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.flyoutPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicIconoAsignacionBloques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
