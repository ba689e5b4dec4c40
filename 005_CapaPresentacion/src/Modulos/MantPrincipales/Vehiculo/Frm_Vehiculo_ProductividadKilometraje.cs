/*
 * Shows, for a date range and for each vehicle, the total, productive and empty kilometres and the
 * productive percentage, as returned by ConsultaVehiculo; the form only binds that table to a
 * read-only grid. The range defaults to the last month, and each search replaces the grid's data
 * source. A double click passes the chosen row's vehicle to a detail dialog.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// Kilómetros productivos y en vacío de cada vehículo en un periodo; el doble clic abre el
    /// detalle del vehículo.
    /// </summary>
    public class Frm_Vehiculo_ProductividadKilometraje : XtraForm
    {
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private CheckEdit ChkTodos;
        private SimpleButton BtBuscar;
        private GridControl GridProductividad;
        private GridView gvProductividad;

        public Frm_Vehiculo_ProductividadKilometraje()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // AddMonths keeps the day where it can: run on 15 March, the range starts on 15
            // February; run on 31 March, it starts on the last day of February.
            TxtFechaIni.DateTime = DateTime.Today.AddMonths(-1);
            TxtFechaFin.DateTime = DateTime.Today;
            Utilidades.AnadirColumna(gvProductividad, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumna(gvProductividad, "MATRICULA", Utilidades.Traducir("tMatricula"), 1, 80);
            Utilidades.AnadirColumnaEntero(gvProductividad, "KMS_TOTALES", Utilidades.Traducir("tKmsTotales"), 2, 80);
            Utilidades.AnadirColumnaEntero(gvProductividad, "KMS_PRODUCTIVOS", Utilidades.Traducir("tKmsProductivos"), 3, 80);
            Utilidades.AnadirColumnaEntero(gvProductividad, "KMS_VACIOS", Utilidades.Traducir("tKmsVacios"), 4, 80);
            Utilidades.AnadirColumnaImporte(gvProductividad, "POR_PRODUCTIVOS", Utilidades.Traducir("tPorcentaje"), 5, 80);
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.ChkTodos = new CheckEdit();
            this.BtBuscar = new SimpleButton();
            this.GridProductividad = new GridControl();
            this.gvProductividad = new GridView();
            this.SuspendLayout();
            this.LblFechaIni.Location = new System.Drawing.Point(12, 15);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(90, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(205, 15);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(270, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.ChkTodos.Location = new System.Drawing.Point(385, 12);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "Todos";
            this.ChkTodos.Size = new System.Drawing.Size(120, 20);
            this.ChkTodos.Tag = "tTodos";
            this.BtBuscar.Location = new System.Drawing.Point(515, 9);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(90, 26);
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.GridProductividad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridProductividad.Location = new System.Drawing.Point(12, 45);
            this.GridProductividad.MainView = this.gvProductividad;
            this.GridProductividad.Name = "GridProductividad";
            this.GridProductividad.Size = new System.Drawing.Size(776, 443);
            this.GridProductividad.DoubleClick += new System.EventHandler(this.GridProductividad_DoubleClick);
            this.gvProductividad.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.GridProductividad);
            this.Name = "Frm_Vehiculo_ProductividadKilometraje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tProductividadKilometraje";
            this.Text = "Productividad kilometraje";
            this.ResumeLayout(false);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            GridProductividad.DataSource = new ConsultaVehiculo().ConsultaProductividadKilometraje(TxtFechaIni.DateTime, TxtFechaFin.DateTime, ChkTodos.Checked);
        }

        private void GridProductividad_DoubleClick(object sender, EventArgs e)
        {
            int[] filas = gvProductividad.GetSelectedRows();
            // Needs exactly one real row; an empty selection, several rows or a negative handle
            // does nothing.
            if (filas.Length != 1 || filas[0] < 0) return;

            int codVehiculo = Convert.ToInt32(gvProductividad.GetRowCellValue(filas[0], "COD_VEHICULO"));
            string matricula = Convert.ToString(gvProductividad.GetRowCellValue(filas[0], "MATRICULA"));
            new Frm_Vehiculo_ProductividadKilometraje_Detalle(codVehiculo, matricula, TxtFechaIni.DateTime, TxtFechaFin.DateTime, ChkTodos.Checked).ShowDialog();
        }
    }
}
