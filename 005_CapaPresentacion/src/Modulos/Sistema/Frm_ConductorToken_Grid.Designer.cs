namespace Capa_Presentacion.Modulos.Sistema
{
    partial class Frm_ConductorToken_Grid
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
            // 
            // Frm_ConductorToken_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_FirebaseToken_Grid";
            this.Tag = "tFirebaseTokens";
            this.Text = "tFirebaseTokens";
            this.ResumeLayout(false);
        }
    }
}
