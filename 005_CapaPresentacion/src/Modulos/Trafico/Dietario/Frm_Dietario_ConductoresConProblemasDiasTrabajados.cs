/*
 * Shows three tabs of drivers for the day passed to the constructor, each filled from a
 * Capa_Negocio.Dietario query: one filtered by the spinDias threshold, one by the spinHoras
 * threshold, and one for weekly rests with a fixed argument of 15. On Load the two thresholds are
 * read from the saved LogIn settings and all three grids are built. After that, a change in either
 * spin saves the setting and rebuilds only its own grid. The weekly tab builds three lists that
 * the RowStyle and RowCellStyle handlers read to colour rows and cells. Its buttons open an
 * incidence form and then reload that tab.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ConductoresConProblemasDiasTrabajados : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Day passed to every business query and to the charts, and used as the start and end date
        /// of any incidence created from this form.
        /// </summary>
        DateTime DiaDietario;
        /// <summary>
        /// Codes of drivers whose weekly rows have no non-null INCIDENCIA_TIPO. It is rebuilt on
        /// each weekly load and read by GvDescansosSemanales_RowStyle.
        /// </summary>
        List<int> ListCodConductorQueNoTienenDescansos = new List<int>();
        /// <summary>
        /// Codes of drivers with exactly one row that has a non-null INCIDENCIA_TIPO. Drivers with
        /// two or more are in neither list and keep the default row colour.
        /// </summary>
        List<int> ListCodConductorQueTienen1Descanso = new List<int>();
        /// <summary>
        /// Pairs of (COD_CONDUCTOR, COD_CONDUCTOR_INCIDENCIA) for incidences running from 00:00 to
        /// 23:59 of one calendar day. Tuple compares by value, so the cell style can look a pair up
        /// with a newly built tuple.
        /// </summary>
        List<Tuple<int, int>> ListConductorIncidencia24Horas = new List<Tuple<int, int>>();

        /// <summary>
        /// Background colours applied by the weekly grid's style handlers, one per list above.
        /// </summary>
        Color ColorConductoresSinDescansos = Color.FromArgb(255, 235, 182);
        Color ColorConductores1Incidencia = Color.LemonChiffon;
        Color ColorIncidencias24Horas = Color.PaleGoldenrod;

        #region INIT
        /// <summary>
        /// InitializeComponent must run first because the Utilidades calls work on the controls it
        /// creates. The style handlers are subscribed once here rather than in the load methods, so
        /// repeated reloads never attach them twice.
        /// </summary>
        public Frm_Dietario_ConductoresConProblemasDiasTrabajados(DateTime DiaDietario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.DiaDietario = DiaDietario;
            Utilidades.AplicarMascaraNumerico(spinDias, 20);
            Utilidades.AplicarMascaraNumerico(spinHoras, 20);

            gvDescansosSemanales.RowStyle += GvDescansosSemanales_RowStyle;
            gvDescansosSemanales.RowCellStyle += GvDescansosSemanales_RowCellStyle;

        }

        /// <summary>
        /// The spin handlers are detached while the saved values are assigned. Otherwise each
        /// assignment would re-save the setting and reload its grid before CargarDatos loads
        /// everything anyway. They are reattached only after the first full load.
        /// </summary>
        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_Load(object sender, EventArgs e)
        {
            spinDias.EditValueChanged -= spinDias_EditValueChanged;
            spinHoras.EditValueChanged -= spinHoras_EditValueChanged;
            spinDias.Value = Inicio.LogIn.Default.DIETARIO_COMPROBACION_NUM_DIAS_TRABAJADOS;
            spinHoras.Value = Inicio.LogIn.Default.DIETARIO_COMPROBACION_HORAS_ENTRE_JORNADA;
            CargarDatos();
            spinDias.EditValueChanged += spinDias_EditValueChanged;
            spinHoras.EditValueChanged += spinHoras_EditValueChanged;
            
        }
        #endregion

        #region DATOS
        /// <summary>
        /// Loads the three tabs one after another. Each tab rebuilds its own columns and data
        /// source and does not depend on the others.
        /// </summary>
        private void CargarDatos()
        {
            CargarDatosDiasTrabajados();
            CargarDatosHorasEntreJornadas();
            CargarDatosDescansosSemanales();
        }

        /// <summary>
        /// Called on Load and again on every spinDias change. Clearing the repository items and
        /// columns first keeps each rebuild from stacking columns and BTN_ABRIR entries from the
        /// previous load.
        /// </summary>
        private void CargarDatosDiasTrabajados()
        {
            GridConductoresDiasTrabajados.RepositoryItems.Clear();
            gvConductoresDiasTrabajados.Columns.Clear();

            Utilidades.AnadirColumna(gvConductoresDiasTrabajados, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductoresDiasTrabajados, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 300);

            Utilidades.AnadirColumnaBoton(GridConductoresDiasTrabajados, gvConductoresDiasTrabajados, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), 999, 20, ImgListTotal.Images["edit"]);
            // The button is found by its repository name after AnadirColumnaBoton adds it.
            // Clicking it opens the chart for the selected row.
            GridConductoresDiasTrabajados.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click);


            Utilidades.ColumnasEditables(gvConductoresDiasTrabajados, new List<string>() { "BTN_ABRIR" });

            // The spin value is truncated to int and passed as the threshold, together with
            // DiaDietario.
            GridConductoresDiasTrabajados.DataSource = new Capa_Negocio.Dietario().ConsultaListadoConductoresSuperanDiasTrabajados(DiaDietario, Convert.ToInt32(spinDias.Value));
        }

        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click(object sender, EventArgs e)
        {
            AbrirGraficoDiasTrabajados();
        }

        /// <summary>
        /// Shared by the button click and the grid double-click. It acts only when exactly one
        /// valid row is selected; with none, several or an invalid handle it returns silently. The
        /// chart is modal and gets the same day and threshold that produced the list.
        /// </summary>
        private void AbrirGraficoDiasTrabajados()
        {
            int[] intSelectedRows = gvConductoresDiasTrabajados.GetSelectedRows();

            if (intSelectedRows.Length != 1) return;
            if (intSelectedRows[0] == GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvConductoresDiasTrabajados.GetRowCellValue(intSelectedRows[0], "COD_CONDUCTOR"));
            string strConductor = Convert.ToString(gvConductoresDiasTrabajados.GetRowCellValue(intSelectedRows[0], "NOMBRE"));

            Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados = new Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados(DiaDietario, Convert.ToInt32(spinDias.Value), codConductor, strConductor);
            frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados.ShowDialog();
        }

        /// <summary>
        /// Mirror of CargarDatosDiasTrabajados for the second tab, rebuilt on Load and on every
        /// spinHoras change, with spinHoras as the threshold.
        /// </summary>
        private void CargarDatosHorasEntreJornadas()
        {
            GridConductoresHorasEntreJornada.RepositoryItems.Clear();
            gvConductoresHorasEntreJornada.Columns.Clear();

            Utilidades.AnadirColumna(gvConductoresHorasEntreJornada, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductoresHorasEntreJornada, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 300);

            Utilidades.AnadirColumnaBoton(GridConductoresHorasEntreJornada, gvConductoresHorasEntreJornada, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), 999, 20, ImgListTotal.Images["edit"]);
            GridConductoresHorasEntreJornada.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click1);


            Utilidades.ColumnasEditables(gvConductoresHorasEntreJornada, new List<string>() { "BTN_ABRIR" });

            GridConductoresHorasEntreJornada.DataSource = new Capa_Negocio.Dietario().ConsultaListadoConductoresSuperanHorasEntreJornadas(DiaDietario, Convert.ToInt32(spinHoras.Value));
        }

        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click1(object sender, EventArgs e)
        {
            AbrirGraficoHorasEntreJornada();
        }

        /// <summary>
        /// Same single-selection guard as AbrirGraficoDiasTrabajados. It passes the hours threshold
        /// to the chart form.
        /// </summary>
        private void AbrirGraficoHorasEntreJornada()
        {
            int[] intSelectedRows = gvConductoresHorasEntreJornada.GetSelectedRows();

            if (intSelectedRows.Length != 1) return;
            if (intSelectedRows[0] == GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvConductoresHorasEntreJornada.GetRowCellValue(intSelectedRows[0], "COD_CONDUCTOR"));
            string strConductor = Convert.ToString(gvConductoresHorasEntreJornada.GetRowCellValue(intSelectedRows[0], "NOMBRE"));

            Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada = new Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada(DiaDietario, Convert.ToInt32(spinHoras.Value), codConductor, strConductor);
            frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada.ShowDialog();
        }

        /// <summary>
        /// Rebuilt on Load and after every incidence opened or added from this tab. numColumn++
        /// gives the columns consecutive indexes 0 to 8 in the order listed.
        /// </summary>
        private void CargarDatosDescansosSemanales()
        {
            GridDescansosSemanales.RepositoryItems.Clear();
            gvDescansosSemanales.Columns.Clear();

            int numColumn = 0;
            Utilidades.AnadirColumna(gvDescansosSemanales, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), numColumn++, 90);
            Utilidades.AnadirColumna(gvDescansosSemanales, "NOMBRE", Utilidades.Traducir("tConductor"), numColumn++, 100);
            // Added with width 0 and a false flag. The style handler and the open button read
            // COD_CONDUCTOR_INCIDENCIA from each row.
            Utilidades.AnadirColumna(gvDescansosSemanales, "COD_CONDUCTOR_INCIDENCIA", "COD_CONDUCTOR_INCIDENCIA", numColumn++, 0, false);
            Utilidades.AnadirColumna(gvDescansosSemanales, "INCIDENCIA_TIPO", Utilidades.Traducir("tIncidencia"), numColumn++, 150);
            Utilidades.AnadirColumnaFechaYHora(gvDescansosSemanales, "FECHA_HORA_INI", Utilidades.Traducir("tInicio"), numColumn++, 90);
            Utilidades.AnadirColumnaFechaYHora(gvDescansosSemanales, "FECHA_HORA_FIN", Utilidades.Traducir("tFinal"), numColumn++, 90);
            Utilidades.AnadirColumna(gvDescansosSemanales, "DURACION", Utilidades.Traducir("tDuracion"), numColumn++, 50);


            Utilidades.AnadirColumnaBoton(GridDescansosSemanales, gvDescansosSemanales, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), numColumn++, 20, ImgListTotal.Images["edit"]);
            Utilidades.AnadirColumnaBoton(GridDescansosSemanales, gvDescansosSemanales, "BTN_ANADIR", Utilidades.Traducir("tNuevo"), numColumn++, 20, ImgListTotal.Images["anadir"]);

            GridDescansosSemanales.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click2);
            GridDescansosSemanales.RepositoryItems["BTN_ANADIR"].Click += new EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click3);

            Utilidades.ColumnasEditables(gvDescansosSemanales, new List<string>() { "BTN_ABRIR", "BTN_ANADIR" });

            DataTable dt = new Capa_Negocio.Dietario().ConsultaListadoConductoresDescansosSemanales(DiaDietario, 15);
            // The lists are cleared before refilling because this method runs again after each
            // edit. Without clearing, stale codes would keep colouring rows.
            ListCodConductorQueNoTienenDescansos.Clear();
            ListCodConductorQueTienen1Descanso.Clear();
            ListConductorIncidencia24Horas.Clear();

            // ToTable with distinct set to true yields one row per COD_CONDUCTOR, however many
            // incidence rows the driver has.
            DataTable dt_Conductores = new DataView(dt).ToTable(true, new string[] { "COD_CONDUCTOR" });

            foreach (DataRow dr in dt_Conductores.Rows)
            {
                int codConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                // Counts this driver's rows that carry an incidence. For example, a driver with
                // only null-incidence rows gets 0 and goes to the first list; one with a single
                // incidence goes to the second; one with three goes to neither.
                DataRow[] drs_Incidencias = dt.Select(string.Format("COD_CONDUCTOR = {0} AND INCIDENCIA_TIPO IS NOT NULL", codConductor));
                if (drs_Incidencias.Length == 0)
                {
                    ListCodConductorQueNoTienenDescansos.Add(codConductor);
                }
                else if (drs_Incidencias.Length == 1)
                {
                    ListCodConductorQueTienen1Descanso.Add(codConductor);
                }
            }

            // A second pass over every incidence row, independent of the per-driver counts.
            // COD_CONDUCTOR_INCIDENCIA is converted only on these rows.
            foreach (DataRow dr_Incidencia in dt.Select("INCIDENCIA_TIPO IS NOT NULL"))
            {
                int codConductor = Convert.ToInt32(dr_Incidencia["COD_CONDUCTOR"]);
                int codConductorIncidencia = Convert.ToInt32(dr_Incidencia["COD_CONDUCTOR_INCIDENCIA"]);
                DateTime fechaIni = Convert.ToDateTime(dr_Incidencia["FECHA_HORA_INI"]);
                DateTime fechaFin = Convert.ToDateTime(dr_Incidencia["FECHA_HORA_FIN"]);

                // Matches only a span from 00:00 to 23:59 on the same date. An incidence ending at
                // 23:58, or at 23:59 of the next day, is not added. Seconds are not compared.
                if (fechaIni.Year == fechaFin.Year && fechaIni.Month == fechaFin.Month && fechaIni.Day == fechaFin.Day && fechaIni.Hour == 0 && fechaIni.Minute == 0 && fechaFin.Hour == 23 && fechaFin.Minute == 59)
                {
                    ListConductorIncidencia24Horas.Add(new Tuple<int, int>(codConductor, codConductorIncidencia));
                }
            }

            // Bound after the lists are filled, so the style events raised by the repaint already
            // see the current lists.
            GridDescansosSemanales.DataSource = dt;
                       
           
            
        }
        #endregion

        #region COLOREADO GRID DESCANSOS SEMANALES
        /// <summary>
        /// Colours the whole row by the driver's membership in the lists. The no-rest list is
        /// checked first, and a driver in neither list keeps the default appearance.
        /// </summary>
        private void GvDescansosSemanales_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle == GridControl.InvalidRowHandle) return;
            int codConductor = Convert.ToInt32(gvDescansosSemanales.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR"));

            if (ListCodConductorQueNoTienenDescansos.Contains(codConductor))
            {
                e.Appearance.BackColor = ColorConductoresSinDescansos;
            }
            else if (ListCodConductorQueTienen1Descanso.Contains(codConductor))
            {
                e.Appearance.BackColor = ColorConductores1Incidencia;
            }
        }

        /// <summary>
        /// Styles only the start, end and duration cells of rows that have an incidence.
        /// Convert.ToString of a DBNull value gives an empty string, so rows without an incidence
        /// return early.
        /// </summary>
        private void GvDescansosSemanales_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle == GridControl.InvalidRowHandle) return;

            if (e.Column.FieldName != "FECHA_HORA_INI" && e.Column.FieldName != "FECHA_HORA_FIN" && e.Column.FieldName != "DURACION") return;
            if (Convert.ToString(gvDescansosSemanales.GetRowCellValue(e.RowHandle, "INCIDENCIA_TIPO")).Length == 0) return;

            int codConductor = Convert.ToInt32(gvDescansosSemanales.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR"));
            int codConductorIncidencia = Convert.ToInt32(gvDescansosSemanales.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR_INCIDENCIA"));

            if (ListConductorIncidencia24Horas.Contains(new Tuple<int, int>(codConductor, codConductorIncidencia)))
            {
                e.Appearance.BackColor = ColorIncidencias24Horas;
            }
        }
        #endregion


        /// <summary>
        /// Open button. A row with no COD_CONDUCTOR_INCIDENCIA (DBNull) keeps the -1 marker and
        /// opens a new prefilled incidence instead. Otherwise the existing incidence opens. After
        /// the modal closes, the tab reloads and focus goes back to the same row handle, which is a
        /// position in the reloaded data.
        /// </summary>
        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click2(object sender, EventArgs e)
        {
            int[] intSelectedRows = gvDescansosSemanales.GetSelectedRows();
            if (intSelectedRows.Length != 1 || intSelectedRows[0] == GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvDescansosSemanales.GetRowCellValue(intSelectedRows[0], "COD_CONDUCTOR"));

            int codConductorIncidencia = -1;
            if (gvDescansosSemanales.GetRowCellValue(intSelectedRows[0], "COD_CONDUCTOR_INCIDENCIA") != DBNull.Value)
            {
                codConductorIncidencia = Convert.ToInt32(gvDescansosSemanales.GetRowCellValue(intSelectedRows[0], "COD_CONDUCTOR_INCIDENCIA"));
            }

            if (codConductorIncidencia == -1)
            {
                AnadirIncidencia(codConductor);
            }
            else
            {
                Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_ConductorIncidencia frm_ConductorIncidencia = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_ConductorIncidencia(codConductor, codConductorIncidencia);
                frm_ConductorIncidencia.ShowDialog();
            }


            CargarDatosDescansosSemanales();
            gvDescansosSemanales.FocusedRowHandle = intSelectedRows[0];
            gvDescansosSemanales.Focus();
            

        }

        /// <summary>
        /// New button: always creates a new incidence for the selected row's driver, even when that
        /// row already has one, then reloads and refocuses like the open button.
        /// </summary>
        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_Click3(object sender, EventArgs e)
        {
            int[] intSelectedRows = gvDescansosSemanales.GetSelectedRows();
            if (intSelectedRows.Length != 1 || intSelectedRows[0] == GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvDescansosSemanales.GetRowCellValue(intSelectedRows[0], "COD_CONDUCTOR"));

            AnadirIncidencia(codConductor);


            CargarDatosDescansosSemanales();
            gvDescansosSemanales.FocusedRowHandle = intSelectedRows[0];
            gvDescansosSemanales.Focus();
        }

        /// <summary>
        /// Prefills a new incidence from 00:00 to 23:59 on DiaDietario. Only the time of day is
        /// taken from today's date. This is the same span CargarDatosDescansosSemanales tests, so a
        /// rest added here without changes is coloured as a full-day incidence after the reload.
        /// </summary>
        private void AnadirIncidencia(int CodConductor)
        {
            Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_ConductorIncidencia frm_ConductorIncidencia = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_ConductorIncidencia(CodConductor);
            frm_ConductorIncidencia.TxtFechaDesde.DateTime = DiaDietario;
            frm_ConductorIncidencia.TxtHoraIni.Time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);

            frm_ConductorIncidencia.TxtFechaHasta.DateTime = DiaDietario;
            frm_ConductorIncidencia.TxtHoraFin.Time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 0);

            frm_ConductorIncidencia.RadioOpciones.SelectedIndex = 2; //Descanso semanal
            frm_ConductorIncidencia.ShowDialog();
        }

        /// <summary>
        /// Saves the new threshold to the LogIn settings before reloading, so the next time the
        /// form opens Load starts from this value. Only the first tab is rebuilt, and the waiting
        /// form is shown around the rebuild.
        /// </summary>
        private void spinDias_EditValueChanged(object sender, EventArgs e)
        {
            Inicio.LogIn.Default.DIETARIO_COMPROBACION_NUM_DIAS_TRABAJADOS = Convert.ToInt32(spinDias.Value);
            Inicio.LogIn.Default.Save();
            Utilidades.MostrarWaitingForm();
            CargarDatosDiasTrabajados();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same as spinDias_EditValueChanged for the hours threshold, rebuilding only the second
        /// tab.
        /// </summary>
        private void spinHoras_EditValueChanged(object sender, EventArgs e)
        {
            Inicio.LogIn.Default.DIETARIO_COMPROBACION_HORAS_ENTRE_JORNADA = Convert.ToInt32(spinHoras.Value);
            Inicio.LogIn.Default.Save();
            Utilidades.MostrarWaitingForm();
            CargarDatosHorasEntreJornadas();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Double-click goes through the same single-selection guard as the row's open button.
        /// </summary>
        private void gvConductoresDiasTrabajados_DoubleClick(object sender, EventArgs e)
        {
            AbrirGraficoDiasTrabajados();
        }

        private void gvConductoresHorasEntreJornada_DoubleClick(object sender, EventArgs e)
        {
            AbrirGraficoHorasEntreJornada();
        }

        
    }
}
