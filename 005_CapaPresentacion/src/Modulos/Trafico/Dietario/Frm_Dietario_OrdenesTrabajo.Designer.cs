namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_OrdenesTrabajo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_OrdenesTrabajo));
            this.GridOrdenes = new DevExpress.XtraGrid.GridControl();
            this.gvOrdenes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImgOrdenTrabajo = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridOrdenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrdenTrabajo)).BeginInit();
            this.SuspendLayout();
            // 
            // GridOrdenes
            // 
            this.GridOrdenes.Location = new System.Drawing.Point(12, 58);
            this.GridOrdenes.MainView = this.gvOrdenes;
            this.GridOrdenes.Name = "GridOrdenes";
            this.GridOrdenes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridOrdenes.Size = new System.Drawing.Size(1053, 293);
            this.GridOrdenes.TabIndex = 90;
            this.GridOrdenes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrdenes});
            // 
            // gvOrdenes
            // 
            this.gvOrdenes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvOrdenes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvOrdenes.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvOrdenes.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvOrdenes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOrdenes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOrdenes.GridControl = this.GridOrdenes;
            this.gvOrdenes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOrdenes.Name = "gvOrdenes";
            this.gvOrdenes.OptionsBehavior.Editable = false;
            this.gvOrdenes.OptionsCustomization.AllowGroup = false;
            this.gvOrdenes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrdenes.OptionsView.ColumnAutoWidth = false;
            this.gvOrdenes.OptionsView.ShowAutoFilterRow = true;
            this.gvOrdenes.OptionsView.ShowGroupPanel = false;
            this.gvOrdenes.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 40);
            this.labelControl1.TabIndex = 91;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(58, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 18);
            this.labelControl2.TabIndex = 92;
            this.labelControl2.Tag = "tOrdenesTaller";
            this.labelControl2.Text = "tOrdenesTaller";
            // 
            // ImgOrdenTrabajo
            // 
            this.ImgOrdenTrabajo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgOrdenTrabajo.ImageStream")));
            this.ImgOrdenTrabajo.Images.SetKeyName(0, "tools.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(1, "medical_bag.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(2, "arrow_red_up.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(3, "arrow_green_right.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(4, "arrow_blue_down.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(5, "delete.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(6, "sign_stop.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(7, "worker.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(8, "media_pause.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(9, "toolbox.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(10, "check.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(11, "calendar_31.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(12, "map_route.png");
            // 
            // Frm_Dietario_OrdenesTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 365);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GridOrdenes);
            this.Name = "Frm_Dietario_OrdenesTrabajo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tOrdenesTaller";
            this.Text = "tOrdenesTaller";
            this.Load += new System.EventHandler(this.Frm_Dietario_OrdenesTrabajo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridOrdenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrdenTrabajo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridOrdenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrdenes;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.Utils.ImageCollection ImgOrdenTrabajo;
    }
}
