namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_DietaLiquidacion_ImpresionMasiva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaLiquidacion_ImpresionMasiva));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.GridLiquidaciones = new DevExpress.XtraGrid.GridControl();
            this.gvLiquidaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtImprimirMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkMarcar = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPaginaPorConductor = new DevExpress.XtraEditors.CheckEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.GridExport = new DevExpress.XtraGrid.GridControl();
            this.gvExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtExportarPDF = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.LPBProgress = new Capa_Presentacion.UserControls.Uc_LabelProgressBar();
            this.BtCancelarBW = new DevExpress.XtraEditors.SimpleButton();
            this.LbCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLiquidaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiquidaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPaginaPorConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(109, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(104, 16);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 1;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(585, 27);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(110, 20);
            this.TxtFechaIni.TabIndex = 11;
            // 
            // GridLiquidaciones
            // 
            this.GridLiquidaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridLiquidaciones.Location = new System.Drawing.Point(12, 108);
            this.GridLiquidaciones.MainView = this.gvLiquidaciones;
            this.GridLiquidaciones.Name = "GridLiquidaciones";
            this.GridLiquidaciones.Size = new System.Drawing.Size(1114, 578);
            this.GridLiquidaciones.TabIndex = 17;
            this.GridLiquidaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLiquidaciones});
            this.GridLiquidaciones.DoubleClick += new System.EventHandler(this.GridLiquidaciones_DoubleClick);
            // 
            // gvLiquidaciones
            // 
            this.gvLiquidaciones.Appearance.EvenRow.Options.UseImage = true;
            this.gvLiquidaciones.Appearance.SelectedRow.Options.UseImage = true;
            this.gvLiquidaciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLiquidaciones.GridControl = this.GridLiquidaciones;
            this.gvLiquidaciones.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvLiquidaciones.Name = "gvLiquidaciones";
            this.gvLiquidaciones.OptionsBehavior.Editable = false;
            this.gvLiquidaciones.OptionsCustomization.AllowGroup = false;
            this.gvLiquidaciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLiquidaciones.OptionsView.ShowAutoFilterRow = true;
            this.gvLiquidaciones.OptionsView.ShowGroupPanel = false;
            // 
            // BtImprimirMasivo
            // 
            this.BtImprimirMasivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimirMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirMasivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirMasivo.Appearance.Options.UseBackColor = true;
            this.BtImprimirMasivo.Appearance.Options.UseForeColor = true;
            this.BtImprimirMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirMasivo.ImageOptions.Image")));
            this.BtImprimirMasivo.Location = new System.Drawing.Point(12, 699);
            this.BtImprimirMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirMasivo.Name = "BtImprimirMasivo";
            this.BtImprimirMasivo.Size = new System.Drawing.Size(130, 24);
            this.BtImprimirMasivo.TabIndex = 20;
            this.BtImprimirMasivo.Tag = "tImprimirMasivo";
            this.BtImprimirMasivo.Text = "tImprimirMasivo";
            this.BtImprimirMasivo.Click += new System.EventHandler(this.BtImprimirMasivo_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(701, 27);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(110, 20);
            this.TxtFechaFin.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(585, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tPeriodoLiquidacion";
            this.labelControl2.Text = "tPeriodoLiquidacion";
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.ImageOptions.Image")));
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(488, 38);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarEmpresa.TabIndex = 7;
            this.BtBuscarEmpresa.TabStop = false;
            this.BtBuscarEmpresa.Text = "simpleButton1";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // TxtDescEmpresa
            // 
            this.TxtDescEmpresa.Activar = true;
            this.TxtDescEmpresa.EnterMoveNextControl = true;
            this.TxtDescEmpresa.Location = new System.Drawing.Point(262, 38);
            this.TxtDescEmpresa.Name = "TxtDescEmpresa";
            this.TxtDescEmpresa.Properties.AllowFocused = false;
            this.TxtDescEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescEmpresa.Properties.MaxLength = 255;
            this.TxtDescEmpresa.Size = new System.Drawing.Size(220, 20);
            this.TxtDescEmpresa.TabIndex = 8;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(176, 38);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(80, 20);
            this.TxtCodEmpresa.TabIndex = 6;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.Location = new System.Drawing.Point(488, 12);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarConductor.TabIndex = 3;
            this.BtBuscarConductor.TabStop = false;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(262, 12);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.AllowFocused = false;
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Properties.MaxLength = 255;
            this.TxtDescConductor.Size = new System.Drawing.Size(220, 20);
            this.TxtDescConductor.TabIndex = 4;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(176, 12);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(80, 20);
            this.TxtCodConductor.TabIndex = 2;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // ChkMarcar
            // 
            this.ChkMarcar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkMarcar.Location = new System.Drawing.Point(12, 83);
            this.ChkMarcar.Name = "ChkMarcar";
            this.ChkMarcar.Properties.Caption = "tTodos";
            this.ChkMarcar.Size = new System.Drawing.Size(82, 19);
            this.ChkMarcar.TabIndex = 16;
            this.ChkMarcar.Tag = "tTodos";
            this.ChkMarcar.CheckedChanged += new System.EventHandler(this.ChkMarcar_CheckedChanged);
            // 
            // ChkPaginaPorConductor
            // 
            this.ChkPaginaPorConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkPaginaPorConductor.Location = new System.Drawing.Point(284, 704);
            this.ChkPaginaPorConductor.Name = "ChkPaginaPorConductor";
            this.ChkPaginaPorConductor.Properties.Caption = "tPaginaPorConductor";
            this.ChkPaginaPorConductor.Size = new System.Drawing.Size(162, 19);
            this.ChkPaginaPorConductor.TabIndex = 19;
            this.ChkPaginaPorConductor.Tag = "tPaginaPorConductor";
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "opened_folder_16px.png");
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(148, 699);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(130, 24);
            this.BtExportar.TabIndex = 21;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // GridExport
            // 
            this.GridExport.Location = new System.Drawing.Point(25, 266);
            this.GridExport.MainView = this.gvExport;
            this.GridExport.Name = "GridExport";
            this.GridExport.Size = new System.Drawing.Size(392, 263);
            this.GridExport.TabIndex = 18;
            this.GridExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExport});
            this.GridExport.Visible = false;
            // 
            // gvExport
            // 
            this.gvExport.Appearance.EvenRow.Options.UseImage = true;
            this.gvExport.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExport.GridControl = this.GridExport;
            this.gvExport.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExport.Name = "gvExport";
            this.gvExport.OptionsBehavior.Editable = false;
            this.gvExport.OptionsCustomization.AllowGroup = false;
            this.gvExport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExport.OptionsView.ShowAutoFilterRow = true;
            this.gvExport.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportarPDF
            // 
            this.BtExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportarPDF.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtExportarPDF.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarPDF.Appearance.Options.UseBackColor = true;
            this.BtExportarPDF.Appearance.Options.UseForeColor = true;
            this.BtExportarPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCrearLiquidacionPDF.ImageOptions.Image")));
            this.BtExportarPDF.Location = new System.Drawing.Point(986, 698);
            this.BtExportarPDF.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarPDF.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarPDF.Name = "BtExportarPDF";
            this.BtExportarPDF.Size = new System.Drawing.Size(140, 24);
            this.BtExportarPDF.TabIndex = 22;
            this.BtExportarPDF.Tag = "tExportarAPDF";
            this.BtExportarPDF.Text = "tExportarAPDF";
            this.BtExportarPDF.Click += new System.EventHandler(this.BtExportarPDF_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(554, 25);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(25, 25);
            this.pictureEdit2.TabIndex = 9;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1006, 25);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(120, 24);
            this.BtBuscar.TabIndex = 13;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtLimpiarFiltros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLimpiarFiltros.ImageOptions.Image")));
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(880, 25);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(120, 24);
            this.BtLimpiarFiltros.TabIndex = 14;
            this.BtLimpiarFiltros.Tag = "tLimpiarFiltros";
            this.BtLimpiarFiltros.Text = "tLimpiarFiltros";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // LPBProgress
            // 
            this.LPBProgress.Location = new System.Drawing.Point(452, 699);
            this.LPBProgress.MaxValue = 0;
            this.LPBProgress.MinValue = 0;
            this.LPBProgress.MostrarProgresoComoProcentaje = false;
            this.LPBProgress.Name = "LPBProgress";
            this.LPBProgress.Size = new System.Drawing.Size(422, 23);
            this.LPBProgress.TabIndex = 23;
            this.LPBProgress.Value = 0;
            this.LPBProgress.Visible = false;
            // 
            // BtCancelarBW
            // 
            this.BtCancelarBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelarBW.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelarBW.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelarBW.Appearance.Options.UseBackColor = true;
            this.BtCancelarBW.Appearance.Options.UseForeColor = true;
            this.BtCancelarBW.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelarBW.ImageOptions.Image")));
            this.BtCancelarBW.Location = new System.Drawing.Point(880, 698);
            this.BtCancelarBW.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelarBW.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelarBW.Name = "BtCancelarBW";
            this.BtCancelarBW.Size = new System.Drawing.Size(100, 24);
            this.BtCancelarBW.TabIndex = 24;
            this.BtCancelarBW.Tag = "tCancelar";
            this.BtCancelarBW.Text = "tCancelar";
            this.BtCancelarBW.Visible = false;
            this.BtCancelarBW.Click += new System.EventHandler(this.BtCancelarBW_Click);
            // 
            // LbCount
            // 
            this.LbCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbCount.Appearance.Options.UseFont = true;
            this.LbCount.Appearance.Options.UseTextOptions = true;
            this.LbCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbCount.Location = new System.Drawing.Point(967, 81);
            this.LbCount.Name = "LbCount";
            this.LbCount.Size = new System.Drawing.Size(159, 19);
            this.LbCount.TabIndex = 15;
            this.LbCount.Tag = "";
            // 
            // Frm_DietaLiquidacion_ImpresionMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 735);
            this.Controls.Add(this.LbCount);
            this.Controls.Add(this.BtCancelarBW);
            this.Controls.Add(this.LPBProgress);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtExportarPDF);
            this.Controls.Add(this.GridExport);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.ChkPaginaPorConductor);
            this.Controls.Add(this.ChkMarcar);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDescConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.BtBuscarEmpresa);
            this.Controls.Add(this.TxtDescEmpresa);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtImprimirMasivo);
            this.Controls.Add(this.GridLiquidaciones);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtFechaIni);
            this.Name = "Frm_DietaLiquidacion_ImpresionMasiva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tImpresionMasivaLiquidacion";
            this.Text = "tImpresionMasivaLiquidacion";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLiquidaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiquidaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPaginaPorConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraGrid.GridControl GridLiquidaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLiquidaciones;
        private DevExpress.XtraEditors.SimpleButton BtImprimirMasivo;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.CheckEdit ChkMarcar;
        private DevExpress.XtraEditors.CheckEdit ChkPaginaPorConductor;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraGrid.GridControl GridExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExport;
        private DevExpress.XtraEditors.SimpleButton BtExportarPDF;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private Capa_Presentacion.UserControls.Uc_LabelProgressBar LPBProgress;
        private DevExpress.XtraEditors.SimpleButton BtCancelarBW;
        private DevExpress.XtraEditors.LabelControl LbCount;
    }
}
