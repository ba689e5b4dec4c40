using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Comercial.Encuestas;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_MediasSatisfaccion_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read on Load, in CargarDatos, in Consultar and on every row focus, so the caller has to
        /// set it before the form is shown. It picks the columns, the query and the key used to
        /// filter surveys.
        /// </summary>
        public TIPO Tipo;
        /// <summary>
        /// Reused for every surveys query: it is cleared and refilled each time the focused row
        /// changes.
        /// </summary>
        Dictionary<string, object> Filtros = new Dictionary<string, object>();

        public enum TIPO { VEHICULO, CONDUCTOR, COLABORADOR, TODOS }

        public Frm_MediasSatisfaccion_Vehiculo()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The default period is the whole current calendar year, from 1 January through 31
            // December.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, 12, 31, 0, 0, 0);

            gvVehiculos.FocusedRowChanged += gvVehiculos_FocusedRowChanged;

            Utilidades.AnadirColumna(gvEncuestas, "COD_ENCUESTA_CLIENTE", Utilidades.Traducir("tCodigo"), 10, 85);
            Utilidades.AnadirColumna(gvEncuestas, "ENCUESTA_NOMBRE", Utilidades.Traducir("tEncuesta"), 20, 100);
            Utilidades.AnadirColumnaImagen(gvEncuestas, "IMG_NOTA", Utilidades.Traducir("tPuntuacion"), 25, 80);
            Utilidades.AnadirColumnaImporte(gvEncuestas, "NOTA", Utilidades.Traducir("tPuntuacion"), 30, 50);
            Utilidades.AnadirColumnaFecha(gvEncuestas, "FECHA", Utilidades.Traducir("tFecha"), 40, 85);
            Utilidades.AnadirColumna(gvEncuestas, "CLIENTE_NOMBRE", Utilidades.Traducir("tCliente"), 50, 10);
            Utilidades.AnadirColumnaFecha(gvEncuestas, "FECHA_SERVICIO", Utilidades.Traducir("tFechaServicio"), 60, 60);
            Utilidades.AnadirColumna(gvEncuestas, "SERVICIO_DESCRIPCION", Utilidades.Traducir("tServicio"), 70, 70);
            // IMG_NOTA has no field of its own in the data; its image comes from the handler
            // below.
            gvEncuestas.CustomUnboundColumnData += gvEncuestas_CustomUnboundColumnData;
            gvEncuestas.DoubleClick += gvEncuestas_DoubleClick;
        }

        private void gvEncuestas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the unbound score-image column is handled. Every other column keeps its normal
            // value.
            if (e.Column.Name == "colIMG_NOTA")
            {
                object value = gvEncuestas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTA");
                // A null or empty score leaves the cell without an image.
                if (value != null && Convert.ToString(value).Length > 0)
                {
                    decimal nota = Convert.ToDecimal(value);

                    // Scores map to images 1 to 5 in bands of two. For example, 5.5 is above 4 but
                    // not above 6, so it gets image 3; 9 gets image 5. Image 0 is never chosen
                    // here.
                    if (nota <= 2)
                        e.Value = ImgValoracionEncuestas.Images[1];
                    else if (nota <= 4)
                        e.Value = ImgValoracionEncuestas.Images[2];
                    else if (nota <= 6)
                        e.Value = ImgValoracionEncuestas.Images[3];
                    else if (nota <= 8)
                        e.Value = ImgValoracionEncuestas.Images[4];
                    else
                        e.Value = ImgValoracionEncuestas.Images[5];
                }
            }
        }

        private void Frm_MediasSatisfaccion_Vehiculo_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Rebuilds the averages grid for the current mode and then runs the query. The check-box
        /// handlers call it again, so every run has to start from a clean set of columns and
        /// summaries.
        /// </summary>
        private void CargarDatos()
        {
            // The MEDIA summary is cleared before the columns are removed, so that rebuilding does
            // not stack a second Average summary on top of the old one.
            if (this.gvVehiculos.Columns["MEDIA"] != null && this.gvVehiculos.Columns["MEDIA"].Summary != null && this.gvVehiculos.Columns["MEDIA"].Summary.Count > 0)
                this.gvVehiculos.Columns["MEDIA"].Summary.Clear();

            this.gvVehiculos.Columns.Clear();

            if (this.Tipo == TIPO.VEHICULO || (this.Tipo == TIPO.TODOS && ChkVehiculos.Checked))
            {
                Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 50);               
                Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 100);
                Utilidades.AnadirColumnaImporte(gvVehiculos, "MEDIA", Utilidades.Traducir("tMedia"), 30, 85);
            }
            else if (this.Tipo == TIPO.CONDUCTOR || (this.Tipo == TIPO.TODOS && ChkConductores.Checked))
            {
                Utilidades.AnadirColumna(gvVehiculos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
                Utilidades.AnadirColumna(gvVehiculos, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 100);
                Utilidades.AnadirColumnaImporte(gvVehiculos, "MEDIA", Utilidades.Traducir("tMedia"), 30, 85);
            }
            else if (this.Tipo == TIPO.COLABORADOR || (this.Tipo == TIPO.TODOS && ChkColaboradores.Checked))
            {
                // The hidden COD_VEHICULO column is the one the row-focus handler reads to filter
                // surveys in collaborator mode.
                Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", "", 0, 0, false, false);
                Utilidades.AnadirColumna(gvVehiculos, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 10, 50);
                Utilidades.AnadirColumna(gvVehiculos, "NOMBRE", Utilidades.Traducir("tColaborador"), 20, 100);
                Utilidades.AnadirColumnaImporte(gvVehiculos, "MEDIA", Utilidades.Traducir("tMedia"), 30, 85);
            }

            if (this.Tipo == TIPO.TODOS)
            {
                ChkVehiculos.Visible = true;
                ChkConductores.Visible = true;
                ChkColaboradores.Visible = true;
            }

            gvVehiculos.OptionsView.ShowFooter = true;
            // The footer shows the mean of the visible MEDIA values with two decimals. For
            // example, rows of 7 and 8 show the caption followed by 7.50.
            GridColumnSummaryItem itemMedia = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "MEDIA", Utilidades.Traducir("tMedia") + " {0:n2}");
            this.gvVehiculos.Columns["MEDIA"].Summary.Add(itemMedia);
            gvVehiculos.OptionsMenu.EnableFooterMenu = false;

            Consultar();
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        /// <summary>
        /// Shared by the initial load and the Consultar button.
        /// </summary>
        private void Consultar()
        {
            var mandatoryControls = new List<string> { TxtFechaIni.Name.ToString(), TxtFechaFin.Name.ToString() };
            // Nothing is queried unless both date editors have a value.
            if (!ValidarFormularios.ValidarForm(this, mandatoryControls.ToArray())) return;

            Utilidades.MostrarWaitingForm();
            // The grid is unbound before the query, so when the result is empty the previous
            // results are not left on screen.
            GridVehiculos.DataSource = null;

            if (this.Tipo == TIPO.VEHICULO)
            {
                ConsultarVehiculo();
            }
            else if (this.Tipo == TIPO.CONDUCTOR)
            {
                ConsultarConductor();
            }
            else if (this.Tipo == TIPO.COLABORADOR)
            {
                ConsultarColaborador();
            }
            else if (this.Tipo == TIPO.TODOS)
            {
                ConsultarTodos();
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// When rows come back, the same table is bound to the averages grid and to one bar series,
        /// with one bar per plate whose height is MEDIA.
        /// </summary>
        private void ConsultarVehiculo()
        {
            System.Data.DataTable dtMedias = new ConsultaEncuestaCliente().ObtenerMediasVehiculos(TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            // An empty result returns right away, so the chart is neither cleared nor rebuilt.
            if (dtMedias.Rows.Count == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            //Rellenar grid de medias
            GridVehiculos.DataSource = dtMedias;

            //Preparar el gráfico
            ChartMedias.Series.Clear();
            // Clearing the series first keeps one series at a time; the legend is hidden because
            // there is only one.
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = dtMedias;

            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "MATRICULA";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "MEDIA" });

            ChartMedias.Series.Add(serie);
            ChartMedias.Legend.Visible = false;
        }

        /// <summary>
        /// Works like ConsultarVehiculo, but labels the bars with the driver's NOMBRE.
        /// </summary>
        private void ConsultarConductor()
        {
            System.Data.DataTable dtMedias = new ConsultaEncuestaCliente().ObtenerMediasConductor(TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            if (dtMedias.Rows.Count == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            //Rellenar grid de medias
            GridVehiculos.DataSource = dtMedias;

            //Preparar el gráfico
            ChartMedias.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = dtMedias;

            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "NOMBRE";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "MEDIA" });

            ChartMedias.Series.Add(serie);
            ChartMedias.Legend.Visible = false;
        }

        /// <summary>
        /// Works like ConsultarConductor, using the collaborator averages query.
        /// </summary>
        private void ConsultarColaborador()
        {
            System.Data.DataTable dtMedias = new ConsultaEncuestaCliente().ObtenerMediasColaborador(TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            if (dtMedias.Rows.Count == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            //Rellenar grid de medias
            GridVehiculos.DataSource = dtMedias;

            //Preparar el gráfico
            ChartMedias.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = dtMedias;

            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "NOMBRE";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "MEDIA" });

            ChartMedias.Series.Add(serie);
            ChartMedias.Legend.Visible = false;
        }

        /// <summary>
        /// Sends the query to the loader for the first checked box, in the same order as
        /// CargarDatos, so the columns and the data agree. If no box is checked, nothing is loaded.
        /// </summary>
        private void ConsultarTodos()
        {
            if (ChkVehiculos.Checked)
                ConsultarVehiculo();
            else if (ChkConductores.Checked)
                ConsultarConductor();
            else if (ChkColaboradores.Checked)
                ConsultarColaborador();
        }

        /// <summary>
        /// Loads the surveys of the newly focused averages row into the lower grid.
        /// </summary>
        private void gvVehiculos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The auto-filter row holds no data, so focusing it triggers no query.
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            Utilidades.MostrarWaitingForm();

            // The dates are passed as the editors' display text, and only when they are not empty.
            Filtros.Clear();
            if (TxtFechaIni.Text.Length > 0)
                Filtros.Add("FECHA_INI", TxtFechaIni.Text);
            if (TxtFechaFin.Text.Length > 0)
                Filtros.Add("FECHA_FIN", TxtFechaFin.Text);

            // The key column is chosen with the same mode tests as CargarDatos, so the column it
            // reads exists in the grid.
            if (this.Tipo == TIPO.VEHICULO || (this.Tipo == TIPO.TODOS && ChkVehiculos.Checked))
            {
                int codVehiculo = Convert.ToInt32(gvVehiculos.GetRowCellValue(e.FocusedRowHandle, "COD_VEHICULO"));
                Filtros.Add("COD_VEHICULO", codVehiculo);
            }
            else if (this.Tipo == TIPO.CONDUCTOR || (this.Tipo == TIPO.TODOS && ChkConductores.Checked))
            {
                int codConductor = Convert.ToInt32(gvVehiculos.GetRowCellValue(e.FocusedRowHandle, "COD_CONDUCTOR"));
                Filtros.Add("COD_CONDUCTOR", codConductor);
            }
            else if (this.Tipo == TIPO.COLABORADOR || (this.Tipo == TIPO.TODOS && ChkColaboradores.Checked))
            {
                int codProveedor = Convert.ToInt32(gvVehiculos.GetRowCellValue(e.FocusedRowHandle, "COD_VEHICULO"));
                Filtros.Add("COD_VEHICULO", codProveedor);
            }

            // Surveys are sorted by FECHA in ascending order. A start of 0 and a count of
            // int.MaxValue ask for every matching row in a single page.
            System.Data.DataTable dtDatos = new ConsultaEncuestaCliente().ConsultaGrid(Filtros, "FECHA", "ASC", 0, int.MaxValue);
            GridEncuestas.DataSource = dtDatos;

            Utilidades.CerrarWaitingForm();
        }

        private void gvEncuestas_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when exactly one real data row is selected, so neither multiple selection
            // nor the auto-filter row opens a form.
            int[] rows = gvEncuestas.GetSelectedRows();
            if (rows.Length != 1)
                return;

            if (rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int codEncuestaCliente = Convert.ToInt32(gvEncuestas.GetRowCellValue(rows[0], "COD_ENCUESTA_CLIENTE"));

            // The detail form is modal, so this form waits until it closes.
            Frm_Encuesta_Resultado frm = new Frm_Encuesta_Resultado(codEncuestaCliente);
            frm.ShowDialog();
        }

        /// <summary>
        /// The three boxes act as one choice. Checking one clears the other two, and those handlers
        /// return early because their box is now unchecked, so only the box that was checked
        /// reloads.
        /// </summary>
        private void ChkVehiculos_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkVehiculos.Checked)
                return;

            ChkConductores.Checked = false;
            ChkColaboradores.Checked = false;

            CargarDatos();
        }

        private void ChkConductores_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkConductores.Checked)
                return;

            ChkVehiculos.Checked = false;
            ChkColaboradores.Checked = false;

            CargarDatos();
        }

        private void ChkColaboradores_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkColaboradores.Checked)
                return;

            ChkVehiculos.Checked = false;
            ChkConductores.Checked = false;

            CargarDatos();
        }

        /// <summary>
        /// Exports the averages grid, using the form's caption as the title.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            Frm_Exportar frm = new Frm_Exportar(GridVehiculos, this.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// The chart is disposed explicitly when the form closes.
        /// </summary>
        private void Frm_MediasSatisfaccion_Vehiculo_FormClosed(object sender, FormClosedEventArgs e)
        {
            ChartMedias.Dispose();
        }
    }
}
