/*
 * Shows the workload for a single date as a grid of services and two bar charts that count
 * services per vehicle type and per service type. The grid rows come from two queries merged into
 * one table. The constructor stores the date in a hidden editor and defines the grid columns. The
 * Load handler then reads that date, fills the grid and builds both charts. The grid's image
 * column is drawn on demand from each row's ID through the unbound-data handler, so every row must
 * keep its ID value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_CargaTrabajo_TipoVehiculo :XtraForm
    {
        /// <summary>
        /// Hidden editor that only carries the date passed to the constructor; Load and both chart
        /// queries use it as both the start and the end of the range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraCharts.ChartControl ChartTipoVehiculo;
        private DevExpress.XtraCharts.ChartControl ChartTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private System.ComponentModel.IContainer components = null;

        public Frm_CargaTrabajo_TipoVehiculo(DateTime Fecha)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            TxtFecha.DateTime = Fecha;
            this.Text = this.Text + " - " + Utilidades.FechaToString(Fecha);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.BloquearTxt(TxtFecha);

            // The ID column is hidden but must stay bound, because both the image column and
            // COD_SERVICIO are derived from it.
            Utilidades.AnadirColumna(gvServicios, "ID", "", 0, 0, false);
            // Unbound column whose cells are supplied by gvServicios_CustomUnboundColumnData,
            // which is subscribed at the end of the constructor.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", "", 10, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), 20, 80);

            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 40, 40);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 60, 60);

            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 70, 120);
            Utilidades.AnadirColumna(gvServicios, "DESC_ST", Utilidades.Traducir("tTipoServicio"), 80, 100);

            Utilidades.AnadirColumna(gvServicios, "DESC_VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), 90, 100);

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;            
        }

        /// <summary>
        /// Picks each row's image from the row's ID, using the list-source index so the lookup
        /// stays correct under sorting and filtering. An ID starting with "DISCRE" gets image 1 of
        /// ImgListTotal, and any other ID gets image 12.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                string ID = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ID"));
                                
                if (ID.StartsWith("DISCRE"))
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else
                {
                    e.Value = ImgListTotal.Images[12];
                }
            }
        }        
        
        private void Frm_CargaTrabajo_TipoVehiculo_Load(object sender, EventArgs e)
        {
            // With no date set there is nothing to query, so the grid and charts stay empty.
            if (TxtFecha.Text.Length == 0) return;

            CargaTrabajo Metodos = new CargaTrabajo();
            DataTable dt = Metodos.ConsultaInformacionCargaTrabajoDiscrecional(TxtFecha.DateTime, TxtFecha.DateTime, 0);
            DataTable dtPres = Metodos.ConsultaPresupuestosEnviados(TxtFecha.DateTime, TxtFecha.DateTime, 0);

            // Clone copies only dt's schema, and then the rows of both tables are merged in; Merge
            // adds any columns of dtPres that dt lacks.
            DataTable dt3 = dt.Clone();
            dt3.Merge(dt);
            dt3.Merge(dtPres);

            // COD_SERVICIO is taken from the segment after the first '-' in ID, so an ID "X-42"
            // gives 42.
            dt3.Columns.Add("COD_SERVICIO", typeof(int));

            foreach (DataRow item in dt3.Rows)
            {
                string[] tmp = Convert.ToString(item["ID"]).Split('-');
                item["COD_SERVICIO"] = tmp[1];
            }

            GridServicios.DataSource = dt3;                        
            // Wrapping the sort change in BeginSort/EndSort applies it once, and finally makes
            // EndSort run even if the column lookup throws.
            gvServicios.BeginSort();
            try
            {
                gvServicios.ClearSorting();
                gvServicios.Columns["DESC_VEHICULO_TIPO"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gvServicios.EndSort();
            }

            CargarGraficoTipoVehiculo();
            CargarGraficoTipoServicio();
        }
        
        /// <summary>
        /// Adds one horizontal bar series of NUM_SERVICIOS per DESC_VEHICULO_TIPO for the form's
        /// date, with the diagram rotated. Any exception is swallowed and leaves the chart without
        /// a series.
        /// </summary>
        private void CargarGraficoTipoVehiculo()
        {
            try
            {
                CargaTrabajo Metodos = new CargaTrabajo();
                DataTable dt = Metodos.ConsultaGraficoOcupacionVehiculoTipo(TxtFecha.DateTime, TxtFecha.DateTime);

                Series series1 = new Series(Utilidades.Traducir("tTipoVehiculo"), ViewType.Bar);
                series1.DataSource = dt;
                series1.ArgumentScaleType = ScaleType.Qualitative;
                series1.ArgumentDataMember = "DESC_VEHICULO_TIPO";
                series1.ValueScaleType = ScaleType.Numerical;
                series1.ValueDataMembers.AddRange(new string[] { "NUM_SERVICIOS" });

                // The cast holds because the series was created with ViewType.Bar.
                BarSeriesView myView = (BarSeriesView)series1.View;
                myView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                myView.Color = System.Drawing.Color.FromArgb(125, 186, 0);

                ChartTipoVehiculo.Series.Add(series1);

                ((XYDiagram)ChartTipoVehiculo.Diagram).Rotated = true;
                ChartTipoVehiculo.Legend.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Follows the same pattern as the vehicle chart, but groups by DESC_SERVICIO_TIPO with a
        /// different colour and keeps vertical bars, since its diagram is not rotated.
        /// </summary>
        private void CargarGraficoTipoServicio()
        {
            try
            {
                CargaTrabajo Metodos = new CargaTrabajo();

                DataTable dt = Metodos.ConsultaGraficoOcupacionServicioTipo(TxtFecha.DateTime, TxtFecha.DateTime);

                Series series1 = new Series(Utilidades.Traducir("tTipoVehiculo"), ViewType.Bar);
                series1.DataSource = dt;
                series1.ArgumentScaleType = ScaleType.Qualitative;
                series1.ArgumentDataMember = "DESC_SERVICIO_TIPO";
                series1.ValueScaleType = ScaleType.Numerical;
                series1.ValueDataMembers.AddRange(new string[] { "NUM_SERVICIOS" });

                BarSeriesView myView = (BarSeriesView)series1.View;
                myView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                myView.Color = System.Drawing.Color.FromArgb(3, 169, 244);

                ChartTipoServicio.Series.Add(series1);
                ChartTipoServicio.Legend.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns ImgListTotal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also hooks the Load handler that fills the form and loads
        /// ImgListTotal, whose indices 1 and 12 the image column relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CargaTrabajo_TipoVehiculo));
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChartTipoVehiculo = new DevExpress.XtraCharts.ChartControl();
            this.ChartTipoServicio = new DevExpress.XtraCharts.ChartControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(1085, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFecha.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            this.TxtFecha.Visible = false;
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(12, 246);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1129, 403);
            this.GridServicios.TabIndex = 93;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // ChartTipoVehiculo
            // 
            this.ChartTipoVehiculo.Location = new System.Drawing.Point(12, 20);
            this.ChartTipoVehiculo.Name = "ChartTipoVehiculo";
            this.ChartTipoVehiculo.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.ChartTipoVehiculo.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.ChartTipoVehiculo.Size = new System.Drawing.Size(557, 220);
            this.ChartTipoVehiculo.TabIndex = 95;
            // 
            // ChartTipoServicio
            // 
            this.ChartTipoServicio.Location = new System.Drawing.Point(583, 20);
            this.ChartTipoServicio.Name = "ChartTipoServicio";
            this.ChartTipoServicio.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.ChartTipoServicio.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.ChartTipoServicio.Size = new System.Drawing.Size(557, 220);
            this.ChartTipoServicio.TabIndex = 96;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(38, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 98;
            this.labelControl4.Tag = "tServicios";
            this.labelControl4.Text = "tTipoVehiculo";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(596, 5);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(61, 13);
            this.labelControl22.TabIndex = 103;
            this.labelControl22.Tag = "tTipoServicio";
            this.labelControl22.Text = "tTipoServicio";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "delete.png");
            this.ImgListTotal.Images.SetKeyName(10, "eye.png");
            this.ImgListTotal.Images.SetKeyName(11, "map_location.png");
            this.ImgListTotal.Images.SetKeyName(12, "portfolio_folder.png");
            // 
            // Frm_CargaTrabajo_TipoVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 661);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ChartTipoServicio);
            this.Controls.Add(this.ChartTipoVehiculo);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.TxtFecha);
            this.Name = "Frm_CargaTrabajo_TipoVehiculo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCargaTrabajo";
            this.Text = "tCargaTrabajo";
            this.Load += new System.EventHandler(this.Frm_CargaTrabajo_TipoVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
