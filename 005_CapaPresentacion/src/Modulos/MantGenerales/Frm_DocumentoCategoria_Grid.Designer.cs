namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_DocumentoCategoria_Grid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DocumentoCategoria_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(963, 474);
            // 
            // Frm_DocumentoCategoria_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 474);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_DocumentoCategoria_Grid";
            this.Tag = "tTiposDocumentos";
            this.Text = "tTiposDocumentos";
            this.Load += new System.EventHandler(this.Frm_DocumentoCategoria_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
