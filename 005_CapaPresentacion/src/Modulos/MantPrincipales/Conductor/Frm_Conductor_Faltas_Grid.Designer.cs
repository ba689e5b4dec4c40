namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_Faltas_Grid
    {
        public DevExpress.Utils.ImageCollection ImgGravedadFaltas;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_Faltas_Grid));
            this.ImgGravedadFaltas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ImgGravedadFaltas)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgGravedadFaltas
            // 
            this.ImgGravedadFaltas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGravedadFaltas.ImageStream")));
            this.ImgGravedadFaltas.Images.SetKeyName(0, "icons8_high_priority_16px.png");
            this.ImgGravedadFaltas.Images.SetKeyName(1, "icons8_medium_priority_16px.png");
            this.ImgGravedadFaltas.Images.SetKeyName(2, "icons8_low_priority_16px.png");
            // 
            // Frm_Conductor_Faltas_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_Conductor_Faltas_Grid";
            this.Text = "Frm_Conductor_Faltas_Grid";
            ((System.ComponentModel.ISupportInitialize)(this.ImgGravedadFaltas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
