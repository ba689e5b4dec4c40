/*
 * Shows one diary day as two views: a grid of services that have neither vehicle nor driver, and a
 * read-only spreadsheet with one block per vehicle-driver pair listing that pair's services.
 * LoadDatos drives every refresh. It rebuilds the grid columns, reloads and splits the day's
 * services in PrepararDataTable and binds the unassigned ones to the grid. CargarSpreadSheet and
 * PopularCeldas then redraw the sheet in bands of blocks, each block ten sheet columns wide.
 * Clicking a service cell toggles its identifier in ServiciosSeleccionados, which BtCambiar and
 * BtDesasignar later parse to reassign or clear those services; clicking a block header fills the
 * side panel. Editing handlers return early when Estado or the diary access check yields LECTURA.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;

using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.DPI;

using Google.Apis.Storage.v1;
using Google.Apis.Auth.OAuth2;
using DevExpress.Office;
using DevExpress.Office.Utils;

using Drawing = System.Drawing;


using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;

using DevExpress.XtraSpreadsheet.Export.Rendering;

using DevExpress.XtraSpreadsheet.Commands;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

#endregion
namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_VisionGlobal : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        /// <summary>
        /// The diary day being shown. It is passed to every query and compared with each service's
        /// HORA_PRESENTACION date, so it is expected to carry no time part.
        /// </summary>
        private DateTime DiaDietario;

        /// <summary>
        /// Services with neither vehicle nor driver; the data source of GridServicios, rebuilt by
        /// PrepararDataTable on each LoadDatos.
        /// </summary>
        private DataTable ServiciosSinAsignar;
        private DataTable ServiciosAsignados;

        /// <summary>
        /// Driver and date rows for days worked in the ten days before DiaDietario. PopularCeldas
        /// looks up each driver and day here to fill the flags of the days-worked row.
        /// </summary>
        private DataTable DtDiasTrabajados;
        /// <summary>
        /// Window of that lookup, set in PrepararDataTable to DiaDietario minus 10 days and minus 1
        /// day. FechaIniDiasTrabajados is also the first day drawn in each block's days-worked row.
        /// </summary>
        private DateTime FechaIniDiasTrabajados = DateTime.MinValue;
        private DateTime FechaFinDiasTrabajados = DateTime.MinValue;

        /// <summary>
        /// Public field; the value LECTURA makes every editing handler return without acting, the
        /// same as a LECTURA answer from ControlAccesoDietario.
        /// </summary>
        public string Estado;

        /// <summary>
        /// Keys "vehicle-driver" already drawn in the current sheet. PopularCeldas checks it so
        /// each pair gets a single block even though Servicios has one row per service; cleared at
        /// the start of each CargarSpreadSheet.
        /// </summary>
        private List<string> ParejasVehiculoConductor = new List<string>();
        /// <summary>
        /// Identifiers of service cells the user has marked in the sheet, in the format written to
        /// Identificadores. BtCambiar and BtDesasignar act on these, and they,
        /// ItemVerServicio_Click and NumeroColumnas_ValueChanged empty the list when they rebuild
        /// the sheet.
        /// </summary>
        private List<string> ServiciosSeleccionados = new List<string>();

        /// <summary>
        /// Filter form that opened this one; PrepararDataTable reads its EstadoCierre and Filtros.
        /// </summary>
        private Frm_Dietario_Filtro FrmFiltro;

        /// <summary>
        /// All services of the day, discretionary and repetition merged, ordered through
        /// DefaultView by numeric driver code then vehicle code. A row's position in Servicios.Rows
        /// is the last field of each service identifier.
        /// </summary>
        private DataTable Servicios;
        /// <summary>
        /// Text of every sheet cell, built by PopularCeldas and imported in one call;
        /// Servicios.Rows.Count + 100 rows by NumColumnas columns.
        /// </summary>
        private string[,] Celdas;
        /// <summary>
        /// Parallel to Celdas. It holds CABECERA for a block header and
        /// codServ-TABLA-SERIE_FACT-driver-vehicle-rowIndex for a service cell; footer cells and
        /// blanks hold no identifier. Click handlers read it at the clicked row and left column.
        /// </summary>
        private string[,] Identificadores;
        private CellRange selectedRange;
        /// <summary>
        /// Side-panel lookups cached under the key "driver-vehicle". Each pair's entry is filled on
        /// the first header click for that pair and reused on later clicks, including after
        /// reloads.
        /// </summary>
        private Dictionary<string, DataTable> InformacionBasicaLateral = new Dictionary<string, DataTable>();
        private Dictionary<string, DataTable> CaracteristicasVehiculo = new Dictionary<string, DataTable>();
        /// <summary>
        /// Sheet row indexes of block headers, footers and days-worked rows, gathered while
        /// PopularCeldas fills Celdas and used afterwards to style those rows. FilasDiasTrabajados
        /// also keeps those rows out of the merging step in CargarSpreadSheet.
        /// </summary>
        private List<int> Cabeceras = new List<int>();
        private List<int> FilasPies = new List<int>();
        private List<int> FilasDiasTrabajados = new List<int>();
        /// <summary>
        /// Sheet columns per block. Each block is ten columns wide so its days-worked row can show
        /// ten days, one per column, while every other row of the block is merged back into one
        /// cell.
        /// </summary>
        private int FactorMultiplicador = 10;
        /// <summary>
        /// Total sheet columns, blocks times FactorMultiplicador. It starts as 3 and the
        /// constructor turns it into 30; NumeroColumnas_ValueChanged sets it from SpinColumnas,
        /// whose 3 to 6 give 30 to 60.
        /// </summary>
        private int NumColumnas = 3;
        /// <summary>
        /// Footer text per sheet column for the band being built. Only the first column of each
        /// block gets a value and the rest stay null; ImprimirPies writes the array out and then
        /// replaces it.
        /// </summary>
        private string[] Pies = new string[3];
        /// <summary>
        /// True when the last block closed a full band and its footers are already written.
        /// PopularCeldas calls ImprimirPies once more after its loop only when this is false.
        /// </summary>
        private bool PrintPie = false;
        /// <summary>
        /// Day letter and worked flag per sheet column for the current band's days-worked row,
        /// filled ten entries at a time per block.
        /// </summary>
        private string[] DiasTrabajadosDisplay = new string[3];
        private bool[] DiasTrabajadosValue = new bool[3];
        /// <summary>
        /// Fill cursor. Fila and Columna are where the next block starts, and NextFila is the
        /// lowest row any block of the current band has reached, so footers and the next band start
        /// below the tallest block.
        /// </summary>
        private int Fila = 0;
        private int Columna = 0;
        private int NextFila = 0;
        /// <summary>
        /// Created only when Globals.DietarioAccesoMultiple is set; polls the connected users and
        /// is stopped in FormClosing.
        /// </summary>
        private System.Windows.Forms.Timer timerDietarioMultiple = null;
        /// <summary>
        /// Key under which the grid column layout is saved and loaded, built from two translated
        /// texts.
        /// </summary>
        private string NombreLayoutGrid = Utilidades.Traducir("tDietario") + " - " + Utilidades.Traducir("tVisionGlobal");

        #endregion
        #region Custom Constructors
        /// <summary>
        /// Builds the controls first so the label and timer setup below can use them. The day's
        /// data is not loaded here but in the Shown handler.
        /// </summary>
        public Frm_Dietario_VisionGlobal(DateTime Dia, Frm_Dietario_Filtro FrmFiltro)
        {
            InitForm();
            DiaDietario = Dia;
            this.FrmFiltro = FrmFiltro;
            // With multiple access on, the users label is shown and a 30-second timer keeps it
            // current. The list is read once right away so the label is filled before the first
            // tick.
            if (Globals.DietarioAccesoMultiple)
            {
                LblImgUsuariosConectados.Visible = true;
                LblUsuariosConectados.Text = string.Empty;
                LblUsuariosConectados.Visible = true;
                timerDietarioMultiple = new System.Windows.Forms.Timer();
                timerDietarioMultiple.Interval = 30000;
                timerDietarioMultiple.Tick += timerDietarioMultiple_Tick;
                timerDietarioMultiple.Start();
                ObtenerUsuariosConectados();
            }
            // 3 blocks times 10 columns gives 30. This matches SpinColumnas' starting value of 3,
            // and NumeroColumnas_ValueChanged repeats the same multiply.
            NumColumnas *= FactorMultiplicador;
        }
        #endregion  
        #region InitForm
        /// <summary>
        /// Runs InitializeComponent and then applies the language and focus style. It puts numeric
        /// masks of up to 20 digits on the four code boxes and locks the description and info boxes
        /// so they only show values set in code.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this, false);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductorCambiar, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculoCambiar, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductorCambiar);
            Utilidades.BloquearTxt(TxtDesVehiculoCambiar);
            Utilidades.BloquearTxt(TxtMatricula);
            Utilidades.BloquearTxt(TxtConductor);
            Utilidades.BloquearTxt(TxtPlazasVehiculo);
            Utilidades.BloquearTxt(TxtTipo);
            Utilidades.BloquearTxt(TxtTelefonoCon);

            // Pins each split panel to at least its designer size, so dragging a splitter cannot
            // shrink the header, grid or side panel below it.
            SplitSuperior.Panel1.MinSize = SplitSuperior.Panel1.Height;
            SplitSuperior.Panel2.MinSize = SplitSuperior.Panel2.Height;
            SplitLateral.Panel1.MinSize = SplitLateral.Panel1.Width;
            SplitLateral.Panel2.MinSize = SplitLateral.Panel2.Width;
            // Limits the maximised window to the working area of the screen the form is on, then
            // maximises it.
            MaximizedBounds = Screen.GetWorkingArea(this);
            this.WindowState = FormWindowState.Maximized;
            // These handlers are attached here rather than in the designer file;
            // ColumnPositionChanged saves the grid layout each time a column is moved.
            gvServicios.ColumnPositionChanged += gvServicios_ColumnPositionChanged;
            spreadsheet.PopupMenuShowing += spreadsheet_PopupMenuShowing;
            gvCaracteristicas.CustomUnboundColumnData += gvCaracteristicas_CustomUnboundColumnData;
        }
        /// <summary>
        /// Supplies the image for the unbound column named colIMGVALOR from the row's NUM value:
        /// "0" gives the first image of ImgListCaracteristicas, anything else the second.
        /// </summary>
        private void gvCaracteristicas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGVALOR")
            {
                object objTipo = gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM");
                if (objTipo.ToString() == "0")
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
                else
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
            }
        }
        /// <summary>
        /// Replaces the spreadsheet's own context menu with a single item that opens the service
        /// under the selection.
        /// </summary>
        private void spreadsheet_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();

            DXMenuItem MenuItemVerServicio = new DXMenuItem(Utilidades.Traducir("tVerServicio"));
            MenuItemVerServicio.Image = ImgListTotal.Images[6];
            MenuItemVerServicio.Click += ItemVerServicio_Click;
            e.Menu.Items.Add(MenuItemVerServicio);
        }
        /// <summary>
        /// Opens the service behind the selected sheet cell. A service cell is merged across
        /// FactorMultiplicador columns, so clicking it selects one row by ten columns, and larger
        /// selections are ignored. The bottom row and left column give the anchor cell where the
        /// identifier is stored; an index past the array ends quietly through the catch.
        /// </summary>
        private void ItemVerServicio_Click(object sender, EventArgs e)
        {
            Worksheet worksheet = spreadsheet.Document.Worksheets[0];

            if (worksheet.Selection.RowCount > 1 || worksheet.Selection.ColumnCount > FactorMultiplicador) return;

            Cell celda = worksheet[worksheet.Selection.BottomRowIndex, worksheet.Selection.LeftColumnIndex];
            string Identificador;

            try
            {
                Identificador = Identificadores[celda.RowIndex, celda.ColumnIndex];
            }
            catch (Exception)
            {
                return;
            }

            // Identifier fields 0, 1 and 2 are the service code, table and invoice series, as
            // written by PopularCeldas. For example, 512-DISCRE-A-7-31-4 opens discretionary
            // service 512 of series A.
            int CodServ = Convert.ToInt32(Identificador.Split('-')[0]);
            string Tabla = Identificador.Split('-')[1];
            string SerieFact = Identificador.Split('-')[2];

            // REITERACION services open their route form; any other table opens the discretionary
            // form flagged as opened from the diary.
            if (Tabla == "REITERACION")
            {
                Frm_RutasServiciosReiteracion FrmReiteracion = new Frm_RutasServiciosReiteracion(CodServ);
                FrmReiteracion.ShowDialog();
            }
            else
            {
                Frm_Discrecional FrmDiscrecional = new Frm_Discrecional(CodServ, SerieFact);
                FrmDiscrecional.AbiertoDesdeDietario=true;
                FrmDiscrecional.ShowDialog();
            }
            // The reload rebuilds the sheet and drops the red marks, so the selection list is
            // emptied to match what is shown.
            ServiciosSeleccionados.Clear();
            LoadDatos();
        }
        #endregion
        #region Eventos
        // Events
        private void gvServicios_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Saves the grid layout under NombreLayoutGrid; the Shown handler loads it back after
            // the first LoadDatos has built the columns.
            Utilidades.ExportarGridLayout(gvServicios, NombreLayoutGrid);
        }
        /// <summary>
        /// Reloads the day's services and splits them. With EstadoCierre 1 the queries receive the
        /// filter form's filters; otherwise they return all services of the day. Discretionary and
        /// repetition rows are merged into one table, computed columns give a numeric sort, and the
        /// rows are copied into the unassigned and assigned tables.
        /// </summary>
        private void PrepararDataTable()
        {
            Capa_Negocio.Dietario oDietario = new Capa_Negocio.Dietario();

            DataTable servicios = new DataTable();
            DataTable subcontratas = new DataTable();
            if (FrmFiltro.EstadoCierre == 1)
            {
                servicios = oDietario.GridObtenerServiciosDiscrecionales(DiaDietario, FrmFiltro.Filtros);
                subcontratas = oDietario.GridObtenerServiciosReiteracion(DiaDietario, FrmFiltro.Filtros);
            }
            else
            {
                servicios = oDietario.GridObtenerServiciosDiscrecionales(DiaDietario);
                subcontratas = oDietario.GridObtenerServiciosReiteracion(DiaDietario);
            }

            try
            {
                // Merge appends the repetition rows to the discretionary table. Each row keeps its
                // own TABLA value, which later decides which form opens for it.
                servicios.Merge(subcontratas);
            }
            catch (Exception ex)
            {

            }

            Servicios = servicios;

            Servicios.Columns.Add("OWNER_ID", typeof(int));

            // CONVERT turns the text codes into integers so DefaultView sorts driver 9 before
            // driver 10, which text order would reverse. PopularCeldas walks DefaultView, so
            // blocks appear by driver code and then vehicle code.
            Servicios.Columns.Add("ORDEN_CONDUCTOR", typeof(int), "CONVERT(COD_CONDUCTOR, 'System.Int32')");
            Servicios.Columns.Add("ORDEN_VEHICULO", typeof(int), "CONVERT(COD_VEHICULO, 'System.Int32')");
            Servicios.DefaultView.Sort = "ORDEN_CONDUCTOR ASC, ORDEN_VEHICULO ASC";


            // Ten days ending the day before the diary day. For a diary day on the 15th this
            // covers the 5th to the 14th, one day per column of a ten-column block.
            FechaIniDiasTrabajados = DiaDietario.AddDays(-10);
            FechaFinDiasTrabajados = DiaDietario.AddDays(-1);
            DtDiasTrabajados = new ConsultaVServUnificada().ConductoresDiasTrabajados(FechaIniDiasTrabajados, FechaFinDiasTrabajados);
           
            // Both tables share the same columns. Copied rows get empty arrival and departure
            // places and null INICIO and FIN.
            ServiciosSinAsignar = new DataTable();
            ServiciosSinAsignar.Columns.Add("COD_SERV", typeof(string));
            ServiciosSinAsignar.Columns.Add("TABLA", typeof(string));
            ServiciosSinAsignar.Columns.Add("SERIE_FACT", typeof(string));
            ServiciosSinAsignar.Columns.Add("COD_VEHICULO", typeof(string));
            ServiciosSinAsignar.Columns.Add("COD_CONDUCTOR", typeof(string));
            ServiciosSinAsignar.Columns.Add("FECHA_SALIDA", typeof(string));
            ServiciosSinAsignar.Columns.Add("HORA_PRESENTACION", typeof(DateTime));
            ServiciosSinAsignar.Columns.Add("HORA_LLEGADA", typeof(DateTime));
            ServiciosSinAsignar.Columns.Add("FECHA_LLEGADA", typeof(string));
            ServiciosSinAsignar.Columns.Add("COD_CLIENTE", typeof(string));
            ServiciosSinAsignar.Columns.Add("NOMBRE", typeof(string));
            ServiciosSinAsignar.Columns.Add("DESCRIPCION", typeof(string));
            ServiciosSinAsignar.Columns.Add("REFERENCIA", typeof(string));
            ServiciosSinAsignar.Columns.Add("MATRICULA", typeof(string));
            ServiciosSinAsignar.Columns.Add("CONDUCTOR", typeof(string));
            ServiciosSinAsignar.Columns.Add("LUGAR_LLEGADA", typeof(string));
            ServiciosSinAsignar.Columns.Add("LUGAR_SALIDA", typeof(string));
            ServiciosSinAsignar.Columns.Add("NUM_PLAZAS", typeof(string));
            ServiciosSinAsignar.Columns.Add("COLOR_CLIENTE", typeof(string));
            ServiciosSinAsignar.Columns.Add("COLOR_SERVICIO", typeof(string));
            ServiciosSinAsignar.Columns.Add("TIPO_SERVICIO", typeof(string));
            ServiciosSinAsignar.Columns.Add("INICIO", typeof(DateTime));
            ServiciosSinAsignar.Columns.Add("FIN", typeof(DateTime));
            ServiciosSinAsignar.Columns.Add("OWNER_ID", typeof(int));
            ServiciosSinAsignar.Columns.Add("COD_BASE", typeof(int));

            ServiciosAsignados = new DataTable();
            ServiciosAsignados.Columns.Add("COD_SERV", typeof(string));
            ServiciosAsignados.Columns.Add("TABLA", typeof(string));
            ServiciosAsignados.Columns.Add("SERIE_FACT", typeof(string));
            ServiciosAsignados.Columns.Add("COD_VEHICULO", typeof(string));
            ServiciosAsignados.Columns.Add("COD_CONDUCTOR", typeof(string));
            ServiciosAsignados.Columns.Add("FECHA_SALIDA", typeof(string));
            ServiciosAsignados.Columns.Add("HORA_PRESENTACION", typeof(DateTime));
            ServiciosAsignados.Columns.Add("HORA_LLEGADA", typeof(DateTime));
            ServiciosAsignados.Columns.Add("FECHA_LLEGADA", typeof(string));
            ServiciosAsignados.Columns.Add("COD_CLIENTE", typeof(string));
            ServiciosAsignados.Columns.Add("NOMBRE", typeof(string));
            ServiciosAsignados.Columns.Add("DESCRIPCION", typeof(string));
            ServiciosAsignados.Columns.Add("REFERENCIA", typeof(string));
            ServiciosAsignados.Columns.Add("MATRICULA", typeof(string));
            ServiciosAsignados.Columns.Add("CONDUCTOR", typeof(string));
            ServiciosAsignados.Columns.Add("LUGAR_LLEGADA", typeof(string));
            ServiciosAsignados.Columns.Add("LUGAR_SALIDA", typeof(string));
            ServiciosAsignados.Columns.Add("NUM_PLAZAS", typeof(string));
            ServiciosAsignados.Columns.Add("COLOR_CLIENTE", typeof(string));
            ServiciosAsignados.Columns.Add("COLOR_SERVICIO", typeof(string));
            ServiciosAsignados.Columns.Add("TIPO_SERVICIO", typeof(string));
            ServiciosAsignados.Columns.Add("INICIO", typeof(DateTime));
            ServiciosAsignados.Columns.Add("FIN", typeof(DateTime));
            ServiciosAsignados.Columns.Add("OWNER_ID", typeof(int));
            ServiciosAsignados.Columns.Add("COD_BASE", typeof(int));

            // Each service goes to at most one table. Rows with both vehicle and driver go to
            // ServiciosAsignados, with OWNER_ID set to the vehicle code; rows with both empty go
            // to ServiciosSinAsignar. A row with only one of the two codes lands in neither, and
            // PopularCeldas also skips it because it needs both.
            for (int i = 0; i < Servicios.Rows.Count; i++)
            {
                DataRow row = Servicios.Rows[i];

                string codVeh = row["COD_VEHICULO"].ToString();
                string codCon = row["COD_CONDUCTOR"].ToString();

                if (codVeh.Length > 0 && codCon.Length > 0)
                {
                    DataRow r = ServiciosAsignados.NewRow();
                    r["COD_SERV"] = row["COD_SERV"];
                    r["TABLA"] = row["TABLA"];
                    r["SERIE_FACT"] = row["SERIE_FACT"];
                    r["COD_VEHICULO"] = row["COD_VEHICULO"];
                    r["COD_CONDUCTOR"] = row["COD_CONDUCTOR"];
                    r["FECHA_SALIDA"] = row["FECHA_SALIDA"];
                    r["HORA_PRESENTACION"] = row["HORA_PRESENTACION"];
                    r["HORA_LLEGADA"] = row["HORA_LLEGADA"];
                    r["FECHA_LLEGADA"] = row["FECHA_LLEGADA"];
                    r["COD_CLIENTE"] = row["COD_CLIENTE"];
                    r["NOMBRE"] = row["NOMBRE"];
                    r["DESCRIPCION"] = row["DESCRIPCION"];
                    r["REFERENCIA"] = row["REFERENCIA"];
                    r["MATRICULA"] = row["MATRICULA"];
                    r["CONDUCTOR"] = row["CONDUCTOR"];
                    r["LUGAR_LLEGADA"] = "";
                    r["LUGAR_SALIDA"] = "";
                    r["NUM_PLAZAS"] = row["NUM_PLAZAS"];
                    r["COLOR_CLIENTE"] = row["COLOR_CLIENTE"];
                    r["COLOR_SERVICIO"] = row["COLOR_SERVICIO"];
                    r["TIPO_SERVICIO"] = row["TIPO_SERVICIO"];
                    r["INICIO"] = DBNull.Value;
                    r["FIN"] = DBNull.Value;
                    r["OWNER_ID"] = row["COD_VEHICULO"];
                    r["COD_BASE"] = row["COD_BASE"];
                    ServiciosAsignados.Rows.Add(r);
                    continue;

                }
                if (codVeh.Length == 0 && codCon.Length == 0)
                {
                    DataRow r = ServiciosSinAsignar.NewRow();
                    r["COD_SERV"] = row["COD_SERV"];
                    r["TABLA"] = row["TABLA"];
                    r["SERIE_FACT"] = row["SERIE_FACT"];
                    r["COD_VEHICULO"] = DBNull.Value;
                    r["COD_CONDUCTOR"] = DBNull.Value;
                    r["FECHA_SALIDA"] = row["FECHA_SALIDA"];
                    r["HORA_PRESENTACION"] = row["HORA_PRESENTACION"];
                    r["HORA_LLEGADA"] = row["HORA_LLEGADA"];
                    r["FECHA_LLEGADA"] = row["FECHA_LLEGADA"];
                    r["COD_CLIENTE"] = row["COD_CLIENTE"];
                    r["NOMBRE"] = row["NOMBRE"];
                    r["DESCRIPCION"] = row["DESCRIPCION"];
                    r["REFERENCIA"] = row["REFERENCIA"];
                    r["MATRICULA"] = row["MATRICULA"];
                    r["CONDUCTOR"] = row["CONDUCTOR"];
                    r["LUGAR_LLEGADA"] = "";
                    r["LUGAR_SALIDA"] = "";
                    r["NUM_PLAZAS"] = row["NUM_PLAZAS"];
                    r["COLOR_CLIENTE"] = row["COLOR_CLIENTE"];
                    r["COLOR_SERVICIO"] = row["COLOR_SERVICIO"];
                    r["TIPO_SERVICIO"] = row["TIPO_SERVICIO"];
                    r["INICIO"] = DBNull.Value;
                    r["FIN"] = DBNull.Value;
                    r["OWNER_ID"] = DBNull.Value;
                    r["COD_BASE"] = row["COD_BASE"];
                    ServiciosSinAsignar.Rows.Add(r);
                    continue;
                }
            }
        }
        /// <summary>
        /// Sets the first sheet's look before the first load: no headings or gridlines, centred
        /// 8-point Tahoma, 50-pixel rows, read-only and no horizontal scroll bar. The saved grid
        /// layout is applied only after LoadDatos, because LoadDatos clears and recreates the grid
        /// columns.
        /// </summary>
        private void Frm_Dietario_VisionGlobal_Shown(object sender, EventArgs e)
        {
            spreadsheet.Document.Worksheets[0].ActiveView.ShowHeadings = false;
            spreadsheet.Document.Worksheets[0].ActiveView.ShowGridlines = false;

            spreadsheet.Document.Worksheets[0].Cells.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            spreadsheet.Document.Worksheets[0].Cells.Font.Size = 8;
            spreadsheet.Document.Worksheets[0].Cells.Font.Name = "Tahoma";
            spreadsheet.Document.Worksheets[0].DefaultRowHeight = 50;

            spreadsheet.ReadOnly = true;
            spreadsheet.Options.HorizontalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Hidden;

            LoadDatos();

            Utilidades.ImportarGridLayout(gvServicios, NombreLayoutGrid);

            // Cerramos el formulario Waiting
            Utilidades.CerrarWaitingForm();
        }
        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }
        private void Frm_Dietario_VisionGlobal_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Full refresh, called after edits and by F5 and the refresh button. AnadirColumnas runs
        /// before the grid is bound, and PrepararDataTable runs before binding and before
        /// CargarSpreadSheet, which reads Servicios, DtDiasTrabajados and FechaIniDiasTrabajados.
        /// The count label reads the grid after binding, and the first unassigned row is focused
        /// when there is one.
        /// </summary>
        private void LoadDatos()
        {
            PopularDropDownDiasTrabajados();
            LblFecha.Text = Utilidades.FechaToLongString(DiaDietario);

            AnadirColumnas();
            PrepararDataTable();

            GridServicios.DataSource = ServiciosSinAsignar;
            // The HORA_PRESENTACION column exists again only because AnadirColumnas recreated it
            // above.
            gvServicios.Columns["HORA_PRESENTACION"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            ActualizarLabelCount();
            CargarSpreadSheet();

            if (ServiciosSinAsignar.Rows.Count > 0)
            {
                gvServicios.FocusedRowHandle = 0;
                gvServicios.Focus();
            }
        }
        /// <summary>
        /// Clears and recreates every grid column and repository item. The first nine are hidden
        /// data columns that handlers read by field name; the visible ones follow in visibleIndex
        /// order. Only BTN_EDITAR is editable, so its button can be clicked while the rest stays
        /// read-only, and its Click opens the selected service.
        /// </summary>
        private void AnadirColumnas()
        {
            int visibleIndex = 0;

            gvServicios.OptionsView.ColumnAutoWidth = true;
            gvServicios.HorzScrollVisibility = ScrollVisibility.Never;

            gvServicios.Columns.Clear();
            GridServicios.RepositoryItems.Clear();

            Utilidades.AnadirColumna(gvServicios, "COD_SERV", " ", 0, 0, false);

            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TABLA", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_CLIENTE", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_SERVICIO", " ", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", "", 0, 0, false);



            Utilidades.AnadirColumnaImagen(gvServicios, "IMAGEN", Utilidades.Traducir("tTipo"), visibleIndex++, 5);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CIRCUITO", Utilidades.Traducir("tTipo"), visibleIndex++, 5);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHPresentacion"), visibleIndex++, 50);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), visibleIndex++, 50);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_PLAZAS", Utilidades.Traducir("tPlazas"), visibleIndex++, 5);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), visibleIndex++, 20, true, true);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), visibleIndex++, 200);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), visibleIndex++, 300);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), visibleIndex++, 90);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), visibleIndex++, 300);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarRegreso"), visibleIndex++, 300);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_EDITAR", Utilidades.Traducir("tAbrir"), 99, 20, ImgListTotal.Images[4]);

            List<string> Editables = new List<string>();
            Editables.Add("BTN_EDITAR");
            Utilidades.ColumnasEditables(gvServicios, Editables);

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;

            GridServicios.RepositoryItems["BTN_EDITAR"].Click += new EventHandler(Frm_Dietario_VisionGlobal_Click);

        }
        private void Frm_Dietario_VisionGlobal_Click(object sender, EventArgs e)
        {
            AbrirFichaInfoServicio_Grid();
        }
        /// <summary>
        /// Acts only when exactly one valid row is selected. TABLA chooses the form: DISCRE opens
        /// the discretionary form with code and series, REITERACION opens the route form with the
        /// code, and other values open nothing.
        /// </summary>
        private void AbrirFichaInfoServicio_Grid()
        {
            int[] indiceEditar = gvServicios.GetSelectedRows();
            if (indiceEditar.Length != 1) return;
            if (indiceEditar[0] == GridControl.InvalidRowHandle) return;

            string tabla = Convert.ToString(gvServicios.GetRowCellValue(indiceEditar[0], "TABLA"));
            int CodServ = Convert.ToInt32(gvServicios.GetRowCellValue(indiceEditar[0], "COD_SERV"));
            string SerieFact = Convert.ToString(gvServicios.GetRowCellValue(indiceEditar[0], "SERIE_FACT"));

            if (tabla == "DISCRE")
            {
                Frm_Discrecional frmServicioDiscrecional = new Frm_Discrecional(CodServ,SerieFact);
                frmServicioDiscrecional.AbiertoDesdeDietario = true;
                frmServicioDiscrecional.ShowDialog();
            }
            else if (tabla == "REITERACION")
            {
                Frm_RutasServiciosReiteracion frmServicioReiteracion = new Frm_RutasServiciosReiteracion(CodServ);
                frmServicioReiteracion.ShowDialog();
            }
        }
        /// <summary>
        /// Fills the unbound image columns. colIMAGEN shows one icon per source table and none for
        /// other values. IMG_CIRCUITO shows the image at index 5 when the presentation time falls
        /// on a date other than DiaDietario; these are the services BtAsignar refuses to assign.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMAGEN")
            {
                object objTipo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
                if (objTipo.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[3];
                }
                else if (objTipo.ToString() == "REITERACION")
                {
                    e.Value = ImgListTotal.Images[2];
                }
            }
            else if (e.Column.FieldName == "IMG_CIRCUITO")
            {
                DateTime hora_presentacion = Convert.ToDateTime(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "HORA_PRESENTACION"));
                if (hora_presentacion.Date != DiaDietario)
                {
                    e.Value = ImgListTotal.Images[5];
                }
            }
        }
        /// <summary>
        /// RowCount counts the rows the grid view shows, so the label follows any filter on the
        /// view rather than the table size.
        /// </summary>
        private void ActualizarLabelCount()
        {
            LblCount.Text = gvServicios.RowCount.ToString();
        }
        /// <summary>
        /// Redraws the whole sheet from Servicios. It remembers the selected cell and top visible
        /// row, swaps in an empty worksheet, resets per-pass state and lets PopularCeldas fill the
        /// cells. It then merges each block's ten columns in every row except the days-worked rows,
        /// and restores the selection and scroll position.
        /// </summary>
        private void CargarSpreadSheet()
        {
            Utilidades.MostrarWaitingForm("tAplicandoCambios");
            spreadsheet.BeginUpdate();
            spreadsheet.Visible = false;
           
            // Saved before the swap so the same cell can be selected and the same row scrolled to
            // once the new sheet is filled; top_aux is 0 when no range is visible yet.
            CellRange usedrange = spreadsheet.Document.Worksheets[0].SelectedCell;
            int left = usedrange.LeftColumnIndex;
            int top = usedrange.TopRowIndex;

            int top_aux = spreadsheet.VisibleRange == null ? 0 : spreadsheet.VisibleRange.TopRowIndex;

            // Inserting a blank sheet at index 0 and removing the old one, now at index 1,
            // discards all previous values, merges, borders and fills in one step.
            spreadsheet.Document.Worksheets.Insert(0);
            spreadsheet.Document.Worksheets.RemoveAt(1);

            spreadsheet.EndUpdate();
            spreadsheet.BeginUpdate();

            // Per-pass state: arrays are sized to the current NumColumnas and lists and cursors
            // are emptied, so a reload or a new column count starts filling at row 0, column 0.
            Pies = new string[NumColumnas];
            DiasTrabajadosDisplay = new string[NumColumnas];
            DiasTrabajadosValue = new bool[NumColumnas];

            FilasPies.Clear();
            FilasDiasTrabajados.Clear();
            ParejasVehiculoConductor.Clear();
            Cabeceras.Clear();

            Fila = 0;
            Columna = 0;
            NextFila = 0;



            // The new sheet does not carry the settings made in the Shown handler on the removed
            // sheet, so they are applied again.
            spreadsheet.Document.Worksheets[0].ActiveView.ShowHeadings = false;
            spreadsheet.Document.Worksheets[0].ActiveView.ShowGridlines = false;

            spreadsheet.Document.Worksheets[0].Cells.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            spreadsheet.Document.Worksheets[0].Cells.Font.Size = 8;
            spreadsheet.Document.Worksheets[0].Cells.Font.Name = "Tahoma";
            spreadsheet.Document.Worksheets[0].DefaultRowHeight = 50;
            spreadsheet.ReadOnly = true;
            spreadsheet.Options.HorizontalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Hidden;

            CellRange range;
            // Gives 50-pixel height to two more rows than there are services, before PopularCeldas
            // raises headers and footers to 100.
            for (int i = 0; i < Servicios.Rows.Count + 2; i++)
            {
                spreadsheet.Document.Worksheets[0].Rows[i].Height = 50;
            }

            PopularCeldas();

            spreadsheet.EndUpdate();
            spreadsheet.Visible = true;
            spreadsheet.BeginUpdate();

            // Merging runs two rows past the used range. In every row that is not a days-worked
            // row, columns j to j+9 are merged per block; with 30 columns that is 0-9, 10-19 and
            // 20-29. Days-worked rows stay split so each day cell keeps its own letter and fill.
            range = spreadsheet.Document.Worksheets[0].GetUsedRange();

            for (int i = 0; i < range.RowCount + 2; i++)
            {
                if (!FilasDiasTrabajados.Contains(i))
                {
                    for (int j = 0; j < NumColumnas; j += FactorMultiplicador)
                    {
                        CellRange mergedCell = spreadsheet.Document.Worksheets[0].Range.FromLTRB(j, i, j + (FactorMultiplicador - 1), i);
                        spreadsheet.Document.Worksheets[0].MergeCells(mergedCell);
                    }
                }
            }

            spreadsheet.EndUpdate();

            CellRange rangeTmp;
            // Selects again the single cell chosen before the rebuild and scrolls back to the
            // saved top row, so a refresh keeps the view in place.
            rangeTmp = spreadsheet.Document.Worksheets[0].Range.FromLTRB(left, top, left, top);
            spreadsheet.Document.Worksheets[0].SelectedCell = rangeTmp;
            spreadsheet.Document.Worksheets[0].Selection = rangeTmp;

            spreadsheet.Refresh();
            spreadsheet.ActiveWorksheet.ScrollToRow(top_aux);
            // Cerramos el formulario Waiting
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Builds the cell text in Celdas and Identificadores, then imports it. Blocks are laid
        /// left to right, each holding a header with driver and vehicle and one row per service of
        /// that pair in presentation order. Once a band of blocks is full, a footer row with times
        /// and a row of ten day letters follow. After import, rows are styled through the lists
        /// gathered on the way.
        /// </summary>
        private void PopularCeldas()
        {
            // The 100 extra rows leave room for the header, footer and day rows placed around the
            // service rows.
            Celdas = new string[Servicios.Rows.Count + 100, NumColumnas];
            Identificadores = new string[Servicios.Rows.Count + 100, NumColumnas];

            for (int i = 0; i < Servicios.Rows.Count; i++)
            {
                int tmpFila = Fila;
                int tmpColumna = Columna;

                // DefaultView gives the driver-then-vehicle order set in PrepararDataTable; empty
                // codes become -1, and such rows draw nothing.
                DataRowView row = Servicios.DefaultView[i];

                int vehiculo;
                if (row["COD_VEHICULO"].ToString().Length > 0)
                    vehiculo = Convert.ToInt32(row["COD_VEHICULO"]);
                else
                    vehiculo = -1;

                int conductor;
                if (row["COD_CONDUCTOR"].ToString().Length > 0)
                    conductor = Convert.ToInt32(row["COD_CONDUCTOR"]);
                else
                    conductor = -1;


                // Only rows with both codes start a block, and only the first row of each pair
                // does; the pair's other services are drawn below it through Select.
                if (vehiculo != -1 && conductor != -1)
                {
                    string pareja = vehiculo.ToString() + "-" + conductor.ToString();

                    if (ParejasVehiculoConductor.Contains(pareja))
                    {
                        continue;
                    }

                    ParejasVehiculoConductor.Add(pareja);

                    // All four start at today's midnight, so only the hours and minutes added
                    // later count; horasconduccion is then displayed as a clock time that stands
                    // for a duration.
                    DateTime horasconduccion, horasjornada, JornadaInicio, JornadaFin;
                    horasconduccion = DateTime.Today;
                    horasjornada = DateTime.Today;
                    JornadaInicio = DateTime.Today;
                    JornadaFin = DateTime.Today;

                    // Header text is "driver code - name", a new line, then "vehicle code -
                    // plate". spreadsheet_Click splits it back at the new line and the first dash,
                    // so each code must stay first on its line.
                    var cabecera = $"{row["COD_CONDUCTOR"]} - {row["CONDUCTOR"]}";
                    cabecera += Environment.NewLine;
                    cabecera += $"{row["COD_VEHICULO"]} - {row["MATRICULA"]}";

                    // Creamos la línea con la información básica (cabecera con información del conductor y del vehículo)
                    Celdas[tmpFila, tmpColumna] = cabecera;
                    Identificadores[tmpFila, tmpColumna] = "CABECERA";
                    Cabeceras.Add(tmpFila);
                    tmpFila++;

                    // All services of this pair, ordered by presentation time.
                    DataRow[] serviciosPareja = Servicios.Select("COD_VEHICULO = '" + vehiculo.ToString() + "' AND COD_CONDUCTOR = '" + conductor.ToString() + "'"
                                                                , "HORA_PRESENTACION ASC");

                    for (int j = 0; j < serviciosPareja.Length; j++)
                    {
                        DateTime hp = new DateTime();
                        DateTime hl = new DateTime();
                        string horaPresCompl = "";
                        string horaLlegCompl = "";

                        hp = Convert.ToDateTime(serviciosPareja[j]["HORA_PRESENTACION"]);
                        hl = Convert.ToDateTime(serviciosPareja[j]["HORA_LLEGADA"]);

                        // The first service gives the start of the working day and the last gives
                        // its end, each as hour and minute on today's date.
                        if (j == 0)
                        {
                            JornadaInicio = JornadaInicio.AddHours(hp.Hour);
                            JornadaInicio = JornadaInicio.AddMinutes(hp.Minute);
                        }

                        if (j == serviciosPareja.Length - 1)
                        {
                            JornadaFin = JornadaFin.AddHours(hl.Hour);
                            JornadaFin = JornadaFin.AddMinutes(hl.Minute);
                        }

                        // Pads a short time such as 8:05 to 08:05, so every line starts with a
                        // five-character time.
                        if (hp.ToShortTimeString().Length < 5) horaPresCompl = "0" + hp.ToShortTimeString();
                        else horaPresCompl = hp.ToShortTimeString();

                        if (hl.ToShortTimeString().Length < 5) horaLlegCompl = "0" + hl.ToShortTimeString();
                        else horaLlegCompl = hl.ToShortTimeString();

                        DateTime hpComparar = DateTime.Today;
                        hpComparar = hpComparar.AddHours(hp.Hour);
                        hpComparar = hpComparar.AddMinutes(hp.Minute);

                        DateTime hlComparar = DateTime.Today;
                        hlComparar = hlComparar.AddHours(hl.Hour);
                        hlComparar = hlComparar.AddMinutes(hl.Minute);

                        // Adds this service's time from presentation to arrival, using hours and
                        // minutes only. For 08:00-10:30 and 12:00-13:15 the total is 2.5 + 1.25 =
                        // 3.75 hours, shown as 03:45.
                        horasconduccion = horasconduccion.AddHours(hlComparar.Subtract(hpComparar).TotalHours);

                        string txt = horaPresCompl + "-" +
                            horaLlegCompl +
                            " | " +
                            serviciosPareja[j]["DESCRIPCION"]?.ToString();
                        // Lines over 55 characters are cut to 55 characters and end with three
                        // dots.
                        if (txt.Length>55)
                            txt=txt.Substring(0,55)+"...";
                        Celdas[tmpFila, tmpColumna] =
                            txt;
                        // Identifier fields by index: 0 service code, 1 table, 2 invoice series, 3
                        // driver, 4 vehicle, 5 position of the row in Servicios.Rows. BtCambiar
                        // and BtDesasignar read field 5 to find the row, and ItemVerServicio_Click
                        // reads fields 0 to 2.
                        Identificadores[tmpFila, tmpColumna] = serviciosPareja[j]["COD_SERV"]?.ToString() + "-" + serviciosPareja[j]["TABLA"]?.ToString() + "-" + serviciosPareja[j]["SERIE_FACT"]?.ToString() + "-" + conductor.ToString() + "-" + vehiculo.ToString() + "-" + Servicios.Rows.IndexOf(serviciosPareja[j]);

                        tmpFila++;
                    }


                    // Footer holds driving hours on its first line and working-day length, last
                    // arrival minus first presentation, on its second. In the example above the
                    // day runs from 08:00 to 13:15 and shows as 05:15.
                    string s = horasconduccion.ToShortTimeString();
                    if (s.Length < 5) s = "0" + s;


                    string hc = s +
                     " | " +
                     Utilidades.Traducir("tHorasConduccion");

                    TimeSpan t = JornadaFin - JornadaInicio;
                    horasjornada = horasjornada.AddHours(t.TotalHours);

                    s = horasjornada.ToShortTimeString();
                    if (s.Length < 5) s = "0" + s;

                    string jj = s +
                        " | " +
                        Utilidades.Traducir("tHorasJornada");

                    string compPie = hc + Environment.NewLine + jj;

                    // The footer text goes only in the block's first column; ImprimirPies copies
                    // the whole Pies array into the footer row.
                    Pies[tmpColumna] = compPie;

                    int indColErrorMeses;
                    indColErrorMeses = tmpColumna;
                    // One column per day from FechaIniDiasTrabajados. Each gets its weekday letter
                    // (L, M, X, J, V, S, D for Monday to Sunday) and a flag set when
                    // DtDiasTrabajados has a row for this driver and date; the date is matched as
                    // yyyy-MM-dd text.
                    for (int j = 0; j < FactorMultiplicador; j++)
                    {
                        DateTime fecha = FechaIniDiasTrabajados.AddDays(j);
                        string display = string.Empty;

                        if (fecha.DayOfWeek == DayOfWeek.Monday)
                            display = "L";
                        else if (fecha.DayOfWeek == DayOfWeek.Tuesday)
                            display = "M";
                        else if (fecha.DayOfWeek == DayOfWeek.Wednesday)
                            display = "X";
                        else if (fecha.DayOfWeek == DayOfWeek.Thursday)
                            display = "J";
                        else if (fecha.DayOfWeek == DayOfWeek.Friday)
                            display = "V";
                        else if (fecha.DayOfWeek == DayOfWeek.Saturday)
                            display = "S";
                        else if (fecha.DayOfWeek == DayOfWeek.Sunday)
                            display = "D";

                        DiasTrabajadosDisplay[indColErrorMeses] = display;

                        DataRow[] rows = DtDiasTrabajados.Select("COD_CONDUCTOR=" + conductor.ToString() + " AND FECHA='" + fecha.ToString("yyyy-MM-dd") + "'");

                        if (rows.Length > 0)
                            DiasTrabajadosValue[indColErrorMeses] = true;
                        else
                            DiasTrabajadosValue[indColErrorMeses] = false;

                        indColErrorMeses++;
                    }


                    // NextFila keeps the deepest row of the band. If one block ends before row 4
                    // and the next before row 6, the band's footer goes at row 6.
                    if (tmpFila > NextFila)
                    {
                        NextFila = tmpFila;
                    }

                    // Moves to the next block; when it would pass the last column, the band is
                    // closed. With 30 columns, blocks start at 0, 10 and 20. After the third,
                    // tmpColumna is 30 > 29, so footers and day letters go at NextFila and
                    // NextFila+1, and the next block starts at column 0 below them.
                    tmpColumna += FactorMultiplicador;  // añadimos factor multiplicado porque le metemos información en vertical

                    if (tmpColumna > NumColumnas - 1)
                    {
                        PrintPie = true;

                        ImprimirPies();

                        Columna = 0;
                        Fila = NextFila;
                    }
                    else
                    {
                        // The band is still open, so the next block starts on the same row Fila,
                        // one block to the right.
                        PrintPie = false;
                        Columna = tmpColumna;
                    }


                }
            }
            // Closes the last band when it was not full; a full last band already has its footer.
            if (!PrintPie) ImprimirPies();
            // Empty cells in the used rows get a single space, so Import writes every cell and the
            // used range, borders and merges cover the whole grid of blocks.
            for (int i = 0; i < NextFila; i++)
            {
                for (int j = 0; j < NumColumnas; j++)
                {
                    var Celda = Celdas[i, j];
                    if (Celda is null || Celda==string.Empty)
                        Celdas[i, j] = " ";
                }
            }

            spreadsheet.Document.Worksheets[0].Import(Celdas, 0, 0);

            var Rango = spreadsheet.Document.Worksheets[0].GetUsedRange();

            // Thin left and right borders on every cell; after merging they show at the block
            // edges.
            for (int i = 0; i < Rango.BottomRowIndex + 1; i++)
            {
                for (int j = 0; j < NumColumnas; j++)
                {
                    spreadsheet.Document.Worksheets[0].Cells[i, j].Borders.RightBorder.Color = Color.Black;
                    spreadsheet.Document.Worksheets[0].Cells[i, j].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                    spreadsheet.Document.Worksheets[0].Cells[i, j].Borders.LeftBorder.Color = Color.Black;
                    spreadsheet.Document.Worksheets[0].Cells[i, j].Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                }
            }

            // Header rows are 100 pixels tall, with wrapped bold white text on a dark fill and a
            // top border.
            foreach (var item in Cabeceras)
            {
                spreadsheet.Document.Worksheets[0].Rows[item].Height = 100;

                spreadsheet.Document.Worksheets[0].Rows[item].Alignment.WrapText = true;
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Name = "Tahoma";
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Size = 8;
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Bold = true;
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Color = Color.White;
                spreadsheet.Document.Worksheets[0].Rows[item].FillColor = Color.FromArgb(81, 81, 81);
                spreadsheet.Document.Worksheets[0].Rows[item].Borders.TopBorder.Color = Color.Black;
                spreadsheet.Document.Worksheets[0].Rows[item].Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                spreadsheet.Document.Worksheets[0].Rows[item].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }

            // Footer rows are 100 pixels tall, with wrapped normal text on light grey and a top
            // border.
            foreach (var item in FilasPies)
            {
                spreadsheet.Document.Worksheets[0].Rows[item].Height = 100;

                spreadsheet.Document.Worksheets[0].Rows[item].Alignment.WrapText = true;
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Name = "Tahoma";
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Size = 8;
                spreadsheet.Document.Worksheets[0].Rows[item].Font.Bold = false;
                spreadsheet.Document.Worksheets[0].Rows[item].FillColor = Color.LightGray;
                spreadsheet.Document.Worksheets[0].Rows[item].Borders.TopBorder.Color = Color.Black;
                spreadsheet.Document.Worksheets[0].Rows[item].Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                spreadsheet.Document.Worksheets[0].Rows[item].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }

            // The days-worked row is always the one just after a footer, since ImprimirPies writes
            // them in that order; it gets borders on every cell and centred letters.
            foreach (var item in FilasPies)
            {
                var filaDiasTrabajados = item + 1;
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Alignment.WrapText = true;
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Font.Name = "Tahoma";
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Font.Size = 8;
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Font.Bold = false;
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                spreadsheet.Document.Worksheets[0].Rows[filaDiasTrabajados].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            }
            // Everything below the last days-worked row loses its formats, which removes borders
            // from the spare blank rows; with no bands, clearing starts at row 1.
            var fila = 0;
            if (FilasDiasTrabajados.Count > 0)
            {
                fila = FilasDiasTrabajados[FilasDiasTrabajados.Count - 1];
            }
            var rangeToClear = spreadsheet.Document.Worksheets[0].Range.FromLTRB(0, fila + 1, 1000, 1000);
            spreadsheet.Document.Worksheets[0].ClearFormats(rangeToClear);
        }
        /// <summary>
        /// Writes the current band's two closing rows at NextFila: first the footer texts, then the
        /// day letters. Worked days get a coloured fill and other days white, applied straight to
        /// the sheet because Celdas only carries text. It also sets every column width, records
        /// both rows, moves NextFila down by two and starts fresh arrays for the next band.
        /// </summary>
        private void ImprimirPies()
        {
            for (int i = 0; i < NumColumnas; i++)
            {
                Celdas[NextFila, i] = Pies[i];
                Identificadores[NextFila, 0] = "";
            }

            FilasPies.Add(NextFila);
            NextFila++;

            // Splits the control width minus 35 pixels across NumColumnas and rounds down; even
            // columns get one pixel more. For 1113 pixels and 30 columns, 1078 / 30 = 35.93, so
            // widths alternate 36 and 35.
            decimal ancho = (decimal)(spreadsheet.ClientSize.Width - 35) / (NumColumnas);
            int anchoColumna = Convert.ToInt32(Math.Floor(ancho));


            for (int i = 0; i < NumColumnas; i++)
            {
                Celdas[NextFila, i] = DiasTrabajadosDisplay[i];

                if (DiasTrabajadosValue[i]) spreadsheet.Document.Worksheets[0].Cells[NextFila, i].FillColor = Color.FromArgb(136, 208, 252);
                else spreadsheet.Document.Worksheets[0].Cells[NextFila, i].FillColor = Color.White;


                int anchoFix = anchoColumna;
                if (i % 2 == 0) anchoFix = anchoColumna + 1;

                spreadsheet.Document.Worksheets[0].Columns[i].WidthInPixels = anchoFix;
            }

            FilasDiasTrabajados.Add(NextFila);
            NextFila++;

            Pies = new string[NumColumnas];
            DiasTrabajadosDisplay = new string[NumColumnas];
            DiasTrabajadosValue = new bool[NumColumnas];
        }
        private void BtRegresar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Utilidades.MostrarWaitingForm("tAplicandoCambios");

            string txt = "";

            int iteraciones = Servicios.Rows.Count;
            for (int i = 0; i < iteraciones; i++)
            {
                string codServ = Servicios.Rows[i]["COD_SERV"].ToString();
                string tabla = Servicios.Rows[i]["TABLA"].ToString();
                string serieFact = Servicios.Rows[i]["SERIE_FACT"].ToString();
                string codCond = Servicios.Rows[i]["COD_CONDUCTOR"].ToString();
                string codVeh = Servicios.Rows[i]["OWNER_ID"].ToString();

                if (tabla == "DISCRE")
                {
                    tabla = "D";
                }
                else
                    tabla = "R";

                if (codCond != null && codVeh != null)
                    if (codCond == string.Empty || codVeh == string.Empty)
                    {
                        codCond = "N";
                        codVeh = "N";
                    }
                if (codCond == null || codCond.ToString() == string.Empty)
                    codCond = "N";
                if (codVeh == null || codVeh.ToString() == string.Empty)
                    codVeh = "N";

                txt += codServ + "-" + tabla + "-" + serieFact + "-" + codCond + "-" + codVeh + "#";
            }

            var trans = InterfaceSQL.AbrirTransaccion();
            bool hecho = new Capa_Negocio.Dietario().ProcedureUpdateMasivoVisionGlobal(txt, trans);

            if (hecho)
            {
                InterfaceSQL.CommitTransaccion(trans);
                Utilidades.CerrarWaitingForm();
                this.Close();
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorGuardandoLosCambios", Uc_MessageBox.Tipo.Error);
            }
        }
        /// <summary>
        /// Handles a click on the sheet when editing is allowed. A header cell loads the pair's
        /// details into the side panel, and a service cell is toggled in or out of the selection.
        /// Cells with no identifier, such as footers and blanks, do nothing.
        /// </summary>
        private void spreadsheet_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Worksheet worksheet = spreadsheet.Document.Worksheets[0];

            // A merged service cell selects one row by ten columns; any larger range is ignored.
            if (worksheet.Selection.RowCount > 1 || worksheet.Selection.ColumnCount > FactorMultiplicador) return;

            Cell celda = worksheet[worksheet.Selection.BottomRowIndex, worksheet.Selection.LeftColumnIndex];
            string Identificador;

            try
            {
                Identificador = Identificadores[celda.RowIndex, celda.ColumnIndex];
            }
            catch (Exception)
            {
                return;
            }

            if (Identificador == null) return;
            if (Identificador.Trim().Length == 0) return;

            if (Identificador == "CABECERA")
            {
                // Parses the header written by PopularCeldas. For "12 - NAME" and "45 - PLATE" on
                // two lines, this gives driver 12 and vehicle 45.
                string cabecera = celda.Value.TextValue;
                string[] sCabecera = cabecera.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                int conductor = Convert.ToInt32(sCabecera[0].Split('-')[0].Trim());
                int vehiculo = Convert.ToInt32(sCabecera[1].Split('-')[0].Trim());
                CargarInformacionCabecera(conductor, vehiculo);
            }
            else
            {
                // Toggle: a marked service returns to normal black text, and an unmarked one
                // becomes bold red and is added to ServiciosSeleccionados.
                if (EstaSeleccionada(Identificador))
                {
                    QuitarSeleccionServicio(celda);
                }
                else
                {
                    SeleccionServicio(celda);
                }
            }
        }
        private bool EstaSeleccionada(string Identificador)
        {
            if (ServiciosSeleccionados.Contains(Identificador)) return true;
            return false;
        }
        /// <summary>
        /// Removes the identifier stored at the cell and restores the plain look; the cell's text
        /// and merge are untouched.
        /// </summary>
        private void QuitarSeleccionServicio(Cell c)
        {
            ServiciosSeleccionados.Remove(Identificadores[c.RowIndex, c.ColumnIndex]);
            c.Font.Bold = false;
            c.Font.Color = Color.Black;
        }
        private void SeleccionServicio(Cell c)
        {
            ServiciosSeleccionados.Add(Identificadores[c.RowIndex, c.ColumnIndex]);
            c.Font.Bold = true;
            c.Font.Color = Color.Red;
        }
        /// <summary>
        /// Fills the side panel for one driver-vehicle pair. The first request for a pair queries
        /// basic info and characteristics and stores both under "driver-vehicle"; later requests
        /// reuse the stored info. The text boxes read row 0, so the info query is expected to
        /// return at least one row. The characteristics grid gets its columns rebuilt and is bound
        /// to a fresh query for the vehicle.
        /// </summary>
        private void CargarInformacionCabecera(int CodConductor, int CodVehiculo)
        {
            string conductorVehiculoString = CodConductor.ToString() + "-" + CodVehiculo.ToString();

            if (!InformacionBasicaLateral.ContainsKey(conductorVehiculoString))
            {
                DataTable insertar = new ConsultaVehiculo().ObtenerInformacionBasicaDietario(CodVehiculo, CodConductor);
                InformacionBasicaLateral.Add(conductorVehiculoString, insertar);

                DataTable carac = new ConsultaVehiculoCaracteristica().ConsultaGrid(CodVehiculo);
                CaracteristicasVehiculo.Add(conductorVehiculoString, carac);
            }

            TxtMatricula.Text = InformacionBasicaLateral[conductorVehiculoString].Rows[0]["MATRICULA"].ToString();
            TxtConductor.Text = InformacionBasicaLateral[conductorVehiculoString].Rows[0]["NOMBRE"].ToString();
            TxtPlazasVehiculo.Text = InformacionBasicaLateral[conductorVehiculoString].Rows[0]["NUM_PLAZAS"].ToString();
            TxtTipo.Text = InformacionBasicaLateral[conductorVehiculoString].Rows[0]["DESCRIPCION"].ToString();
            TxtTelefonoCon.Text = InformacionBasicaLateral[conductorVehiculoString].Rows[0]["TELEFONO"].ToString();

            gvCaracteristicas.Columns.Clear();
            Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", "", 1, 10, false);
            Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMGVALOR", Utilidades.Traducir("tLiteralVacio"), 0, 18);
            Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 150);
            Utilidades.AnadirColumna(gvCaracteristicas, "NUM", "", 3, 50, false);

            ConsultaVehiculoCaracteristica oeVehCaract = new ConsultaVehiculoCaracteristica();
            GridCaracteristicas.DataSource = oeVehCaract.ConsultaGrid(CodVehiculo);
        }
        /// <summary>
        /// Changes the number of blocks per band: the spinner's 3 to 6 becomes 30 to 60 sheet
        /// columns. The selection is cleared because the rebuild drops the red marks and moves
        /// every cell. In read mode the spinner still changes but the sheet keeps its old layout.
        /// </summary>
        private void NumeroColumnas_ValueChanged(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            ServiciosSeleccionados.Clear();
            NumColumnas = Convert.ToInt32(SpinColumnas.Value);
            NumColumnas *= FactorMultiplicador;
            CargarSpreadSheet();
            spreadsheet.Focus();
        }
        private void BtExportarExcel_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the export dialog on the sheet. The file name is the translated diary word, the
        /// day as yyyy-MM-dd, the user name and the current time to the second.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Utilidades.MostrarWaitingForm();

            Frm_Exportar frmExportar = new Frm_Exportar(spreadsheet);
            frmExportar.TxtNombreArchivo.Text = Utilidades.Traducir("tDietario") + "_" + DiaDietario.ToString("yyyy-MM-dd") + "_" + Globals.LoggedUserName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            frmExportar.ShowDialog();
        }
        /// <summary>
        /// F3 opens the driver search, which fills the code and name boxes.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }
        /// <summary>
        /// Validates the typed driver code when the box loses focus. A known code fills the name
        /// and may warn that the driver is inactive; an unknown code shows an error, clears both
        /// boxes and puts the focus back. An empty box clears the name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (!String.IsNullOrEmpty(txt.Text))
            {
                int codConductor = Convert.ToInt32(txt.Text);
                ConsultaConductor oeCConductor = new ConsultaConductor();

                if (oeCConductor.Existe(codConductor))
                {
                    Conductor oeConductor = oeCConductor.CargarFicha(codConductor);

                    TxtDesConductor.Text = oeConductor.NOMBRE;
                    Utilidades.MostrarMensajeConductorInactivo(oeConductor);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txt.Text = "";
                    TxtDesConductor.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesConductor.Text = "";
        }
        /// <summary>
        /// After the search form, reloads the chosen driver only to show the inactive warning;
        /// nothing happens while the code box is still empty.
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);

            if (!String.IsNullOrEmpty(TxtCodConductor.Text))
            {
                int codConductor = Convert.ToInt32(TxtCodConductor.Text);
                ConsultaConductor oeCConductor = new ConsultaConductor();
                Conductor oeConductor = oeCConductor.CargarFicha(codConductor);

                Utilidades.MostrarMensajeConductorInactivo(oeConductor);
            }
        }
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }
        /// <summary>
        /// Same validation for the vehicle, showing its plate. When the vehicle has its own driver
        /// (COD_CONDUCTOR above 0) and no driver is typed yet, that driver is filled in; a driver
        /// already typed is kept.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (!String.IsNullOrEmpty(txt.Text))
            {
                int codVehiculo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo oeCVehiculo = new ConsultaVehiculo();

                if (oeCVehiculo.Existe(codVehiculo))
                {
                    Vehiculo oeVehiculo = oeCVehiculo.CargarFicha(codVehiculo);

                    TxtDesVehiculo.Text = oeVehiculo.MATRICULA;
                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(oeVehiculo);

                    //Estado de la ficha del Vehículo (activo/inactivo)
                    Utilidades.MostrarMensajeVehiculoInactivo(oeVehiculo);
                    if (oeVehiculo.COD_CONDUCTOR > 0 && TxtCodConductor.Text.Length == 0)
                    {
                        Conductor oeConductor = new ConsultaConductor().CargarFicha(oeVehiculo.COD_CONDUCTOR);
                        Utilidades.MostrarMensajeConductorInactivo(oeConductor);

                        TxtCodConductor.Text = oeConductor.COD_CONDUCTOR.ToString();
                        TxtDesConductor.Text = oeConductor.NOMBRE;
                    }

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txt.Text = "";
                    TxtDesVehiculo.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesVehiculo.Text = "";
        }
        /// <summary>
        /// After a vehicle is chosen in the search, its own driver replaces the driver boxes, or
        /// empties them when it has none. The Leave handler differs, filling only an empty driver
        /// box.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            int codVehiculo = -1;
            if (!String.IsNullOrEmpty(TxtCodVehiculo.Text)) codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
            if (codVehiculo != -1)
            {
                Vehiculo oeVehiculo = new ConsultaVehiculo().CargarFicha(codVehiculo);
                Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(oeVehiculo);

                //Estado del Vehículo (activo/inactivo)
                Utilidades.MostrarMensajeVehiculoInactivo(oeVehiculo);
                if (oeVehiculo.COD_CONDUCTOR > 0)
                {
                    Conductor oeConductor = new ConsultaConductor().CargarFicha(oeVehiculo.COD_CONDUCTOR);
                    Utilidades.MostrarMensajeConductorInactivo(oeConductor);

                    TxtCodConductor.Text = oeConductor.COD_CONDUCTOR.ToString();
                    TxtDesConductor.Text = oeConductor.NOMBRE;
                }
                else
                {
                    TxtCodConductor.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// When focus leaves the assign button, it moves to the driver code box of the side panel.
        /// </summary>
        private void BtAsignar_Leave(object sender, EventArgs e)
        {
            TxtCodConductorCambiar.Focus();
        }
        private void BtDesasignar_Leave(object sender, EventArgs e)
        {

        }
        private void BtRegresar_Leave(object sender, EventArgs e)
        {
            TxtCodConductor.Focus();
        }
        #endregion 
        /// <summary>
        /// Assigns the vehicle and driver typed at the top to the single selected unassigned
        /// service. It needs both codes, exactly one selected row and a presentation date equal to
        /// DiaDietario; services of other dates are left alone. The grid and sheet reload only when
        /// the call returns 1.
        /// </summary>
        private void BtAsignar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            if (TxtCodVehiculo.Text.Length == 0 || TxtCodConductor.Text.Length == 0) return;
            if (gvServicios.SelectedRowsCount != 1) return;

            int iCodConductor = Convert.ToInt32(TxtCodConductor.Text);
            int iCodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            int indiceEditar = gvServicios.GetSelectedRows()[0];
            DataRowView rowServicio = (DataRowView)gvServicios.GetRow(indiceEditar);

            int codServ = Convert.ToInt32(rowServicio["COD_SERV"]);
            string tabla = rowServicio["TABLA"].ToString();
            string serieFact = rowServicio["SERIE_FACT"].ToString();

            Capa_Negocio.Dietario oeDietario = new Capa_Negocio.Dietario();

            if(Convert.ToDateTime(rowServicio["HORA_PRESENTACION"]).Date!=DiaDietario) return;
            int resultado = oeDietario.AsignarVehiculoYConductor(tabla, codServ, iCodVehiculo, iCodConductor, serieFact,false,DateTime.MinValue,DateTime.MinValue,DateTime.MinValue,DateTime.MinValue);

            if (resultado == 1)
                LoadDatos();
        }
        /// <summary>
        /// Reassigns every marked sheet service to the vehicle and driver in the side panel. Field
        /// 5 of each identifier is the service's row index in Servicios as it stood when the sheet
        /// was drawn, and services presented on another date are skipped. The sheet is hidden
        /// during the calls and shown again by the reload.
        /// </summary>
        private void BtCambiar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;
            if (TxtCodConductorCambiar.Text.Length == 0 || TxtCodVehiculoCambiar.Text.Length == 0) return;

            Utilidades.MostrarWaitingForm("tAplicandoCambios");
            spreadsheet.Visible = false;

            int CodConductor = Convert.ToInt32(TxtCodConductorCambiar.Text);
            int CodVehiculo = Convert.ToInt32(TxtCodVehiculoCambiar.Text);
            Capa_Negocio.Dietario oeDietario = new Capa_Negocio.Dietario();

            foreach (string s in ServiciosSeleccionados)
            {
                string[] identificador = s.Split('-');
                int index = Convert.ToInt32(identificador[5]);
                DataRow rowServicio = Servicios.Rows[index];
                if(Convert.ToDateTime(Servicios.Rows[index]["HORA_PRESENTACION"]).Date==DiaDietario)
                {
                    oeDietario.AsignarVehiculoYConductor(Convert.ToString(rowServicio["TABLA"]), Convert.ToInt32(rowServicio["COD_SERV"]),CodVehiculo, CodConductor, Convert.ToString(rowServicio["SERIE_FACT"]),false,DateTime.MinValue,DateTime.MinValue,DateTime.MinValue,DateTime.MinValue);
                }
            }
            // Reloads first, then clears the marks: the rebuilt sheet has no red cells, so the
            // list is emptied to match.
            LoadDatos();
            ServiciosSeleccionados.Clear();
        }
        /// <summary>
        /// Side-panel driver search; after a choice, it reloads the driver only to show the
        /// inactive warning.
        /// </summary>
        private void BtBuscarConductorCambiar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Utilidades.FormBuscarConductor(TxtCodConductorCambiar, TxtDesConductorCambiar);
            if (!String.IsNullOrEmpty(TxtCodConductorCambiar.Text))
            {
                int codConductor = Convert.ToInt32(TxtCodConductorCambiar.Text);
                ConsultaConductor oeCConductor = new ConsultaConductor();
                Conductor oeConductor = oeCConductor.CargarFicha(codConductor);

                Utilidades.MostrarMensajeConductorInactivo(oeConductor);
            }
        }
        /// <summary>
        /// Side-panel vehicle search. Like BtBuscarVehiculo_Click, it replaces the side-panel
        /// driver with the vehicle's own driver, or clears it when there is none.
        /// </summary>
        private void BtBuscarVehiculoCambiar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Utilidades.FormBuscarVehiculo(TxtCodVehiculoCambiar, TxtDesVehiculoCambiar);
            int codVehiculo = -1;
            if (!String.IsNullOrEmpty(TxtCodVehiculoCambiar.Text)) codVehiculo = Convert.ToInt32(TxtCodVehiculoCambiar.Text);
            if (codVehiculo != -1)
            {
                Vehiculo oeVehiculo = new ConsultaVehiculo().CargarFicha(codVehiculo);
                Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(oeVehiculo);

                //Estado del Vehículo (activo/inactivo)
                Utilidades.MostrarMensajeVehiculoInactivo(oeVehiculo);
                if (oeVehiculo.COD_CONDUCTOR > 0)
                {
                    Conductor oeConductor = new ConsultaConductor().CargarFicha(oeVehiculo.COD_CONDUCTOR);
                    Utilidades.MostrarMensajeConductorInactivo(oeConductor);

                    TxtCodConductorCambiar.Text = oeConductor.COD_CONDUCTOR.ToString();
                    TxtDesConductorCambiar.Text = oeConductor.NOMBRE;
                }
                else
                {
                    TxtCodConductorCambiar.Text = string.Empty;
                    TxtDesConductorCambiar.Text = string.Empty;
                }
            }
        }
        private void TxtCodConductorCambiar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductorCambiar, TxtDesConductorCambiar);
            }
        }
        private void TxtCodVehiculoCambiar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculoCambiar, TxtDesVehiculoCambiar);
            }
        }
        /// <summary>
        /// Side-panel version of the driver validation: a known code fills the name, and an unknown
        /// code alerts, clears both boxes and refocuses.
        /// </summary>
        private void TxtCodConductorCambiar_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (!String.IsNullOrEmpty(txt.Text))
            {
                int codConductor = Convert.ToInt32(txt.Text);
                ConsultaConductor oeCConductor = new ConsultaConductor();

                if (oeCConductor.Existe(codConductor))
                {
                    Conductor oeConductor = oeCConductor.CargarFicha(codConductor);

                    TxtDesConductorCambiar.Text = oeConductor.NOMBRE;
                    Utilidades.MostrarMensajeConductorInactivo(oeConductor);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txt.Text = "";
                    TxtDesConductorCambiar.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesConductorCambiar.Text = "";
        }
        /// <summary>
        /// Side-panel version of the vehicle validation; it fills in the vehicle's own driver only
        /// when the side-panel driver box is empty.
        /// </summary>
        private void TxtCodVehiculoCambiar_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (!String.IsNullOrEmpty(txt.Text))
            {
                int codVehiculo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo oeCVehiculo = new ConsultaVehiculo();

                if (oeCVehiculo.Existe(codVehiculo))
                {
                    Vehiculo oeVehiculo = oeCVehiculo.CargarFicha(codVehiculo);

                    TxtDesVehiculoCambiar.Text = oeVehiculo.MATRICULA;
                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(oeVehiculo);

                    //Estado de la ficha del Vehículo (activo/inactivo)
                    Utilidades.MostrarMensajeVehiculoInactivo(oeVehiculo);
                    if (oeVehiculo.COD_CONDUCTOR > 0 && TxtCodConductorCambiar.Text.Length == 0)
                    {
                        Conductor oeConductor = new ConsultaConductor().CargarFicha(oeVehiculo.COD_CONDUCTOR);
                        Utilidades.MostrarMensajeConductorInactivo(oeConductor);

                        TxtCodConductorCambiar.Text = oeConductor.COD_CONDUCTOR.ToString();
                        TxtDesConductorCambiar.Text = oeConductor.NOMBRE;
                    }

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txt.Text = "";
                    TxtDesVehiculoCambiar.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesVehiculoCambiar.Text = "";
        }
        /// <summary>
        /// Clears vehicle and driver from every marked sheet service presented on DiaDietario,
        /// finding each row through identifier field 5, then reloads and empties the marks. No
        /// side-panel codes are needed.
        /// </summary>
        private void BtDesasignar_Click(object sender, EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Utilidades.MostrarWaitingForm("tAplicandoCambios");
            spreadsheet.Visible = false;

            Capa_Negocio.Dietario oeDietario = new Capa_Negocio.Dietario();

            foreach (string s in ServiciosSeleccionados)
            {
                string[] identificador = s.Split('-');
                int index = Convert.ToInt32(identificador[5]);
                DataRow rowServicio = Servicios.Rows[index];
                if (Convert.ToDateTime(Servicios.Rows[index]["HORA_PRESENTACION"]).Date == DiaDietario)
                {
                    oeDietario.BorrarVehiculoYConductor(Convert.ToString(rowServicio["TABLA"]), Convert.ToInt32(rowServicio["COD_SERV"]), Convert.ToString(rowServicio["SERIE_FACT"]),false,DateTime.MinValue,DateTime.MinValue,DateTime.MinValue,DateTime.MinValue);
                }
            }
            LoadDatos();
            ServiciosSeleccionados.Clear();
        }

        private void Frm_Dietario_VisionGlobal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With multiple access, the poll timer is stopped and released so it no longer ticks
            // while the form closes.
            if (Globals.DietarioAccesoMultiple)
            {
                timerDietarioMultiple.Stop();
                timerDietarioMultiple.Dispose();
            }

            // si estamos en modo lectura no hacemos nada
            if (Estado == "LECTURA") return;
            // si la fecha de dietario está cerrada
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            Utilidades.MostrarWaitingForm("tAplicandoCambios");

            var trans = InterfaceSQL.AbrirTransaccion();
            bool hecho = true;

            if (hecho)
            {
                InterfaceSQL.CommitTransaccion(trans);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorGuardandoLosCambios", Uc_MessageBox.Tipo.Error);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// F5 reloads everything; the form receives keys before its controls because KeyPreview is
        /// set in the designer.
        /// </summary>
        private void Frm_Dietario_VisionGlobal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                LoadDatos();
            }
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }
        /// <summary>
        /// Each 30-second tick refreshes the connected-users label for DiaDietario.
        /// </summary>
        private void timerDietarioMultiple_Tick(object sender, EventArgs e)
        {
            ObtenerUsuariosConectados();
        }
        /// <summary>
        /// Joins user names into one label text. Rows U1 and U2 build " U1, U2," and the trailing
        /// comma is trimmed to " U1, U2"; no rows give an empty label.
        /// </summary>
        private void ObtenerUsuariosConectados()
        {
            DataTable usuarios = new Capa_Negocio.Dietario().DietarioMultiple_ObtenerUsuariosConectados(DiaDietario);
            string nombres = string.Empty;
            foreach (DataRow row in usuarios.Rows)
            {
                nombres += " " + Convert.ToString(row["NOMBRE_USUARIO"]) + ",";
            }
            nombres = nombres.TrimEnd(',');
            LblUsuariosConectados.Text = nombres;
        }
        /// <summary>
        /// Opens the selected service the same way as the Abrir button. It then reloads so changes
        /// made in the service form show, and focuses the same row handle again.
        /// </summary>
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] indiceEditar = gvServicios.GetSelectedRows();
            if (indiceEditar.Length != 1) return;
            if (indiceEditar[0] == GridControl.InvalidRowHandle) return;

            string tabla = Convert.ToString(gvServicios.GetRowCellValue(indiceEditar[0], "TABLA"));
            int CodServ = Convert.ToInt32(gvServicios.GetRowCellValue(indiceEditar[0], "COD_SERV"));
            string SerieFact = Convert.ToString(gvServicios.GetRowCellValue(indiceEditar[0], "SERIE_FACT"));

            if (tabla == "DISCRE")
            {
                Frm_Discrecional frmServicioDiscrecional = new Frm_Discrecional(CodServ,SerieFact);
                frmServicioDiscrecional.AbiertoDesdeDietario = true;
                frmServicioDiscrecional.ShowDialog();
            }
            else if (tabla == "REITERACION")
            {
                Frm_RutasServiciosReiteracion frmServicioReiteracion = new Frm_RutasServiciosReiteracion(CodServ);
                frmServicioReiteracion.ShowDialog();
            }
            LoadDatos();
            try
            {
                gvServicios.FocusedRowHandle = indiceEditar[0];
                gvServicios.Focus();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds the days-worked drop-down with two items whose Tag, CONDUCTOR or VEHICULO,
        /// tells DiasTrabajadosItemMenuClick which form to open; it runs on every LoadDatos.
        /// </summary>
        private void PopularDropDownDiasTrabajados()
        {
            DXPopupMenu popupMenu = new DXPopupMenu((ScaleHelper)null);
            DXMenuItem itemMenuConductorDiasTrabajados = new DXMenuItem(Utilidades.Traducir("tConductor"), DiasTrabajadosItemMenuClick, ImgPopUpVisualizacion.Images[4]);
            itemMenuConductorDiasTrabajados.Tag = "CONDUCTOR";
            popupMenu.Items.Add(itemMenuConductorDiasTrabajados);

            DXMenuItem itemMenuVehiculoDiasTrabajados = new DXMenuItem(Utilidades.Traducir("tVehiculo"), DiasTrabajadosItemMenuClick, ImgPopUpVisualizacion.Images[5]);
            itemMenuVehiculoDiasTrabajados.Tag = "VEHICULO";
            popupMenu.Items.Add(itemMenuVehiculoDiasTrabajados);

            dropDownButton2.DropDownControl = popupMenu;
        }
        /// <summary>
        /// Opens the driver or vehicle days-worked form chosen by the clicked item's Tag. The local
        /// named Estado is the menu item, not the form's Estado field.
        /// </summary>
        private void DiasTrabajadosItemMenuClick(object sender, EventArgs e)
        {
            var Estado = sender as DXMenuItem;
            if (Estado.Tag == "CONDUCTOR")
            {
                Frm_ConductorDiasTrabajadosIncidencias frmDiasTrabajados = new Frm_ConductorDiasTrabajadosIncidencias();
                frmDiasTrabajados.ShowDialog();
            }
            else if (Estado.Tag == "VEHICULO")
            {
                Frm_Vehiculo_DiasTrabajados frmDiasTrabajados = new Frm_Vehiculo_DiasTrabajados();
                frmDiasTrabajados.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the available-resources dialog for DiaDietario.
        /// </summary>
        private void BtRecursosDisponibles_Click(object sender, EventArgs e)
        {
            Frm_RecursosDisponibles frmRecursosDisponibles = new Frm_RecursosDisponibles(DiaDietario);
            frmRecursosDisponibles.ShowDialog();
        }
        /// <summary>
        /// Disposes the spreadsheet control once the form has closed.
        /// </summary>
        private void Frm_Dietario_VisionGlobal_FormClosed(object sender, FormClosedEventArgs e)
        {
            spreadsheet.Dispose();
        }
        #region Events
        /// <summary>
        /// Gives the unbound plazas image column the image keyed group_16px.png. This handler is
        /// attached in the designer, while the other grid image handler is attached in
        /// AnadirColumnas.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData_1(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_PLAZAS")
            {
                e.Value = ImgListTotal.Images["group_16px.png"];
            }
        }
        #endregion
    }
}
