namespace Capa_Presentacion.Modulos.Reclamaciones
{
    partial class Frm_Reclamacion_Grid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "Frm_Reclamacion_Grid";
            this.Tag = "tReclamaciones";
            this.Text = "tReclamaciones";
            this.ResumeLayout(false);
        }
    }
}
