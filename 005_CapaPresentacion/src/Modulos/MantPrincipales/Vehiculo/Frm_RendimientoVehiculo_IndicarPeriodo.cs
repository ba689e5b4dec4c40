/*
 * Asks for the start and end dates of the vehicle performance report and records which button
 * closed the dialog. The caller shows it modally, then reads TipoAccion along with TxtFechaIni and
 * TxtFechaFin. Each button only sets TipoAccion and closes the dialog, so checking the dates and
 * building the report are left to the caller.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// Periodo del informe de rendimiento de vehículos y acción elegida ("IMPRIMIR" o "EXPORTAR";
    /// vacía si se cierra sin elegir). Grid queda oculto: el listado lo llena para exportarlo.
    /// </summary>
    public class Frm_RendimientoVehiculo_IndicarPeriodo : XtraForm
    {
        /// <summary>
        /// Stays empty when the window is closed from its title bar, so callers must treat an empty
        /// value as a cancel.
        /// </summary>
        public string TipoAccion = string.Empty;

        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        public DateEdit TxtFechaIni;
        public DateEdit TxtFechaFin;
        private SimpleButton BtImprimir;
        private SimpleButton BtExportar;
        public GridControl Grid;
        private GridView gvGrid;

        public Frm_RendimientoVehiculo_IndicarPeriodo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.BtImprimir = new SimpleButton();
            this.BtExportar = new SimpleButton();
            this.Grid = new GridControl();
            this.gvGrid = new GridView();
            this.SuspendLayout();
            this.LblFechaIni.Location = new System.Drawing.Point(12, 15);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(110, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(110, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(12, 41);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(110, 38);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(110, 20);
            this.BtImprimir.Location = new System.Drawing.Point(12, 72);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(100, 26);
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "Imprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            this.BtExportar.Location = new System.Drawing.Point(120, 72);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(100, 26);
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "Exportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            this.Grid.MainView = this.gvGrid;
            this.Grid.Name = "Grid";
            this.Grid.Visible = false;
            this.ClientSize = new System.Drawing.Size(235, 110);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_RendimientoVehiculo_IndicarPeriodo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tRendimientoVehiculos";
            this.Text = "Rendimiento de vehículos";
            this.ResumeLayout(false);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            TipoAccion = "IMPRIMIR";
            this.Close();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            TipoAccion = "EXPORTAR";
            this.Close();
        }
    }
}
