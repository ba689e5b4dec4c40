/*
 * Lets the user pick a period and, on Consultar, lists travellers per INE code for the active
 * invoice series and company. The result is bound straight to a two-column grid whose columns are
 * built in the constructor. Nothing is loaded until the button is pressed, and each press replaces
 * the previous result.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    /// <summary>
    /// INE report: travellers (seats) per INE code of the active series and company's invoices
    /// whose services left within the period.
    /// </summary>
    public class Frm_InformeINE : XtraForm
    {
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private SimpleButton BtConsultar;
        private GridControl GridDatos;
        private GridView gvDatos;

        public Frm_InformeINE()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // Columns bind by field name, so COD_INE and NUM_PLAZAS must match the column names of
            // the table that NumViajerosEstadisticasINE returns.
            Utilidades.AnadirColumna(gvDatos, "COD_INE", Utilidades.Traducir("tCodigo"), 0, 80);
            Utilidades.AnadirColumna(gvDatos, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), 1, 80);
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.BtConsultar = new SimpleButton();
            this.GridDatos = new GridControl();
            this.gvDatos = new GridView();
            this.SuspendLayout();
            this.LblFechaIni.Location = new System.Drawing.Point(12, 15);
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(100, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(110, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(230, 15);
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(310, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(110, 20);
            this.BtConsultar.Location = new System.Drawing.Point(440, 10);
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(100, 24);
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "Consultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            this.GridDatos.MainView = this.gvDatos;
            this.GridDatos.Location = new System.Drawing.Point(12, 45);
            this.GridDatos.Size = new System.Drawing.Size(528, 300);
            this.GridDatos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridDatos.Name = "GridDatos";
            this.gvDatos.GridControl = this.GridDatos;
            this.ClientSize = new System.Drawing.Size(552, 357);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtConsultar);
            this.Controls.Add(this.GridDatos);
            this.Name = "Frm_InformeINE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tInformeINE";
            this.Text = "Informe INE";
            this.ResumeLayout(false);
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            // If either date is empty, nothing is queried and the grid keeps its previous result.
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0) return;
            GridDatos.DataSource = new Capa_Negocio.Estadisticas().NumViajerosEstadisticasINE(TxtFechaIni.DateTime, TxtFechaFin.DateTime, Globals.SerieFact_Activa, Globals.Empresa_Activa);
        }
    }
}
