/*
 * Asks for a start date and an end date and returns them in the public date editors, not in
 * DialogResult. Aceptar closes the dialog only when both dates hold text. Every other way of
 * closing clears both editors, so an empty editor after ShowDialog means cancelled.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    /// <summary>
    /// Asks for a period. The callers read TxtFechaIni and TxtFechaFin after ShowDialog; closing
    /// without accepting leaves both empty, which they take as cancelled.
    /// </summary>
    public class Frm_Estadistica_IndicarPeriodo : XtraForm
    {
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        public DateEdit TxtFechaIni;
        public DateEdit TxtFechaFin;
        private SimpleButton BtAceptar;
        /// <summary>
        /// Only Aceptar sets this; FormClosing reads it to decide whether the dates are kept or
        /// wiped.
        /// </summary>
        private bool aceptado = false;

        public Frm_Estadistica_IndicarPeriodo()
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
            this.BtAceptar = new SimpleButton();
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
            this.BtAceptar.Location = new System.Drawing.Point(120, 72);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(235, 110);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_Estadistica_IndicarPeriodo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tIndicarPeriodo";
            this.Text = "Indicar periodo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Estadistica_IndicarPeriodo_FormClosing);
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // If either date is empty, the click is ignored and the dialog stays open.
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0) return;
            aceptado = true;
            this.Close();
        }

        private void Frm_Estadistica_IndicarPeriodo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (aceptado) return;
            TxtFechaIni.EditValue = null;
            TxtFechaFin.EditValue = null;
        }
    }
}
