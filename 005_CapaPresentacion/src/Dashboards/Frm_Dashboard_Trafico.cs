/*
 * Builds a traffic dashboard of six panels, two per row, filled with today's figures from
 * DashboardTrafico. The constructor sets up the columns of both grids. Once the form is first
 * shown, a BackgroundWorker runs the queries one after another. It binds the grids directly and
 * the charts through CargarGrafico, hiding each panel's loading label as it goes. On every resize
 * the panels are recomputed as fractions of the form size. The incidents grid picks an icon for
 * each row from its TABLA value.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer.Bars;
using Google.Cloud.Storage.V1;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Dashboards
{
    public partial class Frm_Dashboard_Trafico : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Dashboard_Trafico()
        {
            InitializeComponent();
            // bw_DoWork sets DataSource and Visible on these controls from the worker thread; with
            // this set to false, WinForms does not raise its cross-thread
            // InvalidOperationException for those calls.
            CheckForIllegalCrossThreadCalls = false;
            Utilidades.AplicarIdiomaFormulario(this);

            gvClientesHoy.Columns.Clear();
            Utilidades.AnadirColumna(gvClientesHoy, "NOMBRE", Utilidades.Traducir("tNombre"), 0, 15);
            Utilidades.AnadirColumna(gvClientesHoy, "NUM_SERVICIOS", Utilidades.Traducir("tNumServicios"), 1, 15);

            gvIncidencias.Columns.Clear();
            // ICONO has no value of its own; gvIncidencias_CustomUnboundColumnData supplies its
            // image by reading TABLA from the same source row.
            Utilidades.AnadirColumnaImagen(gvIncidencias, "ICONO", Utilidades.Traducir("tLiteralVacio"), 0, 10);
            Utilidades.AnadirColumna(gvIncidencias, "TABLA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 10);
            Utilidades.AnadirColumna(gvIncidencias, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 2, 10);
            gvIncidencias.CustomUnboundColumnData += gvIncidencias_CustomUnboundColumnData;
        }

        private void gvIncidencias_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the icon column is handled here; every other column keeps its bound value.
            if (e.Column.Name == "colICONO")
            {
                object tabla = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");

                // A row whose TABLA reads "VEHICULO" gets the first image, the steering wheel; any
                // other value gets the second, the employee icon.
                if (tabla.ToString() == "VEHICULO")
                {
                    e.Value = ImgIncidencias.Images[0];
                }
                else
                {
                    e.Value = ImgIncidencias.Images[1];
                }
            }
        }

        private void Frm_Dashboard_Trafico_Resize(object sender, EventArgs e)
        {
            #region Reajustamos Div (Calcular las posiciones relativas de los componentes)

            //Ancho Div
            int sep_ancho = Convert.ToInt32(this.Width * .005);//Margen entre Divs
            // Each panel takes 49% of the form width, and the right-hand panel starts sep_ancho
            // after its left neighbour. For example, Width 1200 gives sep_ancho 6 and widths of
            // 588, so Pnl2.X = 588 + 7 + 6 = 601.
            Pnl1.Width = Convert.ToInt32(this.Width * .49);
            Pnl2.Width = Convert.ToInt32(this.Width * .49);
            Pnl2.Location = new Point(Pnl1.Width + Pnl1.Location.X + sep_ancho, Pnl2.Location.Y);

            Pnl3.Width = Convert.ToInt32(this.Width * .49);
            Pnl4.Width = Convert.ToInt32(this.Width * .49);
            Pnl4.Location = new Point(Pnl3.Width + Pnl3.Location.X + sep_ancho, Pnl4.Location.Y);

            Pnl5.Width = Convert.ToInt32(this.Width * .49);
            Pnl6.Width = Convert.ToInt32(this.Width * .49);
            Pnl6.Location = new Point(Pnl5.Width + Pnl5.Location.X + sep_ancho, Pnl6.Location.Y);

            //Altura Div
            int sep_alto = Convert.ToInt32(this.Height * .005);//Margen entre Divs
            // Each panel is 33% of the form height. For example, Height 700 gives 231-high panels,
            // and sep_alto is 4, because Convert.ToInt32 rounds 3.5 to the even number.
            Pnl1.Height = Convert.ToInt32(this.Height * .33);
            Pnl2.Height = Convert.ToInt32(this.Height * .33);

            Pnl3.Height = Convert.ToInt32(this.Height * .33);
            // Rows stack from the top, so each Y uses the already updated height and location of
            // the row above. With the numbers above, row two starts at 231 + 7 + 4 = 242.
            Pnl3.Location = new Point(Pnl3.Location.X, Pnl1.Height + Pnl1.Location.Y + sep_alto);
            Pnl4.Height = Convert.ToInt32(this.Height * .33);
            Pnl4.Location = new Point(Pnl4.Location.X, Pnl2.Height + Pnl2.Location.Y + sep_alto);

            Pnl5.Height = Convert.ToInt32(this.Height * .33);
            Pnl5.Location = new Point(Pnl5.Location.X, Pnl3.Height + Pnl3.Location.Y + sep_alto);
            Pnl6.Height = Convert.ToInt32(this.Height * .33);
            Pnl6.Location = new Point(Pnl6.Location.X, Pnl4.Height + Pnl4.Location.Y + sep_alto);

            // The two pie charts each get half of Pnl2's width, using integer division; their
            // positions stay as the designer set them.
            ChartTipoDeCliente.Width = Convert.ToInt32(Pnl2.Width / 2);
            ChartTipoDeServicio.Width = Convert.ToInt32(Pnl2.Width / 2);

            #endregion Reajustamos Div (Calcular las posiciones relativas de los componentes)

        }

        private void Frm_Dashboard_Trafico_Load(object sender, EventArgs e)
        {
            
        }

        private void Frm_Dashboard_Trafico_Shown(object sender, EventArgs e)
        {
           
            // The worker starts from Shown, so the form is already on screen with its loading
            // images while the queries run.
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            bw.RunWorkerAsync();

            
        }

        // Fills the six panels with today's figures; each panel's loading image is hidden once
        // its data is in.
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // All queries run in sequence with the same date; if one throws, DoWork stops there
            // and the panels after it keep their loading label.
            DashboardTrafico dashboard = new DashboardTrafico();
            DateTime hoy = DateTime.Today;

            GridClientesHoy.DataSource = dashboard.ClientesDeHoy(hoy);
            LblCargandoClientesHoy.Visible = false;

            // The argument and value names must match columns in the DataTable that each
            // DashboardTrafico query returns.
            CargarGrafico(ChartNumServiciosSemana, ViewType.Bar, dashboard.NumeroServiciosSemanaActual(hoy), "FECHA_SALIDA", "VAL");
            LbCargandoServiciosSemana.Visible = false;

            CargarGrafico(ChartTipoDeCliente, ViewType.Pie, dashboard.QuesitoTipoDeCliente(hoy), "DESCRIPCION", "VAL");
            CargarGrafico(ChartTipoDeServicio, ViewType.Pie, dashboard.QuesitoTipoDeServicio(hoy), "DESCRIPCION", "VAL");
            LbCargandoQuesitos.Visible = false;

            CargarGrafico(ChartNumServiciosPorHora, ViewType.Bar, dashboard.NumeroServiciosPorHora(hoy), "PERIODO", "NUM_SERVICIOS");
            LbCargandoNumServiciosPorHora.Visible = false;

            GridIncidencias.DataSource = dashboard.IncidenciasVehiculoConductor(hoy);
            LbIncidencias.Visible = false;

            CargarGrafico(ChartTipoVehiculo, ViewType.Bar, dashboard.NumServiciosTipoVehiculo(hoy), "DESCRIPCION", "VAL");
            LbCargandoTipoVehiculo.Visible = false;
        }

        private void CargarGrafico(ChartControl grafico, ViewType tipo, System.Data.DataTable datos, string argumento, string valor)
        {
            // Clearing first means a repeat call replaces the chart's series instead of adding a
            // second one.
            grafico.Series.Clear();
            Series serie = new Series(string.Empty, tipo);
            serie.DataSource = datos;
            // An Auto argument scale lets a date column such as FECHA_SALIDA or a text column such
            // as DESCRIPCION set the axis type, while the single value column is read as numbers.
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = argumento;
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { valor });
            grafico.Series.Add(serie);
        }
    }
}
