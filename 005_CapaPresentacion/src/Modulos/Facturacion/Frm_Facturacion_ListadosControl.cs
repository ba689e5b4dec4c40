/*
 * Keeps the caller's two period filters in readonly fields and queries the business layer whenever
 * the list must be shown: once on Load and again each time ChkNoFacturables changes. Each query
 * replaces the grid's DataSource with the whole result, so nothing is merged or cached between
 * loads.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Listado de control previo a facturar: discrecionales y otros conceptos de los periodos
    /// indicados (Facturacion.ListadoServiciosRevisionGlobal). ChkNoFacturables deja solo los no
    /// facturables; el listado se recarga al cambiarlo.
    /// </summary>
    public class Frm_Facturacion_ListadosControl : XtraForm
    {
        /// <summary>
        /// Each flag switches its own date range on. Both ranges are always passed through, even
        /// when their flag is off.
        /// </summary>
        private readonly bool Discres;
        private readonly DateTime DiscreFechaIni;
        private readonly DateTime DiscreFechaFin;
        private readonly bool Otros;
        private readonly DateTime OtrosFechaIni;
        private readonly DateTime OtrosFechaFin;

        /// <summary>
        /// Public, so a caller can preset it before showing the form; Load then uses its state for
        /// the first query.
        /// </summary>
        public CheckEdit ChkNoFacturables;
        private GridControl GridServicios;
        private GridView gvServicios;
        private SimpleButton BtCerrar;

        public Frm_Facturacion_ListadosControl(bool Discres, DateTime DiscreFechaIni, DateTime DiscreFechaFin, bool Otros, DateTime OtrosFechaIni, DateTime OtrosFechaFin)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Discres = Discres;
            this.DiscreFechaIni = DiscreFechaIni;
            this.DiscreFechaFin = DiscreFechaFin;
            this.Otros = Otros;
            this.OtrosFechaIni = OtrosFechaIni;
            this.OtrosFechaFin = OtrosFechaFin;
        }

        private void InitializeComponent()
        {
            this.ChkNoFacturables = new CheckEdit();
            this.GridServicios = new GridControl();
            this.gvServicios = new GridView();
            this.BtCerrar = new SimpleButton();
            this.SuspendLayout();
            this.ChkNoFacturables.Location = new System.Drawing.Point(12, 12);
            this.ChkNoFacturables.Name = "ChkNoFacturables";
            this.ChkNoFacturables.Properties.Caption = "No facturables";
            this.ChkNoFacturables.Size = new System.Drawing.Size(250, 20);
            this.ChkNoFacturables.Tag = "tNoFacturables";
            this.ChkNoFacturables.CheckedChanged += new System.EventHandler(this.ChkNoFacturables_CheckedChanged);
            this.GridServicios.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridServicios.Location = new System.Drawing.Point(12, 38);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(776, 418);
            this.gvServicios.OptionsBehavior.Editable = false;
            this.BtCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCerrar.Location = new System.Drawing.Point(698, 464);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(90, 26);
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "Cerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.ChkNoFacturables, this.GridServicios, this.BtCerrar });
            this.Name = "Frm_Facturacion_ListadosControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Frm_Facturacion_ListadosControl_Load);
            this.ResumeLayout(false);
        }

        private void CargarDatos()
        {
            GridServicios.DataSource = new Capa_Negocio.Facturacion().ListadoServiciosRevisionGlobal(Discres, DiscreFechaIni, DiscreFechaFin, Otros, OtrosFechaIni, OtrosFechaFin, ChkNoFacturables.Checked);
        }

        private void Frm_Facturacion_ListadosControl_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void ChkNoFacturables_CheckedChanged(object sender, EventArgs e)
        {
            // Without this guard, a change made before the handle exists, such as a preset by the
            // caller, would query once early and Load would then query again.
            if (IsHandleCreated) CargarDatos();
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
