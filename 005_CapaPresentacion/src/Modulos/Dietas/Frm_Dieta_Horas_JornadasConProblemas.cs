/*
 * Shows the caller's journeys table in a read-only grid, under a label with the driver's code and
 * the name read from the driver record; the only action is closing.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Dietas
{
    /// <summary>
    /// Aviso de las jornadas mal introducidas del conductor en el periodo
    /// (ConsultaConductorJornada.ConsultaJornadasMalIntroducidas). Solo informa.
    /// </summary>
    public class Frm_Dieta_Horas_JornadasConProblemas : XtraForm
    {
        private LabelControl LblConductor;
        private GridControl GridJornadas;
        private GridView gvJornadas;
        private SimpleButton BtAceptar;

        public Frm_Dieta_Horas_JornadasConProblemas(int CodConductor, DataTable dtJornadas)
        {
            // This has to run first, because the label and grid fields stay null until it creates
            // them.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The label is the translated tConductor word, a colon, the code and NOMBRE, so code
            // 12 gives "<word>: 12 <NOMBRE>"; the driver record is loaded again each time the form
            // is opened.
            LblConductor.Text = Utilidades.Traducir("tConductor") + ": " + CodConductor + " " + new ConsultaConductor().CargarFicha(CodConductor).NOMBRE;
            GridJornadas.DataSource = dtJornadas;
        }

        private void InitializeComponent()
        {
            this.LblConductor = new LabelControl();
            this.GridJornadas = new GridControl();
            this.gvJornadas = new GridView();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.LblConductor.Location = new System.Drawing.Point(12, 12);
            this.LblConductor.Name = "LblConductor";
            this.GridJornadas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridJornadas.Location = new System.Drawing.Point(12, 36);
            this.GridJornadas.MainView = this.gvJornadas;
            this.GridJornadas.Name = "GridJornadas";
            this.GridJornadas.Size = new System.Drawing.Size(576, 300);
            this.gvJornadas.OptionsBehavior.Editable = false;
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Location = new System.Drawing.Point(498, 344);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblConductor, this.GridJornadas, this.BtAceptar });
            this.Name = "Frm_Dieta_Horas_JornadasConProblemas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tJornadasConProblemas";
            this.Text = "Jornadas con problemas";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
