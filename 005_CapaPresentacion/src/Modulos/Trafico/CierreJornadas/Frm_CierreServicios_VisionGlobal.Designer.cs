namespace Capa_Presentacion.Modulos.Trafico.CierreJornadas
{
    partial class Frm_CierreServicios_VisionGlobal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CierreServicios_VisionGlobal));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ToolTipGrid = new DevExpress.Utils.ToolTipController(this.components);
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtObtenerKilometrosLocalizacion = new DevExpress.XtraEditors.SimpleButton();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarLinea = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkSoloLineas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSoloRutas = new DevExpress.XtraEditors.CheckEdit();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.LblColorErrorTolerancia = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtToleranciaMinutos = new DevExpress.XtraEditors.TextEdit();
            this.TxtToleranciaKilometros = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ChkSoloDiscre = new DevExpress.XtraEditors.CheckEdit();
            this.BtCancelarProcesoObtenerKilometrosLocalizacion = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtActualizarKmsConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtCerrarServicios = new DevExpress.XtraEditors.SimpleButton();
            this.ImgTipoServicio = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControlExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloLineas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloRutas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaMinutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloDiscre.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 42);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridServicios.Size = new System.Drawing.Size(1328, 543);
            this.GridServicios.TabIndex = 1;
            this.GridServicios.ToolTipController = this.ToolTipGrid;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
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
            // ToolTipGrid
            // 
            this.ToolTipGrid.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipGrid_GetActiveObjectInfo);
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAyer.Location = new System.Drawing.Point(13, 18);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 20);
            this.BtAyer.TabIndex = 0;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtMañana.Location = new System.Drawing.Point(260, 18);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(22, 20);
            this.BtMañana.TabIndex = 4;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(38, 18);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaIni.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(106, 20);
            this.TxtFechaIni.TabIndex = 2;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtObtenerKilometrosLocalizacion
            // 
            this.BtObtenerKilometrosLocalizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtObtenerKilometrosLocalizacion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtObtenerKilometrosLocalizacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtObtenerKilometrosLocalizacion.Appearance.Options.UseBackColor = true;
            this.BtObtenerKilometrosLocalizacion.Appearance.Options.UseForeColor = true;
            this.BtObtenerKilometrosLocalizacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtObtenerKilometrosLocalizacion.ImageOptions.Image")));
            this.BtObtenerKilometrosLocalizacion.Location = new System.Drawing.Point(706, 11);
            this.BtObtenerKilometrosLocalizacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtObtenerKilometrosLocalizacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtObtenerKilometrosLocalizacion.Name = "BtObtenerKilometrosLocalizacion";
            this.BtObtenerKilometrosLocalizacion.Size = new System.Drawing.Size(208, 25);
            this.BtObtenerKilometrosLocalizacion.TabIndex = 17;
            this.BtObtenerKilometrosLocalizacion.Tag = "tObtenerKilometrosLocalizacion";
            this.BtObtenerKilometrosLocalizacion.Text = "tObtenerKilometrosLocalizacion";
            this.BtObtenerKilometrosLocalizacion.Visible = false;
            this.BtObtenerKilometrosLocalizacion.Click += new System.EventHandler(this.BtObtenerKilometrosLocalizacion_Click);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(1, "opened_folder_16px.png");
            this.Imagenes.Images.SetKeyName(2, "lineas32.png");
            this.Imagenes.Images.SetKeyName(3, "internacional32.png");
            this.Imagenes.Images.SetKeyName(4, "icons8_messaging_16px.png");
            this.Imagenes.Images.SetKeyName(5, "rutas32.png");
            this.Imagenes.Images.SetKeyName(6, "messaging_rojo_16px.png");
            this.Imagenes.Images.SetKeyName(7, "do_not_touch_your_face_16px.png");
            this.Imagenes.Images.SetKeyName(8, "lock_16px.png");
            this.Imagenes.Images.SetKeyName(9, "error_16px.png");
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.BackColor = System.Drawing.Color.LightGray;
            this.PanelSuperior.Controls.Add(this.labelControl2);
            this.PanelSuperior.Controls.Add(this.TxtFechaFin);
            this.PanelSuperior.Controls.Add(this.BtBuscarLinea);
            this.PanelSuperior.Controls.Add(this.TxtDesLinea);
            this.PanelSuperior.Controls.Add(this.TxtCodLinea);
            this.PanelSuperior.Controls.Add(this.ChkSoloLineas);
            this.PanelSuperior.Controls.Add(this.ChkSoloRutas);
            this.PanelSuperior.Controls.Add(this.BtExportar);
            this.PanelSuperior.Controls.Add(this.LblColorErrorTolerancia);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Controls.Add(this.labelControl21);
            this.PanelSuperior.Controls.Add(this.labelControl20);
            this.PanelSuperior.Controls.Add(this.TxtToleranciaMinutos);
            this.PanelSuperior.Controls.Add(this.TxtToleranciaKilometros);
            this.PanelSuperior.Controls.Add(this.labelControl18);
            this.PanelSuperior.Controls.Add(this.ChkSoloDiscre);
            this.PanelSuperior.Controls.Add(this.BtAyer);
            this.PanelSuperior.Controls.Add(this.TxtFechaIni);
            this.PanelSuperior.Controls.Add(this.BtMañana);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1328, 42);
            this.PanelSuperior.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(39, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(150, 18);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaFin.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(106, 20);
            this.TxtFechaFin.TabIndex = 3;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // BtBuscarLinea
            // 
            this.BtBuscarLinea.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarLinea.Appearance.Options.UseBackColor = true;
            this.BtBuscarLinea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarLinea.ImageOptions.Image")));
            this.BtBuscarLinea.Location = new System.Drawing.Point(762, 21);
            this.BtBuscarLinea.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarLinea.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarLinea.Name = "BtBuscarLinea";
            this.BtBuscarLinea.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarLinea.TabIndex = 10;
            this.BtBuscarLinea.TabStop = false;
            this.BtBuscarLinea.Text = "simpleButton1";
            this.BtBuscarLinea.Visible = false;
            this.BtBuscarLinea.Click += new System.EventHandler(this.BtBuscarLinea_Click);
            // 
            // TxtDesLinea
            // 
            this.TxtDesLinea.Activar = true;
            this.TxtDesLinea.EnterMoveNextControl = true;
            this.TxtDesLinea.Location = new System.Drawing.Point(596, 20);
            this.TxtDesLinea.Name = "TxtDesLinea";
            this.TxtDesLinea.Properties.AllowFocused = false;
            this.TxtDesLinea.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesLinea.Size = new System.Drawing.Size(161, 20);
            this.TxtDesLinea.TabIndex = 9;
            this.TxtDesLinea.Visible = false;
            // 
            // TxtCodLinea
            // 
            this.TxtCodLinea.Activar = true;
            this.TxtCodLinea.EnterMoveNextControl = true;
            this.TxtCodLinea.Location = new System.Drawing.Point(535, 20);
            this.TxtCodLinea.Name = "TxtCodLinea";
            this.TxtCodLinea.Properties.AllowFocused = false;
            this.TxtCodLinea.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodLinea.Size = new System.Drawing.Size(53, 20);
            this.TxtCodLinea.TabIndex = 8;
            this.TxtCodLinea.Visible = false;
            this.TxtCodLinea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodLinea_KeyDown);
            this.TxtCodLinea.Leave += new System.EventHandler(this.TxtCodLinea_Leave);
            // 
            // ChkSoloLineas
            // 
            this.ChkSoloLineas.Location = new System.Drawing.Point(472, 20);
            this.ChkSoloLineas.Name = "ChkSoloLineas";
            this.ChkSoloLineas.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ChkSoloLineas.Properties.Appearance.Options.UseForeColor = true;
            this.ChkSoloLineas.Properties.Caption = "tLineas";
            this.ChkSoloLineas.Size = new System.Drawing.Size(69, 19);
            this.ChkSoloLineas.TabIndex = 7;
            this.ChkSoloLineas.Tag = "tLineas";
            this.ChkSoloLineas.CheckedChanged += new System.EventHandler(this.ChkSoloLineas_CheckedChanged);
            // 
            // ChkSoloRutas
            // 
            this.ChkSoloRutas.EditValue = true;
            this.ChkSoloRutas.Location = new System.Drawing.Point(400, 20);
            this.ChkSoloRutas.Name = "ChkSoloRutas";
            this.ChkSoloRutas.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ChkSoloRutas.Properties.Appearance.Options.UseForeColor = true;
            this.ChkSoloRutas.Properties.Caption = "tRutas";
            this.ChkSoloRutas.Size = new System.Drawing.Size(67, 19);
            this.ChkSoloRutas.TabIndex = 6;
            this.ChkSoloRutas.Tag = "tRutas";
            this.ChkSoloRutas.CheckedChanged += new System.EventHandler(this.ChkSoloRutas_CheckedChanged);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtExportar.Location = new System.Drawing.Point(1274, 0);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(52, 42);
            this.BtExportar.TabIndex = 18;
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // LblColorErrorTolerancia
            // 
            this.LblColorErrorTolerancia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblColorErrorTolerancia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LblColorErrorTolerancia.Appearance.Options.UseBackColor = true;
            this.LblColorErrorTolerancia.Location = new System.Drawing.Point(497, 4);
            this.LblColorErrorTolerancia.Name = "LblColorErrorTolerancia";
            this.LblColorErrorTolerancia.Size = new System.Drawing.Size(102, 13);
            this.LblColorErrorTolerancia.TabIndex = 19;
            this.LblColorErrorTolerancia.Tag = "tTolerancia";
            this.LblColorErrorTolerancia.Text = "COLOR TOLERANCIA";
            this.LblColorErrorTolerancia.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(1086, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "tTolerancia";
            this.labelControl1.Text = "tTolerancia";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Location = new System.Drawing.Point(1220, 5);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(23, 13);
            this.labelControl21.TabIndex = 15;
            this.labelControl21.Tag = "tKms";
            this.labelControl21.Text = "tKms";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl20.Location = new System.Drawing.Point(1220, 24);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(41, 13);
            this.labelControl20.TabIndex = 16;
            this.labelControl20.Tag = "tMinutos";
            this.labelControl20.Text = "tMinutos";
            // 
            // TxtToleranciaMinutos
            // 
            this.TxtToleranciaMinutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtToleranciaMinutos.Location = new System.Drawing.Point(1145, 21);
            this.TxtToleranciaMinutos.Name = "TxtToleranciaMinutos";
            this.TxtToleranciaMinutos.Size = new System.Drawing.Size(69, 20);
            this.TxtToleranciaMinutos.TabIndex = 14;
            this.TxtToleranciaMinutos.EditValueChanged += new System.EventHandler(this.TxtToleranciaMinutos_EditValueChanged);
            // 
            // TxtToleranciaKilometros
            // 
            this.TxtToleranciaKilometros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtToleranciaKilometros.Location = new System.Drawing.Point(1145, 2);
            this.TxtToleranciaKilometros.Name = "TxtToleranciaKilometros";
            this.TxtToleranciaKilometros.Properties.MaxLength = 9;
            this.TxtToleranciaKilometros.Size = new System.Drawing.Size(69, 20);
            this.TxtToleranciaKilometros.TabIndex = 13;
            this.TxtToleranciaKilometros.EditValueChanged += new System.EventHandler(this.TxtToleranciaKilometros_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Location = new System.Drawing.Point(1086, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(53, 13);
            this.labelControl18.TabIndex = 11;
            this.labelControl18.Tag = "tTolerancia";
            this.labelControl18.Text = "tTolerancia";
            // 
            // ChkSoloDiscre
            // 
            this.ChkSoloDiscre.EditValue = true;
            this.ChkSoloDiscre.Location = new System.Drawing.Point(294, 20);
            this.ChkSoloDiscre.Name = "ChkSoloDiscre";
            this.ChkSoloDiscre.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ChkSoloDiscre.Properties.Appearance.Options.UseForeColor = true;
            this.ChkSoloDiscre.Properties.Caption = "tDiscrecionales";
            this.ChkSoloDiscre.Size = new System.Drawing.Size(97, 19);
            this.ChkSoloDiscre.TabIndex = 5;
            this.ChkSoloDiscre.Tag = "tDiscrecionales";
            this.ChkSoloDiscre.CheckedChanged += new System.EventHandler(this.ChkSoloDiscre_CheckedChanged);
            // 
            // BtCancelarProcesoObtenerKilometrosLocalizacion
            // 
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Appearance.Options.UseBackColor = true;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Appearance.Options.UseForeColor = true;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelarProcesoObtenerKilometrosLocalizacion.ImageOptions.Image")));
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Location = new System.Drawing.Point(918, 11);
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Name = "BtCancelarProcesoObtenerKilometrosLocalizacion";
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Size = new System.Drawing.Size(29, 24);
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.TabIndex = 643;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Tag = "";
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Visible = false;
            this.BtCancelarProcesoObtenerKilometrosLocalizacion.Click += new System.EventHandler(this.BtCancelarProcesoObtenerKilometrosLocalizacion_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtActualizarKmsConductor);
            this.panel1.Controls.Add(this.BtCerrarServicios);
            this.panel1.Controls.Add(this.BtCancelarProcesoObtenerKilometrosLocalizacion);
            this.panel1.Controls.Add(this.BtObtenerKilometrosLocalizacion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 585);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1328, 41);
            this.panel1.TabIndex = 2;
            // 
            // BtActualizarKmsConductor
            // 
            this.BtActualizarKmsConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActualizarKmsConductor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtActualizarKmsConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtActualizarKmsConductor.Appearance.Options.UseBackColor = true;
            this.BtActualizarKmsConductor.Appearance.Options.UseForeColor = true;
            this.BtActualizarKmsConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActualizarKmsConductor.ImageOptions.Image")));
            this.BtActualizarKmsConductor.Location = new System.Drawing.Point(956, 10);
            this.BtActualizarKmsConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtActualizarKmsConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtActualizarKmsConductor.Name = "BtActualizarKmsConductor";
            this.BtActualizarKmsConductor.Size = new System.Drawing.Size(361, 25);
            this.BtActualizarKmsConductor.TabIndex = 645;
            this.BtActualizarKmsConductor.Tag = "tActualizarKilometrosConductor";
            this.BtActualizarKmsConductor.Text = "tActualizarKilometrosConductor";
            this.BtActualizarKmsConductor.Visible = false;
            this.BtActualizarKmsConductor.Click += new System.EventHandler(this.BtActualizarKmsConductor_Click);
            // 
            // BtCerrarServicios
            // 
            this.BtCerrarServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCerrarServicios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCerrarServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrarServicios.Appearance.Options.UseBackColor = true;
            this.BtCerrarServicios.Appearance.Options.UseForeColor = true;
            this.BtCerrarServicios.Location = new System.Drawing.Point(12, 10);
            this.BtCerrarServicios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrarServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrarServicios.Name = "BtCerrarServicios";
            this.BtCerrarServicios.Size = new System.Drawing.Size(303, 25);
            this.BtCerrarServicios.TabIndex = 644;
            this.BtCerrarServicios.Tag = "tCerrarAutomaticamenteLosServiciosSinCierre";
            this.BtCerrarServicios.Text = "tCerrarAutomaticamenteLosServiciosSinCierre";
            this.BtCerrarServicios.Click += new System.EventHandler(this.BtCerrarServicios_Click);
            // 
            // ImgTipoServicio
            // 
            this.ImgTipoServicio.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoServicio.ImageStream")));
            this.ImgTipoServicio.Images.SetKeyName(0, "opened_folder_yellow_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(2, "opened_folder_blue_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(3, "opened_folder_purple_16px.png");
            // 
            // gridControlExport
            // 
            this.gridControlExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlExport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlExport.Location = new System.Drawing.Point(535, 323);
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
            // Frm_CierreServicios_VisionGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 626);
            this.Controls.Add(this.gridControlExport);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_CierreServicios_VisionGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCierreServicios";
            this.Text = "tCierreServicios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CierreServicios_VisionGlobal_FormClosed);
            this.Load += new System.EventHandler(this.Frm_CierreServicios_VisionGlobal_Load);
            this.Shown += new System.EventHandler(this.Frm_CierreServicios_VisionGlobal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloLineas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloRutas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaMinutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloDiscre.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtObtenerKilometrosLocalizacion;
        private DevExpress.Utils.ImageCollection Imagenes;
        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.CheckEdit ChkSoloDiscre;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit TxtToleranciaMinutos;
        private DevExpress.XtraEditors.TextEdit TxtToleranciaKilometros;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl LblColorErrorTolerancia;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.CheckEdit ChkSoloLineas;
        private DevExpress.XtraEditors.CheckEdit ChkSoloRutas;
        private DevExpress.XtraEditors.SimpleButton BtBuscarLinea;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesLinea;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodLinea;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtCancelarProcesoObtenerKilometrosLocalizacion;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtCerrarServicios;
        private DevExpress.XtraEditors.SimpleButton BtActualizarKmsConductor;
        private DevExpress.Utils.ToolTipController ToolTipGrid;
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
        internal DevExpress.XtraGrid.GridControl gridControlExport;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    }
}
