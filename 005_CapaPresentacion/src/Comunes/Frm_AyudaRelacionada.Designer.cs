namespace Capa_Presentacion.Comunes
{
    partial class Frm_AyudaRelacionada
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AyudaRelacionada));
            this.GridAyuda = new DevExpress.XtraGrid.GridControl();
            this.gvAyuda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            this.SuspendLayout();
            // 
            // GridAyuda
            // 
            this.GridAyuda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridAyuda.Location = new System.Drawing.Point(77, 0);
            this.GridAyuda.MainView = this.gvAyuda;
            this.GridAyuda.Name = "GridAyuda";
            this.GridAyuda.Size = new System.Drawing.Size(693, 395);
            this.GridAyuda.TabIndex = 93;
            this.GridAyuda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAyuda});
            this.GridAyuda.DoubleClick += new System.EventHandler(this.GridAyuda_DoubleClick);
            // 
            // gvAyuda
            // 
            this.gvAyuda.Appearance.EvenRow.Options.UseImage = true;
            this.gvAyuda.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAyuda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAyuda.GridControl = this.GridAyuda;
            this.gvAyuda.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAyuda.Name = "gvAyuda";
            this.gvAyuda.OptionsBehavior.Editable = false;
            this.gvAyuda.OptionsCustomization.AllowGroup = false;
            this.gvAyuda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAyuda.OptionsView.RowAutoHeight = true;
            this.gvAyuda.OptionsView.ShowAutoFilterRow = true;
            this.gvAyuda.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "document_orientation_portrait.png");
            this.ImgListTotal.Images.SetKeyName(1, "media_play.png");
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ImgCMandoServicios);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(77, 395);
            this.panelControl2.TabIndex = 94;
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(7, 9);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // Frm_AyudaRelacionada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 395);
            this.Controls.Add(this.GridAyuda);
            this.Controls.Add(this.panelControl2);
            this.Name = "Frm_AyudaRelacionada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAyudaRelacionada";
            this.Text = "tAyudaRelacionada";
            this.Load += new System.EventHandler(this.Frm_AyudaRelacionada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridAyuda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAyuda;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox ImgCMandoServicios;
    }
}
