/*
 * Lets the user pick a period and lists the washes in it. The dates start on the last seven days,
 * and each Buscar click reruns the query and replaces the grid's data.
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
    /// Lavados de todos los vehículos en un periodo: una fila por vehículo, fecha y conductor y una
    /// columna por tipo de lavado (ConsultaVehiculoLavado.ConsultaCompletaLavados).
    /// </summary>
    public class Frm_VehiculoLavado_Global : XtraForm
    {
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private SimpleButton BtBuscar;
        private GridControl GridLavados;
        private GridView gvLavados;

        public Frm_VehiculoLavado_Global()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // The default span starts seven days back, so on day 10 of a month the start is day 3
            // and the end is day 10.
            TxtFechaIni.DateTime = DateTime.Today.AddDays(-7);
            TxtFechaFin.DateTime = DateTime.Today;
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.BtBuscar = new SimpleButton();
            this.GridLavados = new GridControl();
            this.gvLavados = new GridView();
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
            this.BtBuscar.Location = new System.Drawing.Point(385, 9);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(90, 26);
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.GridLavados.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridLavados.Location = new System.Drawing.Point(12, 45);
            this.GridLavados.MainView = this.gvLavados;
            this.GridLavados.Name = "GridLavados";
            this.GridLavados.Size = new System.Drawing.Size(776, 443);
            this.gvLavados.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.GridLavados);
            this.Name = "Frm_VehiculoLavado_Global";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tLavados";
            this.Text = "Lavados";
            this.ResumeLayout(false);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // The view declares no columns, so the grid shows whatever columns the query returns.
            // The leading 0 is passed to the query as it stands.
            GridLavados.DataSource = new ConsultaVehiculoLavado().ConsultaCompletaLavados(0, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
        }
    }
}
