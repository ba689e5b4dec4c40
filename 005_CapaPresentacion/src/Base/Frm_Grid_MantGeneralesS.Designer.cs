namespace Capa_Presentacion.Base
{
    partial class Frm_Grid_MantGeneralesS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Grid_MantGeneralesS));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.ImgCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCollectionLateral = new DevExpress.Utils.ImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Frm_Wait), true, true);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.BarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.BarItem_Nuevo = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Modificar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Eliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Exportar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Salir = new DevExpress.XtraNavBar.NavBarItem();
            this.gridControlExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgCollectionItems = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgUtilidades = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgGrupoLateral = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUtilidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGrupoLateral)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgCollectionMenu
            // 
            this.ImgCollectionMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionMenu.ImageStream")));
            this.ImgCollectionMenu.Images.SetKeyName(0, "folder_user.png");
            this.ImgCollectionMenu.Images.SetKeyName(1, "folder_star.png");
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
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.BarControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlExport);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(775, 560);
            this.splitContainerControl1.SplitterPosition = 46;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // BarControl
            // 
            this.BarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.BarItem_Nuevo,
            this.BarItem_Modificar,
            this.BarItem_Eliminar,
            this.BarItem_Exportar,
            this.BarItem_Salir});
            this.BarControl.Location = new System.Drawing.Point(0, 0);
            this.BarControl.LookAndFeel.SkinName = "Office 2010 Silver";
            this.BarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BarControl.Name = "BarControl";
            this.BarControl.OptionsNavPane.ExpandedWidth = 174;
            this.BarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            this.BarControl.Size = new System.Drawing.Size(46, 560);
            this.BarControl.SmallImages = this.ImgCollectionLateral;
            this.BarControl.TabIndex = 2;
            this.BarControl.Text = "navBarControl1";
            this.BarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2013");
            // 
            // BarItem_Nuevo
            // 
            this.BarItem_Nuevo.Caption = "tCrearNuevo";
            this.BarItem_Nuevo.ImageOptions.SmallImageIndex = 0;
            this.BarItem_Nuevo.Name = "BarItem_Nuevo";
            this.BarItem_Nuevo.Tag = "tCrearNuevo";
            // 
            // BarItem_Modificar
            // 
            this.BarItem_Modificar.Caption = "tModificar";
            this.BarItem_Modificar.ImageOptions.SmallImageIndex = 1;
            this.BarItem_Modificar.Name = "BarItem_Modificar";
            this.BarItem_Modificar.Tag = "tModificar";
            // 
            // BarItem_Eliminar
            // 
            this.BarItem_Eliminar.Caption = "tEliminar";
            this.BarItem_Eliminar.ImageOptions.SmallImageIndex = 2;
            this.BarItem_Eliminar.Name = "BarItem_Eliminar";
            this.BarItem_Eliminar.Tag = "tEliminar";
            // 
            // BarItem_Exportar
            // 
            this.BarItem_Exportar.Caption = "tExportar";
            this.BarItem_Exportar.ImageOptions.SmallImageIndex = 3;
            this.BarItem_Exportar.Name = "BarItem_Exportar";
            this.BarItem_Exportar.Tag = "tExportar";
            // 
            // BarItem_Salir
            // 
            this.BarItem_Salir.Caption = "tSalir";
            this.BarItem_Salir.ImageOptions.SmallImageIndex = 4;
            this.BarItem_Salir.Name = "BarItem_Salir";
            this.BarItem_Salir.Tag = "tSalir";
            // 
            // gridControlExport
            // 
            this.gridControlExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlExport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlExport.Location = new System.Drawing.Point(17, 327);
            this.gridControlExport.MainView = this.gridViewExport;
            this.gridControlExport.Name = "gridControlExport";
            this.gridControlExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.gridControlExport.Size = new System.Drawing.Size(426, 221);
            this.gridControlExport.TabIndex = 4;
            this.gridControlExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExport});
            this.gridControlExport.Visible = false;
            // 
            // gridViewExport
            // 
            this.gridViewExport.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gridViewExport.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewExport.GridControl = this.gridControlExport;
            this.gridViewExport.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gridViewExport.Name = "gridViewExport";
            this.gridViewExport.OptionsBehavior.Editable = false;
            this.gridViewExport.OptionsCustomization.AllowGroup = false;
            this.gridViewExport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewExport.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewExport.OptionsView.ShowAutoFilterRow = true;
            this.gridViewExport.OptionsView.ShowGroupPanel = false;
            this.gridViewExport.RowHeight = 25;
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
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode2.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gvConsulta;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.gridControl.Size = new System.Drawing.Size(719, 560);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsulta});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsulta.GridControl = this.gridControl;
            this.gvConsulta.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsulta.Name = "gvConsulta";
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            this.gvConsulta.RowHeight = 25;
            this.gvConsulta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvConsulta_MouseDown);
            this.gvConsulta.RowCountChanged += new System.EventHandler(this.gvConsulta_RowCountChanged);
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
            // ImgCollectionItems
            // 
            this.ImgCollectionItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionItems.ImageStream")));
            this.ImgCollectionItems.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 0);
            this.ImgCollectionItems.Images.SetKeyName(0, "open_16x16.png");
            this.ImgCollectionItems.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 1);
            this.ImgCollectionItems.Images.SetKeyName(1, "open_16x16.png");
            this.ImgCollectionItems.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 2);
            this.ImgCollectionItems.Images.SetKeyName(2, "open_16x16.png");
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "CIRCULO_VERDE.png");
            this.ImgEstados.Images.SetKeyName(9, "CIRCULO_AMARILLO.png");
            this.ImgEstados.Images.SetKeyName(10, "CIRCULO_ROJO.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "push_notifications_16px.png");
            // 
            // ImgUtilidades
            // 
            this.ImgUtilidades.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgUtilidades.ImageStream")));
            this.ImgUtilidades.Images.SetKeyName(0, "simple_minus.png");
            this.ImgUtilidades.Images.SetKeyName(1, "simple_minus.png");
            this.ImgUtilidades.Images.SetKeyName(2, "simple_minus.png");
            // 
            // ImgGrupoLateral
            // 
            this.ImgGrupoLateral.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgGrupoLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGrupoLateral.ImageStream")));
            this.ImgGrupoLateral.Images.SetKeyName(0, "system_connection.png");
            this.ImgGrupoLateral.Images.SetKeyName(1, "system_settings.png");
            this.ImgGrupoLateral.Images.SetKeyName(2, "system_print.png");
            // 
            // Frm_Grid_MantGeneralesS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 560);
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "Frm_Grid_MantGeneralesS";
            this.Text = "Frm_Grid_MantGenerales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Grid_MantGenerales_Load);
            this.Shown += new System.EventHandler(this.Frm_Grid_MantGenerales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Grid_MantGeneralesS_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUtilidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGrupoLateral)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.Utils.ImageCollection ImgCollectionMenu;
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        internal DevExpress.XtraNavBar.NavBarControl BarControl;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Nuevo;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Modificar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Eliminar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Exportar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Salir;
        internal DevExpress.XtraGrid.GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        internal DevExpress.Utils.ImageCollection ImgCollectionItems;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        internal DevExpress.Utils.ImageCollection ImgUtilidades;
        protected DevExpress.Utils.ImageCollection ImgCollectionLateral;
        protected DevExpress.Utils.ImageCollection ImgGrupoLateral;
        internal DevExpress.XtraGrid.GridControl gridControlExport;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    }
}
