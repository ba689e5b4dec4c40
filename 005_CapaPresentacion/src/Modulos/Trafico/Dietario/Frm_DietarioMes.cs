/*
 * Shows a grid with one row per vehicle or driver and one text column per day of a date range.
 * Each cell lists that resource's assigned charter services on that day, and a second grid lists
 * the range's unassigned services. LoadDatos rebuilds both grids from the business layer and the
 * filter dialog's Filtros. It also fills ServicioCelda, which a cell double-click uses to find the
 * service to open. Opening a service, accepting the filter or pressing refresh all call LoadDatos
 * again, so changes show on return.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    /// <summary>
    /// Dietario mensual: una fila por vehículo (o conductor) y una columna por día del rango, con los
    /// servicios asignados de ese día; debajo, los servicios sin asignar del rango.
    /// </summary>
    public partial class Frm_DietarioMes : DevExpress.XtraEditors.XtraForm
    {
        // Las descripciones son los valores del radio del panel inicial
        public enum TipoVisualizacion
        {
            [Description("Vehiculo")] Vehiculo,
            [Description("Conductor")] Conductor
        }

        /// <summary>
        /// Both dates are kept without time of day, so the day arithmetic below counts whole days.
        /// </summary>
        DateTime FechaIni, FechaFin;
        TipoVisualizacion Tipo;
        /// <summary>
        /// Created once in the constructor and reused, so the chosen filters persist between
        /// openings of the filter dialog.
        /// </summary>
        Frm_Dietario_Filtro FrmFiltro;

        // Códigos a mostrar (los del panel inicial); null: todos
        public List<int> VehiculosVisibles { get; set; }
        public List<int> ConductoresVisibles { get; set; }

        // Primer servicio de cada celda (COD|columna), el que abre el doble clic
        Dictionary<string, DataRow> ServicioCelda = new Dictionary<string, DataRow>();

        public Frm_DietarioMes(DateTime FechaIni, DateTime FechaFin, TipoVisualizacion Tipo)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.FechaIni = FechaIni.Date;
            this.FechaFin = FechaFin.Date;
            this.Tipo = Tipo;
            FrmFiltro = new Frm_Dietario_Filtro(this.FechaIni, this.FechaFin);
            this.Text = Utilidades.Traducir("tDietarioMes") + " " + this.FechaIni.ToShortDateString() + " - " + this.FechaFin.ToShortDateString();
        }

        private void Frm_DietarioMes_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            Utilidades.MostrarWaitingForm();
            bool vehiculo = Tipo == TipoVisualizacion.Vehiculo;
            string campo = vehiculo ? "COD_VEHICULO" : "COD_CONDUCTOR";
            // The count is inclusive: a range from the 1st to the 31st gives 31 day columns, D0 to
            // D30.
            int dias = (FechaFin - FechaIni).Days + 1;

            Capa_Negocio.Dietario consulta = new Capa_Negocio.Dietario();
            // Called with true here for the day grid and with false at the end for the unassigned
            // grid, both with the same range and filters.
            DataTable servicios = consulta.Mes_ObtenerServiciosDiscrecionales(FechaIni, FechaFin, true, FrmFiltro.Filtros);

            DataTable dt = new DataTable();
            dt.Columns.Add("COD", typeof(int));
            dt.Columns.Add("RECURSO");
            for (int d = 0; d < dias; d++) dt.Columns.Add("D" + d);

            // Como en el dietario diario: los propios (P/G vehículos, P/E conductores) de alta, y
            // cualquiera que ya tenga servicios en el rango
            List<int> visibles = vehiculo ? VehiculosVisibles : ConductoresVisibles;
            DataTable recursos = vehiculo ? new ConsultaVehiculo().CargarVehiculos() : new ConsultaConductor().CargarConductores();
            Dictionary<int, DataRow> filas = new Dictionary<int, DataRow>();
            HashSet<int> conServicios = new HashSet<int>();
            // These are the codes of resources with at least one service in the range, so a
            // resource that is not own or not active still gets a row when it has work.
            foreach (DataRow s in servicios.Rows) if (s[campo] != DBNull.Value) conServicios.Add(Convert.ToInt32(s[campo]));
            foreach (DataRow r in recursos.Rows)
            {
                int cod = Convert.ToInt32(r[campo]);
                string tipo = Convert.ToString(r["TIPO"]);
                // Own means type P, or G for vehicles and E for drivers, with status A. For
                // example, an active driver of type E gets a row even with no services, unless the
                // visible list leaves it out.
                bool propio = (tipo == "P" || tipo == (vehiculo ? "G" : "E")) && Convert.ToString(r["ESTADO"]) == "A";
                // Duplicate codes in the resource table keep only the first row. A non-null
                // visible list hides every code it lacks, even one with services.
                if (filas.ContainsKey(cod) || (visibles != null && !visibles.Contains(cod))) continue;
                if (!propio && !conServicios.Contains(cod)) continue;
                DataRow f = dt.NewRow();
                f["COD"] = cod;
                // Vehicle label example: code 12 with 55 seats gives "12 - " plus MATRICULA plus "
                // (55 Pax)".
                f["RECURSO"] = vehiculo ? cod + " - " + r["MATRICULA"] + " (" + r["NUM_PLAZAS"] + " Pax)" : Convert.ToString(r["NOMBRE"]);
                dt.Rows.Add(f);
                filas.Add(cod, f);
            }

            // Cada servicio se escribe en los días que ocupa dentro del rango
            ServicioCelda.Clear();
            foreach (DataRow s in servicios.Rows)
            {
                // Services with no resource, or whose resource got no row, are left out of the day
                // grid.
                if (s[campo] == DBNull.Value || !filas.TryGetValue(Convert.ToInt32(s[campo]), out DataRow f)) continue;
                DateTime salida = Convert.ToDateTime(s["FECHA_SALIDA"]), llegada = Convert.ToDateTime(s["FECHA_LLEGADA"]);
                string hora = s["HORA_PRESENTACION"] is DateTime h ? h.ToString("HH:mm") + " " : "";
                string texto = s["COD_SERV"] + " " + s["NOMBRE"] + " - " + s["DESCRIPCION"];
                // The loop starts at the later of departure and FechaIni and stops at the earlier
                // of arrival and FechaFin. For a range from the 1st to the 31st, a service from
                // the 30th to the 2nd of the next month fills D29 and D30 only.
                for (DateTime dia = salida < FechaIni ? FechaIni : salida; dia <= llegada && dia <= FechaFin; dia = dia.AddDays(1))
                {
                    string col = "D" + (dia - FechaIni).Days;
                    string previo = Convert.ToString(f[col]);
                    // Several services in one cell are joined with line breaks. The presentation
                    // time is added only on the departure day, so a service that began before
                    // FechaIni shows no time.
                    f[col] = (previo == "" ? "" : previo + Environment.NewLine) + (dia == salida ? hora : "") + texto;
                    string clave = f["COD"] + "|" + col;
                    // Only the first service written to a cell is kept, so a double-click on a
                    // cell with several services opens the first one.
                    if (!ServicioCelda.ContainsKey(clave)) ServicioCelda.Add(clave, s);
                }
            }

            gvDietarioMes.Columns.Clear();
            Utilidades.AnadirColumna(gvDietarioMes, "COD", "", -1, 0, false);
            Utilidades.AnadirColumna(gvDietarioMes, "RECURSO", Utilidades.Traducir(vehiculo ? "tVehiculo" : "tConductor"), 0, 180).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            for (int d = 0; d < dias; d++)
                Utilidades.AnadirColumna(gvDietarioMes, "D" + d, FechaIni.AddDays(d).ToString("dd ddd"), d + 1, 140).ColumnEdit = repositoryItemMemoEdit1;
            GridDietarioMes.DataSource = dt;

            gvSinAsignar.Columns.Clear();
            int i = 0;
            Utilidades.AnadirColumna(gvSinAsignar, "COD_SERV", Utilidades.Traducir("tCodigo"), i++, 60);
            Utilidades.AnadirColumnaFecha(gvSinAsignar, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), i++, 80);
            Utilidades.AnadirColumnaHora(gvSinAsignar, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), i++, 60);
            Utilidades.AnadirColumnaFecha(gvSinAsignar, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), i++, 80);
            Utilidades.AnadirColumna(gvSinAsignar, "NOMBRE", Utilidades.Traducir("tCliente"), i++, 200);
            Utilidades.AnadirColumna(gvSinAsignar, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 250);
            Utilidades.AnadirColumna(gvSinAsignar, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 50);
            Utilidades.AnadirColumna(gvSinAsignar, "TIPO_SERVICIO", Utilidades.Traducir("tTipoServicio"), i++, 120);
            // The same range and filters apply here, so the unassigned list follows the same
            // filter as the day grid.
            GridSinAsignar.DataSource = consulta.Mes_ObtenerServiciosDiscrecionales(FechaIni, FechaFin, false, FrmFiltro.Filtros);
            Utilidades.CerrarWaitingForm();
        }

        private void AbrirServicio(DataRow s)
        {
            // A double-click on an empty cell or with no focused row passes null, and nothing
            // opens.
            if (s == null) return;
            Frm_Discrecional frm = new Frm_Discrecional(Convert.ToInt32(s["COD_SERV"]), Convert.ToString(s["SERIE_FACT"]));
            frm.AbiertoDesdeDietario = true;
            frm.ShowDialog();
            // The grids reload after the dialog closes, whether or not anything changed, so edits
            // to the service show up.
            LoadDatos();
        }

        private void gvDietarioMes_DoubleClick(object sender, EventArgs e)
        {
            DataRow f = gvDietarioMes.GetFocusedDataRow();
            if (f == null || gvDietarioMes.FocusedColumn == null) return;
            // The key matches the one built in LoadDatos: the code plus the column's field name,
            // for example "12|D3". The RECURSO column or an empty cell has no entry and leaves s
            // null.
            ServicioCelda.TryGetValue(f["COD"] + "|" + gvDietarioMes.FocusedColumn.FieldName, out DataRow s);
            AbrirServicio(s);
        }

        private void gvSinAsignar_DoubleClick(object sender, EventArgs e)
        {
            AbrirServicio(gvSinAsignar.GetFocusedDataRow());
        }

        private void BtFiltrar_Click(object sender, EventArgs e)
        {
            FrmFiltro.ShowDialog();
            // Only EstadoCierre 1 triggers a reload; any other way of closing keeps the current
            // grids.
            if (FrmFiltro.EstadoCierre == 1) LoadDatos();
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }
    }
}
