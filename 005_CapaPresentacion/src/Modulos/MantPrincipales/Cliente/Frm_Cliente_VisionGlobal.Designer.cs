namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
	partial class Frm_Cliente_VisionGlobal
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Cliente_VisionGlobal));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
			this.TabControl = new DevExpress.XtraTab.XtraTabControl();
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
			this.TabFacturas = new DevExpress.XtraTab.XtraTabPage();
			this.GridFacturas = new DevExpress.XtraGrid.GridControl();
			this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.TabIncidencias = new DevExpress.XtraTab.XtraTabPage();
			this.TabEncuestas = new DevExpress.XtraTab.XtraTabPage();
			this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
			this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
			this.ImgSeguimiento = new DevExpress.Utils.ImageCollection(this.components);
			this.ImgPagado = new DevExpress.Utils.ImageCollection(this.components);
			this.ImgContabilizado = new DevExpress.Utils.ImageCollection(this.components);
			this.ImgAbono = new DevExpress.Utils.ImageCollection(this.components);
			this.imgVarias = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
			this.TabControl.SuspendLayout();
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
			this.TabFacturas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSeguimiento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgPagado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgContabilizado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAbono)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgVarias)).BeginInit();
			this.SuspendLayout();
			// 
			// TabControl
			// 
			this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl.Location = new System.Drawing.Point(0, 0);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedTabPage = this.TabServicios;
			this.TabControl.Size = new System.Drawing.Size(1183, 620);
			this.TabControl.TabIndex = 0;
			this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.TabServicios,
			this.TabPresupuestos,
			this.TabFacturas,
			this.TabIncidencias,
			this.TabEncuestas});
			this.TabControl.Click += new System.EventHandler(this.TabControl_Click);
			// 
			// TabServicios
			// 
			this.TabServicios.Controls.Add(this.GridServicios);
			this.TabServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabServicios.ImageOptions.Image")));
			this.TabServicios.Name = "TabServicios";
			this.TabServicios.Size = new System.Drawing.Size(1177, 589);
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
			this.GridServicios.MainView = this.gvServicios;
			this.GridServicios.Name = "GridServicios";
			this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageEdit1,
			this.repositoryItemPictureEdit1});
			this.GridServicios.Size = new System.Drawing.Size(1177, 589);
			this.GridServicios.TabIndex = 3;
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
			this.TabPresupuestos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPresupuestos.ImageOptions.Image")));
			this.TabPresupuestos.Name = "TabPresupuestos";
			this.TabPresupuestos.Size = new System.Drawing.Size(1177, 589);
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
			this.GridPresupuestos.MainView = this.gvPresupuestos;
			this.GridPresupuestos.Name = "GridPresupuestos";
			this.GridPresupuestos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageEdit2,
			this.repositoryItemPictureEdit2});
			this.GridPresupuestos.Size = new System.Drawing.Size(1177, 589);
			this.GridPresupuestos.TabIndex = 4;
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
			// TabFacturas
			// 
			this.TabFacturas.Controls.Add(this.GridFacturas);
			this.TabFacturas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabFacturas.ImageOptions.Image")));
			this.TabFacturas.Name = "TabFacturas";
			this.TabFacturas.Size = new System.Drawing.Size(1177, 589);
			this.TabFacturas.Tag = "tFacturas";
			this.TabFacturas.Text = "tFacturas";
			// 
			// GridFacturas
			// 
			this.GridFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridFacturas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			gridLevelNode3.RelationName = "Level1";
			this.GridFacturas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode3});
			this.GridFacturas.Location = new System.Drawing.Point(0, 0);
			this.GridFacturas.MainView = this.gvFacturas;
			this.GridFacturas.Name = "GridFacturas";
			this.GridFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageEdit3,
			this.repositoryItemPictureEdit3});
			this.GridFacturas.Size = new System.Drawing.Size(1177, 589);
			this.GridFacturas.TabIndex = 5;
			this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvFacturas});
			// 
			// gvFacturas
			// 
			this.gvFacturas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.gvFacturas.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvFacturas.GridControl = this.GridFacturas;
			this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvFacturas.Name = "gvFacturas";
			this.gvFacturas.OptionsBehavior.Editable = false;
			this.gvFacturas.OptionsCustomization.AllowGroup = false;
			this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvFacturas.OptionsView.EnableAppearanceEvenRow = true;
			this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
			this.gvFacturas.OptionsView.ShowGroupPanel = false;
			this.gvFacturas.RowHeight = 25;
			// 
			// repositoryItemImageEdit3
			// 
			this.repositoryItemImageEdit3.AutoHeight = false;
			this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
			// 
			// repositoryItemPictureEdit3
			// 
			this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
			// 
			// TabIncidencias
			// 
			this.TabIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabIncidencias.ImageOptions.Image")));
			this.TabIncidencias.Name = "TabIncidencias";
			this.TabIncidencias.PageVisible = false;
			this.TabIncidencias.Size = new System.Drawing.Size(1177, 589);
			this.TabIncidencias.Tag = "tIncidencias";
			this.TabIncidencias.Text = "tIncidencias";
			// 
			// TabEncuestas
			// 
			this.TabEncuestas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEncuestas.ImageOptions.Image")));
			this.TabEncuestas.Name = "TabEncuestas";
			this.TabEncuestas.PageVisible = false;
			this.TabEncuestas.Size = new System.Drawing.Size(1177, 589);
			this.TabEncuestas.Tag = "tEncuestas";
			this.TabEncuestas.Text = "tEncuestas";
			// 
			// ImgColumnas
			// 
			this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
			this.ImgColumnas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
			this.ImgColumnas.Images.SetKeyName(1, "11_opened_folder_16px.png");
			this.ImgColumnas.Images.SetKeyName(2, "11_opened_folder_16px.png");
			// 
			// ImgEstados
			// 
			this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
			this.ImgEstados.Images.SetKeyName(0, "icons8_edit_property_16px.png");
			this.ImgEstados.Images.SetKeyName(1, "icons8_cash_16px_1.png");
			this.ImgEstados.Images.SetKeyName(2, "3_secured_letter_16px.png");
			this.ImgEstados.Images.SetKeyName(3, "2_icons8_ok_16px.png");
			this.ImgEstados.Images.SetKeyName(4, "2_icons8_ok_16px.png");
			this.ImgEstados.Images.SetKeyName(5, "3_icons8_cancel_16px.png");
			// 
			// ImgSeguimiento
			// 
			this.ImgSeguimiento.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSeguimiento.ImageStream")));
			this.ImgSeguimiento.InsertGalleryImage("feature_16x16.png", "images/support/feature_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/feature_16x16.png"), 0);
			this.ImgSeguimiento.Images.SetKeyName(0, "feature_16x16.png");
			// 
			// ImgPagado
			// 
			this.ImgPagado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPagado.ImageStream")));
			this.ImgPagado.Images.SetKeyName(0, "2_icons8_ok_16px.png");
			this.ImgPagado.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
			this.ImgPagado.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 2);
			this.ImgPagado.Images.SetKeyName(2, "add_16x16.png");
			// 
			// ImgContabilizado
			// 
			this.ImgContabilizado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgContabilizado.ImageStream")));
			this.ImgContabilizado.Images.SetKeyName(0, "icons8_tree_structure_16px_1.png");
			// 
			// ImgAbono
			// 
			this.ImgAbono.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAbono.ImageStream")));
			this.ImgAbono.InsertGalleryImage("deletelist2_16x16.png", "images/actions/deletelist2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist2_16x16.png"), 0);
			this.ImgAbono.Images.SetKeyName(0, "deletelist2_16x16.png");
			this.ImgAbono.InsertGalleryImage("additem_16x16.png", "images/actions/additem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/additem_16x16.png"), 1);
			this.ImgAbono.Images.SetKeyName(1, "additem_16x16.png");
			// 
			// imgVarias
			// 
			this.imgVarias.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgVarias.ImageStream")));
			this.imgVarias.Images.SetKeyName(0, "signal_flag.png");
			this.imgVarias.Images.SetKeyName(1, "money2.png");
			this.imgVarias.Images.SetKeyName(2, "mail.png");
			this.imgVarias.Images.SetKeyName(3, "check.png");
			this.imgVarias.Images.SetKeyName(4, "delete.png");
			this.imgVarias.Images.SetKeyName(5, "button.png");
			this.imgVarias.Images.SetKeyName(6, "notebook2.png");
			this.imgVarias.Images.SetKeyName(7, "flame.png");
			this.imgVarias.Images.SetKeyName(8, "9_verde.png");
			this.imgVarias.Images.SetKeyName(9, "10_amarillo.png");
			this.imgVarias.Images.SetKeyName(10, "11_rojo.png");
			this.imgVarias.Images.SetKeyName(11, "briefcase.png");
			this.imgVarias.Images.SetKeyName(12, "money_refund.png");
			this.imgVarias.Images.SetKeyName(13, "notebook.png");
			this.imgVarias.Images.SetKeyName(14, "calendar_31.png");
			this.imgVarias.Images.SetKeyName(15, "map_route.png");
			this.imgVarias.Images.SetKeyName(16, "invoice_dollar.png");
			this.imgVarias.Images.SetKeyName(17, "mail_attachment.png");
			this.imgVarias.Images.SetKeyName(18, "document_attachment.png");
			this.imgVarias.Images.SetKeyName(19, "mail_forward.png");
			this.imgVarias.Images.SetKeyName(20, "fuel_dispenser.png");
			// 
			// Frm_Cliente_VisionGlobal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1183, 620);
			this.Controls.Add(this.TabControl);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "Frm_Cliente_VisionGlobal";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "tVisionGlobal";
			this.Text = "tVisionGlobal";
			this.Load += new System.EventHandler(this.Frm_Cliente_VisionGlobal_Load);
			this.Shown += new System.EventHandler(this.Frm_Cliente_VisionGlobal_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Cliente_VisionGlobal_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
			this.TabControl.ResumeLayout(false);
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
			this.TabFacturas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgSeguimiento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgPagado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgContabilizado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgAbono)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgVarias)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl TabControl;
		private DevExpress.XtraTab.XtraTabPage TabServicios;
		private DevExpress.XtraTab.XtraTabPage TabPresupuestos;
		private DevExpress.XtraTab.XtraTabPage TabFacturas;
		private DevExpress.XtraTab.XtraTabPage TabIncidencias;
		private DevExpress.XtraTab.XtraTabPage TabEncuestas;
		internal DevExpress.XtraGrid.GridControl GridServicios;
		public DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		public DevExpress.Utils.ImageCollection ImgColumnas;
		internal DevExpress.XtraGrid.GridControl GridPresupuestos;
		public DevExpress.XtraGrid.Views.Grid.GridView gvPresupuestos;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		internal DevExpress.Utils.ImageCollection ImgEstados;
		internal DevExpress.Utils.ImageCollection ImgSeguimiento;
		internal DevExpress.XtraGrid.GridControl GridFacturas;
		public DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
		private DevExpress.Utils.ImageCollection ImgPagado;
		private DevExpress.Utils.ImageCollection ImgContabilizado;
		private DevExpress.Utils.ImageCollection ImgAbono;
		public DevExpress.Utils.ImageCollection imgVarias;
	}
}
