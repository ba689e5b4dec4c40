namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Comisionista_VisionGlobal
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Comisionista_VisionGlobal));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabServicios = new DevExpress.XtraTab.XtraTabPage();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabPresupuestos = new DevExpress.XtraTab.XtraTabPage();
            this.GridPresupuestos = new DevExpress.XtraGrid.GridControl();
            this.gvPresupuestos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection();
            this.ImgEstados = new DevExpress.Utils.ImageCollection();
            this.ImgSeguimiento = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabServicios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.TabPresupuestos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPresupuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPresupuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSeguimiento)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabServicios;
            this.xtraTabControl1.Size = new System.Drawing.Size(1177, 477);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabServicios,
            this.TabPresupuestos});
            // 
            // TabServicios
            // 
            this.TabServicios.Controls.Add(this.GridServicios);
            this.TabServicios.Name = "TabServicios";
            this.TabServicios.Size = new System.Drawing.Size(1171, 449);
            this.TabServicios.Tag = "tServicios";
            this.TabServicios.Text = "tServicios";
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.GridServicios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.LookAndFeel.SkinName = "Office 2013";
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridServicios.Size = new System.Drawing.Size(1171, 449);
            this.GridServicios.TabIndex = 4;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvServicios.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.EnableAppearanceEvenRow = true;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.RowHeight = 25;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // TabPresupuestos
            // 
            this.TabPresupuestos.Controls.Add(this.GridPresupuestos);
            this.TabPresupuestos.Name = "TabPresupuestos";
            this.TabPresupuestos.Size = new System.Drawing.Size(777, 449);
            this.TabPresupuestos.Tag = "tPresupuestos";
            this.TabPresupuestos.Text = "tPresupuestos";
            // 
            // GridPresupuestos
            // 
            this.GridPresupuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPresupuestos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode2.RelationName = "Level1";
            this.GridPresupuestos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GridPresupuestos.Location = new System.Drawing.Point(0, 0);
            this.GridPresupuestos.LookAndFeel.SkinName = "Office 2013";
            this.GridPresupuestos.MainView = this.gvPresupuestos;
            this.GridPresupuestos.Name = "GridPresupuestos";
            this.GridPresupuestos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridPresupuestos.Size = new System.Drawing.Size(777, 449);
            this.GridPresupuestos.TabIndex = 5;
            this.GridPresupuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPresupuestos});
            // 
            // gvPresupuestos
            // 
            this.gvPresupuestos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvPresupuestos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvPresupuestos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPresupuestos.GridControl = this.GridPresupuestos;
            this.gvPresupuestos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPresupuestos.Name = "gvPresupuestos";
            this.gvPresupuestos.OptionsBehavior.Editable = false;
            this.gvPresupuestos.OptionsCustomization.AllowGroup = false;
            this.gvPresupuestos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPresupuestos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPresupuestos.OptionsView.ShowAutoFilterRow = true;
            this.gvPresupuestos.OptionsView.ShowGroupPanel = false;
            this.gvPresupuestos.RowHeight = 25;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 0);
            this.ImgColumnas.Images.SetKeyName(0, "apply_16x16.png");
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.InsertGalleryImage("design_16x16.png", "images/miscellaneous/design_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/design_16x16.png"), 0);
            this.ImgEstados.Images.SetKeyName(0, "design_16x16.png");
            this.ImgEstados.InsertGalleryImage("currency_16x16.png", "images/miscellaneous/currency_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/currency_16x16.png"), 1);
            this.ImgEstados.Images.SetKeyName(1, "currency_16x16.png");
            this.ImgEstados.InsertGalleryImage("mail_16x16.png", "images/mail/mail_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/mail_16x16.png"), 2);
            this.ImgEstados.Images.SetKeyName(2, "mail_16x16.png");
            this.ImgEstados.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 3);
            this.ImgEstados.Images.SetKeyName(3, "apply_16x16.png");
            this.ImgEstados.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 4);
            this.ImgEstados.Images.SetKeyName(4, "cancel_16x16.png");
            this.ImgEstados.InsertGalleryImage("status_16x16.png", "images/tasks/status_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/tasks/status_16x16.png"), 5);
            this.ImgEstados.Images.SetKeyName(5, "status_16x16.png");
            // 
            // ImgSeguimiento
            // 
            this.ImgSeguimiento.InsertGalleryImage("feature_16x16.png", "images/support/feature_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/feature_16x16.png"), 0);
            this.ImgSeguimiento.Images.SetKeyName(0, "feature_16x16.png");
            // 
            // Frm_Comisionista_VisionGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 477);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Comisionista_VisionGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tVisionGlobal";
            this.Text = "tVisionGlobal";
            this.Load += new System.EventHandler(this.Frm_Comisionista_VisionGlobal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabServicios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.TabPresupuestos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridPresupuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPresupuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSeguimiento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabServicios;
        private DevExpress.XtraTab.XtraTabPage TabPresupuestos;
        internal DevExpress.XtraGrid.GridControl GridServicios;
        public DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        internal DevExpress.XtraGrid.GridControl GridPresupuestos;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPresupuestos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        internal DevExpress.Utils.ImageCollection ImgEstados;
        internal DevExpress.Utils.ImageCollection ImgSeguimiento;
    }
}
