/*
 * Shows one driver's monthly work record in a chain of grids: drivers, then the selected driver's
 * workdays, then the shifts and services of the selected workday. Init builds every grid's columns
 * once, after reading the company setting that decides whether shift-type columns exist. Load
 * fills the month, year and driver-type combos, loads the drivers and follows the first selected
 * row down the chain. Along the way it sets CodConductor, IdJornada, Dia and numRowJornada, the
 * shared selection state the Obtener* loaders run after. The FocusedRowChanged handlers are
 * attached only at the end of that first load, and CargarTodos repeats the chain in the same
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Capa_Presentacion.Modulos.MantPrincipales.Empresa;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraCharts.Geographical;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraCharts;
using Capa_Negocio;
using System.Linq.Expressions;
using DevExpress.CodeParser;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor {
    public partial class Frm_Conductor_RegistroHorario : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Public counters that start at zero.
        /// </summary>
        public int _RegistroActualServicio = 0;
        public int _RegistroActualTurno = 0;

        /// <summary>
        /// Date of the selected workday, taken from FECHA_JORNADA. When that cell is DBNull the
        /// previous value is kept.
        /// </summary>
        private DateTime Dia;
        /// <summary>
        /// Both start at DateTime.MinValue in Init, which serves as the "no range chosen yet"
        /// value.
        /// </summary>
        private DateTime FechaIni, FechaFin;
        /// <summary>
        /// CodConductor holds the code of the driver read from the COD_CONDUCTOR cell of the driver
        /// grid. Init sets it to 0 before any row is read.
        /// </summary>
        private int CodConductor, CodConductorFiltro, TipoConductorFiltro;

        /// <summary>
        /// Identifier of the selected workday, read from the hidden ID_JORNADA column. It is only
        /// overwritten when the cell is not DBNull.
        /// </summary>
        private int IdJornada;
        /// <summary>
        /// Focused row handle of the workday grid. This can differ from the first selected row that
        /// IdJornada and Dia come from.
        /// </summary>
        private int numRowJornada;
        private DevExpress.XtraGrid.GridControl GridJornadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJornadas;
        private DevExpress.XtraGrid.GridControl GridTurnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTurnos;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTipoConductor;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.SimpleButton BtVerificarMasivamente;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl LbHorasExtra;
        private DevExpress.XtraEditors.LabelControl LbHorasParticion;
        private DevExpress.XtraEditors.LabelControl LbTotalHoras;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.CheckEdit ChkVerFormatoHHmm;
        private DevExpress.XtraEditors.SplitContainerControl SplitGeneral;
        private DevExpress.XtraGrid.GridControl GridExportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportar;
        private DevExpress.XtraEditors.SimpleButton BtResumenAnual;
        private DevExpress.XtraEditors.SplitContainerControl SplitSuperior;
        private DevExpress.XtraScheduler.SchedulerDataStorage StorageJornadas;
        private DevExpress.XtraScheduler.SchedulerControl SchedulerJornadas;
        private DevExpress.XtraEditors.SimpleButton BtExpandirMinimizar;
        private DevExpress.XtraEditors.LabelControl LblConductorNombre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private DevExpress.XtraEditors.SimpleButton BtDieta;
        private DevExpress.XtraEditors.SimpleButton BtAsignacionMasiva;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;


        /// <summary>
        /// Public collections created empty at construction, so code reading them before they are
        /// filled gets an empty collection rather than null.
        /// </summary>
        public Dictionary<int, List<int>> JornadasSolapadas = new Dictionary<int, List<int>>();
        public List<int> ConductoresSinEmpresa = new List<int>();
        public List<int> ConductoresConEmpresaSinCCC = new List<int>();
        public List<int> ConductoresSinNumSegSocial =new List<int>();

        /// <summary>
        /// Shared checkbox editor that InicializarGridJornadas sets to store 1 for checked and 0
        /// for unchecked. It is also disabled and read-only, so it can only display a value.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit = new RepositoryItemCheckEdit();
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        /// <summary>
        /// Stored splitter positions, both starting at 0.
        /// </summary>
        private int SplitSuperiorUltimaPosicion = 0;
        private int SplitGeneralUltimaPosicion = 0;

        /// <summary>
        /// Starts true. The flag is not read anywhere in the code below.
        /// </summary>
        private bool SchedulerMuestraSolo1Jornada = true;
        private System.ComponentModel.IContainer components = null;
        string rutaArchivo = string.Empty;

        private bool Verificado = false;

        /// <summary>
        /// Shift-type table and switch, both filled in Init. The switch adds TURNO_n_TIPO columns
        /// to the workday grid and TURNO_TIPO/COLOR_DISPLAY to the shift grid. Its value must be
        /// known before those grids are built.
        /// </summary>
        DataTable dtTurnoTipo = new DataTable();
        bool habilitarTurnoTipo = false;
        public Frm_Conductor_RegistroHorario() {
            Init();
        }

        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer
        /// controls. The company config and shift-type table are loaded before the Inicializar*
        /// calls because InicializarGridJornadas and InicializarTurnos branch on
        /// habilitarTurnoTipo.
        /// </summary>
        private void Init() {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The code box only accepts integers, and the description box is locked so the user
            // cannot type into it.
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);

            FechaIni = DateTime.MinValue;
            FechaFin = DateTime.MinValue;

            CodConductor = 0;

            // Reads the configuration record for Globals.ID_COMPANY and keeps only
            // HABILITAR_TIPO_TURNO.
            habilitarTurnoTipo = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).HABILITAR_TIPO_TURNO;
            // An empty filter dictionary is passed, which asks ConsultaGrid for its unfiltered
            // shift-type grid.
            dtTurnoTipo = new ConsultaTurnoTipo().ConsultaGrid(new Dictionary<string, object>());

            InicializarGridConductores();
            InicializarGridJornadas();
            InicializarServicios();
            InicializarTurnos();
        }

        /// <summary>
        /// Walks the selection chain once: the driver comes from the first selected driver row,
        /// then the workdays are loaded, then IdJornada and Dia come from the first selected
        /// workday row, then shifts and services are loaded. Each early exit stops the chain at the
        /// level where nothing usable is selected.
        /// </summary>
        private void Frm_Conductor_RegistroHorario_Load(object sender, EventArgs e) {
            // Set before the drivers are loaded.
            ChkMarcarTodos.Checked = true;

            //Cargamos los meses
            int Mes = DateTime.Now.Month;    //Saca mes actual de la  fecha actual
            // Preselects the current month taken from DateTime.Now.
            Utilidades.CargarComboMeses(CmbMes, Mes);
            Utilidades.CargarComboAnyosGenerico(CmbAno, 5, 2);
            Utilidades.CargarCombo(CmbTipoConductor, "CONDUCTOR_TIPO", "COD_CONDUCTOR_TIPO", "DESCRIPCION", string.Empty);
            // Must run before GridConductores.DataSource is read as a DataTable on the next line.
            CargarConductores();

            //Cargamos los registros del primer conductor seleccionado si tiene
            DataTable dt = GridConductores.DataSource as DataTable;
            // With no drivers the whole chain is skipped, and the form goes straight to closing
            // the waiting form and attaching the handlers below.
            if (dt.Rows.Count > 0) {
                int[] rowHandlesConductores = gvConductores.GetSelectedRows();
                // If the first selected handle is the auto-filter row, the method returns here.
                // That return skips CerrarWaitingForm, the handler attachment and
                // OcultarBotonImprimir.
                if (rowHandlesConductores.Length > 0 && rowHandlesConductores[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) {
                    return;
                }
                // With drivers loaded but none selected, the dependent grids are cleared through
                // LimpiarTodo and the method returns without attaching the handlers.
                if (rowHandlesConductores.Length == 0) {
                    LimpiarTodo();
                    return;
                }
                // Conductor
                CodConductor = Convert.ToInt32(gvConductores.GetRowCellValue(rowHandlesConductores[0], "COD_CONDUCTOR"));

                // Jornadas
                ObtenerJornadas();
                // ObtenerJornadas has just refilled the workday grid, so this reads the selection
                // of the new rows.
                int[] rowHandlesJornadas = gvJornadas.GetSelectedRows();
                if (rowHandlesJornadas.Length > 0 && rowHandlesJornadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) {
                    return;
                }
                // A driver with no workdays still needs the same closing steps as the normal end
                // of the method. It repeats them here and returns before reading a workday.
                if (rowHandlesJornadas.Length == 0) {
                    Utilidades.CerrarWaitingForm();
                    gvConductores.FocusedRowChanged += GvConductores_FocusedRowChanged;
                    gvJornadas.FocusedRowChanged += GvJornadas_FocusedRowChanged;
                    OcultarBotonImprimir();
                    return;
                }
                // Both reads use the first selected workday row. Each is guarded against DBNull,
                // so an empty cell leaves the previous IdJornada or Dia in place.
                if (gvJornadas.GetRowCellValue(rowHandlesJornadas[0], "ID_JORNADA") != DBNull.Value)
                    IdJornada = Convert.ToInt32(gvJornadas.GetRowCellValue(rowHandlesJornadas[0], "ID_JORNADA"));
                numRowJornada = gvJornadas.FocusedRowHandle;
                if (gvJornadas.GetRowCellValue(rowHandlesJornadas[0], "FECHA_JORNADA") != DBNull.Value)
                    Dia = Convert.ToDateTime(gvJornadas.GetRowCellValue(rowHandlesJornadas[0], "FECHA_JORNADA"));

                // Turnos y servicios de la jornada
                ObtenerTurnos();
                ObtenerServicios();
            }

            Utilidades.CerrarWaitingForm();
            // The focus-change handlers are attached here, so focus changes made while the form
            // was loading above do not reach them.
            gvConductores.FocusedRowChanged += GvConductores_FocusedRowChanged;
            gvJornadas.FocusedRowChanged += GvJornadas_FocusedRowChanged;
            OcultarBotonImprimir();
        }

        /// <summary>
        /// Puts keyboard focus on the driver grid once the form is visible.
        /// </summary>
        private void Frm_Conductor_RegistroHorario_Shown(object sender, EventArgs e) {
            GridConductores.Focus();
        }

        #region Metodos para GridConductores

        /// <summary>
        /// Builds the driver grid: a selection checkbox plus code, name and verified-workday count.
        /// RowCellStyle is hooked for cell styling. Only SELECCIONADO is left editable.
        /// </summary>
        void InicializarGridConductores() {
            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 20);
            Utilidades.AnadirColumna(gvConductores, "CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 7);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 60);
            Utilidades.AnadirColumna(gvConductores, "JORNADAS_VERIFICADAS", Utilidades.Traducir("tJornadasVerificadas"), 30, 10);


            gvConductores.RowCellStyle += GvConductores_RowCellStyle;

            List<string> l = new List<string>();
            l.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvConductores, l);
        }
        #endregion


        #region Metodos para GridJornadas
        /// <summary>
        /// cont is the running visible position, so each column's order follows the order of these
        /// calls. Columns.Clear runs first so that calling the method again rebuilds the columns
        /// instead of adding duplicates. VERIFICADO and ID_JORNADA are hidden zero-width data
        /// columns next to the IMGVERIFICADO and SELECCIONADO columns users see.
        /// </summary>
        void InicializarGridJornadas() {
            int cont = 0;
            gvJornadas.Columns.Clear();

            Utilidades.AnadirColumna(gvJornadas, "VERIFICADO", string.Empty, cont, 0, false); cont++;
            Utilidades.AnadirColumnaImagen(gvJornadas, "IMGVERIFICADO", Utilidades.Traducir("tVerificado"), cont, 20); cont++;
            Utilidades.AnadirColumna(gvJornadas, "ID_JORNADA", string.Empty, cont, 0, false); cont++;
            // The checkbox helper takes cont among other arguments, so cont is advanced on its own
            // line instead of inline.
            Utilidades.AnadirColumnaCheckBox(GridJornadas, gvJornadas, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, cont, 20);
            cont++;
            Utilidades.AnadirColumna(gvJornadas, "DIA_SEMANA", Utilidades.Traducir("tDia"), cont, 80, true, true); cont++;
            Utilidades.AnadirColumnaFecha(gvJornadas, "FECHA_JORNADA", Utilidades.Traducir("tFechaJornada"), cont, 80, true); cont++;
            Utilidades.AnadirColumna(gvJornadas, "TIPO_JORNADA", Utilidades.Traducir("tTipo"), cont, 100, true, true); cont++;

            // Adds TURNO_1 to TURNO_10, all hidden at first; HacerVisiblesColumnasTurnos later
            // shows the ones needed. Example: after TIPO_JORNADA cont is 7, so TURNO_1 sits at 7.
            // With habilitarTurnoTipo on, TURNO_1_TIPO takes 8 and TURNO_2 takes 9; with it off,
            // TURNO_2 takes 8.
            for (int i = 1; i <= 10; i++) {
                Utilidades.AnadirColumna(gvJornadas, string.Format("TURNO_{0}", i), string.Format("{0} {1}", Utilidades.Traducir("tTurno"), i), cont, 90, false, true); cont++;
                if (habilitarTurnoTipo) {
                    Utilidades.AnadirColumna(gvJornadas, string.Format("TURNO_{0}_TIPO", i), string.Empty, cont, 0, false); cont++;
                }
            }
            // Each total exists twice: a visible column and a hidden _HHMM copy of the same
            // figure.
            Utilidades.AnadirColumna(gvJornadas, "NOTAS", Utilidades.Traducir("tNotas"), cont, 300, true, false); cont++;
            Utilidades.AnadirColumna(gvJornadas, "TIEMPO_JORNADA", Utilidades.Traducir("tTotalHoras"), cont, 60, true); cont++;
            Utilidades.AnadirColumna(gvJornadas, "TIEMPO_PARTICION", Utilidades.Traducir("tHorasParticion"), cont, 60, true); cont++;
            Utilidades.AnadirColumna(gvJornadas, "HORAS_JORNADA", Utilidades.Traducir("tHorasJornada"), cont, 60, true); cont++;
            Utilidades.AnadirColumna(gvJornadas, "HORA_EXTRA", Utilidades.Traducir("tHorasExtra"), cont, 60, true); cont++;
            Utilidades.AnadirColumna(gvJornadas, "TIEMPO_JORNADA_HHMM", Utilidades.Traducir("tTotalHoras"), cont, 60, false); cont++;
            Utilidades.AnadirColumna(gvJornadas, "TIEMPO_PARTICION_HHMM", Utilidades.Traducir("tHorasParticion"), cont, 60, false); cont++;
            Utilidades.AnadirColumna(gvJornadas, "HORAS_JORNADA_HHMM", Utilidades.Traducir("tHorasJornada"), cont, 60, false); cont++;
            Utilidades.AnadirColumna(gvJornadas, "HORA_EXTRA_HHMM", Utilidades.Traducir("tHorasExtra"), cont, 60, false); cont++;
            // Open button in each workday row, wired to Frm_Conductor_RegistroHorario_Click2. Only
            // the checkbox and this button accept input.
            Utilidades.AnadirColumnaBoton(GridJornadas, gvJornadas, "BTN_ABRIR_JORNADA", Utilidades.Traducir("tAbrir"), cont, 20, Imagenes.Images[0]);
            GridJornadas.RepositoryItems["BTN_ABRIR_JORNADA"].Click += this.Frm_Conductor_RegistroHorario_Click2;
            Utilidades.ColumnasEditables(gvJornadas, new List<string>() { "SELECCIONADO", "BTN_ABRIR_JORNADA" });

            // Columnas Fijas
            gvJornadas.Columns["IMGVERIFICADO"].Fixed = FixedStyle.Left;
            gvJornadas.Columns["SELECCIONADO"].Fixed = FixedStyle.Left;
            gvJornadas.Columns["FECHA_JORNADA"].Fixed = FixedStyle.Left;
            gvJornadas.Columns["BTN_ABRIR_JORNADA"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["HORA_EXTRA"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["HORAS_JORNADA"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["TIEMPO_PARTICION"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["TIEMPO_JORNADA"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["HORA_EXTRA_HHMM"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["HORAS_JORNADA_HHMM"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["TIEMPO_PARTICION_HHMM"].Fixed = FixedStyle.Right;
            gvJornadas.Columns["TIEMPO_JORNADA_HHMM"].Fixed = FixedStyle.Right;

            //highlight columns
            Color colorHighlight;
            colorHighlight = Color.FromArgb(236, 236, 236);

            gvJornadas.Columns["HORA_EXTRA"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["HORAS_JORNADA"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["TIEMPO_PARTICION"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["TIEMPO_JORNADA"].AppearanceCell.BackColor = colorHighlight;
            
            gvJornadas.Columns["HORA_EXTRA"].AppearanceCell.BackColor = Color.FromArgb(209,217,220);
            gvJornadas.Columns["HORA_EXTRA_HHMM"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["HORAS_JORNADA_HHMM"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["TIEMPO_PARTICION_HHMM"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["TIEMPO_JORNADA_HHMM"].AppearanceCell.BackColor = colorHighlight;
            gvJornadas.Columns["HORA_EXTRA_HHMM"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);

            // Event handlers hooked here control per-cell editors, whether an editor may open, row
            // styling and unbound column values.
            gvJornadas.CustomRowCellEdit += GvJornadas_CustomRowCellEdit;
            gvJornadas.ShowingEditor += GvJornadas_ShowingEditor;
            gvJornadas.RowStyle += GvJornadas_RowStyle;
            gvJornadas.CustomUnboundColumnData += GvJornadas_CustomUnboundColumnData;
            // The checkbox editor stores 1 and 0 instead of true and false, matching integer data
            // columns.
            edit.ValueUnchecked = 0;
            edit.ValueChecked = 1;
            edit.Enabled = false;
            edit.ReadOnly = true;
        }

        /// <summary>
        /// Only the largest number in Columnas matters. All ten shift columns are hidden, then
        /// TURNO_1 up to TURNO_max are shown in order from visible index 4. Example: [2, 5] gives
        /// max 5, so TURNO_1..TURNO_5 take indexes 4 to 8. An empty list makes Max throw
        /// InvalidOperationException.
        /// </summary>
        void HacerVisiblesColumnasTurnos(List<int> Columnas) {
            int max = Columnas.Max();
            string NombreColumna = string.Empty;
            for (int i = 1; i < 11; i++) {
                NombreColumna = "TURNO_"+i.ToString();
                gvJornadas.Columns[NombreColumna].Visible = false;
            }
            int c = 4;
            // Raising max by one makes the strict "<" loop include TURNO_max itself.
            max += 1;
            for (int i = 1; i < max; i++) {
                NombreColumna = "TURNO_" + i.ToString();
                gvJornadas.Columns[NombreColumna].VisibleIndex = c;
                gvJornadas.Columns[NombreColumna].Visible = true;
                c += 1;
            }
        }
    
        #endregion



        #region Metodos para GridServicios
        /// <summary>
        /// Builds the services grid. The hidden TIPO column sits beside the IMG_TIPO image column.
        /// Planned presentation, departure and arrival times are shown next to the real ones. The
        /// fixed indexes are not unique: CODIGO_DISPLAY and SERIE_FACT share 10, and SERIE_FACT is
        /// hidden.
        /// </summary>
        void InicializarServicios() {
            Utilidades.AnadirColumna(gvServicios, "TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), 0, 20);
            Utilidades.AnadirColumna(gvServicios, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utilidades.Traducir("tSerieFact"), 10, 50, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION_PREVISTA", Utilidades.Traducir("tHoraPresentacion") + " " + Utilidades.Traducir("tPrevista"), 30,70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_PREVISTA", Utilidades.Traducir("tHoraSalida") + " " + Utilidades.Traducir("tPrevista"), 40, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_PREVISTA", Utilidades.Traducir("tHoraLlegada") + " " + Utilidades.Traducir("tPrevista"), 50, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion") + " " + Utilidades.Traducir("tReal"), 60, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida") + " " + Utilidades.Traducir("tReal"), 70, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada") + " " + Utilidades.Traducir("tReal"), 80, 70);
            // Open button for each service, wired to Frm_Conductor_RegistroHorario_Click.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR_SERVICIO", Utilidades.Traducir("tAbrir"), 150, 20, Imagenes.Images[0]);
            GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += this.Frm_Conductor_RegistroHorario_Click;
            Utilidades.ColumnasEditables(gvServicios, new List<string>() { "BTN_ABRIR_SERVICIO" });


            System.Drawing.Color colorHighlight;
            colorHighlight = System.Drawing.Color.LemonChiffon;

            // Real times get a LemonChiffon background and planned times a light grey one, so the
            // two sets of columns are easy to tell apart.
            gvServicios.Columns["HORA_PRESENTACION"].AppearanceCell.BackColor = colorHighlight;
            gvServicios.Columns["HORA_SALIDA"].AppearanceCell.BackColor = colorHighlight;
            gvServicios.Columns["HORA_LLEGADA"].AppearanceCell.BackColor = colorHighlight;


            colorHighlight = System.Drawing.Color.FromArgb(236, 236, 236);
            
            gvServicios.Columns["HORA_PRESENTACION_PREVISTA"].AppearanceCell.BackColor = colorHighlight;
            gvServicios.Columns["HORA_SALIDA_PREVISTA"].AppearanceCell.BackColor = colorHighlight;
            gvServicios.Columns["HORA_LLEGADA_PREVISTA"].AppearanceCell.BackColor = colorHighlight;


            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
            // A 50-pixel header row with word wrap leaves room for the long two-word captions such
            // as presentation time plus planned.
            gvServicios.ColumnPanelRowHeight = 50;
            gvServicios.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
        #endregion

        #region Metodos para GridTurnos
        /// <summary>
        /// Builds the shift grid in cont order. The start and end metadata columns are hidden, and
        /// IMG_TURNO_METADATA is the image column shown under the coordinates caption. TURNO_TIPO
        /// (hidden) and COLOR_DISPLAY are added only when shift types are enabled, which moves the
        /// button one position further right.
        /// </summary>
        void InicializarTurnos() {
            int cont = 0;
            Utilidades.AnadirColumna(gvTurnos, "TURNO_INI_METADATA", string.Empty, cont, 0, false); cont++;
            Utilidades.AnadirColumna(gvTurnos, "TURNO_FIN_METADATA", string.Empty, cont, 0, false); cont++;
            Utilidades.AnadirColumnaImagen(gvTurnos, "IMG_TURNO_METADATA", Utilidades.Traducir("tCoordenadas"), cont, 20); cont++;
            Utilidades.AnadirColumna(gvTurnos, "NUM_TURNO", Utilidades.Traducir("tTurno"), cont, 20);cont++;
            Utilidades.AnadirColumnaHora(gvTurnos, "TURNO_INI", Utilidades.Traducir("tInicio"), cont, 50); cont++;
            Utilidades.AnadirColumnaHora(gvTurnos, "TURNO_FIN", Utilidades.Traducir("tFin"), cont, 50); cont++;
            if (habilitarTurnoTipo) {
                Utilidades.AnadirColumna(gvTurnos, "TURNO_TIPO", string.Empty, cont, 0, false); cont++;
                Utilidades.AnadirColumna(gvTurnos, "COLOR_DISPLAY", Utilidades.Traducir("tTipo"), cont, 25, true, true); cont++;
            }
            // This button has the same name as the one in the services grid but lives in
            // GridTurnos' own repository, so it is wired to a different handler,
            // Frm_Conductor_RegistroHorario_Click1.
            Utilidades.AnadirColumnaBoton(GridTurnos, gvTurnos, "BTN_ABRIR_SERVICIO", Utilidades.Traducir("tAbrir"), cont, 20, Imagenes.Images[0]);cont++;
            GridTurnos.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += this.Frm_Conductor_RegistroHorario_Click1;
            Utilidades.ColumnasEditables(gvTurnos, new List<string>() { "BTN_ABRIR_SERVICIO" });




            gvTurnos.ColumnPanelRowHeight = 50;
            gvTurnos.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gvTurnos.CustomUnboundColumnData += GvTurnos_CustomUnboundColumnData;
        }
        #endregion

        /// <summary>
        /// Reloads the whole chain in dependency order: drivers, workdays, then the shifts and
        /// services of the current workday. Unlike Load, it does not reread CodConductor, IdJornada
        /// or Dia from the grids between steps.
        /// </summary>
        void CargarTodos() {
            CargarConductores();
            ObtenerJornadas();
            ObtenerTurnos();
            ObtenerServicios();
        }

    }
}
