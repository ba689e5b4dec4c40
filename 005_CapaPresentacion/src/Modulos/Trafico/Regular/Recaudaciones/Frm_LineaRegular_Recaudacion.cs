/*
 * Shows one month of collections per regular line in the upper grid, one column per day plus a
 * TOTAL computed here, and in the lower grid the daily figures per route for the line held in
 * CodLinea. The month and year combos set the period and TxtCodLinea sets an optional line filter.
 * CargarRecaudacion stores the period in FechaIni/FechaFin and CargarRutas reads it back, so each
 * reload runs CargarRecaudacion before CargarRutas. Opening a day cell in the lower grid looks up
 * the reiteration for that route and day, opens it, and then reloads both grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.WindowsAzure.Storage.Shared.Protocol;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Recaudaciones
{
    public partial class Frm_LineaRegular_Recaudacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// CodLinea is the line whose routes the lower grid shows; when it is 0, CargarRutas clears
        /// that grid. CodReiteracion is set from gvRutas.FocusedRowHandle when Tab leaves the lower
        /// grid, and is later passed to GridRutas_PosicionarRegistro.
        /// </summary>
        private int CodLinea, CodReiteracion;
        /// <summary>
        /// First and last day of the loaded month, written only by CargarRecaudacion;
        /// AbrirFichaRuta builds its date from FechaIni's year and month, and CargarRutas sends
        /// both to the query.
        /// </summary>
        private DateTime FechaIni, FechaFin;
        /// <summary>
        /// Code typed in TxtCodLinea, or 0 when the box is empty; several handlers copy it into
        /// CodLinea after a reload.
        /// </summary>
        private int FiltroCodLinea = 0;

        // CONSTRUCTOR

        public Frm_LineaRegular_Recaudacion()
        {
            Init();
        }

        //OPERACIONES

        private void Init()
        {
            // Must run first, because every later step reads or changes the designer's controls.
            InitializeComponent();

            // IDIOMA
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);
 
            // The day columns "1".."31" must exist before CargarRecaudacion and CargarRutas look
            // them up by name to show or hide them.
            InicializarGridRecaudaciones();
            InicializarGridRutas();

            // Aplicamos formato a los textbox

            Utilidades.AplicarMascaraEntero(TxtCodLinea);
            Utilidades.BloquearTxt(TxtDesLinea);

            // MinValue marks that no period has been loaded yet.
            FechaIni = DateTime.MinValue;
            FechaFin = DateTime.MinValue;
        }

        /// <summary>
        /// Builds the upper grid's columns: code, name, 31 day columns named "1".."31" and TOTAL.
        /// The day column names match the DataTable column names that CargarRecaudacion reads when
        /// it sums the total.
        /// </summary>
        private void InicializarGridRecaudaciones()
        {
            Utilidades.AnadirColumna(gvRecaudacion, "COD_SERV_RUTA_LINEA_REGULAR", Utilidades.Traducir("tCodigo"), 0, 42, true, true);
            Utilidades.AnadirColumna(gvRecaudacion, "DESCRIPCION", Utilidades.Traducir("tNombre"), 10, 205, true, true);

            Color colorFondo = Color.FromArgb(236, 236, 236);

            // i runs from 0 to 30, which gives the columns "1" to "31"; even values of i shade
            // days 1, 3, 5 and so on grey, so the days appear as alternating stripes.
            for (int i=0; i<31; ++i)
            {
                Utilidades.AnadirColumnaImporte(gvRecaudacion, Convert.ToString(i+1), Convert.ToString(i+1), i+20, 55, true);
                if (i % 2 == 0) gvRecaudacion.Columns[Convert.ToString(i + 1)].AppearanceCell.BackColor = colorFondo;
            }

            Utilidades.AnadirColumnaImporte(gvRecaudacion, "TOTAL", Utilidades.Traducir("tTotal"), 130, 50, true);
            // Pinning code and name to the left and TOTAL to the right keeps them in view while
            // the user scrolls across the day columns.
            gvRecaudacion.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvRecaudacion.Columns["COD_SERV_RUTA_LINEA_REGULAR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvRecaudacion.Columns["DESCRIPCION"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvRecaudacion.Columns["TOTAL"].AppearanceCell.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// Same day layout for the routes grid, with a departure time column added and no TOTAL.
        /// </summary>
        private void InicializarGridRutas()
        {
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 0, 42, true, true);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 10, 180);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tNombre"), 10, 205, true, true);

            Color colorFondo = Color.FromArgb(236, 236, 236);

            for (int i = 0; i < 31; ++i)
            {
                Utilidades.AnadirColumnaImporte(gvRutas, Convert.ToString(i + 1), Convert.ToString(i + 1), i + 20, 55, true);
                if (i % 2 == 0) gvRutas.Columns[Convert.ToString(i + 1)].AppearanceCell.BackColor = colorFondo;
            }
            gvRutas.Columns["COD_SERV_RUTA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvRutas.Columns["HORA_SALIDA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvRutas.Columns["DESCRIPCION"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            // Each cell's text colour is then picked from its background, so the grey stripes stay
            // readable.
            gvRutas.CustomDrawCell += new RowCellCustomDrawEventHandler(GvRutas_CustomDrawCell);
        }

        // CONTROLADORES DE EVENTOS

        private void Frm_LineaRegular_Recaudacion_Load(object sender, EventArgs e)
        {
            // The month combo is preselected with the current month before the first load.
            int mesactual = DateTime.Now.Month;
            Utilidades.CargarComboMeses(CmbMes, mesactual);
            Utilidades.CargarComboAnyosGenerico(CmbAno, 4, 1);

            // Load order matters: the first CargarRecaudacion sets the period and fills the upper
            // grid, the selected row then supplies CodLinea, and only then can CargarRutas load
            // routes.
            CargarRecaudacion();

            // OBTENEMOS EL CÓDIGO DE LA LINEA REGULAR
            if (gvRecaudacion.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvRecaudacion.GetSelectedRows();

                // Negative handles are not data rows (for example the auto filter row), so they
                // cannot supply a line code.
                if (selectedRowHandles[0] > -1)
                {
                    CodLinea = Convert.ToInt32(gvRecaudacion.GetRowCellValue(selectedRowHandles[0], "COD_SERV_RUTA_LINEA_REGULAR"));
                }
            }

            CargarRutas();

            // Subscribed only at the end of Load, so focus changes caused by the first data
            // binding do not trigger an extra route load.
            gvRecaudacion.FocusedRowChanged += new FocusedRowChangedEventHandler(GvRecaudacion_FocusedRowChanged);
        }

        /// <summary>
        /// Keeps the lower grid in step with the focused line. Every path ends with the waiting
        /// form closed, either directly here or inside CargarRutas.
        /// </summary>
        private void GvRecaudacion_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvRecaudacion.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvRecaudacion.GetSelectedRows();

                if (selectedRowHandles[0] > -1)
                {
                    CodLinea = Convert.ToInt32(gvRecaudacion.GetRowCellValue(selectedRowHandles[0], "COD_SERV_RUTA_LINEA_REGULAR"));
                }
                else
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }
                CargarRutas();
            }
            else
            {
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Reloads the upper grid for the chosen period and filter. All 31 day columns are made
        /// visible first, so that columns hidden for a shorter month come back.
        /// </summary>
        private void CargarRecaudacion()
        {
            // Visualizamos todas las columnas para poder calcular los días del mes
            for (int i = 0; i < 31; ++i)
            {
                gvRecaudacion.Columns[Convert.ToString(i + 1)].Visible = true;
            }

            // With empty combos there is no period, so the grid and FechaIni/FechaFin keep their
            // previous contents.
            if (CmbAno.Properties.Items.Count == 0 || CmbMes.Properties.Items.Count == 0) return;

            FiltroCodLinea = (TxtCodLinea.Text != string.Empty ? Convert.ToInt32(TxtCodLinea.Text) : 0);
            int año = Convert.ToInt32(CmbAno.EditValue);
            int mes = Convert.ToInt32(CmbMes.EditValue);
            FechaIni = new DateTime(año, mes, 1);
            FechaFin = new DateTime(año, mes, DateTime.DaysInMonth(año, mes));

            DataTable dtRecaudacion = new ConsultaServReiteracionRecaudacion().ConsultaRecaudacionMeses(FiltroCodLinea, FechaIni, FechaFin);

            // TOTAL is not returned by the query; it is added to the table and filled in below.
            dtRecaudacion.Columns.Add("TOTAL", typeof(decimal));

            // Ocultar columnas de días que no se utilizan de forma dinámica
            for (int i = 31; i > DateTime.DaysInMonth(año,mes); --i)
            {
                gvRecaudacion.Columns[Convert.ToString(i)].Visible = false;
            }

            foreach (DataRow row in dtRecaudacion.Rows)
            {
                decimal total = 0;

                for (int i = 0; i < DateTime.DaysInMonth(año, mes); ++i)
                {
                    // A DBNull day counts as 0, and only the days of this month are summed; for
                    // example 10, DBNull and 5 give a total of 15.
                    total += (row[Convert.ToString(i + 1)] == DBNull.Value ? 0 : Convert.ToDecimal(row[Convert.ToString(i + 1)]));
                }

                row["TOTAL"] = total;
            }

            // The table is bound only after every TOTAL has been filled, so the grid shows the
            // complete rows.
            GridRecaudacion.DataSource = dtRecaudacion;
            gvRecaudacion.Focus();

        }

        /// <summary>
        /// Loads the route-by-day grid for CodLinea, using the period from the last
        /// CargarRecaudacion. When CodLinea is 0, the grid gets an empty table instead.
        /// </summary>
        private void CargarRutas()
        {
            if (CodLinea == 0)
            {
                Utilidades.CerrarWaitingForm();
                GridRutas.DataSource=new DataTable();
                return;
            }

            // Visualizamos todas las columnas para poder calcular los días del mes
            for (int i = 0; i < 31; ++i)
            {
                gvRutas.Columns[Convert.ToString(i + 1)].Visible = true;
            }

            DataTable dtRutasRecaudacion = new ConsultaServReiteracionRecaudacion().ConsultaRecaudacionMesesReiteracion(CodLinea, FechaIni, FechaFin);

            GridRutas.DataSource = dtRutasRecaudacion;

            // The number of visible days is taken again from the combos, not from FechaIni.
            int año = Convert.ToInt32(CmbAno.EditValue);
            int mes = Convert.ToInt32(CmbMes.EditValue);
            for (int i = 31; i > DateTime.DaysInMonth(año, mes); --i)
            {
                gvRutas.Columns[Convert.ToString(i)].Visible = false;
            }

            Utilidades.CerrarWaitingForm();
        }

        private void GvRutas_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row holds the code; the focus then stays
        /// where it was.
        /// </summary>
        private void GridRecaudacion_PosicionarRegistro(int CodLinea)
        {
            int rowIndex = gvRecaudacion.LocateByValue("COD_SERV_RUTA_LINEA_REGULAR", CodLinea);

            if (rowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle) // Si se encuentra el código de la línea regular
            {
                gvRecaudacion.FocusedRowHandle = rowIndex; // Posiciona el cursor en el registro que contiene el código de la línea regular
                gvRecaudacion.Focus(); // Enfoca el GridView
            }
        }

        /// <summary>
        /// After the search form fills the code and description boxes, the upper grid is reloaded
        /// and the filtered line becomes CodLinea. An empty filter gives 0, which clears the lower
        /// grid.
        /// </summary>
        private void BtBuscarLinea_Click(object sender, EventArgs e)
        {
            // F3-Buscar Linea Regular
            Utilidades.FormBuscar(TxtCodLinea, TxtDesLinea, "SERV_RUTA_LINEA_REGULAR");
            CargarRecaudacion();
            CodLinea = FiltroCodLinea;
            CargarRutas();
        }

        /// <summary>
        /// CargarRutas runs on every key press, with whatever CodLinea holds at that moment; F3
        /// also opens the search form and reloads the upper grid first.
        /// </summary>
        private void TxtCodLinea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Buscar Linea Regular
                Utilidades.FormBuscar(TxtCodLinea, TxtDesLinea, "SERV_RUTA_LINEA_REGULAR");
                CargarRecaudacion();
            }
            CargarRutas();
        }

        /// <summary>
        /// Validates the typed code when focus leaves the box: a known code fills in its
        /// description, and an unknown one shows an alert and clears both boxes. Both grids are
        /// reloaded in every case.
        /// </summary>
        private void TxtCodLinea_Leave(object sender, EventArgs e)
        {
            TextEdit txt = ((TextEdit)sender);

            if (txt.Text != string.Empty)
            {
                int Codigo = Convert.ToInt32(txt.Text);
                ConsultaServRutaLineaRegular objLinea = new ConsultaServRutaLineaRegular();

                if (objLinea.Existe(Codigo))
                {
                    ServRutaLineaRegular lineaRegular = objLinea.CargarFicha(Codigo);
                    TxtDesLinea.Text = lineaRegular.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesLinea.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesLinea.Text = string.Empty;

            CargarRecaudacion();
            CodLinea = FiltroCodLinea;
            CargarRutas();
        }

        /// <summary>
        /// A change of period reloads both grids and keeps the current CodLinea.
        /// </summary>
        private void CmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarRecaudacion();
            CargarRutas();
        }

        private void CmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarRecaudacion();
            CargarRutas();
        }

        /// <summary>
        /// Prints the upper grid's data through a report, after asking the user for a header text;
        /// cancelling that dialog stops the print.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (CmbAno.Properties.Items.Count == 0 || CmbMes.Properties.Items.Count == 0) return;

            FiltroCodLinea = (TxtCodLinea.Text != string.Empty ? Convert.ToInt32(TxtCodLinea.Text) : 0);

            DataTable dt = new DataTable(); 

            // The printed table is a copy of the bound table, so the report never touches the
            // grid's own rows.
            if (GridRecaudacion.DataSource != null)
                dt = (GridRecaudacion.DataSource as DataTable).Copy();
            else
                return; // ¡El datasource es nulo! ¡No se puede imprimir!

            // Pedimos la cabecera.
            var f = new Frm_AnotacionesImpDatatables();
            f.ShowDialog();
            if (f.cancelado)
                return;

            string cabecera = f.texto;

            int año = Convert.ToInt32(CmbAno.EditValue);
            int mes = Convert.ToInt32(CmbMes.EditValue);
            // Comma-separated "field:label" pairs, with one pair per day of the month; a 30-day
            // month ends with ",30:30,TOTAL:tTotal".
            string columnas = "COD_SERV_RUTA_LINEA_REGULAR:tCodigo,DESCRIPCION:tDescripcion";

            for (int i = 0;i< DateTime.DaysInMonth(año, mes);i++)
            {
                columnas = columnas + "," + (i+1).ToString()+":" + (i + 1).ToString();
            }

            columnas += ",TOTAL:tTotal";

            // ImpresionDataTable returns the path that Frm_Report then opens.
            string ruta = new Impresion().ImpresionDataTable(dt, Utilidades.Traducir("tRecaudaciones"), columnas, "COD_SERV_RUTA_LINEA_REGULAR", "", "", cabecera);
            Utilidades.CerrarWaitingForm();
            Frm_Report f1 = new Frm_Report(ruta);
            f1.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            
            if (GridRecaudacion.DataSource != null)
                dt = (GridRecaudacion.DataSource as DataTable).Copy();
            else
                return; // ¡El datasource es nulo! ¡No se puede exportar!

            // Nothing is exported when no data is bound; otherwise the exporter receives the grid
            // control itself and the form's title.
            Frm_Exportar f1 = new Frm_Exportar(GridRecaudacion, this.Text);
            f1.ShowDialog();
        }

        /// <summary>
        /// Ignores clicks on an empty table, on more or fewer than one selected row, and on the
        /// auto filter row. CargarRutas runs with the CodLinea already held, and the clicked row's
        /// code is stored after it.
        /// </summary>
        private void GridRecaudacion_Click(object sender, EventArgs e)
        {
            DataTable dtRecaudacion = GridRecaudacion.DataSource as DataTable;

            if (dtRecaudacion.Rows.Count == 0)
                return;

            // OBTENEMOS EL CÓDIGO DE LA LINEA REGULAR
            int[] selectedRowHandles = gvRecaudacion.GetSelectedRows();

            if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            Utilidades.MostrarWaitingForm();

            CargarRutas();
            CodLinea=Convert.ToInt32(gvRecaudacion.GetRowCellValue(selectedRowHandles[0], "COD_SERV_RUTA_LINEA_REGULAR"));

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Tab moves to the lower grid: the routes are loaded for the selected line, and the grid
        /// then tries to focus the row matching CodReiteracion.
        /// </summary>
        private void GridRecaudacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                Utilidades.MostrarWaitingForm();
                if (gvRecaudacion.SelectedRowsCount == 1)
                {
                    int[] selectedRowHandles = gvRecaudacion.GetSelectedRows();

                    if (selectedRowHandles[0] > -1)
                    {
                        CargarRutas();
                        CodLinea = Convert.ToInt32(gvRecaudacion.GetRowCellValue(selectedRowHandles[0], "COD_SERV_RUTA_LINEA_REGULAR"));
                    }
                }

                GridRutas_PosicionarRegistro(CodReiteracion);

                GridRutas.Focus();

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Double click opens the reiteration for the chosen day cell and then reloads both grids.
        /// </summary>
        private void GridRutas_DoubleClick(object sender, EventArgs e)
        {
            // OBTENEMOS EL CÓDIGO DE LA LINEA REGULAR
            if (gvRecaudacion.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvRecaudacion.GetSelectedRows();

                if (selectedRowHandles[0] > -1)
                {
                    CodLinea = Convert.ToInt32(gvRecaudacion.GetRowCellValue(selectedRowHandles[0], "COD_SERV_RUTA_LINEA_REGULAR"));
                }
            }

            AbrirFichaRuta();
            // CodLinea is saved and restored around the reload, because focus changes during
            // rebinding can run GvRecaudacion_FocusedRowChanged and overwrite it.
            int actualLinea = CodLinea;
            CargarRecaudacion();
            CodLinea = actualLinea;
            CargarRutas();
            GridRecaudacion_PosicionarRegistro(CodLinea); // Posicionarse en la línea recién editada
        }

        /// <summary>
        /// Only the first selected cell is used, and only when it lies in a day column "1".."31";
        /// other columns end the method without any message.
        /// </summary>
        private void AbrirFichaRuta()
        {
            DataTable dt = GridRutas.DataSource as DataTable;

            GridCell[] selectedCells = gvRutas.GetSelectedCells();

            if (selectedCells.Length == 0) return;

            string Columna = selectedCells[0].Column.FieldName;
            int Dia = 0;

            // Comprobamos si la columna es un día de mes / columnas de días => 1,2,3,...,31
            for (int i = 0; i < 31; ++i)
            {
                if (Columna == Convert.ToString(i + 1))
                {
                    Dia = Convert.ToInt32(Columna);
                    break;
                }
            }

            if (Dia == 0) // No se ha seleccionado una celda de la columnas de los días del mes 
                return;

            // Buscamos la reiteración a la que se corresponde el día y la ruta seleccionada

            // OBTENEMOS EL CÓDIGO DE LA RUTA
            DataRow r = dt.Rows[selectedCells[0].RowHandle];

            int idRuta= Convert.ToInt32(r["COD_SERV_RUTA"]);

            // The date is built from the loaded month and the column's day; a cell in column "12"
            // gives the 12th day of the period.
            DateTime fecha = new DateTime(FechaIni.Year, FechaIni.Month, Dia);

            ServReiteracion reiteracion = new ConsultaServReiteracion().CargarFicha(idRuta, fecha);

            // A returned code of 0 means no reiteration was found for that route and date.
            if (reiteracion.COD_SERV_REITERACION == 0)//La reiteración no se ha encontrado
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayServReitera", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Frm_ReiteracionCierre f = new Frm_ReiteracionCierre(reiteracion.COD_SERV_REITERACION,4);
                f.ShowDialog();
                GridRecaudacion_PosicionarRegistro(CodLinea);
            }
        }

        /// <summary>
        /// Tab stores the focused row handle in CodReiteracion and returns to the upper grid; Enter
        /// opens the selected day cell.
        /// </summary>
        private void GridRutas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                CodReiteracion = gvRutas.FocusedRowHandle;
                GridRecaudacion.Focus();
            }
            if (e.KeyCode == Keys.Enter) {
                AbrirFichaRuta();
                GridRutas_PosicionarRegistro(CodReiteracion);
            }
        }

        /// <summary>
        /// Searches the COD_SERV_REITERACION column of the routes data; when no row matches, the
        /// focus is left unchanged.
        /// </summary>
        private void GridRutas_PosicionarRegistro(int Cod_ruta)
        {
            int rowIndex = gvRutas.LocateByValue("COD_SERV_REITERACION", Cod_ruta);

            if (rowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle) // Si se encuentra el código de la reiteración
            {
                gvRutas.FocusedRowHandle = rowIndex; // Posiciona el cursor en el registro que contiene el código de la reiteración
                gvRutas.Focus(); // Enfoca el GridView
            }
        }

        private void Frm_LineaRegular_Recaudacion_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown, after the form is visible, so the upper grid receives the
            // keyboard.
            GridRecaudacion.Focus();
        }
    }
}
