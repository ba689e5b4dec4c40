namespace Capa_Presentacion.Modulos.Facturacion.CobroOnline
{
    partial class Frm_CobroOnline_Grid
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_CobroOnline_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 364);
            this.Name = "Frm_CobroOnline_Grid";
            this.Text = "Frm_CobroOnline_Grid";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
