/*
 * Builds the work-load window for a date range, which opens from today to seven days ahead. On
 * load and on Mostrar, CargarDatos merges into one grid the discretionary, repeated-route and
 * sent-budget results of Capa_Negocio.CargaTrabajo for the ticked sources. A double click on a row
 * opens Frm_CargaTrabajo_TipoVehiculo for that row's departure date. Visión Outlook passes the
 * same dates and check boxes to Frm_CargaTrabajo_VisionOutlook. The Load handler reads the date
 * editors, so LoadDesdePresupuesto must be called before the form is shown.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    /// <summary>
    /// Carga de trabajo de un periodo: lista los servicios discrecionales, las rutas reiteradas y
    /// los presupuestos enviados (Capa_Negocio.CargaTrabajo) que caen en las fechas elegidas. Doble
    /// clic en una fila abre la ocupación por tipo de vehículo de su día de salida; Visión Outlook
    /// abre el mismo periodo en el planificador.
    /// </summary>
    public class Frm_CargaTrabajo : XtraForm
    {
        /// <summary>
        /// The start and end dates feed every query and the Outlook view. The code never checks
        /// that the start comes before the end.
        /// </summary>
        private DateEdit TxtFechaIni = new DateEdit();
        private DateEdit TxtFechaFin = new DateEdit();
        private CheckEdit ChkDiscrecionales = new CheckEdit { Checked = true };
        private CheckEdit ChkRutas = new CheckEdit { Checked = true };
        private CheckEdit ChkPresupuestos = new CheckEdit { Checked = true };
        /// <summary>
        /// This box only matters to the Outlook view, which gets its value and its negation. The
        /// grid query ignores it.
        /// </summary>
        private CheckEdit ChkColoresTipoVehiculo = new CheckEdit();
        private GridControl GridServicios = new GridControl();
        private GridView gvServicios = new GridView();

        public Frm_CargaTrabajo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            TxtFechaIni.DateTime = DateTime.Today;
            TxtFechaFin.DateTime = DateTime.Today.AddDays(7);

            // The grid columns are bound by field name. Every merged result table needs these
            // column names, or its values stay blank.
            Utilidades.AnadirColumna(gvServicios, "ID", Utilidades.Traducir("tCodigo"), 0, 120);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 1, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 2, 60);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 3, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 4, 60);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 200);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), 6, 60);
            Utilidades.AnadirColumna(gvServicios, "DESC_ST", Utilidades.Traducir("tTipoServicio"), 7, 120);
            Utilidades.AnadirColumna(gvServicios, "DESC_VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), 8, 120);
        }

        /// <summary>
        /// Builds the controls by hand, using translation keys as both Tag and caption. Each check
        /// box sits 130 px to the right of the previous one, at x = 230, 360, 490 and 620. The
        /// constructor calls AplicarIdiomaFormulario only after this method has added every
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            TxtFechaIni.Location = new Point(12, 12);
            TxtFechaFin.Location = new Point(120, 12);
            TxtFechaIni.Size = TxtFechaFin.Size = new Size(100, 20);
            CheckEdit[] chks = { ChkDiscrecionales, ChkRutas, ChkPresupuestos, ChkColoresTipoVehiculo };
            string[] tags = { "tDiscrecionales", "tRutas", "tPresupuestos", "tColoresTipoVehiculo" };
            for (int i = 0; i < chks.Length; i++)
            {
                chks[i].Tag = chks[i].Properties.Caption = tags[i];
                chks[i].Location = new Point(230 + i * 130, 12);
                chks[i].Size = new Size(125, 20);
            }
            SimpleButton BtMostrar = new SimpleButton { Name = "BtMostrar", Tag = "tMostrar", Text = "tMostrar", Location = new Point(760, 10) };
            BtMostrar.Click += (s, e) => CargarDatos();
            SimpleButton BtVisionOutlook = new SimpleButton { Name = "BtVisionOutlook", Tag = "tVisionOutlook", Text = "tVisionOutlook", Location = new Point(850, 10), Size = new Size(100, 23) };
            BtVisionOutlook.Click += BtVisionOutlook_Click;
            GridServicios.MainView = gvServicios;
            GridServicios.Location = new Point(12, 42);
            GridServicios.Size = new Size(940, 480);
            GridServicios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridServicios.DoubleClick += GridServicios_DoubleClick;
            gvServicios.OptionsBehavior.Editable = false;
            Controls.AddRange(new Control[] { TxtFechaIni, TxtFechaFin, ChkDiscrecionales, ChkRutas, ChkPresupuestos, ChkColoresTipoVehiculo, BtMostrar, BtVisionOutlook, GridServicios });
            ClientSize = new Size(964, 534);
            StartPosition = FormStartPosition.CenterParent;
            Name = "Frm_CargaTrabajo";
            Tag = Text = "tCargaTrabajo";
            Load += (s, e) => CargarDatos();
        }

        /// <summary>Abre la carga de trabajo del día de salida de un servicio de presupuesto.</summary>
        public void LoadDesdePresupuesto(DateTime Fecha)
        {
            // Sets both ends to the same day, so the first load covers a single day. Because the
            // Load handler runs CargarDatos, this takes effect only if called before the form is
            // shown.
            TxtFechaIni.DateTime = Fecha.Date;
            TxtFechaFin.DateTime = Fecha.Date;
        }

        /// <summary>
        /// The three sources are queried one after another and merged into a fresh table.
        /// </summary>
        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();
            Capa_Negocio.CargaTrabajo oNegocio = new Capa_Negocio.CargaTrabajo();
            DataTable dt = new DataTable();
            // Merging into the empty table copies the first result's columns and adds any new
            // columns from later results. With no box ticked, the grid binds to an empty table
            // with no columns.
            if (ChkDiscrecionales.Checked) dt.Merge(oNegocio.ConsultaInformacionCargaTrabajoDiscrecional(TxtFechaIni.DateTime, TxtFechaFin.DateTime, 0));
            if (ChkRutas.Checked) dt.Merge(oNegocio.ConsultaInformacionCargaTrabajoReiteracion(TxtFechaIni.DateTime, TxtFechaFin.DateTime, 0));
            if (ChkPresupuestos.Checked) dt.Merge(oNegocio.ConsultaPresupuestosEnviados(TxtFechaIni.DateTime, TxtFechaFin.DateTime, 0));
            GridServicios.DataSource = dt;
            Utilidades.CerrarWaitingForm();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            DataRow fila = gvServicios.GetFocusedDataRow();
            // Nothing opens when no row is focused or the row has no departure date.
            if (fila == null || fila["FECHA_SALIDA"] == DBNull.Value) return;
            new Frm_CargaTrabajo_TipoVehiculo(Convert.ToDateTime(fila["FECHA_SALIDA"])).ShowDialog();
        }

        private void BtVisionOutlook_Click(object sender, EventArgs e)
        {
            // The first two arguments are always opposite values of ChkColoresTipoVehiculo, so
            // exactly one of them is true.
            new Frm_CargaTrabajo_VisionOutlook(!ChkColoresTipoVehiculo.Checked, ChkColoresTipoVehiculo.Checked, ChkPresupuestos.Checked, ChkDiscrecionales.Checked, ChkRutas.Checked, TxtFechaIni.DateTime, TxtFechaFin.DateTime).ShowDialog();
        }
    }
}
