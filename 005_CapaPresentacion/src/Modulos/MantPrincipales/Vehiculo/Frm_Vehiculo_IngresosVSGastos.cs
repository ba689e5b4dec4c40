/*
 * Builds an income-versus-expenses report in a read-only spreadsheet from the company, date range,
 * period type and optional vehicle code chosen in the top panel. Every filter event ends in
 * CargarDatos, which does nothing until the Shown handler has set HaPasadoPorShown. It then
 * validates the required controls and calls one of two builders: one column per vehicle when no
 * code is entered, or one column per month for a single vehicle. Each builder fills a 500-row
 * string matrix and a row-index-to-Estilos map, imports the matrix into a fresh worksheet, and
 * passes the map to AplicarEstilos for formatting. Export rebuilds the sheet without currency
 * symbols, opens the export dialog, then rebuilds it with them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_IngresosVSGastos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gate read by CargarDatos. It is false from the constructor until the Shown event, so
        /// filter events raised while the form is being built or loaded produce no report. The
        /// first load therefore happens once, when the form is already on screen.
        /// </summary>
        public bool HaPasadoPorShown { get; set; }

        /// <summary>
        /// Row kinds used by AplicarEstilos. Each builder records one value per row index in a
        /// dictionary. A row with no entry keeps the sheet's default formatting; blank separator
        /// rows are one example.
        /// </summary>
        private enum Estilos
        {
            /// <summary>
            /// Header rows: vehicle names in the per-vehicle layout, and year and month names in
            /// the monthly layout. AplicarEstilos sets these rows to text format and bolds and
            /// centres them.
            /// </summary>
            CABECERA,
            /// <summary>
            /// Total-income row. AplicarEstilos draws it bold white on green with a top border,
            /// with the label left-aligned and the amounts right-aligned.
            /// </summary>
            TOTAL_INGRESOS,
            /// <summary>
            /// Income-minus-expenses row. Besides the grey fill, its last cell is filled with
            /// colorBeneficioOPerdida.
            /// </summary>
            PERDIDAS_GANANCIAS,
            /// <summary>
            /// Single bold title row that opens the invoicing section.
            /// </summary>
            FACTURACION_TITULO,
            /// <summary>
            /// AplicarEstilos formats this kind with a black fill, a white bordered label cell and
            /// bold white amounts. Neither builder assigns it.
            /// </summary>
            INCREMENTO,
            /// <summary>
            /// Detail rows under a section: service types, workshop material and mechanics, and
            /// each fuel type. The total cell gets a light fill and a bottom border.
            /// </summary>
            FACTURACION_TIPO,
            /// <summary>
            /// Total-expenses row, drawn bold white on a dark red fill.
            /// </summary>
            TOTAL_GASTOS,
            /// <summary>
            /// Expense family rows, plus the workshop and fuel-amount subtotal rows in the monthly
            /// layout. These are drawn bold on light grey, with only the label and the total cell
            /// bold.
            /// </summary>
            GASTOS_FAMILIA,
            /// <summary>
            /// Expense concept rows nested under their family. AplicarEstilos formats them the same
            /// way as FACTURACION_TIPO.
            /// </summary>
            GASTOS_CONCEPTO,
            /// <summary>
            /// Rows holding litres or kilometres rather than money, drawn on a blue-grey fill.
            /// </summary>
            CONCEPTO_SIN_IMPORTE
        }

        /// <summary>
        /// Passed as the third argument to every ImporteToCurrency call. BtExportar_Click turns it
        /// off while the export dialog is open and turns it back on afterwards. Litre and kilometre
        /// cells do not use it.
        /// </summary>
        private bool mostrarMoneda = true;

        /// <summary>
        /// Fill for a zero or positive overall result in CargarDatosVehiculo.
        /// </summary>
        private Color colorBeneficio = Color.FromArgb(159, 193, 49);
        /// <summary>
        /// Fill for a negative overall result.
        /// </summary>
        private Color colorPerdida = Color.Red;
        /// <summary>
        /// Assigned only in CargarDatosVehiculo. AplicarEstilos reads it in both layouts to fill
        /// the total cell of the PERDIDAS_GANANCIAS row.
        /// </summary>
        private Color colorBeneficioOPerdida;

        /// <summary>
        /// Sets up the filters in an order that prevents any report load during construction.
        /// InitializeComponent creates the controls and wires the designer events. The flag is then
        /// cleared. Combo items are added and selected before their SelectedIndexChanged handlers
        /// are attached. The default dates are assigned last; their DateTimeChanged handlers
        /// already fire, but CargarDatos returns at once because the gate is still closed.
        /// </summary>
        public Frm_Vehiculo_IngresosVSGastos()
        {
            InitializeComponent();

            // Applies translation and focus styling after InitializeComponent, because both
            // helpers receive the form and its controls must already exist.
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            // Date masks go on both period editors, which CargarDatos requires as mandatory
            // controls.
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // The designer sets a 1000 ms EditValueChangedDelay on the code box and 500 ms on the
            // date boxes. Here the helper is called with 1000 for all three.
            Utiles.Utilidades.AsignarDelay(TxtCodVehiculo, 1000);
            Utiles.Utilidades.AsignarDelay(TxtFechaIni, 1000);
            Utiles.Utilidades.AsignarDelay(TxtFechaFin, 1000);

            // Keeps the Shown gate closed until the form is visible.
            HaPasadoPorShown = false;

            // Attached in code rather than in the designer. The handler is the only place the gate
            // opens.
            Shown += Frm_Vehiculo_IngresosVSGastos_Shown;

            // Adds two period-type options keyed "F" and "S". CargarDatos treats "F" as
            // by-invoice-issue date and any other value as by-service date.
            Utiles.Utilidades.AnadirImageItemCombo(CboTipoPeriodo, Utiles.Utilidades.Traducir("tFacturasEmitidasEnEstePeriodo"), "F");
            Utiles.Utilidades.AnadirImageItemCombo(CboTipoPeriodo, Utiles.Utilidades.Traducir("tServiciosRealizadosEnEstePeriodo"), "S");
            // Preselects "F", so a first load with no user change reports by invoice issue date.
            Utiles.Utilidades.SeleccionarItemCombo(CboTipoPeriodo, "F");
            // Attached after the preselection above, so selecting the initial item raises no
            // report event.
            CboTipoPeriodo.SelectedIndexChanged += CboTipoPeriodo_SelectedIndexChanged;

            // Loads the companies with the active company preselected.
            Utiles.Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, Capa_Negocio.Globals.Empresa_Activa);
            Utiles.Utilidades.AnadirImageItemCombo(CboEmpresa, Utiles.Utilidades.Traducir("tTodo"), "TODO");
            // Attached only after the items exist, for the same reason as the period combo.
            CboEmpresa.SelectedIndexChanged += CboEmpresa_SelectedIndexChanged;

            // The default range is the whole current year, from 1 January to 31 December. In the
            // monthly layout this gives twelve month columns.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            // This assignment raises DateTimeChanged, but CargarDatos returns immediately because
            // HaPasadoPorShown is still false.
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }

        /// <summary>
        /// Opens the gate first and then loads. Reversing the two lines would make this first
        /// CargarDatos call return without doing anything.
        /// </summary>
        private void Frm_Vehiculo_IngresosVSGastos_Shown(object sender, EventArgs e)
        {
            // From here on, every filter event rebuilds the report.
            HaPasadoPorShown = true;

            // First report build, using the constructor's defaults: the current year,
            // invoice-issue period and the active company.
            CargarDatos();
        }

        private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Switching between invoice-issue and service date rebuilds the report with the other
        /// tipoPeriodo.
        /// </summary>
        private void CboTipoPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Shared by both date editors through designer wiring. Any change to either end of the
        /// range rebuilds the report.
        /// </summary>
        private void TxtPeriodo_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Single entry point for every rebuild. It validates the filters, turns the combo values
        /// into query arguments, and picks the layout from whether a vehicle code is typed. Each
        /// call redraws the sheet from scratch, so calling it several times in a row is harmless
        /// apart from the cost.
        /// </summary>
        private void CargarDatos()
        {
            // Before Shown, every event is ignored. This covers the date assignments in the
            // constructor.
            if (!HaPasadoPorShown) return;

            // Names of the controls ValidarForm must accept before a load. The list has four
            // entries without a vehicle and six with one.
            var listaControlesObligatorios = new List<string>();
            listaControlesObligatorios.Add(TxtFechaIni.Name);
            listaControlesObligatorios.Add(TxtFechaFin.Name);
            // The vehicle code and description are required only when a code has been typed. An
            // empty code means the per-vehicle layout.
            if (TxtCodVehiculo.Text.Length > 0)
            {
                listaControlesObligatorios.Add(TxtCodVehiculo.Name);
                listaControlesObligatorios.Add(TxtDesVehiculo.Name);
            }
            // A company must be selected; it is added last, after the vehicle fields.
            listaControlesObligatorios.Add(CboEmpresa.Name);
            // This stops without loading when a required control fails validation. The vehicle
            // code and description are in the list only when a code is entered.
            if (!Utiles.ValidarFormularios.ValidarForm(this, listaControlesObligatorios.ToArray())) return;

            var codEmpresaSeleccionado = Convert.ToString(CboEmpresa.EditValue);
            //Si se selecciona TODOS, se guarda codEmpresa negativo, de lo contrario su propio codEmpresa
            var codEmpresa = codEmpresaSeleccionado == "TODO" ? -1 : Convert.ToInt32(codEmpresaSeleccionado);

            // Maps the combo key to the query mode. "F" gives PorEmisionFactura; "S", or anything
            // else, gives PorFechaServicio.
            var tipoPeriodo = Convert.ToString(CboTipoPeriodo.EditValue) == "F" ? Capa_Negocio.ConsultaFacturaCabecera.IngresosVSGastosFechaTipo.PorEmisionFactura : Capa_Negocio.ConsultaFacturaCabecera.IngresosVSGastosFechaTipo.PorFechaServicio;

            // An empty code box selects the per-vehicle-column layout. Any text selects the
            // monthly single-vehicle layout, which parses that text as an integer.
            if (TxtCodVehiculo.Text.Length == 0)
                CargarDatosTodosVehiculos(codEmpresa, tipoPeriodo);
            else
                CargarDatosVehiculo(codEmpresa, tipoPeriodo);
        }

        /// <summary>
        /// Builds the layout with one column per vehicle. Column 0 holds labels, the middle columns
        /// hold vehicles in dtVehiculos order, and the last column holds the total. All figures
        /// come from DataTable.Compute sums over the detail tables, filtered by vehicle and by
        /// service type, expense family or concept. A DBNull result, which means no matching rows,
        /// becomes 0. The rows run in this order: header, total income, income minus expenses,
        /// invoicing by service type, total expenses, and then each expense family followed by its
        /// concepts.
        /// </summary>
        private void CargarDatosTodosVehiculos(int CodEmpresa, Capa_Negocio.ConsultaFacturaCabecera.IngresosVSGastosFechaTipo TipoPeriodo)
        {
            // Shows the waiting form until the sheet is filled and styled; it is closed at the end
            // of the method.
            Utiles.Utilidades.MostrarWaitingForm();

            var consultaFacturaCabecera = new Capa_Negocio.ConsultaFacturaCabecera();
            var consultaVehiculoRepostaje = new Capa_Negocio.ConsultaVehiculoRepostaje();

            // The vehicles in scope for this company, period type and range. Their row order sets
            // the order of the columns.
            var dtVehiculos = consultaFacturaCabecera.ConsultaVehiculoIngresosVSGastos_Vehiculos(CodEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            //Creamos Ingresos (prefijo ing) Gastos (prefijo gas) y repostajes (prefijo rep)
            var dtIngTipo = consultaFacturaCabecera.ConsultaVehiculoIngresosVSGastos_ServicioTipo(CodEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime, -1);
            // Sorts service types by description through the default view. ToTable then copies the
            // rows in that order, so the invoicing rows come out alphabetical.
            dtIngTipo.DefaultView.Sort = "DESCRIPCION ASC";
            dtIngTipo = dtIngTipo.DefaultView.ToTable();

            // Income lines for every vehicle. Passing -1 as the last argument follows the same
            // convention CargarDatosVehiculo uses for its vehicle code. The TOTAL column is summed
            // here.
            var dtIngDetalle = consultaFacturaCabecera.ConsultaVehiculoIngresosVSGastos_IngresosDetalle(CodEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime, -1);
            // Expense lines carrying COD_VEHICULO, COD_GASTO_FAMILIA, FAMILIA, COD_GASTO_CONCEPTO,
            // CONCEPTO and TOTAL_IMPORTE. The expense sections read all of these columns.
            var dtGasDetalle = consultaFacturaCabecera.ConsultaVehiculoIngresosVSGastos_GastoDetalle(CodEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime, -1);
            var repostajes = consultaVehiculoRepostaje.ConsultaIngresosVsGastosRepostajes(CodEmpresa, TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            // One label column, one column per vehicle and one total column. For example, 3
            // vehicles give 5 columns: 0 for labels, 1 to 3 for the vehicles, and 4 for the total.
            var totalColumnas = dtVehiculos.Rows.Count + 2;
            // Fixed row capacity. Every row index written below must stay under 500, or the array
            // write throws IndexOutOfRangeException. The number of family and concept rows grows
            // with the data.
            var totalFilas = 500;

            // Cells never written stay null and import as empty cells.
            var datos = new string[totalFilas, totalColumnas];

            #region PONER CODIGO Y NOMBRE DE LOS VEHICULOS EN LAS CABECERAS

            //Generación de los estilos de cada fila
            var estilos = new Dictionary<int, Estilos>();
            // Row 0 is the header row. Column 0 of the header row is left empty above the labels.
            var fila = 0;
            var columna = 1;
            object val;

            // Writes one header cell per vehicle. The style entry for row 0 is rewritten on every
            // pass with the same value, so with no vehicles row 0 gets no style.
            foreach (DataRow drVehiculo in dtVehiculos.Rows)
            {
                estilos[fila] = Estilos.CABECERA;
                // The header text is the vehicle code and the plate joined by " - ". For example,
                // code 12 with plate ABC gives "12 - ABC".
                datos[fila, columna] = string.Format("{0} - {1}", drVehiculo["COD_VEHICULO"], drVehiculo["MATRICULA"]);
                columna++;
            }

            // After the loop, columna points one past the last vehicle, which is the total column.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tTotal");
            fila++;
            #endregion

            #region CREAR LOS INGRESOS TOTALES
            // Total income row. Each vehicle's cell is SUM(TOTAL) over its income lines.
            columna = 0;
            datos[fila, columna] = string.Format("{0} ({1})", Utiles.Utilidades.Traducir("tTotalIngresos"), Utiles.Utilidades.Traducir("tSinIVA"));
            estilos[fila] = Estilos.TOTAL_INGRESOS;
            columna++;

            foreach (DataRow drVehiculo in dtVehiculos.Rows)
            {
                var codVehiculo = Convert.ToInt32(drVehiculo["COD_VEHICULO"]);

                var filtro = string.Format("COD_VEHICULO = {0}", codVehiculo);
                // Compute returns DBNull when no row matches the filter, which the next line turns
                // into 0.
                val = dtIngDetalle.Compute("SUM(TOTAL)", filtro);
                var materiales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                // Two decimals, with a currency symbol unless an export is in progress.
                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(materiales, 2, mostrarMoneda);

                columna++;
            }
            // The total cell sums every row of dtIngDetalle, not only the vehicle columns above.
            // It matches their sum only when every income row belongs to a listed vehicle.
            var valTotIng = dtIngDetalle.Compute($"SUM(TOTAL)", string.Empty);
            var totalIng = valTotIng == DBNull.Value ? 0 : Convert.ToDecimal(valTotIng);
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalIng, 2, mostrarMoneda);

            fila++;
            columna = 0;
            #endregion

            #region CREAR LOS BENEFICIOS O PERDIDAS CADA VEHICULO

            //Se calcula Ganancias-perdidas total y
            //pérdidasGananciasTotal
            estilos[fila] = Estilos.PERDIDAS_GANANCIAS;
            // Income minus expenses per vehicle. Here expenses come only from dtGasDetalle; the
            // single-vehicle layout also adds workshop and fuel tables.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tPerdidasGanancias");
            columna++;

            foreach (DataRow drVehiculo in dtVehiculos.Rows)
            {
                var codVehiculo = Convert.ToInt32(drVehiculo["COD_VEHICULO"]);

                var filtro = string.Format("COD_VEHICULO = {0}", codVehiculo);
                val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", filtro);
                var gasto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = dtIngDetalle.Compute("SUM(TOTAL)", filtro);
                var materiales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                // For example, income 1,200 and expenses 450 give 750. With expenses of 1,500
                // instead, the cell shows -300.
                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(materiales - gasto, 2, mostrarMoneda);

                columna++;
            }

            // The grand totals again cover whole tables, unfiltered by vehicle.
            val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", string.Empty);
            var totalGasto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

            val = dtIngDetalle.Compute("SUM(TOTAL)", string.Empty);
            var totalMateriales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalMateriales - totalGasto, 2, mostrarMoneda);

            // Skips a row, leaving a blank unstyled separator before the invoicing section.
            fila += 2;
            columna = 0;

            #endregion CREAR LOS BENEFICIOS O PERDIDAS CADA VEHICULO

            #region CREANDO LA FACTURACIÓN

            // Title row of the invoicing section. Its amounts follow in the next rows.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tFacturacion");
            estilos[fila] = Estilos.FACTURACION_TITULO;

            fila++;
            columna = 0;

            // One row per service type, in the description order set above.
            foreach (DataRow drGrupoMaestro in dtIngTipo.Rows)
            {
                var codGrupoMaestro = Convert.ToString(drGrupoMaestro["COD_SERVICIO_TIPO"]);
                // The placeholder description ZZZ_SIN_ASIGNAR is swapped for the translated,
                // uppercased unassigned label. This happens after sorting, so the row keeps its
                // sorted position.
                var descGrupoMaestro = Convert.ToString(drGrupoMaestro["DESCRIPCION"]).Replace("ZZZ_SIN_ASIGNAR", Utiles.Utilidades.Traducir("tSinAsignar").ToUpper());

                //Los datos del grupo
                datos[fila, columna] = descGrupoMaestro;
                // Each service type row uses the detail style, which fills the total column's
                // cell.
                estilos[fila] = Estilos.FACTURACION_TIPO;

                columna++;

                foreach (DataRow drVehiculo in dtVehiculos.Rows)
                {
                    var codVehiculo = Convert.ToInt32(drVehiculo["COD_VEHICULO"]);

                    // The service type code is quoted because it is compared as text. The vehicle
                    // code is compared as a number.
                    var filtro = string.Format("COD_SERVICIO_TIPO = '{0}' AND COD_VEHICULO = {1}", codGrupoMaestro, codVehiculo);
                    val = dtIngDetalle.Compute("SUM(TOTAL)", filtro);
                    var total = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                    datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(total, 2, mostrarMoneda);

                    columna++;
                }

                //Los totales de la fila
                var filtroGrupo = string.Format("COD_SERVICIO_TIPO = '{0}'", codGrupoMaestro);
                // The row total sums this service type across all vehicles in the table.
                val = dtIngDetalle.Compute("SUM(TOTAL)", filtroGrupo);
                var totalGrupo = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalGrupo, 2, mostrarMoneda);

                // Moves to the next service type row. Types with no income for any vehicle still
                // get a row of zeros.
                fila++;
                columna = 0;
            }


            #endregion CREANDO LA FACTURACIÓN

            #region CREANDO LOS GASTOS TOTALES

            // Leaves one blank row after the last service type.
            fila++;
            columna = 0;

            // Total expenses row, built from dtGasDetalle alone, one cell per vehicle and a grand
            // total.
            datos[fila, columna] = string.Format("{0} ({1})", Utiles.Utilidades.Traducir("tTotalGastos"), Utiles.Utilidades.Traducir("tSinIVA"));
            estilos[fila] = Estilos.TOTAL_GASTOS;
            columna++;

            foreach (DataRow drVehiculo in dtVehiculos.Rows)
            {
                var codVehiculo = Convert.ToInt32(drVehiculo["COD_VEHICULO"]);

                var filtro = string.Format("COD_VEHICULO = {0}", codVehiculo);
                val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", filtro);
                var total = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(total, 2, mostrarMoneda);
                columna++;
            }

            // The grand total covers all expense lines in the table.
            val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", string.Empty);
            var totalGastos = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalGastos, 2, mostrarMoneda);

            #endregion CREANDO LOS GASTOS TOTALES


            #region CREANDO LOS GASTOS

            // The first increment moves off the total expenses row and the second leaves a blank
            // separator.
            fila++;
            fila++;
            columna = 0;

            // Sorting by family name and then calling ToTable with distinct=true gives one row per
            // family code and name pair, in name order.
            var dtAgrupado = new DataView(dtGasDetalle);
            dtAgrupado.Sort = "FAMILIA ASC";

            var dtCat = dtAgrupado.ToTable(true, new string[] { "COD_GASTO_FAMILIA", "FAMILIA" });

            // Writes the family row first, then its concept rows. The family row's figures include
            // every concept under it.
            foreach (DataRow drCat in dtCat.Rows)
            {
                var codCategoria = Convert.ToInt32(drCat["COD_GASTO_FAMILIA"]);
                // Family labels are uppercased for display.
                var categoria = Convert.ToString(drCat["FAMILIA"]).ToUpper();

                datos[fila, columna] = categoria;
                estilos[fila] = Estilos.GASTOS_FAMILIA;

                columna++;

                foreach (DataRow drVehiculo in dtVehiculos.Rows)
                {
                    var codVehiculo = Convert.ToInt32(drVehiculo["COD_VEHICULO"]);

                    // Both codes are numeric, so the filter compares them without quotes.
                    var condiciones = string.Format("COD_GASTO_FAMILIA = {0} AND COD_VEHICULO = {1}", codCategoria, codVehiculo);
                    val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                    var importeCategoria = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                    datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeCategoria, 2, mostrarMoneda);

                    columna++;
                }

                var condicionFamilia = string.Format("COD_GASTO_FAMILIA = {0}", codCategoria);
                // Family total across every vehicle in the table.
                val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condicionFamilia);
                var totalCategoria = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalCategoria, 2, mostrarMoneda);

                fila++;
                columna = 0;

                //Ahora sacamos las subfamilias o conceptos
                var dtGrupoConceptos = new DataView(dtGasDetalle);
                // Rebuilt for each family from the whole expense table: distinct family, concept
                // code and concept name triples, sorted by concept name.
                dtGrupoConceptos.Sort = "CONCEPTO ASC";
                var dtConceptos = dtGrupoConceptos.ToTable(true, new string[] { "COD_GASTO_FAMILIA", "COD_GASTO_CONCEPTO", "CONCEPTO" });

                var condicionConceptos = string.Format("COD_GASTO_FAMILIA = {0}", codCategoria);
                // Keeps only the concepts of the current family.
                var drConceptos = dtConceptos.Select(condicionConceptos);

                foreach (var drConcepto in drConceptos)
                {
                    var codConcepto = Convert.ToInt32(drConcepto["COD_GASTO_CONCEPTO"]);
                    var descConcepto = Convert.ToString(drConcepto["CONCEPTO"]).ToUpper();

                    datos[fila, columna] = descConcepto;
                    estilos[fila] = Estilos.GASTOS_CONCEPTO;

                    columna++;

                    foreach (DataRow drVehiculo in dtVehiculos.Rows)
                    {
                        var codVehiculo = Convert.ToInt32(drVehiculo["COD_VEHICULO"]);

                        // The filter includes the family, so a concept code that appears under two
                        // families is summed separately in each.
                        var condicionesConceptos = string.Format("COD_GASTO_CONCEPTO = {0} AND COD_VEHICULO = {1} AND COD_GASTO_FAMILIA = {2}", codConcepto, codVehiculo, codCategoria);
                        val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condicionesConceptos);
                        var importeConcepto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                        datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeConcepto, 2, mostrarMoneda);

                        columna++;
                    }

                    //Ahora los totales del concepto
                    var condicionConcepto = string.Format("COD_GASTO_CONCEPTO = {0} AND COD_GASTO_FAMILIA = {1}", codConcepto, codCategoria);
                    // Concept total across all vehicles, still limited to this family.
                    val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condicionConcepto);
                    var importeTotalConcepto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                    datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotalConcepto, 2, mostrarMoneda);

                    fila++;
                    columna = 0;
                }
            }

            #endregion CREANDO LOS GASTOS

            #region PONER LOS DATOS EN EL EXCEL

            // Adds a new sheet before removing the old first sheet. This way the workbook is never
            // left empty, and the report always starts on a clean sheet with none of the previous
            // run's values or formatting.
            spreadsheetIngresosVSGastos.Document.Worksheets.Add();
            spreadsheetIngresosVSGastos.Document.Worksheets.RemoveAt(0);
            // Copies the whole 500-row matrix to the first sheet, starting at cell A1.
            spreadsheetIngresosVSGastos.Document.Worksheets[0].Import(datos, 0, 0);

            // Passes the full row capacity, 500, so the style loop checks every row index whether
            // or not it holds data.
            AplicarEstilos(datos.GetLength(0), totalColumnas, estilos);

            // Closes the waiting form that was opened at the start of this method.
            Utiles.Utilidades.CerrarWaitingForm();

            #endregion
        }

        /// <summary>
        /// Builds the monthly layout for one vehicle. Column 0 holds labels, then one column per
        /// calendar month from the start month to the end month, then a total column. Month cells
        /// filter the tables with MES set to year and month joined by a dash, with no zero padding,
        /// and with the vehicle code. Total cells filter by vehicle alone. Expenses here add the
        /// workshop material and mechanics table and the three fuel tables to the expense detail.
        /// Extra sections follow for the workshop, fuel amounts, fuel litres and kilometres driven.
        /// </summary>
        private void CargarDatosVehiculo(int codEmpresa, Capa_Negocio.ConsultaFacturaCabecera.IngresosVSGastosFechaTipo TipoPeriodo)
        {
            Utiles.Utilidades.MostrarWaitingForm();

            // The code box text is parsed as an integer; CargarDatos sends only non-empty text
            // here.
            var codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            var consulta = new Capa_Negocio.ConsultaFacturaCabecera();
            var consultaVehiculoRepostaje = new Capa_Negocio.ConsultaVehiculoRepostaje();
            var consultaTallerOrdenTrabajo = new Capa_Negocio.ConsultaTallerOrdenTrabajo();

            //Creamos Ingresos (prefijo ing) Gastos (prefijo gas) Taller (prefijo tall) y repostajes (prefijo rep)
            var dtIngTipo = consulta.ConsultaVehiculoIngresosVSGastos_ServicioTipo(codEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime, codVehiculo);
            dtIngTipo.DefaultView.Sort = "DESCRIPCION ASC";
            dtIngTipo = dtIngTipo.DefaultView.ToTable();

            var dtIngDetalle = consulta.ConsultaVehiculoIngresosVSGastos_IngresosDetalle(codEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime, codVehiculo);
            var dtGasDetalle = consulta.ConsultaVehiculoIngresosVSGastos_GastoDetalle(codEmpresa, TipoPeriodo, TxtFechaIni.DateTime, TxtFechaFin.DateTime, codVehiculo);
            // A tuple of tables. Item1 supplies TOTAL_KMS_RECORRIDOS. Item2, Item3 and Item4
            // supply TOTAL_IMPORTE and TOTAL_LITROS for the rows labelled diesel, urea and petrol.
            var repostajes = consultaVehiculoRepostaje.ConsultaIngresosVsGastosRepostajes(codEmpresa, TxtFechaIni.DateTime, TxtFechaFin.DateTime, codVehiculo);
            // Workshop table with TOTAL_MATERIAL and TOTAL_MECANICO columns. Both are counted as
            // expenses.
            var tallerMano = consultaTallerOrdenTrabajo.ConsultaIngresosVsGastosMecanicosYMaterial(codEmpresa, TxtFechaIni.DateTime, TxtFechaFin.DateTime, codVehiculo);

            // Counts one column per month, comparing only year and month and ignoring the day. For
            // example, a start date of 15 March and an end of 31 December in the same year give 10
            // months and 12 columns in all. A start year after the end year gives no month
            // columns, only 2 columns.
            var totalColumnas = 1;
            var fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                // Stops once the month passes the end month in the end year. The end month is
                // included even if its day comes before the start day.
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month) break;
                totalColumnas++;
                // AddMonths clamps the day; for example, 31 January becomes the last day of
                // February. Each step still moves exactly one calendar month, so no month is
                // skipped or repeated.
                fechaTemp = fechaTemp.AddMonths(1);
            }
            // Adds the total column.
            totalColumnas++;

            // Fixed row capacity, as in the per-vehicle layout. Rows past 499 would throw.
            var totalFilas = 500;

            var datos = new string[totalFilas, totalColumnas];

            #region PONEMOS LAS FECHAS EN LAS CABECERAS

            //Generación de los estilos de cada fila
            var estilos = new Dictionary<int, Estilos>();
            // Rows 0 and 1 are the two header rows. Column 0 of both stays empty.
            var fila = 0;
            var columna = 1;
            string condiciones;
            object val;

            // Every month walk below restarts from the start date with the same stop rule. Each
            // walk therefore fills exactly the month columns counted above, in the same order.
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month) break;
                // Header row 0 repeats the year over each month column. For example, a span across
                // a year end shows the first year over its months and the next year over the rest.
                datos[fila, columna] = fechaTemp.ToString("yyyy");
                estilos[fila] = Estilos.CABECERA;
                columna++;
                fechaTemp = fechaTemp.AddMonths(1);
            }

            fila++;
            columna = 1;

            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                // Month name from the current culture's full-month format, with its first letter
                // uppercased by the helper.
                datos[fila, columna] = Utiles.Utilidades.UppercaseFirst(fechaTemp.ToString("MMMM"));
                estilos[fila] = Estilos.CABECERA;
                columna++;
                fechaTemp = fechaTemp.AddMonths(1);
            }

            // Only header row 1 holds the total label; row 0 is blank in the total column.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tTotal");
            fila++;

            #endregion

            #region CALCULAR PÉRDIDAS Y GANANCIAS

            //Se calcula Ganancias-perdidas mensual
            columna = 0;
            // Total income per month and overall.
            datos[fila, columna] = string.Format("{0} ({1})", Utiles.Utilidades.Traducir("tTotalIngresos"), Utiles.Utilidades.Traducir("tSinIVA"));
            estilos[fila] = Estilos.TOTAL_INGRESOS;
            columna++;

            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = string.Format("MES='{0}' AND COD_VEHICULO = {1}", fechaIngresos, codVehiculo);
                // Compute returns DBNull when no row matches the filter, which the next line turns
                // into 0. For example, in March of year Y the filter looks for MES='Y-3', so the
                // query tables must use the same unpadded year-month text.
                val = dtIngDetalle.Compute("SUM(TOTAL)", condiciones);
                var materiales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(materiales, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            // The total filters by vehicle only. It covers every income row the query returned for
            // this vehicle, whatever its month.
            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            val = dtIngDetalle.Compute("SUM(TOTAL)", condiciones);
            var totalMateriales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalMateriales, 2, mostrarMoneda);

            fila++;
            columna = 0;

            //Se calcula Ganancias-perdidas mensual y
            //pérdidasGananciasTotal
            datos[fila, columna] = Utiles.Utilidades.Traducir("tPerdidasGanancias");
            // Income minus all expenses, month by month and overall.
            estilos[fila] = Estilos.PERDIDAS_GANANCIAS;
            columna++;

            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los datos
                condiciones = string.Format("MES='{0}' AND COD_VEHICULO = {1}", fechaIngresos, codVehiculo);
                val = dtIngDetalle.Compute("SUM(TOTAL)", condiciones);
                var ingresos = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                var gasto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                // The same month and vehicle filter is reused on the workshop and fuel tables, so
                // each of them needs MES and COD_VEHICULO columns too.
                val = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                // For example, income 5,000 minus expenses 1,000, material 300, mechanics 200,
                // diesel 800, urea 50 and petrol 0 gives 2,650.
                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(ingresos - gasto, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            // The overall result adds up the same six expense sources over the vehicle's rows,
            // without a month filter.
            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            val = dtIngDetalle.Compute("SUM(TOTAL)", condiciones);
            totalMateriales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            var totalGasto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            // This cell sits in the last column, which AplicarEstilos fills with the profit or
            // loss colour.
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalMateriales - totalGasto, 2, mostrarMoneda);

            fila += 2;
            columna = 0;

            // An overall result of zero or more gives the profit colour; only a negative result
            // gives red. Because this is set before AplicarEstilos runs, the styling uses the
            // current vehicle's result.
            colorBeneficioOPerdida = totalMateriales - totalGasto >= 0 ? colorBeneficio : colorPerdida;


            #endregion

            #region CREANDO LA FACTURACIÓN

            // Title row of the invoicing section.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tFacturacion");
            estilos[fila] = Estilos.FACTURACION_TITULO;

            fila++;
            columna = 0;

            var dtIngTipoTotal = new DataView(dtIngTipo);
            dtIngTipoTotal.Sort = "DESCRIPCION ASC";
            // A second sort, plus distinct=true on code and description, so each service type gets
            // one row even if dtIngTipo repeats it.
            var dt = dtIngTipoTotal.ToTable(true, new string[] { "COD_SERVICIO_TIPO", "DESCRIPCION" });

            foreach (DataRow dr in dt.Rows)
            {
                var codIngTipo = Convert.ToString(dr["COD_SERVICIO_TIPO"]);

                var descIngTipo = Convert.ToString(dr["DESCRIPCION"]);
                // Removes a run of ten lowercase 'z' characters from the description before
                // uppercasing it.
                descIngTipo = descIngTipo.Replace("zzzzzzzzzz", string.Empty);

                // The row label is shown in uppercase.
                datos[fila, columna] = descIngTipo.ToUpper();

                columna++;

                estilos[fila] = Estilos.FACTURACION_TIPO;

                fechaTemp = TxtFechaIni.DateTime;
                while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
                {
                    if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                        break;
                    var año = fechaTemp.Year;
                    var mes = fechaTemp.Month;

                    //Creamos la fecha
                    var fechaIngresos = string.Format("{0}-{1}", año, mes);

                    //Sacamos los ingresos
                    condiciones = string.Format("MES = '{0}' AND COD_SERVICIO_TIPO = '{1}' AND COD_VEHICULO = {2}", fechaIngresos, codIngTipo, codVehiculo);
                    val = dtIngDetalle.Compute("SUM(TOTAL)", condiciones);
                    var materiales = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                    datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(materiales, 2, mostrarMoneda);

                    columna++;

                    fechaTemp = fechaTemp.AddMonths(1);
                }

                // Service type total for this vehicle across all months.
                var condicion = string.Format("COD_SERVICIO_TIPO = '{0}' AND COD_VEHICULO = {1}", codIngTipo, codVehiculo);
                var val2 = dtIngDetalle.Compute("SUM(TOTAL)", condicion);
                var total = val2 == DBNull.Value ? 0 : Convert.ToDecimal(val2);
                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(total, 2, mostrarMoneda);

                // Resets to column 0 for the next service type row.
                columna = 0;

                fila++;
            }

            #endregion

            #region CREANDO LOS GASTOS TOTALES

            // Leaves a blank row after the invoicing rows.
            fila++;
            columna = 0;

            // Total expenses row. It adds up the same six sources as the income-minus-expenses
            // row, so the two stay consistent.
            datos[fila, columna] = string.Format("{0} ({1})", Utiles.Utilidades.Traducir("tTotalGastos"), Utiles.Utilidades.Traducir("tSinIVA"));
            estilos[fila] = Estilos.TOTAL_GASTOS;
            columna++;

            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);
                // Built once and reused on all six tables for this month.
                condiciones = string.Format("MES='{0}' AND COD_VEHICULO = {1}", fechaIngresos, codVehiculo);

                val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                var gasto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                val = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                gasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(gasto, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            // Overwrites the earlier totalGasto with the same six-source sum, now for the total
            // column of this row.
            totalGasto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            val = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            totalGasto += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(totalGasto, 2, mostrarMoneda);

            // Skips a row, leaving a blank separator before the expense families.
            fila += 2;
            columna = 0;
            #endregion

            #region CREANDO LOS GASTOS

            // One row per distinct expense family, in name order, as in the per-vehicle layout.
            var dtAgrupado = new DataView(dtGasDetalle);
            dtAgrupado.Sort = "FAMILIA ASC";
            var dtCat = dtAgrupado.ToTable(true, new string[] { "COD_GASTO_FAMILIA", "FAMILIA" });

            foreach (DataRow drCat in dtCat.Rows)
            {
                var codCategoria = Convert.ToInt32(drCat["COD_GASTO_FAMILIA"]);
                var categoria = Convert.ToString(drCat["FAMILIA"]);
                datos[fila, columna] = categoria.ToUpper();
                estilos[fila] = Estilos.GASTOS_FAMILIA;

                columna++;

                fechaTemp = TxtFechaIni.DateTime;
                while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
                {
                    if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                        break;
                    var año = fechaTemp.Year;
                    var mes = fechaTemp.Month;

                    //Creamos la fecha
                    var fechaIngresos = string.Format("{0}-{1}", año, mes);

                    //Sacamos los ingresos
                    condiciones = string.Format("MES='{0}' AND COD_GASTO_FAMILIA={1} AND COD_VEHICULO = {2}", fechaIngresos, codCategoria, codVehiculo);
                    val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                    var importeCategoria = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                    datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeCategoria, 2, mostrarMoneda);

                    columna++;

                    fechaTemp = fechaTemp.AddMonths(1);
                }

                // Family total for this vehicle across all months.
                var condicion = string.Format("COD_GASTO_FAMILIA={0} AND COD_VEHICULO={1}", codCategoria, codVehiculo);
                var val1 = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condicion);
                var importeTotalCategoria = val1 == DBNull.Value ? 0 : Convert.ToDecimal(val1);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotalCategoria, 2, mostrarMoneda);

                columna = 0;

                fila++;

                //Ahora sacamos las subfamilias o conceptos
                var dtGrupoConceptos = new DataView(dtGasDetalle);
                // Concepts of all families, with distinct triples sorted by name. They are then
                // narrowed to the current family.
                dtGrupoConceptos.Sort = "CONCEPTO ASC";
                var dtConceptos = dtGrupoConceptos.ToTable(true, new string[] { "COD_GASTO_FAMILIA", "COD_GASTO_CONCEPTO", "CONCEPTO" });

                var condicionConceptos = string.Format("COD_GASTO_FAMILIA = {0}", codCategoria);
                var drConceptos = dtConceptos.Select(condicionConceptos);

                foreach (var drConcepto in drConceptos)
                {
                    var codConcepto = Convert.ToInt32(drConcepto["COD_GASTO_CONCEPTO"]);
                    var descConcepto = Convert.ToString(drConcepto["CONCEPTO"]);
                    datos[fila, columna] = descConcepto.ToUpper();
                    estilos[fila] = Estilos.GASTOS_CONCEPTO;

                    columna++;

                    fechaTemp = TxtFechaIni.DateTime;
                    while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
                    {
                        if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                            break;
                        var año = fechaTemp.Year;
                        var mes = fechaTemp.Month;

                        //Creamos la fecha
                        var fechaIngresos = string.Format("{0}-{1}", año, mes);

                        //Sacamos los ingresos
                        var condicionesConceptos = $"MES='{fechaIngresos}' AND COD_GASTO_FAMILIA={codCategoria} AND COD_GASTO_CONCEPTO={codConcepto} AND COD_VEHICULO={codVehiculo}";
                        val = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condicionesConceptos);
                        var importeConcepto = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                        datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeConcepto, 2, mostrarMoneda);

                        columna++;

                        fechaTemp = fechaTemp.AddMonths(1);
                    }

                    //Ahora los totales del concepto
                    var condicionConcepto = $"COD_GASTO_FAMILIA={codCategoria} AND COD_GASTO_CONCEPTO={codConcepto} AND COD_VEHICULO={codVehiculo}";
                    var val2 = dtGasDetalle.Compute("SUM(TOTAL_IMPORTE)", condicionConcepto);
                    var importeTotalConcepto = val2 == DBNull.Value ? 0 : Convert.ToDecimal(val2);

                    datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotalConcepto, 2, mostrarMoneda);

                    fila++;
                    columna = 0;
                }

                // Leaves a blank row after each family and its concepts.
                fila++;
                columna = 0;
            }
            #endregion

            #region CREANDO TALLER

            //REPARACIONES TALLER
            columna = 0;
            // Workshop subtotal row, styled like a family row, with material plus mechanics per
            // month.
            estilos[fila] = Estilos.GASTOS_FAMILIA;
            datos[fila, columna] = Utiles.Utilidades.Traducir("tTaller");

            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                var val1 = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
                var importeMaterial = val1 == DBNull.Value ? 0 : Convert.ToDecimal(val1);

                var val2 = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
                var importeMecanico = val2 == DBNull.Value ? 0 : Convert.ToDecimal(val2);

                // For example, material 120 and mechanics 80 give 200.
                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeMaterial + importeMecanico, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            // Totals over the vehicle's workshop rows, without a month filter.
            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val3 = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
            var importeTotalMaterial = val3 == DBNull.Value ? 0 : Convert.ToDecimal(val3);

            var val4 = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
            var importeTotalMecanico = val4 == DBNull.Value ? 0 : Convert.ToDecimal(val4);

            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotalMaterial + importeTotalMecanico, 2, mostrarMoneda);

            fila++;
            columna = 0;

            // Material detail row. It reuses the detail style for its lighter formatting.
            estilos[fila] = Estilos.FACTURACION_TIPO;
            datos[fila, columna] = Utiles.Utilidades.Traducir("tMaterial");

            //Material
            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                // Only the material column of the workshop table is read here.
                val = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importe, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val5 = tallerMano.Compute("SUM(TOTAL_MATERIAL)", condiciones);
            var importeTotal = val5 == DBNull.Value ? 0 : Convert.ToDecimal(val5);

            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotal, 2, mostrarMoneda);

            fila++;
            columna = 0;

            // Mechanics detail row, built the same way from TOTAL_MECANICO.
            estilos[fila] = Estilos.FACTURACION_TIPO;
            datos[fila, columna] = Utiles.Utilidades.Traducir("tMecanicos");

            //Mano obra
            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                var val2 = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
                var importe = val2 == DBNull.Value ? 0 : Convert.ToDecimal(val2);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importe, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val6 = tallerMano.Compute("SUM(TOTAL_MECANICO)", condiciones);
            var importeTotal2 = val6 == DBNull.Value ? 0 : Convert.ToDecimal(val6);

            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotal2, 2, mostrarMoneda);

            // Skips a row, leaving a blank separator before the fuel section.
            fila += 2;
            columna = 0;
            #endregion

            #region CREANDO REPOSTAJES IMPORTE

            // Fuel subtotal row: the sum of Item2, Item3 and Item4 amounts per month.
            estilos[fila] = Estilos.GASTOS_FAMILIA;
            datos[fila, columna] = Utiles.Utilidades.Traducir("tImportePorCarburante");
            columna++;

            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                // For example, 300 from Item2, 20 from Item3 and 0 from Item4 give 320.
                val = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                val = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                importe += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                val = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                importe += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importe, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            // The overall fuel amount uses the same three tables filtered by vehicle alone.
            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val7 = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            var importeTotal4 = val7 == DBNull.Value ? 0 : Convert.ToDecimal(val7);
            val7 = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            importeTotal4 += val7 == DBNull.Value ? 0 : Convert.ToDecimal(val7);
            val7 = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            importeTotal4 += val7 == DBNull.Value ? 0 : Convert.ToDecimal(val7);

            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotal4, 2, mostrarMoneda);
            fila++;
            columna = 0;

            estilos[fila] = Estilos.FACTURACION_TIPO;
            // The diesel row reads Item2.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tGasoil");

            //Gasoil
            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importe, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val8 = repostajes.Item2.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            var importeTotal5 = val8 == DBNull.Value ? 0 : Convert.ToDecimal(val8);
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotal5, 2, mostrarMoneda);
            fila++;
            columna = 0;

            estilos[fila] = Estilos.FACTURACION_TIPO;
            // The urea row reads Item3.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tUrea");

            //Urea
            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importe, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val9 = repostajes.Item3.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            var importeTotal6 = val9 == DBNull.Value ? 0 : Convert.ToDecimal(val9);
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotal6, 2, mostrarMoneda);
            fila++;
            columna = 0;

            estilos[fila] = Estilos.FACTURACION_TIPO;
            // The petrol row reads Item4.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tGasolina");

            //Gasolina
            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importe, 2, mostrarMoneda);

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = $"COD_VEHICULO = {codVehiculo}";
            var val10 = repostajes.Item4.Compute("SUM(TOTAL_IMPORTE)", condiciones);
            var importeTotal7 = val10 == DBNull.Value ? 0 : Convert.ToDecimal(val10);
            datos[fila, columna] = Utiles.Utilidades.ImporteToCurrency(importeTotal7, 2, mostrarMoneda);

            // Skips a row, leaving a blank separator before the litres section.
            fila += 2;
            columna = 0;
            #endregion

            #region CREANDO REPOSTAJES LITROS

            // Litres use the non-currency style and a thousands-separator number format, so
            // mostrarMoneda has no effect on them.
            estilos[fila] = Estilos.CONCEPTO_SIN_IMPORTE;
            datos[fila, columna] = Utiles.Utilidades.Traducir("tLitrosPorCarburante");
            columna++;

            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item2.Compute("SUM(TOTAL_LITROS)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                val = repostajes.Item3.Compute("SUM(TOTAL_LITROS)", condiciones);
                importe += val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                val = repostajes.Item4.Compute("SUM(TOTAL_LITROS)", condiciones);
                importe += val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                // Two spaces are appended to every litre cell.
                datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importe) + "  ";

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            // Total litres across the three fuel tables for this vehicle.
            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            var val11 = repostajes.Item2.Compute("SUM(TOTAL_LITROS)", condiciones);
            var importeTotal8 = val11 == DBNull.Value ? 0 : Convert.ToDecimal(val11);
            val11 = repostajes.Item3.Compute("SUM(TOTAL_LITROS)", condiciones);
            importeTotal8 += val11 == DBNull.Value ? 0 : Convert.ToDecimal(val11);
            val11 = repostajes.Item4.Compute("SUM(TOTAL_LITROS)", condiciones);
            importeTotal8 += val11 == DBNull.Value ? 0 : Convert.ToDecimal(val11);
            datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importeTotal8) + "  ";
            fila++;
            columna = 0;

            //GASOIL LITROS
            estilos[fila] = Estilos.FACTURACION_TIPO;
            // Diesel litres from Item2.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tGasoil");

            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item2.Compute("SUM(TOTAL_LITROS)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importe) + "  ";

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            var val12 = repostajes.Item2.Compute("SUM(TOTAL_LITROS)", condiciones);
            var importeTotal9 = val12 == DBNull.Value ? 0 : Convert.ToDecimal(val12);
            datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importeTotal9) + "  ";
            fila++;
            columna = 0;

            //UREA LITROS
            estilos[fila] = Estilos.FACTURACION_TIPO;
            // Urea litres from Item3.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tUrea");

            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item3.Compute("SUM(TOTAL_LITROS)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importe) + "  ";

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            var val13 = repostajes.Item3.Compute("SUM(TOTAL_LITROS)", condiciones);
            var importeTotal10 = val13 == DBNull.Value ? 0 : Convert.ToDecimal(val13);
            datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importeTotal10) + "  ";
            fila++;
            columna = 0;

            //GASOLINA LITROS
            estilos[fila] = Estilos.FACTURACION_TIPO;
            // Petrol litres from Item4.
            datos[fila, columna] = Utiles.Utilidades.Traducir("tGasolina");

            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                val = repostajes.Item4.Compute("SUM(TOTAL_LITROS)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importe) + "  ";

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            condiciones = string.Format("COD_VEHICULO = {0}", codVehiculo);
            var val14 = repostajes.Item4.Compute("SUM(TOTAL_LITROS)", condiciones);
            var importeTotal11 = val14 == DBNull.Value ? 0 : Convert.ToDecimal(val14);
            datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillaresConDecimales(importeTotal11) + "  ";

            fila++;
            columna = 0;

            #endregion

            #region KILOMETROS RECORRIDOS

            // Together with the increment just above, this leaves one blank row before the
            // kilometres row.
            fila++;
            columna = 0;

            // Kilometres row, styled as a non-money row.
            estilos[fila] = Estilos.CONCEPTO_SIN_IMPORTE;
            datos[fila, columna] = Utiles.Utilidades.Traducir("tKilometrosRecorridos");

            columna++;
            fechaTemp = TxtFechaIni.DateTime;
            while (fechaTemp.Year <= TxtFechaFin.DateTime.Year)
            {
                if (fechaTemp.Year == TxtFechaFin.DateTime.Year && fechaTemp.Month > TxtFechaFin.DateTime.Month)
                    break;
                var año = fechaTemp.Year;
                var mes = fechaTemp.Month;

                //Creamos la fecha
                var fechaIngresos = string.Format("{0}-{1}", año, mes);

                //Sacamos los ingresos
                condiciones = $"MES='{fechaIngresos}' AND COD_VEHICULO = {codVehiculo}";
                // Kilometres come from Item1, the only place this method reads it.
                val = repostajes.Item1.Compute("SUM(TOTAL_KMS_RECORRIDOS)", condiciones);
                var importe = val == DBNull.Value ? 0 : Convert.ToDecimal(val);

                // Formatted with the thousands-separator helper that has no decimals in its name,
                // and with two trailing spaces like the litre cells.
                datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillares(importe) + "  ";

                columna++;

                fechaTemp = fechaTemp.AddMonths(1);
            }

            var condicion1 = string.Format("COD_VEHICULO = {0}", codVehiculo);
            var val15 = repostajes.Item1.Compute("SUM(TOTAL_KMS_RECORRIDOS)", condicion1);
            var importeTotal12 = val15 == DBNull.Value ? 0 : Convert.ToDecimal(val15);
            datos[fila, columna] = Utiles.Utilidades.NumeroSeparadorDeMillares(importeTotal12) + "  ";
            // Skips past the kilometres row and one more row. Nothing is written after this.
            fila += 2;
            columna = 0;

            #endregion

            #region PONER LOS DATOS EN EL EXCEL

            //Creamos el libro 
            spreadsheetIngresosVSGastos.Document.Worksheets.Add();
            // Removes the previous sheet after the new one exists, so the report always lands on a
            // clean first sheet.
            spreadsheetIngresosVSGastos.Document.Worksheets.RemoveAt(0);
            // Copies the matrix to cell A1 of the fresh sheet.
            spreadsheetIngresosVSGastos.Document.Worksheets[0].Import(datos, 0, 0);

            // Passes 500 rows and the month-based column count.
            AplicarEstilos(datos.GetLength(0), totalColumnas, estilos);

            // Closes the waiting form opened at the start of this method.
            Utiles.Utilidades.CerrarWaitingForm();

            #endregion
        }

        /// <summary>
        /// Formats the first sheet after an import. It sets sheet-wide defaults, then walks every
        /// row index below rows and applies the block for the row's Estilos value, if any. Finally
        /// it draws a left border near the right edge of the used range, autofits the columns and
        /// freezes the header rows. Column indexes are zero-based, so columnas - 1 is the total
        /// column.
        /// </summary>
        private void AplicarEstilos(int rows, int columnas, Dictionary<int, Estilos> estilos)
        {
            // Hidden during formatting and shown again just before the freeze at the end.
            spreadsheetIngresosVSGastos.Visible = false;

            var sheet = spreadsheetIngresosVSGastos.Document.Worksheets[0];

            //Añadimos pixeles a la altura de la fila
            sheet.DefaultRowHeight = sheet.DefaultRowHeight + 5;

            //Quitamos las cabeceras y activamos las líneas
            sheet.ActiveView.ShowHeadings = false;
            // Row and column headings are hidden while gridlines stay on.
            sheet.ActiveView.ShowGridlines = true;

            //Aplicamos fuente por defecto
            sheet.Cells.Font.Size = 9;
            // Sets sheet-wide defaults first, so the per-row settings below override them only
            // where needed.
            sheet.Cells.Font.Name = "Tahoma";

            //Desactivamos opciones en el spreadsheet
            spreadsheetIngresosVSGastos.ReadOnly = true;
            // Makes the view read-only, shows the horizontal scrollbar only when needed, and
            // always hides the vertical one.
            spreadsheetIngresosVSGastos.Options.HorizontalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Auto;
            spreadsheetIngresosVSGastos.Options.VerticalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Hidden;

            //Estilos por defecto
            sheet.Cells.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

            // A thin line separating the label column from the figures.
            sheet.Columns[0].Borders.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

            //Ahora los datos
            for (var i = 0; i < rows; i++)
            {
                // The branches are exclusive, and a row with no dictionary entry matches none of
                // them.
                if (estilos.ContainsKey(i) && estilos[i] == Estilos.CABECERA)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    // Text format on the header cells keeps years and codes such as "12 - ABC" as
                    // text.
                    sheet.Range.FromLTRB(0, i, columnas, i).NumberFormat = "@";
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.TOTAL_INGRESOS)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.White;
                    sheet.Rows[i].FillColor = Color.FromArgb(0x6a, 0xa8, 0x4f);
                    sheet.Rows[i].Borders.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    // Labels stay left-aligned and every amount cell from column 1 onward is
                    // right-aligned. The other row styles repeat this pattern.
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.PERDIDAS_GANANCIAS)
                {
                    sheet.Rows[i].Font.Color = Color.White;
                    sheet.Rows[i].FillColor = Color.FromArgb(0x75, 0x71, 0x71);

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    // Overrides the grey fill of the total cell only, using the colour chosen in
                    // CargarDatosVehiculo.
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).FillColor = colorBeneficioOPerdida;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.FACTURACION_TITULO)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.INCREMENTO)
                {
                    sheet.Rows[i].Font.Bold = false;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].FillColor = Color.Black;

                    sheet.Range.FromLTRB(0, i, 0, i).FillColor = Color.White;
                    sheet.Range.FromLTRB(0, i, 0, i).Borders.SetAllBorders(Color.FromArgb(0xd2, 0xd2, 0xd2), DevExpress.Spreadsheet.BorderLineStyle.Thin);
                    sheet.Range.FromLTRB(0, i, 0, i).Borders.RightBorder.Color = Color.Black;

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Bold = true;
                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Color = Color.White;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.FACTURACION_TIPO)
                {
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    // Only the total column gets the light fill and the grey bottom border; month
                    // and vehicle cells stay plain.
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).FillColor = Color.LemonChiffon;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.Color = Color.FromArgb(0xd2, 0xd2, 0xd2);
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.TOTAL_GASTOS)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.White;
                    // Dark red fill that marks the total expenses row.
                    sheet.Rows[i].FillColor = Color.FromArgb(0xCC, 0, 0);

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.GASTOS_FAMILIA)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].FillColor = Color.FromArgb(0xD8, 0xD8, 0xD8);

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    // Removes bold from the amounts after bolding the whole row, then bolds the
                    // total cell again. Only the label and the total stay bold.
                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Bold = false;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Font.Bold = true;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.GASTOS_CONCEPTO)
                {
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    // Formats concept rows the same way as detail rows, highlighting only the
                    // total cell.
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).FillColor = Color.LemonChiffon;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.Color = Color.FromArgb(0xd2, 0xd2, 0xd2);
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.CONCEPTO_SIN_IMPORTE)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].FillColor = Color.FromArgb(0xb2, 0xd8, 0xd8);

                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    // Same bold pattern as family rows, on a blue-grey fill.
                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Bold = false;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Font.Bold = true;
                }
            }
            // The used range depends on what the import and the formatting above touched.
            var usedRange = sheet.GetUsedRange();
            // Draws a thin left border down the column just left of the used range's last column,
            // over every used row.
            sheet.Range.FromLTRB(usedRange.RightColumnIndex - 1, usedRange.TopRowIndex, usedRange.RightColumnIndex - 1, usedRange.BottomRowIndex).Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;

            // Sizes columns 0 through columnas to their content.
            sheet.Columns.AutoFit(0, columnas);

            // Shown again once all formatting is done.
            spreadsheetIngresosVSGastos.Visible = true;

            // Freezes more header rows in the monthly layout, which has a year row and a month
            // row, than in the per-vehicle layout, which has one header row.
            sheet.FreezeRows(TxtCodVehiculo.Text.Length > 0 ? 1 : 0);
        }

        /// <summary>
        /// F3 opens the vehicle search, which fills the code and description boxes, and then
        /// rebuilds the report for the chosen vehicle.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);

                CargarDatos();
            }
        }

        /// <summary>
        /// When focus leaves the code box, the typed code is checked against the vehicle table. A
        /// found code fills the description with the plate. A missing code shows an error, clears
        /// both boxes and returns focus. An empty box clears the description. The report is rebuilt
        /// in every case, so clearing or rejecting a code switches back to the per-vehicle layout.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            var txtCodVehiculo = (TextEdit)sender;

            if (txtCodVehiculo.Text != "")
            {
                // The text is parsed as an integer before the lookup.
                var codVehiculo = Convert.ToInt32(txtCodVehiculo.Text);

                var cCarht = new Capa_Negocio.ConsultaVehiculo();
                if (cCarht.Existe(codVehiculo))
                {
                    var carht = cCarht.CargarFicha(codVehiculo);

                    // The description box shows the plate, the same value used in the per-vehicle
                    // headers.
                    TxtDesVehiculo.Text = carht.MATRICULA;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                    // Clearing the code here means the CargarDatos call below builds the
                    // per-vehicle layout.
                    txtCodVehiculo.Text = "";
                    TxtDesVehiculo.Text = "";
                    txtCodVehiculo.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = "";

            // Runs on every exit from the box, including when the code has not changed.
            CargarDatos();
        }

        /// <summary>
        /// Same action as F3 in the code box: pick a vehicle, then rebuild the report.
        /// </summary>
        private void BtBuscar_Vehiculo_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);

            CargarDatos();
        }

        /// <summary>
        /// Rebuilds after each code change, raised after the delay set on the editor, so a partly
        /// typed code can trigger a monthly build.
        /// </summary>
        private void TxtCodVehiculo_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Applies only when the form is shown modally. It sizes the form to 90% of the working
        /// area's width and 95% of its height, then centres it. For example, a 1920 by 1040 working
        /// area gives a 1728 by 988 form. The Location assignment is followed by CenterToScreen,
        /// which sets the final position.
        /// </summary>
        private void Frm_Vehiculo_IngresosVSGastos_Load(object sender, EventArgs e)
        {
            if (this.Modal)
            {
                var pantalla = Screen.FromPoint(this.Location);
                this.Size = new Size((int)(pantalla.WorkingArea.Width * 0.9), (int)(pantalla.WorkingArea.Height * 0.95));
                this.Location = new Point((pantalla.WorkingArea.Width - this.Width) / 2, (pantalla.WorkingArea.Height - this.Height) / 2);
                this.CenterToScreen();
            }
        }

        /// <summary>
        /// Export runs in three steps. First it rebuilds the sheet with currency symbols turned
        /// off. Then it hands the spreadsheet control to the export dialog and waits for it to
        /// close. Finally it restores the symbols and rebuilds again for on-screen viewing. Each
        /// export therefore runs two full report builds.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            mostrarMoneda = false;

            // This rebuild must come before the dialog opens, so the dialog works on symbol-free
            // amounts.
            CargarDatos();

            var frmExportarFichero = new Comunes.Frm_Exportar(spreadsheetIngresosVSGastos);
            // ShowDialog blocks until the dialog closes, so the flag stays off for the whole
            // export.
            frmExportarFichero.ShowDialog();

            // Turns currency display back on before the final rebuild.
            mostrarMoneda = true;

            // Redraws the report with currency symbols for on-screen use.
            CargarDatos();
        }
    }
}
