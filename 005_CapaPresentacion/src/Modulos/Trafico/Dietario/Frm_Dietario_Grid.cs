/*
 * Shows one day's services in a DevExpress grid on a WinForms form and lets the user change their
 * assignments. The constructor builds the form through InitForm, stores the day and creates the
 * filter form for it. When multi-user access is enabled, it also starts a periodic refresh of the
 * connected-users label. InitForm reads module access and the company's mobile-publishing setting
 * once, wires the grid and chart events, creates an in-memory log table and configures the code
 * editors. Clicking certain column headers re-sorts the bound table by a hidden companion column,
 * with the presentation time as the secondary key.
 */
#region Imports

using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HiQPdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;

#endregion Imports

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    /// <summary>
    /// Formulario para mostrar los servicios de un día en formato tabla. Con la posibilidad de realizar cambios
    /// </summary>
    public partial class Frm_Dietario_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Constructor de la clase Frm_Dietario_Grid
        /// </summary>
        /// <param name="DiaDietario">Dia para el dietario</param>
        public Frm_Dietario_Grid(DateTime DiaDietario)
        {
            // InitForm runs before DiaDietario is assigned, so during it the day still holds
            // default(DateTime); the filter form below is created after the assignment so it
            // receives the real day.
            InitForm();
            this.DiaDietario = DiaDietario;

            // One filter form is created per grid form and tied to the day passed in.
            FrmFiltro = new Modulos.Trafico.Dietario.Frm_Dietario_Filtro(this.DiaDietario);

            // Without multi-user access the connected-users labels keep their designer state and
            // no timer is created, so timerDietarioMultiple stays null.
            if (Globals.DietarioAccesoMultiple)
            {
                LblImgUsuariosConectados.Visible = true;
                LblUsuariosConectados.Text = string.Empty;
                LblUsuariosConectados.Visible = true;

                // A Windows Forms timer raises Tick on the UI thread; 10000 ms means the user list
                // is polled every 10 seconds.
                timerDietarioMultiple = new System.Windows.Forms.Timer();
                timerDietarioMultiple.Interval = 10000;
                timerDietarioMultiple.Tick += timerDietarioMultiple_Tick;
                timerDietarioMultiple.Start();
                // Called once straight away so the label is filled without waiting for the first
                // 10-second tick.
                ObtenerUsuariosConectados();
            }
        }

        private void InitForm()
        {
            // InitializeComponent must come first because every following step touches controls
            // created by the designer.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this, false);

            // The description boxes are locked and the code boxes only take integers, so the user
            // types codes and the descriptions are filled from them.
            Utilidades.BloquearTxt(TxtDescConductorAsigMasivo);
            Utilidades.BloquearTxt(TxtDescVehiculoAsigMasivo);

            Utilidades.AplicarMascaraEntero(TxtCodConductorAsigMasivo);
            Utilidades.AplicarMascaraEntero(TxtCodVehiculoAsigMasivo);

            // Estado is a public field that callers may set after construction, so it is read on
            // Load rather than here; a value of "LECTURA" disables block assignment.
            Load += (s, e) => { if (Estado == "LECTURA") BtAsignacionBloques.Enabled = false; };

            AccesoModuloIndicarAsistente = true;
            // Module access is queried once for the current company and kept for the life of the
            // form.
            AccesoModuloDriver = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.DRIVER, Globals.ID_COMPANY);
            AccesoModuloSegundoConductor = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SEGUNDO_CONDUCTOR, Globals.ID_COMPANY);
            PublicarServiciosMobile = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).PUBLICAR_SERVICIOS_MOBILE;

            gvServicios.OptionsView.ColumnAutoWidth = true; //Propercionar el ancho de las columnas para aprovechar todo el espacio disponible
            // The built-in filter panel is never shown.
            gvServicios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvServicios.RowCellClick += gvServicios_RowCellClick;
            gvServicios.PopupMenuShowing += GvServicios_PopupMenuShowing;
            AnadirColumnas();
            // Resets the shared global that holds the vehicle-change action each time a grid form
            // is opened.
            Globals.DietarioAccionCambioVehiculo = string.Empty;

            // The log table has five columns: timestamp, user code, user name, machine and a
            // free-text DATA field.
            dtLog = new DataTable();
            dtLog.Columns.Add("FECHA_HORA", typeof(DateTime));
            dtLog.Columns.Add("COD_USUARIO", typeof(int));
            dtLog.Columns.Add("NOMBRE_USUARIO", typeof(string));
            dtLog.Columns.Add("MAQUINA", typeof(string));
            dtLog.Columns.Add("DATA", typeof(string));

            GraficoNumServicios.CustomDrawSeriesPoint += GraficoNumServicios_CustomDrawSeriesPoint;
            GraficoNumServicios.CustomDrawSeries += GraficoNumServicios_CustomDrawSeries;

            gvServicios.RowStyle += gvServicios_RowStyle;
            gvServicios.RowCellStyle += gvServicios_RowCellStyle;
            gvServicios.ColumnWidthChanged += gvServicios_ColumnWidthChanged;
            GridServicios.Click += GridServicios_Click;
            gvServicios.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

            // These six keys form the list of navigation keys for the grid.
            TeclasNavegacionGrid.Add(Keys.Return);
            TeclasNavegacionGrid.Add(Keys.Tab);
            TeclasNavegacionGrid.Add(Keys.Left);
            TeclasNavegacionGrid.Add(Keys.Right);
            TeclasNavegacionGrid.Add(Keys.Up);
            TeclasNavegacionGrid.Add(Keys.Down);

            ((RepositoryItemTextEdit)TxtCodVehiculo).MaxLength = 9;
            // The casts are needed because the editors are declared as the base RepositoryItem,
            // which has no MaxLength; each code editor is limited to 9 characters and given a
            // fixed name.
            TxtCodVehiculo.Name = "TXT_COD_VEHICULO";
            ((RepositoryItemTextEdit)TxtCodConductor).MaxLength = 9;
            TxtCodConductor.Name = "TXT_COD_CONDUCTOR";
            ((RepositoryItemTextEdit)TxtCodAsistente).MaxLength = 9;
            TxtCodAsistente.Name = "TXT_COD_ASISTENTE";
            ((RepositoryItemTextEdit)TxtCodConductor2).MaxLength = 9;
            TxtCodConductor2.Name = "TXT_COD_CONDUCTOR_2";

            // The history dropdown is shown only when the company ID is 999; otherwise it keeps
            // its designer visibility.
            if (Globals.ID_COMPANY == 999) BTDDietarioHistorial.Visible = true;            
        }



        /// <summary>
        /// Clears every entry of the grid view's context menu, so right-clicking the grid shows no
        /// items; menus that are not a GridViewMenu are left untouched.
        /// </summary>
        private void GvServicios_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridViewMenu menu = e.Menu as GridViewMenu;
            
            if (menu != null)
            {
                menu.Items.Clear();
            }
        }

        /// <summary>
        /// Al pulsar sobre la cabecera de ciertas columnas se ordena por su columna de ordenación asociada, alternando ASC y DESC
        /// </summary>
        private void GridServicios_Click(object sender, EventArgs e)
        {
            // Click carries no coordinates, so the current mouse position is converted to grid
            // client coordinates to find what was clicked.
            GridHitInfo hitInfo = gvServicios.CalcHitInfo(GridServicios.PointToClient(Control.MousePosition));

            // Only clicks on a column header continue; clicks on cells, rows or empty space are
            // ignored.
            if (hitInfo.HitTest != GridHitTest.Column) return;

            string columnaOrden;
            // Maps a displayed column to the hidden column used for sorting; for example a click
            // on COD_CONDUCTOR sorts by COD_CONDUCTOR_ORDER.
            switch (hitInfo.Column.FieldName)
            {
                case "COD_VEHICULO": columnaOrden = "COD_VEHICULO_ORDER"; break;
                case "COD_CONDUCTOR": columnaOrden = "COD_CONDUCTOR_ORDER"; break;
                case "COD_ASISTENTE": columnaOrden = "COD_ASISTENTE_ORDER"; break;
                case "IMG_SENTIDO_RUTA": columnaOrden = "SORT_SENTIDO_RUTA"; break;
                case "IMG_TIPO": columnaOrden = "SORT_TIPO_SERVICIO"; break;
                case "IMG_VISIBLE_PARA_CONDUCTOR": columnaOrden = "SORT_VISIBLE_PARA_CONDUCTOR"; break;
                case "IMG_RECIBIDO_CONDUCTOR": columnaOrden = "SORT_RECIBIDO_CONDUCTOR"; break;
                default: columnaOrden = string.Empty; break;
            }

            // A header without a mapping clears both the sort column and the direction, so the
            // next mapped header click starts again at ASC.
            if (columnaOrden == string.Empty)
            {
                ColumnaOrdenacionCustom = string.Empty;
                ColumnaOrdenacionCustomOrderDir = string.Empty;
                return;
            }

            ColumnaOrdenacionCustom = columnaOrden;
            // The direction flips on every mapped click: empty or DESC becomes ASC, and ASC
            // becomes DESC. The direction is shared across columns, so clicking COD_VEHICULO (ASC)
            // and then COD_CONDUCTOR sorts the driver column DESC.
            ColumnaOrdenacionCustomOrderDir = ColumnaOrdenacionCustomOrderDir == "ASC" ? "DESC" : "ASC";
            OrdenarPorColumnaCustom();
        }

        /// <summary>
        /// Ordena los datos del grid por la columna de ordenación seleccionada y después por hora de presentación
        /// </summary>
        private void OrdenarPorColumnaCustom()
        {
            // Does nothing when no custom sort column is set.
            if (ColumnaOrdenacionCustom != string.Empty)
            {
                // The grid's own sorting is cleared first so it does not reorder the rows of the
                // rebuilt table.
                gvServicios.ClearSorting();
                DataTable datos = GridServicios.DataSource as DataTable;
                DataView vista = new DataView(datos);
                // For example this builds "COD_VEHICULO_ORDER DESC, HORA_PRESENTACION_DATETIME
                // ASC"; both columns must exist in the bound DataTable.
                vista.Sort = ColumnaOrdenacionCustom + " " + ColumnaOrdenacionCustomOrderDir + ", HORA_PRESENTACION_DATETIME ASC";
                // ToTable copies the rows into a new table in the sorted order, and that new table
                // replaces the grid's data source.
                datos = vista.ToTable();
                GridServicios.DataSource = datos;
            }
        }

        /// <summary>
        /// The day the form shows; it is fixed at construction and passed to the filter form.
        /// </summary>
        DateTime DiaDietario;
        DataTable Servicios;
        /// <summary>
        /// Set by the caller; "LECTURA" marks read-only mode for the block assignment button.
        /// </summary>
        public string Estado;

        /// <summary>
        /// Created only when multi-user access is on; it ticks every 10 seconds.
        /// </summary>
        System.Windows.Forms.Timer timerDietarioMultiple = null;
        bool PuedoConsultarUsuarios = true;
        string usuarios = string.Empty;
        List<string> ServiciosEnInicioDietario = new List<string>();

        /// <summary>
        /// The grid layout name is the translated text for the "tDietario" key.
        /// </summary>
        string NombreLayoutGrid = Utilidades.Traducir("tDietario");

        Modulos.Trafico.Dietario.Frm_Dietario_Filtro FrmFiltro;
        DataTable ServiciosConCaracteristicas, ServiciosConAnotacionesInternas, ServiciosConAlteraciones;

        bool AccesoModuloIndicarAsistente = false;
        bool AccesoModuloDriver = false;
        bool AccesoModuloSegundoConductor = false;
        bool NoMostarServiciosConCaracteristicasEspeciales = false;
        bool PublicarServiciosMobile = false;

        /// <summary>
        /// Hold the active custom sort column and its direction ("ASC", "DESC" or empty);
        /// GridServicios_Click sets both and OrdenarPorColumnaCustom reads them.
        /// </summary>
        string ColumnaOrdenacionCustom = string.Empty;
        string ColumnaOrdenacionCustomOrderDir = string.Empty;

        /// <summary>
        /// In-memory log whose columns are defined in InitForm.
        /// </summary>
        DataTable dtLog;

        List<Keys> TeclasNavegacionGrid = new List<Keys>();

        /// <summary>
        /// Editors for vehicle, driver, assistant and second driver codes, each limited to 9
        /// characters and named in InitForm.
        /// </summary>
        RepositoryItem TxtCodVehiculo = new RepositoryItemTextEdit();
        RepositoryItem TxtCodConductor = new RepositoryItemTextEdit();
        RepositoryItem TxtCodAsistente = new RepositoryItemTextEdit();
        RepositoryItem TxtCodConductor2 = new RepositoryItemTextEdit();
        RepositoryItem EmptyRepository = new RepositoryItem();

        Dictionary<string, System.Drawing.Image> ImgEstados = new Dictionary<string, System.Drawing.Image>();

        List<string> ColumnasNoResizables = new List<string>();

        private bool PulsadoVerIncidencias = false;
        private List<string> ServiciosConIncidencias = new List<string>();
        private bool ResaltarServiciosConIncidencias = false;

        private System.ComponentModel.IContainer components = null;
        private PanelControl PanelSuperior;
        private LabelControl LblFecha;
        private SimpleButton BtAyer;
        private SimpleButton BtMañana;
        private SimpleButton BTVisionGlobal;
        private SimpleButton BtAsignacionBloques;
        private SimpleButton BtDietarioVisual;
        private GridControl GridServicios;
        private GridView gvServicios;
        private RepositoryItemImageEdit repositoryItemImageEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private ImageCollection ImgListTotal;
        private SimpleButton BtPartesDeTrabajo;
        private SimpleButton BtConductorNotas;
        private SimpleButton BtExportar;
        private SimpleButton BtCambioServicios;
        private DateEdit dateEdit1;
        private SimpleButton BtFiltrar;
        private PanelControl panelControl1;
        private SimpleButton BtDiasTrabajados;
        private PictureEdit pictureEdit2;
        private SimpleButton BtLimpiarDietario;
        private SimpleButton BtCopiarAsignacion;
        private DropDownButton BtCambiarVisionDietario;
        private ImageCollection ImgPopUpVisualizacion;
        private SimpleButton BtActualizar;
        private LabelControl LblUsuariosConectados;
        private LabelControl LblImgUsuariosConectados;
        private SimpleButton BtOrdenTaller;
        private DropDownButton BTDdDiasTrabajados;
        private ChartControl GraficoNumServicios;
        private SimpleButton simpleButton2;
        private SimpleButton BtRecursosDisponibles;
        private System.Windows.Forms.NumericUpDown SpinFontSize;
        private SimpleButton BtMasivo;
        private System.Windows.Forms.Panel PnlAsigMasiva;
        private LabelControl LbConductorMasivo;
        private LabelControl LbVehiculoMasivo;
        private Uc_TextBox TxtCodConductorAsigMasivo;
        private Uc_TextBox TxtCodVehiculoAsigMasivo;
        private Uc_TextBox TxtDescConductorAsigMasivo;
        private Uc_TextBox TxtDescVehiculoAsigMasivo;
        private SimpleButton BtBuscarConductorAgisMasivo;
        private SimpleButton BtBuscarVehiculoAsigMasivo;
        private SimpleButton BtCambiarAsigMasivo;
        private SimpleButton BtDesasignarMasivo;
        private CheckEdit ChkOcultarAsignados;
        private SimpleButton BtCerrarAsigMasiva;
        private ImageCollection imageCollection1;
        private SimpleButton BtNoVistos;
        private ImageCollection ImgRecibidoConductor;
        private SimpleButton BtUltimaLocalizacionConocida;
        private System.Windows.Forms.ProgressBar pbLimpiar;
        private DropDownButton BtDropDownIncidencias;
        private ImageCollection ImgPopUpIncidencias;
        private GridControl GridExport;
        private GridView gvExport;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private SimpleButton BtControlHoras;
        public ImageCollection ImgSentidoRuta;
        private DropDownButton BTDDietarioHistorial;
        private ImageCollection ImgPopUpDietarioHistorial;
    }
}
