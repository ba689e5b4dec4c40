/*
 * Lists route services in a grid and applies one calendar change to every ticked service at once.
 * The constructor sets up the controls, the assign/clear combo and the grid columns. The load
 * event and the search button both call CargarDatos, which queries services by date, line type and
 * client, adds a local SELECCIONADO column and loads the status images. The running tick count
 * lives in serviciosSeleccionados and is kept current by the checkbox editor, ChkTodos and filter
 * changes; actualizarCheckTodos stops ChkTodos_CheckedChanged from running while a filter change
 * clears it. BtAceptar_Click validates, confirms and checks the captcha, then GuardarDatos sends
 * the update and reloads the grid.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_RutaRegular_ModificacionMasiva : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chosen once from the constructor argument; its only use is the ES_LINEA filter in
        /// CargarDatos, where Regular sends true and Ruta sends false.
        /// </summary>
        private enum Tipo
        {
            Ruta,
            Regular
        }

        private Tipo tipo;

        /// <summary>
        /// Row count of the last loaded table, including rows hidden by the auto-filter row; it is
        /// the right-hand number of the label.
        /// </summary>
        private int serviciosTotal = 0;

        /// <summary>
        /// Running count of ticked rows shown in LbCountServicios.
        /// ActualizarLabelServiciosSeleccionados overwrites it, and Seleccionado_EditValueChanged
        /// moves it by one per toggle.
        /// </summary>
        private int serviciosSeleccionados = 0;

        /// <summary>
        /// Set to false by gvServicios_ColumnFilterChanged while it unticks ChkTodos, so
        /// ChkTodos_CheckedChanged returns instead of rewriting rows.
        /// </summary>
        private bool actualizarCheckTodos = true;

        /// <summary>
        /// Status images keyed by COD_SERV_RUTA as text; replaced on every load and read by the
        /// unbound IMG_ESTADOS column.
        /// </summary>
        private Dictionary<string, Image> ImagenesEstados = new Dictionary<string, Image>();

        /// <summary>
        /// Action combos of the fill-in area, here only CmbCalendario; the constructor gives each
        /// one the A and E items and LimpiarCamposRellenarDatos resets each one to A.
        /// </summary>
        private List<DevExpress.XtraEditors.ImageComboBoxEdit> ListComboBoxRellenarDatos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtAbrirCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        public UserControls.Uc_TextBox TxtDescCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        public DevExpress.Utils.ImageCollection ImgSentidoRuta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox GroupControlRellenarDatos;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbCalendario;
        private DevExpress.XtraEditors.SimpleButton BtCalendario;
        public UserControls.Uc_TextBox TxtDescCalendario;
        public UserControls.Uc_TextBox TxtCodCalendario;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl LbCountServicios;
        private DevExpress.XtraEditors.SimpleButton BtLimpiar;
        private DevExpress.XtraEditors.CheckEdit ChkVerTodosLosServicios;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        #region Constructores

        public Frm_RutaRegular_ModificacionMasiva(string sTipo)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.AplicarMascaraEntero(TxtCodCalendario);
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.BloquearTxt(TxtDescCalendario);

            // The match is exact and case sensitive: only "RUTA" gives Ruta, and any other value,
            // null included, gives Regular.
            tipo = (sTipo == "RUTA" ? Tipo.Ruta : Tipo.Regular);

            ListComboBoxRellenarDatos = new List<DevExpress.XtraEditors.ImageComboBoxEdit>() { CmbCalendario };

            foreach (DevExpress.XtraEditors.ImageComboBoxEdit cb in ListComboBoxRellenarDatos)
            {
                // Item values are the enum names "A" and "E"; later handlers read them back with
                // Enum.TryParse on EditValue.
                Utilidades.AnadirImageItemCombo(cb, Utilidades.Traducir("tAsignar"), Enum.GetName(typeof(TipoAccion), TipoAccion.A), 0);
                Utilidades.AnadirImageItemCombo(cb, Utilidades.Traducir("tEliminar"), Enum.GetName(typeof(TipoAccion), TipoAccion.E), 0);
                Utilidades.SeleccionarItemCombo(cb, Enum.GetName(typeof(TipoAccion), TipoAccion.A));
            }

            AnadirColumnas();
        }

        /// <summary>
        /// Columns are added in display order through the counter i. Bound field names must match
        /// the columns returned by ConsultaGrid, while IMG_SENTIDO_RUTA and IMG_ESTADOS get their
        /// values from GvServicios_CustomUnboundColumnData.
        /// </summary>
        private void AnadirColumnas()
        {
            int i = 0;
            // The values 1 and 0 match the int column CargarDatos adds and the "SELECCIONADO = 1"
            // query in BtAceptar_Click.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, i++, 20);

            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), i++, 20);
            // Hidden column with width 0, kept so the unbound handler can read the direction code
            // of each row.
            Utilidades.AnadirColumna(gvServicios, "COD_SENTIDO_RUTA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_SENTIDO_RUTA", Utilidades.Traducir("tSentido"), i++, 20);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 150);

            // Hidden column read by gvServicios_RowCellStyle to colour the SERVICIO_TIPO cell.
            Utilidades.AnadirColumna(gvServicios, "COLOR_SERVICIO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), i++, 150);

            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), i++, 40);

            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), i++, 80);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), i++, 80);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), i++, 80);

            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacion"), i++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), i++, 80);

            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), i++, 150);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tVehiculo"), i++, 100);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), i++, 100);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_ASISTENTE", Utilidades.Traducir("tAsistente"), i++, 100);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 80);

            Utilidades.AnadirColumna(gvServicios, "DESC_CALENDARIO", Utilidades.Traducir("tCalendario"), i++, 100);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), i++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            // Only the open button and the selection checkbox take input; the other columns stay
            // read-only.
            List<string> ColumnasEditables = new List<string>() { "BTN_ABRIR", "SELECCIONADO" };
            Utilidades.ColumnasEditables(gvServicios, ColumnasEditables);

            // Fixing these columns on the right keeps the open button and calendar visible while
            // the wide grid scrolls horizontally.
            gvServicios.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["DESC_CALENDARIO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["DESC_CALENDARIO"].AppearanceCell.BackColor = Color.FromArgb(224, 224, 224);

            // These handlers hang on the repository editors, so they fire for the in-cell editor
            // of whichever row is being edited.
            GridServicios.RepositoryItems["BTN_ABRIR"].Click += BtnAbrir_Click;
            GridServicios.RepositoryItems["SELECCIONADO"].EditValueChanged += Seleccionado_EditValueChanged;
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
        }

        private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_SENTIDO_RUTA")
            {
                string CodSentidoRuta = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SENTIDO_RUTA"));

                if (CodSentidoRuta == "E" || CodSentidoRuta == "I")
                    e.Value = ImgSentidoRuta.Images["chevron_left_16px.png"];
                else if (CodSentidoRuta == "S" || CodSentidoRuta == "V")
                    e.Value = ImgSentidoRuta.Images["chevron_right_16px.png"];
                else if (CodSentidoRuta == "C")
                    e.Value = ImgSentidoRuta.Images["available_updates_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                string CodServRuta = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA"));

                // Services with no entry in the dictionary show no status image.
                if (ImagenesEstados.ContainsKey(CodServRuta))
                    e.Value = ImagenesEstados[CodServRuta];
            }
        }

        /// <summary>
        /// Paints the SERVICIO_TIPO cell with the integer ARGB stored in COLOR_SERVICIO. For
        /// example -16776961 is 0xFF0000FF, an opaque blue. Null, DBNull, empty text and -1 leave
        /// the default look.
        /// </summary>
        private void gvServicios_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SERVICIO_TIPO")
            {
                object Background = gvServicios.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO");

                if (Background == DBNull.Value || Background is null)
                    return;

                string _BackgroundValue = Convert.ToString(Background);

                if (string.IsNullOrEmpty(_BackgroundValue) || _BackgroundValue == "-1")
                    return;

                Color _BackColor = Color.FromArgb(Convert.ToInt32(Background));

                e.Appearance.BackColor = _BackColor;
                // Text colour is chosen from the background so it stays readable.
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(_BackColor);
            }
        }
        private void Seleccionado_EditValueChanged(object sender, EventArgs e)
        {
            // Counting needs exactly one selected row; with none or several, the toggle is not
            // counted.
            int row = gvServicios.GetSelectedRows().Length == 1 ? gvServicios.GetSelectedRows()[0] : DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            if (row == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            DevExpress.XtraEditors.CheckEdit _this = sender as DevExpress.XtraEditors.CheckEdit;

            // Each toggle adds or removes one; with 3 ticked, ticking another gives 4.
            serviciosSeleccionados += _this.Checked ? 1 : -1;

            ActualizarLabelServiciosSeleccionados(serviciosSeleccionados);

            Utilidades.GridCerrarEditor(gvServicios);
        }
        #endregion


        #region Eventos form


        private void Frm_RutaRegular_ModificacionMasiva_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Rebuilds the grid from the current filters and sets the selection of the rows that pass
        /// the auto-filter to the state of ChkTodos. Hidden rows start unselected.
        /// </summary>
        private void CargarDatos()
        {
            // Filters: today's date unless ChkVerTodosLosServicios is ticked, ES_LINEA always, and
            // COD_CLIENTE only when the code parses as an integer.
            Dictionary<string, object> Filtros = new Dictionary<string, object>();

            if (!ChkVerTodosLosServicios.Checked)
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA", DateTime.Today);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ES_LINEA", tipo == Tipo.Regular);

            int CodCliente;
            // An empty or non-numeric client code adds no client filter, so services of every
            // client are listed.
            if (int.TryParse(Convert.ToString(TxtCodCliente.EditValue), out CodCliente))
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);

            ConsultaServicioRuta csr = new ConsultaServicioRuta();

            DataTable DtServicios = csr.ConsultaGrid(Filtros);
            // SELECCIONADO is not part of the query result; it is added here, set to 0 on every
            // row and accepted so the table starts with no pending changes.
            DtServicios.Columns.Add("SELECCIONADO", typeof(int));

            foreach (DataRow row in DtServicios.Rows)
                row["SELECCIONADO"] = 0;

            DtServicios.AcceptChanges();

            GridServicios.DataSource = DtServicios;
            // Counted before any auto-filter applies, so it is the full size of the result.
            serviciosTotal = DtServicios.Rows.Count;

            // Only rows that pass the auto-filter take the state of ChkTodos.
            if (ChkTodos.Checked)
            {
                // RowCount and row handles 0..RowCount-1 cover only the rows that pass the
                // auto-filter.
                for (int i = 0; i < gvServicios.RowCount; i++)
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", 1);

                DtServicios.AcceptChanges();
            }

            // The starting count matches how the visible rows were just seeded from ChkTodos.
            ActualizarLabelServiciosSeleccionados(ChkTodos.Checked ? gvServicios.RowCount : 0);

            // An empty result disables the accept button and the action area, so nothing can be
            // sent.
            bool visible = DtServicios.Rows.Count > 0;

            BtAceptar.Enabled = visible;
            GroupControlRellenarDatos.Enabled = visible;

            // Runs after binding with the same filters; the image size comes from the current
            // IMG_ESTADOS width and a height of 20.
            CargarDatosImgEstados(Filtros);
        }

        private void CargarDatosImgEstados(Dictionary<string, object> Filtros)
        {
            ImagenesEstados.Clear();

            Rectangle rectangle = new Rectangle(0, 0, gvServicios.Columns["IMG_ESTADOS"].Width, 20);

            ImagenesEstados = new ConsultaServicioEstadoServRuta().ConsultaGridEstados_RutaGrid(Filtros, rectangle);
        }

        /// <summary>
        /// Writes 1 or 0 into each visible row only, so rows hidden by the filter keep their value.
        /// With 50 rows loaded and 12 visible, ticking gives "12 / 50 servicios".
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (!actualizarCheckTodos)
                return;

            for (int i = 0; i < gvServicios.RowCount; i++)
                gvServicios.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);

            Utilidades.GridCerrarEditor(gvServicios);

            DataTable dt = GridServicios.DataSource as DataTable;
            // Accepting after the bulk write leaves the table with no pending changes, as after a
            // load.
            dt.AcceptChanges();

            ActualizarLabelServiciosSeleccionados(ChkTodos.Checked ? gvServicios.RowCount : 0);
        }

        /// <summary>
        /// Any filter change clears the ticks on every row, hidden ones included, and unticks
        /// ChkTodos with its handler held off. Reassigning DataSource rebinds the grid to the
        /// cleared table.
        /// </summary>
        private void gvServicios_ColumnFilterChanged(object sender, EventArgs e)
        {
            actualizarCheckTodos = false;
            ChkTodos.Checked = false;

            DataTable dt = GridServicios.DataSource as DataTable;

            if (dt == null)
            {
                // The flag must be restored before this early return, or later ChkTodos clicks
                // would do nothing.
                actualizarCheckTodos = true;
                return;
            }

            foreach (DataRow row in dt.Rows)
                row["SELECCIONADO"] = 0;

            dt.AcceptChanges();

            GridServicios.DataSource = dt;
            ActualizarLabelServiciosSeleccionados(0);

            actualizarCheckTodos = true;
        }

        /// <summary>
        /// Shows "ticked / total servicios" and stores the count; the parameter has the same name
        /// as the field, so this. is needed to set the field.
        /// </summary>
        private void ActualizarLabelServiciosSeleccionados(int serviciosSeleccionados)
        {
            LbCountServicios.Text = string.Format("{0} / {1} servicios", serviciosSeleccionados, serviciosTotal);
            this.serviciosSeleccionados = serviciosSeleccionados;
        }

        private void BtLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarCamposRellenarDatos();
        }

        /// <summary>
        /// Resets only the fill-in area: the calendar code and description are emptied and each
        /// combo goes back to A. Grid ticks are left as they are.
        /// </summary>
        private void LimpiarCamposRellenarDatos()
        {
            TxtCodCalendario.Text = string.Empty;
            TxtDescCalendario.Text = string.Empty;

            foreach (DevExpress.XtraEditors.ImageComboBoxEdit cb in ListComboBoxRellenarDatos)
                Utilidades.SeleccionarItemCombo(cb, Enum.GetName(typeof(TipoAccion), TipoAccion.A));
        }

        /// <summary>
        /// Clearing (E) needs no calendar, so the code box is locked and emptied; any other value
        /// unlocks it.
        /// </summary>
        private void CmbCalendario_SelectedIndexChanged(object sender, EventArgs e)
        {
            Enum.TryParse(CmbCalendario.EditValue?.ToString(), true, out TipoAccion TipoAccion);

            if (TipoAccion == TipoAccion.E)
            {
                Utilidades.BloquearTxt(TxtCodCalendario);
                TxtCodCalendario.Text = string.Empty;
                TxtDescCalendario.Text = string.Empty;
            }
            else
                Utilidades.DesbloquearTxt(TxtCodCalendario);
        }
        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirServicio();
        }
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirServicio();
        }

        /// <summary>
        /// Needs exactly one selected row, then opens that service in a modal Frm_Rutas. Afterwards
        /// it reloads and refocuses the same row handle, which is a position, so the row there
        /// after the reload is the one focused.
        /// </summary>
        private void AbrirServicio()
        {
            int row = gvServicios.GetSelectedRows().Length == 1 ? gvServicios.GetSelectedRows()[0] : DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            if (row == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int CodServRuta = Convert.ToInt32(gvServicios.GetRowCellValue(row, "COD_SERV_RUTA"));

            Frm_Rutas Ruta = new Frm_Rutas(CodServRuta);

            Ruta.ShowDialog();

            // The reload rebuilds SELECCIONADO, so ticks made before opening the service are lost.
            CargarDatos();
            PosicionarRegistro(row);
        }

        private void PosicionarRegistro(int id)
        {
            gvServicios.FocusedRowHandle = id;
            gvServicios.Focus();
        }

        /// <summary>
        /// Fills the client name from the typed code. An unknown code shows an alert, empties both
        /// boxes and puts focus back on the code. Convert.ToInt32 relies on the integer mask set in
        /// the constructor.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtValor = (DevExpress.XtraEditors.TextEdit)sender;

            if (txtValor.Text == string.Empty)
                TxtDescCliente.Text = string.Empty;
            else
            {
                int id = Convert.ToInt32(txtValor.Text);
                ConsultaCliente cons = new ConsultaCliente();

                if (cons.Existe(id))
                {
                    Cliente cl = cons.CargarFicha(id);
                    TxtDescCliente.Text = cl.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtValor.Text = string.Empty;
                    TxtDescCliente.Text = string.Empty;
                    txtValor.Focus();
                }
            }
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F3 opens the client search; other keys pass through.
            if (e.KeyCode != Keys.F3)
                return;

            BuscarCliente();
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        private void BuscarCliente()
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
        }

        /// <summary>
        /// Does nothing without a client code; otherwise opens that client modally and then
        /// reloads, since the listed services may have changed.
        /// </summary>
        private void BtAbrirCliente_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(TxtCodCliente.EditValue)))
                return;

            MantPrincipales.Cliente.Frm_Cliente Cliente = new MantPrincipales.Cliente.Frm_Cliente(Convert.ToInt32(TxtCodCliente.EditValue));

            Cliente.ShowDialog();

            CargarDatos();
        }

        /// <summary>
        /// Same lookup as TxtCodCliente_Leave, applied to calendars and their DESCRIPCION.
        /// </summary>
        private void TxtCodCalendario_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtValor = (DevExpress.XtraEditors.TextEdit)sender;

            if (txtValor.Text == string.Empty)
                TxtDescCalendario.Text = string.Empty;
            else
            {
                int id = Convert.ToInt32(txtValor.Text);
                ConsultaCalendario cons = new ConsultaCalendario();

                if (cons.Existe(id))
                {
                    Calendario cl = cons.CargarFicha(id);
                    TxtDescCalendario.Text = cl.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtValor.Text = string.Empty;
                    TxtDescCalendario.Text = string.Empty;
                    txtValor.Focus();
                }
            }
        }

        private void TxtCodCalendario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F3)
                return;

            BuscarCalendario();
        }

        private void BtCalendario_Click(object sender, EventArgs e)
        {
            BuscarCalendario();
        }

        private void BuscarCalendario()
        {
            Utilidades.FormBuscar(TxtCodCalendario, TxtDescCalendario, "CALENDARIO");
        }

        /// <summary>
        /// Checks in order: rows exist, at least one is ticked, and a numeric calendar code is
        /// present when the action is A (E needs none). Then it asks for confirmation and the
        /// captcha; each failure returns before any data is sent.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            DataTable DtServicios = GridServicios.DataSource as DataTable;

            if (DtServicios.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MPorFavorSeleccioneAlgunServicio", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Select runs over the whole table, not only the rows the grid shows.
            DataRow[] rows = DtServicios.Select("SELECCIONADO = 1");

            if (rows.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MPorFavorSeleccioneAlgunServicio", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Enum.TryParse(CmbCalendario.EditValue?.ToString(), true, out TipoAccion TipoAccionCalendario);

            if (TipoAccionCalendario == TipoAccion.A && !int.TryParse(Convert.ToString(TxtCodCalendario.EditValue), out _))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaActualizar", Uc_MessageBox.Tipo.Warning);
                return;
            }

            if (!Uc_MessageBox.Confirm("tAtencion", MostrarDatosACambiar()))
                return;

            if (!Utilidades.ValidarCaptcha())
                return;

            GuardarDatos(rows);
        }

        /// <summary>
        /// Builds the confirmation text: the translated field header, the action line from
        /// TipoMensaje and the final question. With A, code 12 and description "Laboral", the
        /// action line reads: Se asignará "12 - Laboral".
        /// </summary>
        private string MostrarDatosACambiar()
        {
            string info = string.Empty;

            Enum.TryParse(CmbCalendario.EditValue?.ToString(), true, out TipoAccion TipoAccion);

            info += (Utilidades.Traducir("tCalendarioGlobal") + ":" + System.Environment.NewLine + TipoMensaje(TipoAccion, Convert.ToString(TxtCodCalendario.EditValue) + " - " + Convert.ToString(TxtDescCalendario.EditValue)) + System.Environment.NewLine + System.Environment.NewLine);

            info += Utilidades.Traducir("MEstasSeguroQueDeseaContinuar");

            return info;
        }

        /// <summary>
        /// Maps the action to the message line: A names the value to assign, E warns that current
        /// data is removed, and any other value says the field is not changed.
        /// </summary>
        private string TipoMensaje(TipoAccion tipoAccion, string valor)
        {
            switch (tipoAccion)
            {
                case TipoAccion.A:
                    return $"Se asignará \"{valor}\".";

                case TipoAccion.E:
                    return "Se eliminarán los datos que hay actualmente.";

                default:
                    return "No se aplicará ningún cambio en el campo.";
            }
        }

        /// <summary>
        /// Builds a WHERE IN list of COD_SERV_RUTA from the ticked rows and one (column, action,
        /// value) tuple for COD_CALENDARIO, then calls UpdateMasivoCalendarioGlobal. The waiting
        /// form is closed in finally on every path.
        /// </summary>
        private void GuardarDatos(DataRow[] rows)
        {
            Utilidades.MostrarWaitingForm();

            try
            {
                string CodServRutas = Utilidades.ColumnasAStringParaConsultaWhereIn(rows.CopyToDataTable(), "COD_SERV_RUTA");

                Enum.TryParse(CmbCalendario.EditValue?.ToString(), true, out TipoAccion TipoAccion);

                Tuple<string, TipoAccion, object> TplCalendario = new Tuple<string, TipoAccion, object>("COD_CALENDARIO", TipoAccion, TxtCodCalendario.EditValue);

                List<Tuple<string, TipoAccion, object>> ListParams = new List<Tuple<string, TipoAccion, object>>() { TplCalendario };

                ConsultaServicioRuta cRutas = new ConsultaServicioRuta();

                int ret = cRutas.UpdateMasivoCalendarioGlobal(CodServRutas, ListParams);

                // A result of zero or less counts as failure; throwing sends it to the same error
                // alert as a real exception.
                if (ret <= 0)
                    throw new Exception();

                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);

                // Unticking before CargarDatos means the reload seeds every row to 0 rather than
                // reselecting them all.
                ChkTodos.Checked = false;

                LimpiarCamposRellenarDatos();
                CargarDatos();
            }
            catch (Exception ex)
            {
                Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlGuardarDatos") + ":" + System.Environment.NewLine + System.Environment.NewLine + ex.Message, Uc_MessageBox.Tipo.Error);
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }
        }
        #endregion
    }
}
