using System;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Taller
{
    /// <summary>
    /// Pide el motivo por el que se desestima una orden de trabajo. Motivo queda con el texto
    /// escrito al aceptar.
    /// </summary>
    public class Frm_TallerOrdenTrabajo_DesestimadoMotivo : XtraForm
    {
        public string Motivo = string.Empty;

        private LabelControl LblMotivo;
        private MemoEdit MeMotivo;
        private SimpleButton BtAceptar;

        public Frm_TallerOrdenTrabajo_DesestimadoMotivo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void InitializeComponent()
        {
            this.LblMotivo = new LabelControl();
            this.MeMotivo = new MemoEdit();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.LblMotivo.Location = new System.Drawing.Point(12, 12);
            this.LblMotivo.Name = "LblMotivo";
            this.LblMotivo.Tag = "tMotivo";
            this.LblMotivo.Text = "Motivo";
            this.MeMotivo.Location = new System.Drawing.Point(12, 32);
            this.MeMotivo.Name = "MeMotivo";
            this.MeMotivo.Size = new System.Drawing.Size(376, 100);
            this.BtAceptar.Location = new System.Drawing.Point(298, 140);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(400, 178);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblMotivo, this.MeMotivo, this.BtAceptar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_TallerOrdenTrabajo_DesestimadoMotivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDesestimado";
            this.Text = "Desestimado";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Motivo = MeMotivo.Text;
            this.Close();
        }
    }
}
