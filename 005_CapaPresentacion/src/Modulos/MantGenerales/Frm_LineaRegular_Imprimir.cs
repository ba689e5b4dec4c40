/*
 * Shows the regular lines in a grid with a selection checkbox per row and prints the routes of the
 * checked lines. The grid is filled on Load, and ChkTodos copies its state onto the rows. Any
 * change to a column filter clears every row and unchecks ChkTodos, so filtered-out rows are never
 * printed by mistake. The actualizarCheckTodos flag stops that programmatic uncheck from running
 * the ChkTodos handler. On accept, the selected codes and the active-routes option become a filter
 * for a second query, and its result is sent to the report after the user writes annotations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_LineaRegular_Imprimir : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// While false, ChkTodos_CheckedChanged returns at once; it is only lowered inside
        /// gvLineas_ColumnFilterChanged and is raised again on every exit path there.
        /// </summary>
        private bool actualizarCheckTodos = true;

        #region Constructores y Load

        public Frm_LineaRegular_Imprimir()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The grid columns are defined in the constructor, before Load binds the DataTable in
            // CargarDatos.
            AnadirColumnas();
        }

        /// <summary>
        /// Añade las columnas al GridView.
        /// </summary>
        private void AnadirColumnas()
        {
            int orden = 0;
            // orden goes up after each call, giving display positions 0 (checkbox), 1 (code) and 2
            // (description).
            Utilidades.AnadirColumnaCheckBox(GridLineas, gvLineas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, orden++, 20);

            Utilidades.AnadirColumna(gvLineas, "COD_SERV_RUTA_LINEA_REGULAR", Utilidades.Traducir("tCodigo"), orden++, 20);
            Utilidades.AnadirColumna(gvLineas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 200);

            // SELECCIONADO is the only column passed as editable, so the user can tick rows but
            // not change data.
            List<string> columnasEditables = new List<string> { "SELECCIONADO" };
            Utilidades.ColumnasEditables(gvLineas, columnasEditables);
        }

        /// <summary>
        /// Carga inicial al abrir el formulario.
        /// </summary>
        private void Frm_LineaRegular_Imprimir_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #endregion

        #region Métodos - Carga de datos

        /// <summary>
        /// Carga los datos y aplica el estado del checkbox general.
        /// </summary>
        private void CargarDatos()
        {
            DataTable dt = new ConsultaServRutaLineaRegular().ConsultaGrid();

            // The query result has no selection column; it is added as int because BtAceptar_Click
            // filters on "SELECCIONADO = 1" and the handlers write 1 or 0.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = ChkTodos.Checked ? 1 : 0;

            // AcceptChanges commits the new column values, so the table has no pending row changes
            // when it is bound.
            dt.AcceptChanges();
            GridLineas.DataSource = dt;
        }

        /// <summary>
        /// Marca o desmarca todos los checkboxes de las filas (solo si el cambio es manual).
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (!actualizarCheckTodos) return;

            // RowCount counts only the rows the grid shows, so with an auto-filter active only the
            // filtered-in rows change; hidden rows keep their value.
            for (int i = 0; i < gvLineas.RowCount; i++)
                gvLineas.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);

            Utilidades.GridCerrarEditor(gvLineas);

            // The table is committed again after the bulk update, the same as after loading.
            DataTable dt = GridLineas.DataSource as DataTable;
            dt.AcceptChanges();
        }

        /// <summary>
        /// Cuando se modifica el filtro, desmarca el checkbox general y todos los individuales.
        /// </summary>
        private void gvLineas_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Lowered first so the next line's uncheck does not make ChkTodos_CheckedChanged
            // rewrite the rows.
            actualizarCheckTodos = false;

            ChkTodos.Checked = false;

            DataTable dt = GridLineas.DataSource as DataTable;
            // Before the first load there is no table; the flag must be raised again here or
            // ChkTodos would stay ignored.
            if (dt == null)
            {
                actualizarCheckTodos = true;
                return;
            }

            // Clears every row in the table, including rows hidden by the new filter, so only rows
            // ticked after filtering can be printed.
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = 0;

            dt.AcceptChanges();
            GridLineas.DataSource = dt;

            actualizarCheckTodos = true;
        }

        #endregion

        #region Métodos - Imprimir

        /// <summary>
        /// Imprime los registros seleccionados.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            DataTable dtBackup = GridLineas.DataSource as DataTable;
            // An empty list shows a warning instead of opening the print steps.
            if (!(dtBackup.Rows.Count > 0))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaImprimir", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Filtrar registros seleccionados.
            DataRow[] selectedRows = dtBackup.Select("SELECCIONADO = 1");
            if (selectedRows.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSeHaSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Obtener lista de codigos de linea regular
            var codLineasRegulares = selectedRows
                .Select(dr => dr["COD_SERV_RUTA_LINEA_REGULAR"])
                .Where(codServRutaLineaRegular => codServRutaLineaRegular != DBNull.Value)
                .Select(codServRutaLineaRegular => Convert.ToInt32(codServRutaLineaRegular))
                .Where(codServRutaLineaRegular => codServRutaLineaRegular > 0)
                .ToHashSet();

            Dictionary<string, object> filtro = new Dictionary<string, object>();
            // ChkMostrarSoloRutasActivas only affects this query, not the list shown in the grid.
            Utilidades.AsignarFiltro(filtro, Utilidades.AsignarFiltrosTipo.Booleano, "ACTIVA", ChkMostrarSoloRutasActivas.Checked);
            Utilidades.AsignarFiltro(filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_LINEAS_IN", Utilidades.ConcatenateStrings(codLineasRegulares.Select(c => c.ToString()).ToList()));
            DataTable dt = new ConsultaServRutaLineaRegular().ObtenerRutasAgrupadoPorLinea(filtro);

            Reports.Frm_AnotacionesImpDatatables frmAnotaciones = new Reports.Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();
            // The annotations dialog is shown after the query; if it is cancelled, nothing is
            // printed and the waiting form is never opened.
            if (frmAnotaciones.cancelado) return;

            Utilidades.MostrarWaitingForm();

            // Keys are columns of the route result and values are their headers: translation keys,
            // plus one letter for each weekday column.
            Dictionary<string, string> campos = new Dictionary<string, string> {
                {"LINEA_REGULAR", "tLineaRegular"},
                {"COD_SERV_RUTA", "tCodRuta"},
                {"HORA_SALIDA", "tHoraSalida"},
                {"HORA_LLEGADA", "tHoraLlegada"},
                {"DESCRIPCION", "tDescripcion"},
                {"NUM_PLAZAS", "tNumPlazas"},
                {"LUNES", "L"}, {"MARTES", "M"}, {"MIERCOLES", "X"}, {"JUEVES", "J"}, {"VIERNES", "V"}, {"SABADO", "S"}, {"DOMINGO", "D"}
            };

            string ruta = new Reports.Impresion().ImpresionDataTable(dt,
                                                                     Utilidades.Traducir("tLineaRegular"),
                                                                     Utilidades.GenerarStringCamposExportacionImportacion(campos),
                                                                     "LINEA_REGULAR,HORA_SALIDA", "LINEA_REGULAR", "COD_SERV_RUTA(C)",
                                                                     frmAnotaciones.texto, "Landscape", string.Empty,
                                                                     "HORA_SALIDA,HORA_LLEGADA");
            Utilidades.CerrarWaitingForm();

            // The path returned by ImpresionDataTable is opened in the report viewer.
            Reports.Frm_Report frmReport = new Reports.Frm_Report(ruta);
            frmReport.ShowDialog();
        }

        /// <summary>
        /// Cierra el formulario.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
