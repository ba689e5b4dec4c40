namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Retenciones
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
            this.ClientSize = new System.Drawing.Size(978, 603);
            this.Name = "Frm_Retenciones";
            this.Text = "Frm_Retenciones";
            this.ResumeLayout(false);
        }
    }
}
