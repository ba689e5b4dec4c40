/*
 * Lets the user tick service routes on two tabs, non-line routes and line routes (the "ES_LINEA"
 * filter set false or true, both limited by "NO_CADUCADA"), and hands back the ticked
 * COD_SERV_RUTA codes through the public list. On load, CargarDatos builds the same column set in
 * both grids. Each loader then fetches a DataTable, adds an integer SELECCIONADO column preset
 * from the incoming codes, binds it and sorts ticked rows first. Every checkbox change commits the
 * edit, re-sorts both grids while keeping the scroll position, and recounts the ticks from both
 * tables into the label. Aceptar rebuilds the list from both tables and closes; Cancelar closes
 * and leaves the list as it was passed in.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas_Seleccion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the codes given to the constructor and is read by both loaders through Contains,
        /// so it must not be null when the form loads. Aceptar replaces it with a new list rather
        /// than changing the caller's list.
        /// </summary>
        public List<int> CodsServRutaSeleccionadas;
        /// <summary>
        /// Read only when CargarDatos builds the columns, so it must be set before the form loads.
        /// When true, a DESCRIPCION_ENRUTA column follows DESCRIPCION in both grids.
        /// </summary>
        public bool MostrarDescripcionEnRuta = false;

        public Frm_Rutas_Seleccion(List<int> CodsServRutaSeleccionadas)
        {
            InitForm();

            this.CodsServRutaSeleccionadas = CodsServRutaSeleccionadas;
        }

        void InitForm()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        void GridRutas_Seleccion_CheckedChanged(object sender, EventArgs e)
        {
            // The scroll position and focused handle are saved because AplicarOrdenInicial
            // re-sorts by SELECCIONADO and moves the clicked row. CloseEditor and UpdateCurrentRow
            // push the checkbox value into the DataTable first, so that both the sort and the
            // Select in the label count see the new value.
            int TopRow = gvRutas.TopRowIndex;
            int SelectedRow = gvRutas.FocusedRowHandle;
            gvRutas.CloseEditor();
            gvRutas.UpdateCurrentRow();
            this.AplicarOrdenInicial();
            gvRutas.FocusedRowHandle = SelectedRow;
            gvRutas.TopRowIndex = TopRow;
            gvRutas.Focus();

            ActualizarLblRutasSeleccionadas();
        }

        void GridRegulares_Seleccion_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence for the line-routes grid. AplicarOrdenInicial re-sorts both grids
            // whichever one was clicked.
            int TopRow = gvRegulares.TopRowIndex;
            int SelectedRow = gvRegulares.FocusedRowHandle;
            gvRegulares.CloseEditor();
            gvRegulares.UpdateCurrentRow();
            this.AplicarOrdenInicial();
            gvRegulares.FocusedRowHandle = SelectedRow;
            gvRegulares.TopRowIndex = TopRow;
            gvRegulares.Focus();

            ActualizarLblRutasSeleccionadas();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Rutas_Seleccion_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// intColIndex is incremented after each use, giving 0 for the checkbox, 1 for the code and
        /// 2 for the description. HORA_SALIDA then gets index 3, or 4 when MostrarDescripcionEnRuta
        /// adds DESCRIPCION_ENRUTA. Only SELECCIONADO is left editable.
        /// </summary>
        void CargarDatos()
        {
            gvRutas.Columns.Clear();

            int intColIndex = 0;

            Utiles.Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, intColIndex++, 20);
            Utiles.Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utiles.Utilidades.Traducir("tCodigo"), intColIndex++, 50);
            Utiles.Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), intColIndex++, 100);
            if (MostrarDescripcionEnRuta) Utiles.Utilidades.AnadirColumna(gvRutas, "DESCRIPCION_ENRUTA", Utiles.Utilidades.Traducir("tDescripcionVisibleParaCliente"), intColIndex++, 100);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHSalida"), intColIndex++, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHLlegada"), intColIndex++, 50);
            Utiles.Utilidades.AnadirColumna(gvRutas, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), intColIndex++, 75);

            Utiles.Utilidades.ColumnasEditables(gvRutas, new List<string>() { "SELECCIONADO" });
            Utiles.Utilidades.SetContainsFilter(gvRutas);

            gvRegulares.Columns.Clear();

            intColIndex = 0;

            Utiles.Utilidades.AnadirColumnaCheckBox(GridRegulares, gvRegulares, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, intColIndex++, 20);
            Utiles.Utilidades.AnadirColumna(gvRegulares, "COD_SERV_RUTA", Utiles.Utilidades.Traducir("tCodigo"), intColIndex++, 50);
            Utiles.Utilidades.AnadirColumna(gvRegulares, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), intColIndex++, 100);
            if (MostrarDescripcionEnRuta) Utiles.Utilidades.AnadirColumna(gvRegulares, "DESCRIPCION_ENRUTA", Utiles.Utilidades.Traducir("tDescripcionVisibleParaCliente"), intColIndex++, 100);
            Utiles.Utilidades.AnadirColumnaHora(gvRegulares, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHSalida"), intColIndex++, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvRegulares, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHLlegada"), intColIndex++, 50);
            Utiles.Utilidades.AnadirColumna(gvRegulares, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), intColIndex++, 75);

            Utiles.Utilidades.ColumnasEditables(gvRegulares, new List<string>() { "SELECCIONADO" });
            Utiles.Utilidades.SetContainsFilter(gvRegulares);

            // Both loaders look up a repository item named SELECCIONADO on their grid, so they run
            // after the columns are built. The label update comes last because it reads both
            // DataSources.
            CargarRutas();
            CargarRegulares();

            ActualizarLblRutasSeleccionadas();
        }

        void CargarRutas()
        {
            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            // The same query is split between the two tabs only by ES_LINEA, which is false here
            // and true in CargarRegulares.
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "ES_LINEA", false);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "NO_CADUCADA", true);

            Capa_Negocio.ConsultaServicioRuta ConsultaServicioRuta = new Capa_Negocio.ConsultaServicioRuta();

            DataTable dt = ConsultaServicioRuta.ConsultaGrid(Filtros);

            // Stored as Int32 0 or 1, which the "SELECCIONADO = 1" filters in Aceptar and
            // ActualizarLblRutasSeleccionadas depend on.
            dt.Columns.Add("SELECCIONADO", typeof(Int32));

            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)GridRutas.RepositoryItems["SELECCIONADO"]).CheckedChanged -= GridRutas_Seleccion_CheckedChanged;

            // The checkbox handler was detached just before this, so it does not run while the
            // table is filled and bound, and it is re-attached only at the end. Removing it first
            // also keeps a repeated load from attaching it twice.
            foreach (DataRow dr in dt.Rows)
            {
                int COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
                dr["SELECCIONADO"] = CodsServRutaSeleccionadas.Contains(COD_SERV_RUTA) ? 1 : 0;
            }

            // Marks the preset ticks as unchanged, so the rows carry no pending modifications from
            // this fill.
            dt.AcceptChanges();

            GridRutas.DataSource = dt;

            AplicarOrdenInicial();

            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)GridRutas.RepositoryItems["SELECCIONADO"]).CheckedChanged += GridRutas_Seleccion_CheckedChanged;
        }

        void CargarRegulares()
        {
            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "ES_LINEA", true);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "NO_CADUCADA", true);

            Capa_Negocio.ConsultaServicioRuta ConsultaServicioRuta = new Capa_Negocio.ConsultaServicioRuta();

            DataTable dt = ConsultaServicioRuta.ConsultaGrid(Filtros);

            dt.Columns.Add("SELECCIONADO", typeof(Int32));

            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)GridRegulares.RepositoryItems["SELECCIONADO"]).CheckedChanged -= GridRegulares_Seleccion_CheckedChanged;

            foreach (DataRow dr in dt.Rows)
            {
                int COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
                dr["SELECCIONADO"] = CodsServRutaSeleccionadas.Contains(COD_SERV_RUTA) ? 1 : 0;
            }

            dt.AcceptChanges();

            GridRegulares.DataSource = dt;

            AplicarOrdenInicial();

            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)GridRegulares.RepositoryItems["SELECCIONADO"]).CheckedChanged += GridRegulares_Seleccion_CheckedChanged;
        }

        /// <summary>
        /// Descending order on the 0/1 column puts ticked rows first. ClearSorting drops any sort
        /// the user applied, and BeginSort/EndSort apply the change as a single re-sort. Both views
        /// are sorted on every call.
        /// </summary>
        void AplicarOrdenInicial()
        {
            gvRutas.ClearSorting();
            gvRutas.BeginSort();
            gvRutas.Columns["SELECCIONADO"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gvRutas.EndSort();

            gvRegulares.ClearSorting();
            gvRegulares.BeginSort();
            gvRegulares.Columns["SELECCIONADO"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gvRegulares.EndSort();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Codes ticked on the routes tab come first, then those on the line-routes tab, each in
        /// the order returned by Select. Because the field is replaced, a caller must read
        /// CodsServRutaSeleccionadas from the form after it closes, not from the list it passed in.
        /// </summary>
        void Aceptar()
        {
            List<int> codsServRutaSeleccionadas = new List<int>();

            DataTable dt = GridRutas.DataSource as DataTable;
            DataRow[] dr2 = dt.Select("SELECCIONADO = 1");
            foreach (var item in dr2) codsServRutaSeleccionadas.Add(Convert.ToInt32(item["COD_SERV_RUTA"]));

            dt = GridRegulares.DataSource as DataTable;
            dr2 = dt.Select("SELECCIONADO = 1");
            foreach (var item in dr2) codsServRutaSeleccionadas.Add(Convert.ToInt32(item["COD_SERV_RUTA"]));

            CodsServRutaSeleccionadas = codsServRutaSeleccionadas;

            Close();
        }

        /// <summary>
        /// Gathers the ticked codes the same way Aceptar does but uses only their count. For
        /// example, two ticked routes plus one ticked line route produce "3" followed by the
        /// translated text.
        /// </summary>
        void ActualizarLblRutasSeleccionadas()
        {
            List<int> codsServRutaSeleccionadas = new List<int>();

            DataTable dt = GridRutas.DataSource as DataTable;
            DataRow[] dr2 = dt.Select("SELECCIONADO = 1");
            foreach (var item in dr2) codsServRutaSeleccionadas.Add(Convert.ToInt32(item["COD_SERV_RUTA"]));

            dt = GridRegulares.DataSource as DataTable;
            dr2 = dt.Select("SELECCIONADO = 1");
            foreach (var item in dr2) codsServRutaSeleccionadas.Add(Convert.ToInt32(item["COD_SERV_RUTA"]));

            LblCountSeleccionadas.Text = $"{codsServRutaSeleccionadas.Count} {Utiles.Utilidades.Traducir("tRutasSeleccionadas")}";
        }
    }
}
