namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_TallerPedido_Recepcion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerPedido_Recepcion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblObservaciones = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumAlbaran = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodRecepcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabRecepcion = new DevExpress.XtraTab.XtraTabPage();
            this.GridRecepcion = new DevExpress.XtraGrid.GridControl();
            this.gvRecepcion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtSolicitarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.TabAlbaran = new DevExpress.XtraTab.XtraTabPage();
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumAlbaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRecepcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabRecepcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.TabAlbaran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(99, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 708;
            this.labelControl1.Tag = "tRecepcion";
            this.labelControl1.Text = "tRecepcion";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 8);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(61, 50);
            this.pictureEdit1.TabIndex = 715;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(650, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 716;
            this.labelControl2.Tag = "tNumAlbaran";
            this.labelControl2.Text = "tNumAlbaran";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.Location = new System.Drawing.Point(400, 41);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(75, 13);
            this.lblObservaciones.TabIndex = 718;
            this.lblObservaciones.Tag = "tObservaciones";
            this.lblObservaciones.Text = "tObservaciones";
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(530, 12);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(60, 20);
            this.TxtHora.TabIndex = 724;
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(434, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Size = new System.Drawing.Size(90, 20);
            this.TxtFecha.TabIndex = 722;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(302, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(105, 13);
            this.labelControl17.TabIndex = 723;
            this.labelControl17.Tag = "tFechaHoraRecepcion";
            this.labelControl17.Text = "tFechaHoraRecepcion";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Activar = true;
            this.TxtObservaciones.EnterMoveNextControl = true;
            this.TxtObservaciones.Location = new System.Drawing.Point(493, 38);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtObservaciones.Properties.Mask.BeepOnError = true;
            this.TxtObservaciones.Properties.Mask.EditMask = ".{0,100}";
            this.TxtObservaciones.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtObservaciones.Properties.MaxLength = 250;
            this.TxtObservaciones.Size = new System.Drawing.Size(410, 20);
            this.TxtObservaciones.TabIndex = 719;
            // 
            // TxtNumAlbaran
            // 
            this.TxtNumAlbaran.Activar = true;
            this.TxtNumAlbaran.EnterMoveNextControl = true;
            this.TxtNumAlbaran.Location = new System.Drawing.Point(728, 12);
            this.TxtNumAlbaran.Name = "TxtNumAlbaran";
            this.TxtNumAlbaran.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumAlbaran.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumAlbaran.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumAlbaran.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumAlbaran.Properties.Mask.BeepOnError = true;
            this.TxtNumAlbaran.Properties.Mask.EditMask = ".{0,100}";
            this.TxtNumAlbaran.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNumAlbaran.Properties.MaxLength = 250;
            this.TxtNumAlbaran.Size = new System.Drawing.Size(175, 20);
            this.TxtNumAlbaran.TabIndex = 717;
            // 
            // TxtCodRecepcion
            // 
            this.TxtCodRecepcion.Activar = true;
            this.TxtCodRecepcion.EnterMoveNextControl = true;
            this.TxtCodRecepcion.Location = new System.Drawing.Point(180, 12);
            this.TxtCodRecepcion.Name = "TxtCodRecepcion";
            this.TxtCodRecepcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodRecepcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodRecepcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodRecepcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodRecepcion.Properties.Mask.BeepOnError = true;
            this.TxtCodRecepcion.Properties.Mask.EditMask = "n0";
            this.TxtCodRecepcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodRecepcion.Size = new System.Drawing.Size(84, 20);
            this.TxtCodRecepcion.TabIndex = 705;
            // 
            // Tabs
            // 
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(12, 78);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabRecepcion;
            this.Tabs.Size = new System.Drawing.Size(892, 300);
            this.Tabs.TabIndex = 727;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabRecepcion,
            this.TabAlbaran});
            // 
            // TabRecepcion
            // 
            this.TabRecepcion.Controls.Add(this.GridRecepcion);
            this.TabRecepcion.Controls.Add(this.BtSolicitarPedido);
            this.TabRecepcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRecepcion.ImageOptions.Image")));
            this.TabRecepcion.Name = "TabRecepcion";
            this.TabRecepcion.Size = new System.Drawing.Size(886, 269);
            this.TabRecepcion.Tag = "tRecepcion";
            this.TabRecepcion.Text = "tRecepcion";
            // 
            // GridRecepcion
            // 
            this.GridRecepcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRecepcion.Location = new System.Drawing.Point(0, 0);
            this.GridRecepcion.MainView = this.gvRecepcion;
            this.GridRecepcion.Name = "GridRecepcion";
            this.GridRecepcion.Size = new System.Drawing.Size(886, 269);
            this.GridRecepcion.TabIndex = 727;
            this.GridRecepcion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecepcion,
            this.gridView4});
            // 
            // gvRecepcion
            // 
            this.gvRecepcion.Appearance.EvenRow.Options.UseImage = true;
            this.gvRecepcion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRecepcion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRecepcion.GridControl = this.GridRecepcion;
            this.gvRecepcion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRecepcion.Name = "gvRecepcion";
            this.gvRecepcion.OptionsBehavior.Editable = false;
            this.gvRecepcion.OptionsCustomization.AllowGroup = false;
            this.gvRecepcion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecepcion.OptionsView.ShowAutoFilterRow = true;
            this.gvRecepcion.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridRecepcion;
            this.gridView4.Name = "gridView4";
            // 
            // BtSolicitarPedido
            // 
            this.BtSolicitarPedido.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSolicitarPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSolicitarPedido.Appearance.Options.UseBackColor = true;
            this.BtSolicitarPedido.Appearance.Options.UseForeColor = true;
            this.BtSolicitarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtSolicitarPedido.Location = new System.Drawing.Point(5, 333);
            this.BtSolicitarPedido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSolicitarPedido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSolicitarPedido.Name = "BtSolicitarPedido";
            this.BtSolicitarPedido.Size = new System.Drawing.Size(100, 24);
            this.BtSolicitarPedido.TabIndex = 6;
            this.BtSolicitarPedido.Tag = "tSolicitarPedido";
            this.BtSolicitarPedido.Text = "tSolicitarPedido";
            // 
            // TabAlbaran
            // 
            this.TabAlbaran.Controls.Add(this.GridDocumentos);
            this.TabAlbaran.Controls.Add(this.panelControl2);
            this.TabAlbaran.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlbaran.ImageOptions.Image")));
            this.TabAlbaran.Name = "TabAlbaran";
            this.TabAlbaran.Size = new System.Drawing.Size(886, 269);
            this.TabAlbaran.Tag = "tAlbaran";
            this.TabAlbaran.Text = "tAlbaran";
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDocumentos.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridDocumentos.Size = new System.Drawing.Size(886, 234);
            this.GridDocumentos.TabIndex = 1;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.GridDocumentos.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentos.GridControl = this.GridDocumentos;
            this.gvDocumentos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsBehavior.Editable = false;
            this.gvDocumentos.OptionsCustomization.AllowGroup = false;
            this.gvDocumentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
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
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.BtEliminarDocumentacion);
            this.panelControl2.Controls.Add(this.BtModificarDocumentacion);
            this.panelControl2.Controls.Add(this.BtNuevoDocumentacion);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 234);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(886, 35);
            this.panelControl2.TabIndex = 96;
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(570, 5);
            this.BtEliminarDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDocumentacion.TabIndex = 20;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(674, 5);
            this.BtModificarDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDocumentacion.TabIndex = 21;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // BtNuevoDocumentacion
            // 
            this.BtNuevoDocumentacion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.BackgroundImage")));
            this.BtNuevoDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.ImageOptions.Image")));
            this.BtNuevoDocumentacion.Location = new System.Drawing.Point(778, 5);
            this.BtNuevoDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtNuevoDocumentacion.Name = "BtNuevoDocumentacion";
            this.BtNuevoDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumentacion.TabIndex = 19;
            this.BtNuevoDocumentacion.Tag = "tNuevo";
            this.BtNuevoDocumentacion.Text = "tNuevo";
            this.BtNuevoDocumentacion.Click += new System.EventHandler(this.BtNuevoDocumentacion_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(693, 384);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 729;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(799, 384);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 728;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(180, 38);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(161, 20);
            this.CmbEmpresa.TabIndex = 732;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(99, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 733;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_TallerPedido_Recepcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 414);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.TxtNumAlbaran);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtCodRecepcion);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_TallerPedido_Recepcion";
            this.Tag = "tRecepcion";
            this.Text = "                                                                                                                                                       ";
            this.Load += new System.EventHandler(this.Frm_TallerPedido_Recepcion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumAlbaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRecepcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabRecepcion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabAlbaran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodRecepcion;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumAlbaran;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtObservaciones;
        private DevExpress.XtraEditors.LabelControl lblObservaciones;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage TabAlbaran;
        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumentacion;
        private DevExpress.XtraTab.XtraTabPage TabRecepcion;
        private DevExpress.XtraGrid.GridControl GridRecepcion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecepcion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtSolicitarPedido;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
