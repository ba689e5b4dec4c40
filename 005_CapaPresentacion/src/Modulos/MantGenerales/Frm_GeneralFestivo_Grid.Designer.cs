namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_GeneralFestivo_Grid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GeneralFestivo_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "house.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1529, 535);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // Frm_GeneralFestivo_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1529, 535);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_GeneralFestivo_Grid";
            this.Text = "Frm_GeneralFestivo";
            this.Load += new System.EventHandler(this.Frm_GeneralFestivo_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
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
