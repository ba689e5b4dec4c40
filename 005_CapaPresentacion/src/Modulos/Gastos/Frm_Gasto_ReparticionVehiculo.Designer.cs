namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_ReparticionVehiculo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_ReparticionVehiculo));
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodGastoConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescGastoConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarGastoConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaGasto = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoGasto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFacturaFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtCod_Proveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDes_Proveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridGastoImporte = new DevExpress.XtraGrid.GridControl();
            this.gvGastoImporte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtNuevoGastoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarGastoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarGastoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotalConceptos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkSeleccionarTodosVehiculos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodosVehiculos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(128, 12);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(304, 20);
            this.CmbEmpresa.TabIndex = 714;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 715;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // TxtCodGastoConcepto
            // 
            this.TxtCodGastoConcepto.Activar = true;
            this.TxtCodGastoConcepto.EnterMoveNextControl = true;
            this.TxtCodGastoConcepto.Location = new System.Drawing.Point(128, 58);
            this.TxtCodGastoConcepto.Name = "TxtCodGastoConcepto";
            this.TxtCodGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtCodGastoConcepto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodGastoConcepto.Size = new System.Drawing.Size(82, 20);
            this.TxtCodGastoConcepto.TabIndex = 697;
            this.TxtCodGastoConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodGastoConcepto_KeyDown);
            this.TxtCodGastoConcepto.Leave += new System.EventHandler(this.TxtCodGastoConcepto_Leave);
            // 
            // TxtDescGastoConcepto
            // 
            this.TxtDescGastoConcepto.Activar = true;
            this.TxtDescGastoConcepto.EnterMoveNextControl = true;
            this.TxtDescGastoConcepto.Location = new System.Drawing.Point(213, 58);
            this.TxtDescGastoConcepto.Name = "TxtDescGastoConcepto";
            this.TxtDescGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtDescGastoConcepto.Size = new System.Drawing.Size(219, 20);
            this.TxtDescGastoConcepto.TabIndex = 698;
            // 
            // BtBuscarGastoConcepto
            // 
            this.BtBuscarGastoConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarGastoConcepto.Appearance.Options.UseBackColor = true;
            this.BtBuscarGastoConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarGastoConcepto.ImageOptions.Image")));
            this.BtBuscarGastoConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarGastoConcepto.Location = new System.Drawing.Point(436, 58);
            this.BtBuscarGastoConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarGastoConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarGastoConcepto.Name = "BtBuscarGastoConcepto";
            this.BtBuscarGastoConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarGastoConcepto.TabIndex = 713;
            this.BtBuscarGastoConcepto.TabStop = false;
            this.BtBuscarGastoConcepto.Text = "simpleButton1";
            this.BtBuscarGastoConcepto.Click += new System.EventHandler(this.BtBuscarGastoConcepto_Click);
            // 
            // TxtFechaGasto
            // 
            this.TxtFechaGasto.EditValue = null;
            this.TxtFechaGasto.Location = new System.Drawing.Point(648, 12);
            this.TxtFechaGasto.Name = "TxtFechaGasto";
            this.TxtFechaGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaGasto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaGasto.Properties.Mask.BeepOnError = true;
            this.TxtFechaGasto.Size = new System.Drawing.Size(110, 20);
            this.TxtFechaGasto.TabIndex = 701;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(553, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(61, 13);
            this.labelControl17.TabIndex = 712;
            this.labelControl17.Tag = "tFechaGasto";
            this.labelControl17.Text = "tFechaGasto";
            // 
            // CboTipoGasto
            // 
            this.CboTipoGasto.Location = new System.Drawing.Point(128, 35);
            this.CboTipoGasto.Name = "CboTipoGasto";
            this.CboTipoGasto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboTipoGasto.Properties.Appearance.Options.UseBackColor = true;
            this.CboTipoGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoGasto.Size = new System.Drawing.Size(304, 20);
            this.CboTipoGasto.TabIndex = 696;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 40);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 13);
            this.labelControl14.TabIndex = 706;
            this.labelControl14.Tag = "tTipoGasto";
            this.labelControl14.Text = "tTipoGasto";
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(437, 104);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 708;
            this.BtBuscarProveedor.TabStop = false;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // TxtFactura
            // 
            this.TxtFactura.Activar = true;
            this.TxtFactura.EnterMoveNextControl = true;
            this.TxtFactura.Location = new System.Drawing.Point(648, 36);
            this.TxtFactura.Name = "TxtFactura";
            this.TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFactura.Properties.Mask.BeepOnError = true;
            this.TxtFactura.Size = new System.Drawing.Size(110, 20);
            this.TxtFactura.TabIndex = 702;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(553, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 13);
            this.labelControl16.TabIndex = 709;
            this.labelControl16.Tag = "tFactura";
            this.labelControl16.Text = "tFactura";
            // 
            // TxtFacturaFecha
            // 
            this.TxtFacturaFecha.EditValue = null;
            this.TxtFacturaFecha.Location = new System.Drawing.Point(648, 59);
            this.TxtFacturaFecha.Name = "TxtFacturaFecha";
            this.TxtFacturaFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFacturaFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFacturaFecha.Properties.Mask.BeepOnError = true;
            this.TxtFacturaFecha.Size = new System.Drawing.Size(110, 20);
            this.TxtFacturaFecha.TabIndex = 703;
            // 
            // TxtCod_Proveedor
            // 
            this.TxtCod_Proveedor.Activar = true;
            this.TxtCod_Proveedor.EnterMoveNextControl = true;
            this.TxtCod_Proveedor.Location = new System.Drawing.Point(128, 104);
            this.TxtCod_Proveedor.Name = "TxtCod_Proveedor";
            this.TxtCod_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCod_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Proveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Proveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Proveedor.Properties.Mask.BeepOnError = true;
            this.TxtCod_Proveedor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCod_Proveedor.Size = new System.Drawing.Size(82, 20);
            this.TxtCod_Proveedor.TabIndex = 700;
            this.TxtCod_Proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCod_Proveedor_KeyDown);
            this.TxtCod_Proveedor.Leave += new System.EventHandler(this.TxtCod_Proveedor_Leave);
            // 
            // TxtDes_Proveedor
            // 
            this.TxtDes_Proveedor.Activar = true;
            this.TxtDes_Proveedor.EnterMoveNextControl = true;
            this.TxtDes_Proveedor.Location = new System.Drawing.Point(213, 104);
            this.TxtDes_Proveedor.Name = "TxtDes_Proveedor";
            this.TxtDes_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDes_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDes_Proveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDes_Proveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDes_Proveedor.Properties.Mask.BeepOnError = true;
            this.TxtDes_Proveedor.Size = new System.Drawing.Size(220, 20);
            this.TxtDes_Proveedor.TabIndex = 707;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 108);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 13);
            this.labelControl6.TabIndex = 704;
            this.labelControl6.Tag = "tProveedor";
            this.labelControl6.Text = "tProveedor";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 13);
            this.labelControl4.TabIndex = 711;
            this.labelControl4.Tag = "tGastoConcepto";
            this.labelControl4.Text = "tGastoConcepto";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(553, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 710;
            this.labelControl3.Tag = "tFechaFactura";
            this.labelControl3.Text = "tFechaFactura";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(128, 81);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,100}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(304, 20);
            this.TxtDescripcion.TabIndex = 699;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 705;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // GridGastoImporte
            // 
            this.GridGastoImporte.Location = new System.Drawing.Point(13, 173);
            this.GridGastoImporte.MainView = this.gvGastoImporte;
            this.GridGastoImporte.Name = "GridGastoImporte";
            this.GridGastoImporte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridGastoImporte.Size = new System.Drawing.Size(473, 292);
            this.GridGastoImporte.TabIndex = 716;
            this.GridGastoImporte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastoImporte});
            this.GridGastoImporte.DataSourceChanged += new System.EventHandler(this.GridGastoImporte_DataSourceChanged);
            // 
            // gvGastoImporte
            // 
            this.gvGastoImporte.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastoImporte.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastoImporte.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastoImporte.GridControl = this.GridGastoImporte;
            this.gvGastoImporte.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastoImporte.Name = "gvGastoImporte";
            this.gvGastoImporte.OptionsBehavior.Editable = false;
            this.gvGastoImporte.OptionsCustomization.AllowGroup = false;
            this.gvGastoImporte.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastoImporte.OptionsView.ShowAutoFilterRow = true;
            this.gvGastoImporte.OptionsView.ShowGroupPanel = false;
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
            // BtNuevoGastoImporte
            // 
            this.BtNuevoGastoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoGastoImporte.ImageOptions.Image")));
            this.BtNuevoGastoImporte.Location = new System.Drawing.Point(384, 506);
            this.BtNuevoGastoImporte.Name = "BtNuevoGastoImporte";
            this.BtNuevoGastoImporte.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoGastoImporte.TabIndex = 719;
            this.BtNuevoGastoImporte.Tag = "tNuevo";
            this.BtNuevoGastoImporte.Text = "tNuevo";
            this.BtNuevoGastoImporte.Click += new System.EventHandler(this.BtNuevoGastoImporte_Click);
            // 
            // BtEliminarGastoImporte
            // 
            this.BtEliminarGastoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarGastoImporte.ImageOptions.Image")));
            this.BtEliminarGastoImporte.Location = new System.Drawing.Point(180, 506);
            this.BtEliminarGastoImporte.Name = "BtEliminarGastoImporte";
            this.BtEliminarGastoImporte.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarGastoImporte.TabIndex = 717;
            this.BtEliminarGastoImporte.Tag = "tEliminar";
            this.BtEliminarGastoImporte.Text = "tEliminar";
            this.BtEliminarGastoImporte.Click += new System.EventHandler(this.BtEliminarGastoImporte_Click);
            // 
            // BtModificarGastoImporte
            // 
            this.BtModificarGastoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarGastoImporte.ImageOptions.Image")));
            this.BtModificarGastoImporte.Location = new System.Drawing.Point(282, 506);
            this.BtModificarGastoImporte.Name = "BtModificarGastoImporte";
            this.BtModificarGastoImporte.Size = new System.Drawing.Size(96, 23);
            this.BtModificarGastoImporte.TabIndex = 718;
            this.BtModificarGastoImporte.Tag = "tModificar";
            this.BtModificarGastoImporte.Text = "tModificar";
            this.BtModificarGastoImporte.Click += new System.EventHandler(this.BtModificarGastoImporte_Click);
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Location = new System.Drawing.Point(508, 173);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridVehiculos.Size = new System.Drawing.Size(629, 321);
            this.GridVehiculos.TabIndex = 720;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 154);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 721;
            this.labelControl1.Tag = "tConceptos";
            this.labelControl1.Text = "tConceptos";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(508, 154);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 722;
            this.labelControl7.Tag = "tVehiculos";
            this.labelControl7.Text = "tVehiculos";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(931, 505);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 727;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1037, 505);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 726;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtTotalConceptos
            // 
            this.TxtTotalConceptos.Activar = true;
            this.TxtTotalConceptos.EnterMoveNextControl = true;
            this.TxtTotalConceptos.Location = new System.Drawing.Point(397, 471);
            this.TxtTotalConceptos.Name = "TxtTotalConceptos";
            this.TxtTotalConceptos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalConceptos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalConceptos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalConceptos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalConceptos.Properties.Mask.BeepOnError = true;
            this.TxtTotalConceptos.Properties.Mask.EditMask = ".{0,100}";
            this.TxtTotalConceptos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTotalConceptos.Size = new System.Drawing.Size(89, 20);
            this.TxtTotalConceptos.TabIndex = 728;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(350, 474);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 729;
            this.labelControl8.Tag = "tTotal";
            this.labelControl8.Text = "tTotal";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(193, 474);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(42, 13);
            this.labelControl9.TabIndex = 731;
            this.labelControl9.Tag = "tImporte";
            this.labelControl9.Text = "tImporte";
            // 
            // TxtTotalImporte
            // 
            this.TxtTotalImporte.Activar = true;
            this.TxtTotalImporte.EnterMoveNextControl = true;
            this.TxtTotalImporte.Location = new System.Drawing.Point(240, 471);
            this.TxtTotalImporte.Name = "TxtTotalImporte";
            this.TxtTotalImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalImporte.Properties.Mask.BeepOnError = true;
            this.TxtTotalImporte.Properties.Mask.EditMask = ".{0,100}";
            this.TxtTotalImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTotalImporte.Size = new System.Drawing.Size(89, 20);
            this.TxtTotalImporte.TabIndex = 730;
            // 
            // ChkSeleccionarTodosVehiculos
            // 
            this.ChkSeleccionarTodosVehiculos.Location = new System.Drawing.Point(519, 507);
            this.ChkSeleccionarTodosVehiculos.Name = "ChkSeleccionarTodosVehiculos";
            this.ChkSeleccionarTodosVehiculos.Properties.Caption = "tSeleccionarTodos";
            this.ChkSeleccionarTodosVehiculos.Size = new System.Drawing.Size(156, 19);
            this.ChkSeleccionarTodosVehiculos.TabIndex = 733;
            this.ChkSeleccionarTodosVehiculos.Tag = "tSeleccionarTodos";
            this.ChkSeleccionarTodosVehiculos.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ChkSeleccionarTodosVehiculos_EditValueChanging);
            // 
            // Frm_Gasto_ReparticionVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 541);
            this.Controls.Add(this.ChkSeleccionarTodosVehiculos);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtTotalImporte);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtTotalConceptos);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GridVehiculos);
            this.Controls.Add(this.GridGastoImporte);
            this.Controls.Add(this.BtNuevoGastoImporte);
            this.Controls.Add(this.BtEliminarGastoImporte);
            this.Controls.Add(this.BtModificarGastoImporte);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtCodGastoConcepto);
            this.Controls.Add(this.TxtDescGastoConcepto);
            this.Controls.Add(this.BtBuscarGastoConcepto);
            this.Controls.Add(this.TxtFechaGasto);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.CboTipoGasto);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtFactura);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.TxtFacturaFecha);
            this.Controls.Add(this.TxtCod_Proveedor);
            this.Controls.Add(this.TxtDes_Proveedor);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Name = "Frm_Gasto_ReparticionVehiculo";
            this.Tag = "tReparticionDeGastos";
            this.Text = "tReparticionDeGastos";
            this.Load += new System.EventHandler(this.Frm_Gasto_ReparticionVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodosVehiculos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodGastoConcepto;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescGastoConcepto;
        public DevExpress.XtraEditors.SimpleButton BtBuscarGastoConcepto;
        public DevExpress.XtraEditors.DateEdit TxtFechaGasto;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGasto;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.DateEdit TxtFacturaFecha;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Proveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDes_Proveedor;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridGastoImporte;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastoImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtNuevoGastoImporte;
        private DevExpress.XtraEditors.SimpleButton BtEliminarGastoImporte;
        private DevExpress.XtraEditors.SimpleButton BtModificarGastoImporte;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        public DevExpress.XtraEditors.SimpleButton BtCancelar;
        public DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotalConceptos;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotalImporte;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodosVehiculos;
    }
}
