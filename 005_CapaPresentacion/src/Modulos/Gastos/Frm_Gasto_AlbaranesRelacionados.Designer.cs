namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_AlbaranesRelacionados
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_AlbaranesRelacionados));
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabArticulos = new DevExpress.XtraTab.XtraTabPage();
            this.GridArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtSolicitarPresupuestos = new DevExpress.XtraEditors.SimpleButton();
            this.GridAlbaranes = new DevExpress.XtraGrid.GridControl();
            this.gvAlbaranes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCod_Proveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDes_Proveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFacturaMinima = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lblNumALbaran = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlbaranes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlbaranes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaMinima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // Tabs
            // 
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Right;
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(447, 95);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabArticulos;
            this.Tabs.Size = new System.Drawing.Size(710, 419);
            this.Tabs.TabIndex = 728;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabArticulos,
            this.TabDocumentacion});
            // 
            // TabArticulos
            // 
            this.TabArticulos.Controls.Add(this.GridArticulos);
            this.TabArticulos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabArticulos.ImageOptions.Image")));
            this.TabArticulos.Name = "TabArticulos";
            this.TabArticulos.Size = new System.Drawing.Size(704, 388);
            this.TabArticulos.Tag = "tArticulos";
            this.TabArticulos.Text = "tArticulos";
            // 
            // GridArticulos
            // 
            this.GridArticulos.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridArticulos.Location = new System.Drawing.Point(3, 0);
            this.GridArticulos.MainView = this.gvArticulos;
            this.GridArticulos.Name = "GridArticulos";
            this.GridArticulos.Size = new System.Drawing.Size(701, 388);
            this.GridArticulos.TabIndex = 727;
            this.GridArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos,
            this.gridView4});
            // 
            // gvArticulos
            // 
            this.gvArticulos.Appearance.EvenRow.Options.UseImage = true;
            this.gvArticulos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvArticulos.GridControl = this.GridArticulos;
            this.gvArticulos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsBehavior.Editable = false;
            this.gvArticulos.OptionsCustomization.AllowGroup = false;
            this.gvArticulos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridArticulos;
            this.gridView4.Name = "gridView4";
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.GridDocumentos);
            this.TabDocumentacion.Controls.Add(this.panelControl2);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Size = new System.Drawing.Size(704, 388);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridDocumentos.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridDocumentos.Size = new System.Drawing.Size(704, 353);
            this.GridDocumentos.TabIndex = 1;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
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
            this.gvDocumentos.DoubleClick += new System.EventHandler(this.gvDocumentos_DoubleClick);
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
            this.panelControl2.Controls.Add(this.BtSolicitarPresupuestos);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 353);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(704, 35);
            this.panelControl2.TabIndex = 96;
            // 
            // BtSolicitarPresupuestos
            // 
            this.BtSolicitarPresupuestos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSolicitarPresupuestos.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSolicitarPresupuestos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSolicitarPresupuestos.Appearance.Options.UseBackColor = true;
            this.BtSolicitarPresupuestos.Appearance.Options.UseBorderColor = true;
            this.BtSolicitarPresupuestos.Appearance.Options.UseForeColor = true;
            this.BtSolicitarPresupuestos.Location = new System.Drawing.Point(5, 5);
            this.BtSolicitarPresupuestos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSolicitarPresupuestos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSolicitarPresupuestos.Name = "BtSolicitarPresupuestos";
            this.BtSolicitarPresupuestos.Size = new System.Drawing.Size(127, 24);
            this.BtSolicitarPresupuestos.TabIndex = 5;
            this.BtSolicitarPresupuestos.Tag = "tMostrarDocumento";
            this.BtSolicitarPresupuestos.Text = "tMostrarDocumento";
            this.BtSolicitarPresupuestos.Click += new System.EventHandler(this.BtSolicitarPresupuestos_Click);
            // 
            // GridAlbaranes
            // 
            this.GridAlbaranes.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridAlbaranes.Location = new System.Drawing.Point(0, 58);
            this.GridAlbaranes.MainView = this.gvAlbaranes;
            this.GridAlbaranes.Name = "GridAlbaranes";
            this.GridAlbaranes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridAlbaranes.Size = new System.Drawing.Size(447, 456);
            this.GridAlbaranes.TabIndex = 729;
            this.GridAlbaranes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlbaranes});
            // 
            // gvAlbaranes
            // 
            this.gvAlbaranes.Appearance.EvenRow.Options.UseImage = true;
            this.gvAlbaranes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAlbaranes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlbaranes.GridControl = this.GridAlbaranes;
            this.gvAlbaranes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlbaranes.Name = "gvAlbaranes";
            this.gvAlbaranes.OptionsBehavior.Editable = false;
            this.gvAlbaranes.OptionsCustomization.AllowGroup = false;
            this.gvAlbaranes.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvAlbaranes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlbaranes.OptionsView.ShowAutoFilterRow = true;
            this.gvAlbaranes.OptionsView.ShowGroupPanel = false;
            this.gvAlbaranes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAlbaranes_FocusedRowChanged);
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
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(837, 14);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(161, 20);
            this.CmbEmpresa.TabIndex = 730;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(765, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 731;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // TxtCod_Proveedor
            // 
            this.TxtCod_Proveedor.Activar = true;
            this.TxtCod_Proveedor.EnterMoveNextControl = true;
            this.TxtCod_Proveedor.Location = new System.Drawing.Point(459, 14);
            this.TxtCod_Proveedor.Name = "TxtCod_Proveedor";
            this.TxtCod_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCod_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Proveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Proveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Proveedor.Properties.Mask.BeepOnError = true;
            this.TxtCod_Proveedor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCod_Proveedor.Size = new System.Drawing.Size(66, 20);
            this.TxtCod_Proveedor.TabIndex = 732;
            this.TxtCod_Proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCod_Proveedor_KeyDown);
            // 
            // TxtDes_Proveedor
            // 
            this.TxtDes_Proveedor.Activar = true;
            this.TxtDes_Proveedor.EnterMoveNextControl = true;
            this.TxtDes_Proveedor.Location = new System.Drawing.Point(529, 14);
            this.TxtDes_Proveedor.Name = "TxtDes_Proveedor";
            this.TxtDes_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDes_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDes_Proveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDes_Proveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDes_Proveedor.Properties.Mask.BeepOnError = true;
            this.TxtDes_Proveedor.Size = new System.Drawing.Size(220, 20);
            this.TxtDes_Proveedor.TabIndex = 734;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(384, 17);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 13);
            this.labelControl6.TabIndex = 733;
            this.labelControl6.Tag = "tProveedor";
            this.labelControl6.Text = "tProveedor";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(896, 5);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 737;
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
            this.BtAceptar.Location = new System.Drawing.Point(1002, 5);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(143, 24);
            this.BtAceptar.TabIndex = 736;
            this.BtAceptar.Tag = "tAsignarAGasto";
            this.BtAceptar.Text = "tAsignarAGasto";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.EnterMoveNextControl = true;
            this.TxtFechaFin.Location = new System.Drawing.Point(263, 14);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 740;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.EnterMoveNextControl = true;
            this.TxtFechaIni.Location = new System.Drawing.Point(157, 14);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 739;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(95, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 738;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.BtAceptar);
            this.panelControl3.Controls.Add(this.BtCancelar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 514);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1157, 35);
            this.panelControl3.TabIndex = 741;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.BtBuscar);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.CmbEmpresa);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.TxtFechaFin);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.TxtFechaIni);
            this.panelControl1.Controls.Add(this.TxtDes_Proveedor);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.TxtCod_Proveedor);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1157, 58);
            this.panelControl1.TabIndex = 742;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1040, 12);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(105, 24);
            this.BtBuscar.TabIndex = 742;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 741;
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.BackColor = System.Drawing.Color.DarkGray;
            this.PanelSuperior.Controls.Add(this.labelControl4);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Controls.Add(this.TxtFacturaMinima);
            this.PanelSuperior.Controls.Add(this.lblNumALbaran);
            this.PanelSuperior.Controls.Add(this.dateEditFin);
            this.PanelSuperior.Controls.Add(this.labelControl3);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(447, 58);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(710, 37);
            this.PanelSuperior.TabIndex = 743;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 10);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 18);
            this.labelControl4.TabIndex = 596;
            this.labelControl4.Tag = "tNumAlbaran";
            this.labelControl4.Text = "tNumAlbaran";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(1042, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 13);
            this.labelControl1.TabIndex = 595;
            this.labelControl1.Tag = "tFacturaTotalMinima";
            this.labelControl1.Text = "tFacturaTotalMinima";
            // 
            // TxtFacturaMinima
            // 
            this.TxtFacturaMinima.Activar = true;
            this.TxtFacturaMinima.EnterMoveNextControl = true;
            this.TxtFacturaMinima.Location = new System.Drawing.Point(1155, 34);
            this.TxtFacturaMinima.Name = "TxtFacturaMinima";
            this.TxtFacturaMinima.Properties.AllowFocused = false;
            this.TxtFacturaMinima.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFacturaMinima.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFacturaMinima.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFacturaMinima.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFacturaMinima.Size = new System.Drawing.Size(104, 20);
            this.TxtFacturaMinima.TabIndex = 594;
            // 
            // lblNumALbaran
            // 
            this.lblNumALbaran.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblNumALbaran.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNumALbaran.Appearance.Options.UseFont = true;
            this.lblNumALbaran.Appearance.Options.UseForeColor = true;
            this.lblNumALbaran.Location = new System.Drawing.Point(122, 10);
            this.lblNumALbaran.Margin = new System.Windows.Forms.Padding(1);
            this.lblNumALbaran.Name = "lblNumALbaran";
            this.lblNumALbaran.Size = new System.Drawing.Size(98, 18);
            this.lblNumALbaran.TabIndex = 0;
            this.lblNumALbaran.Tag = "";
            this.lblNumALbaran.Text = "tNumAlbaran";
            // 
            // dateEditFin
            // 
            this.dateEditFin.EditValue = null;
            this.dateEditFin.EnterMoveNextControl = true;
            this.dateEditFin.Location = new System.Drawing.Point(1155, 7);
            this.dateEditFin.Name = "dateEditFin";
            this.dateEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Size = new System.Drawing.Size(104, 20);
            this.dateEditFin.TabIndex = 587;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(1042, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 13);
            this.labelControl3.TabIndex = 588;
            this.labelControl3.Tag = "tFechaFinFactura";
            this.labelControl3.Text = "tFechaFinFactura";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "document_pinned.png");
            this.Imagenes.Images.SetKeyName(6, "arrow_join2.png");
            this.Imagenes.Images.SetKeyName(7, "arrow_spread2.png");
            // 
            // Frm_Gasto_AlbaranesRelacionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1157, 549);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.GridAlbaranes);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_Gasto_AlbaranesRelacionados";
            this.Tag = "tAlbaranesRelacionados";
            this.Text = "tAlbaranesRelacionados";
            this.Load += new System.EventHandler(this.Frm_Gasto_AlbaranesRelacionados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlbaranes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlbaranes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaMinima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage TabArticulos;
        private DevExpress.XtraGrid.GridControl GridArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl GridAlbaranes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlbaranes;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Proveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDes_Proveedor;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtFacturaMinima;
        private DevExpress.XtraEditors.LabelControl lblNumALbaran;
        private DevExpress.XtraEditors.DateEdit dateEditFin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtSolicitarPresupuestos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection Imagenes;
    }
}
