namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura));
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtDescuento = new DevExpress.XtraEditors.SimpleButton();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimirConDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.GridImportesTotales = new DevExpress.XtraGrid.GridControl();
            this.gvImportesTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtImprimirServiciosFactura = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.PanelColombia = new System.Windows.Forms.Panel();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.GridRetencionesColombia = new DevExpress.XtraGrid.GridControl();
            this.gvRetencionesColombia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtRetencionesColombia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSumaImportesColombia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.GridIvasColombia = new DevExpress.XtraGrid.GridControl();
            this.gvIvasColombia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtTotalColombia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIvaColombia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponibleColombia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.GridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabGestionCobros = new DevExpress.XtraTab.XtraTabPage();
            this.ChkDudosoCobro = new DevExpress.XtraEditors.CheckEdit();
            this.BtTPVVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCobro = new DevExpress.XtraEditors.SimpleButton();
            this.GridCobros = new DevExpress.XtraGrid.GridControl();
            this.gvCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabAnotacionesInternas = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDatosCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkContabilizado = new DevExpress.XtraEditors.CheckEdit();
            this.BtDescontabilizar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAnotaciones = new DevExpress.XtraEditors.MemoEdit();
            this.TabAnotacionesFactura = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTextoFactura = new DevExpress.XtraEditors.MemoEdit();
            this.TxtTextoAgrupacion = new DevExpress.XtraEditors.MemoEdit();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabDesgloseVehiculo = new DevExpress.XtraTab.XtraTabPage();
            this.ChartVehiculos = new DevExpress.XtraCharts.ChartControl();
            this.GridDesgloseVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvDesgloseVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabActividad = new DevExpress.XtraTab.XtraTabPage();
            this.BtActividadModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabHuellaDigital = new DevExpress.XtraTab.XtraTabPage();
            this.PnlAntifraude = new System.Windows.Forms.Panel();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHash_PostEncriptado = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtHash_Algoritmo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtHash_PreEncriptado = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerificarHash = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.LblEquipo = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioFechaHora = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BtAnularAbono = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliNif = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.BtSinDesglose = new DevExpress.XtraEditors.SimpleButton();
            this.BtRealizarAbono = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnular = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LbCobrada = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodSwift = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCuenta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaVcto = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodIBAN = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFormaPago = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkEnvioConvencional = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEnvioMail = new DevExpress.XtraEditors.CheckEdit();
            this.TxtFechaEnvio = new DevExpress.XtraEditors.DateEdit();
            this.ChkEnvioEnmano = new DevExpress.XtraEditors.CheckEdit();
            this.BtAbrirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtImportePendiente = new DevExpress.XtraEditors.TextEdit();
            this.LbImportePendiente = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteCobrado = new DevExpress.XtraEditors.TextEdit();
            this.LbImporteCobrado = new DevExpress.XtraEditors.LabelControl();
            this.LbFacturaRelacionada = new DevExpress.XtraEditors.LabelControl();
            this.LbCodFacturaRelacionada = new DevExpress.XtraEditors.LabelControl();
            this.BtFacturaRelacionada = new DevExpress.XtraEditors.SimpleButton();
            this.LbDescFacturaAbono = new DevExpress.XtraEditors.LabelControl();
            this.LbDescFacturaAbonada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkFacturaEnOV = new DevExpress.XtraEditors.CheckEdit();
            this.BtSubirBorrarAOV = new DevExpress.XtraEditors.SimpleButton();
            this.LblFacturaEnOV = new DevExpress.XtraEditors.LabelControl();
            this.BtRegistrarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtSoloTotal = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarFormaDePago = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodFormaPago = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtLimpiarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.ImgDropdown = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.chkFacturaElectronica = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.DropDownButtonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.DropDownFacturaE = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).BeginInit();
            this.PanelColombia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRetencionesColombia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetencionesColombia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRetencionesColombia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesColombia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIvasColombia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIvasColombia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalColombia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIvaColombia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleColombia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            this.TabGestionCobros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDudosoCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).BeginInit();
            this.TabAnotacionesInternas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).BeginInit();
            this.TabAnotacionesFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoAgrupacion.Properties)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.TabDesgloseVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDesgloseVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDesgloseVehiculo)).BeginInit();
            this.TabActividad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.TabHuellaDigital.SuspendLayout();
            this.PnlAntifraude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHash_PostEncriptado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHash_Algoritmo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHash_PreEncriptado.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodSwift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioConvencional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioEnmano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImportePendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteCobrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFacturaEnOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDropdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturaElectronica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtCodFactura
            // 
            this.TxtCodFactura.Activar = true;
            this.TxtCodFactura.EnterMoveNextControl = true;
            this.TxtCodFactura.Location = new System.Drawing.Point(124, 4);
            this.TxtCodFactura.Name = "TxtCodFactura";
            this.TxtCodFactura.Properties.AllowFocused = false;
            this.TxtCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFactura.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtCodFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFactura.Properties.Appearance.Options.UseFont = true;
            this.TxtCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFactura.Size = new System.Drawing.Size(180, 26);
            this.TxtCodFactura.TabIndex = 2;
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(340, 4);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(133, 26);
            this.TxtFecha.TabIndex = 4;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(791, 622);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 62;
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
            this.BtAceptar.Location = new System.Drawing.Point(893, 622);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 61;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 136);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabDetalle;
            this.xtraTabControl1.Size = new System.Drawing.Size(993, 392);
            this.xtraTabControl1.TabIndex = 32;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabDetalle,
            this.TabGestionCobros,
            this.TabAnotacionesInternas,
            this.TabAnotacionesFactura,
            this.TabDocumentacion,
            this.TabDesgloseVehiculo,
            this.TabActividad,
            this.TabHuellaDigital});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // TabDetalle
            // 
            this.TabDetalle.Controls.Add(this.BtExportar);
            this.TabDetalle.Controls.Add(this.pictureEdit4);
            this.TabDetalle.Controls.Add(this.pictureEdit2);
            this.TabDetalle.Controls.Add(this.BtDescuento);
            this.TabDetalle.Controls.Add(this.TxtSumaImportes);
            this.TabDetalle.Controls.Add(this.labelControl34);
            this.TabDetalle.Controls.Add(this.BtImprimirConDetalle);
            this.TabDetalle.Controls.Add(this.GridImportesTotales);
            this.TabDetalle.Controls.Add(this.BtImprimirServiciosFactura);
            this.TabDetalle.Controls.Add(this.TxtTotal);
            this.TabDetalle.Controls.Add(this.labelControl8);
            this.TabDetalle.Controls.Add(this.TxtTotalIVA);
            this.TabDetalle.Controls.Add(this.labelControl9);
            this.TabDetalle.Controls.Add(this.TxtTotalBaseImponible);
            this.TabDetalle.Controls.Add(this.labelControl10);
            this.TabDetalle.Controls.Add(this.PanelColombia);
            this.TabDetalle.Controls.Add(this.GridConceptos);
            this.TabDetalle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDetalle.ImageOptions.Image")));
            this.TabDetalle.Name = "TabDetalle";
            this.TabDetalle.Size = new System.Drawing.Size(987, 336);
            this.TabDetalle.Tag = "tDetalleDeLaFactura";
            this.TabDetalle.Text = "tDetalleDeLaFactura";
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(592, 163);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(110, 24);
            this.BtExportar.TabIndex = 1;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(374, 297);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 696;
            this.pictureEdit4.EditValueChanged += new System.EventHandler(this.pictureEdit4_EditValueChanged);
            this.pictureEdit4.Click += new System.EventHandler(this.pictureEdit4_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(5, 230);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 2;
            // 
            // BtDescuento
            // 
            this.BtDescuento.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtDescuento.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtDescuento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDescuento.Appearance.Options.UseBackColor = true;
            this.BtDescuento.Appearance.Options.UseForeColor = true;
            this.BtDescuento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDescuento.ImageOptions.Image")));
            this.BtDescuento.Location = new System.Drawing.Point(482, 163);
            this.BtDescuento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDescuento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDescuento.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtDescuento.Name = "BtDescuento";
            this.BtDescuento.Size = new System.Drawing.Size(108, 24);
            this.BtDescuento.TabIndex = 0;
            this.BtDescuento.Tag = "tDescuento";
            this.BtDescuento.Text = "tDescuento";
            this.BtDescuento.Click += new System.EventHandler(this.BtDescuento_Click);
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Location = new System.Drawing.Point(430, 309);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(132, 20);
            this.TxtSumaImportes.TabIndex = 668;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(430, 290);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 667;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // BtImprimirConDetalle
            // 
            this.BtImprimirConDetalle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtImprimirConDetalle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirConDetalle.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirConDetalle.Appearance.Options.UseBackColor = true;
            this.BtImprimirConDetalle.Appearance.Options.UseForeColor = true;
            this.BtImprimirConDetalle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirConDetalle.ImageOptions.Image")));
            this.BtImprimirConDetalle.Location = new System.Drawing.Point(704, 163);
            this.BtImprimirConDetalle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirConDetalle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirConDetalle.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtImprimirConDetalle.Name = "BtImprimirConDetalle";
            this.BtImprimirConDetalle.Size = new System.Drawing.Size(160, 24);
            this.BtImprimirConDetalle.TabIndex = 3;
            this.BtImprimirConDetalle.Tag = "tImprimirConDetalle";
            this.BtImprimirConDetalle.Text = "tImprimirConDetalle";
            this.BtImprimirConDetalle.Click += new System.EventHandler(this.BtImprimirConDetalle_Click);
            // 
            // GridImportesTotales
            // 
            this.GridImportesTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridImportesTotales.Location = new System.Drawing.Point(41, 163);
            this.GridImportesTotales.MainView = this.gvImportesTotales;
            this.GridImportesTotales.Name = "GridImportesTotales";
            this.GridImportesTotales.Size = new System.Drawing.Size(319, 166);
            this.GridImportesTotales.TabIndex = 3;
            this.GridImportesTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportesTotales});
            // 
            // gvImportesTotales
            // 
            this.gvImportesTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvImportesTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvImportesTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvImportesTotales.GridControl = this.GridImportesTotales;
            this.gvImportesTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvImportesTotales.Name = "gvImportesTotales";
            this.gvImportesTotales.OptionsBehavior.Editable = false;
            this.gvImportesTotales.OptionsCustomization.AllowGroup = false;
            this.gvImportesTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvImportesTotales.OptionsView.ShowGroupPanel = false;
            // 
            // BtImprimirServiciosFactura
            // 
            this.BtImprimirServiciosFactura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtImprimirServiciosFactura.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirServiciosFactura.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirServiciosFactura.Appearance.Options.UseBackColor = true;
            this.BtImprimirServiciosFactura.Appearance.Options.UseForeColor = true;
            this.BtImprimirServiciosFactura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirServiciosFactura.ImageOptions.Image")));
            this.BtImprimirServiciosFactura.Location = new System.Drawing.Point(866, 163);
            this.BtImprimirServiciosFactura.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirServiciosFactura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirServiciosFactura.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtImprimirServiciosFactura.Name = "BtImprimirServiciosFactura";
            this.BtImprimirServiciosFactura.Size = new System.Drawing.Size(110, 24);
            this.BtImprimirServiciosFactura.TabIndex = 5;
            this.BtImprimirServiciosFactura.Tag = "tDetalle";
            this.BtImprimirServiciosFactura.Text = "tDetalle";
            this.BtImprimirServiciosFactura.Click += new System.EventHandler(this.BtImprimirServiciosFactura_Click);
            // 
            // TxtTotal
            // 
            this.TxtTotal.Location = new System.Drawing.Point(844, 309);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(132, 22);
            this.TxtTotal.TabIndex = 645;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(844, 290);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 644;
            this.labelControl8.Tag = "tTotal";
            this.labelControl8.Text = "tTotal";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Location = new System.Drawing.Point(706, 309);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(132, 20);
            this.TxtTotalIVA.TabIndex = 643;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(706, 290);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 642;
            this.labelControl9.Tag = "tIVA";
            this.labelControl9.Text = "tIVA";
            // 
            // TxtTotalBaseImponible
            // 
            this.TxtTotalBaseImponible.Location = new System.Drawing.Point(568, 309);
            this.TxtTotalBaseImponible.Name = "TxtTotalBaseImponible";
            this.TxtTotalBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalBaseImponible.Size = new System.Drawing.Size(132, 20);
            this.TxtTotalBaseImponible.TabIndex = 641;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(568, 290);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 13);
            this.labelControl10.TabIndex = 640;
            this.labelControl10.Tag = "tBaseImponible";
            this.labelControl10.Text = "tBaseImponible";
            // 
            // PanelColombia
            // 
            this.PanelColombia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelColombia.Controls.Add(this.labelControl18);
            this.PanelColombia.Controls.Add(this.labelControl17);
            this.PanelColombia.Controls.Add(this.GridRetencionesColombia);
            this.PanelColombia.Controls.Add(this.TxtRetencionesColombia);
            this.PanelColombia.Controls.Add(this.labelControl16);
            this.PanelColombia.Controls.Add(this.TxtSumaImportesColombia);
            this.PanelColombia.Controls.Add(this.labelControl6);
            this.PanelColombia.Controls.Add(this.GridIvasColombia);
            this.PanelColombia.Controls.Add(this.TxtTotalColombia);
            this.PanelColombia.Controls.Add(this.labelControl11);
            this.PanelColombia.Controls.Add(this.TxtIvaColombia);
            this.PanelColombia.Controls.Add(this.labelControl12);
            this.PanelColombia.Controls.Add(this.TxtBaseImponibleColombia);
            this.PanelColombia.Controls.Add(this.labelControl15);
            this.PanelColombia.Location = new System.Drawing.Point(0, 195);
            this.PanelColombia.Name = "PanelColombia";
            this.PanelColombia.Size = new System.Drawing.Size(987, 141);
            this.PanelColombia.TabIndex = 1;
            this.PanelColombia.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(317, 12);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(59, 13);
            this.labelControl18.TabIndex = 682;
            this.labelControl18.Text = "Retenciones";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(29, 13);
            this.labelControl17.TabIndex = 681;
            this.labelControl17.Text = "I.V.A.";
            // 
            // GridRetencionesColombia
            // 
            this.GridRetencionesColombia.Location = new System.Drawing.Point(317, 31);
            this.GridRetencionesColombia.MainView = this.gvRetencionesColombia;
            this.GridRetencionesColombia.Name = "GridRetencionesColombia";
            this.GridRetencionesColombia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridRetencionesColombia.Size = new System.Drawing.Size(401, 99);
            this.GridRetencionesColombia.TabIndex = 680;
            this.GridRetencionesColombia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRetencionesColombia,
            this.gridView2});
            // 
            // gvRetencionesColombia
            // 
            this.gvRetencionesColombia.Appearance.EvenRow.Options.UseImage = true;
            this.gvRetencionesColombia.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRetencionesColombia.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRetencionesColombia.GridControl = this.GridRetencionesColombia;
            this.gvRetencionesColombia.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRetencionesColombia.Name = "gvRetencionesColombia";
            this.gvRetencionesColombia.OptionsBehavior.Editable = false;
            this.gvRetencionesColombia.OptionsCustomization.AllowGroup = false;
            this.gvRetencionesColombia.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRetencionesColombia.OptionsView.ShowGroupPanel = false;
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
            // gridView2
            // 
            this.gridView2.GridControl = this.GridRetencionesColombia;
            this.gridView2.Name = "gridView2";
            // 
            // TxtRetencionesColombia
            // 
            this.TxtRetencionesColombia.Location = new System.Drawing.Point(822, 81);
            this.TxtRetencionesColombia.Name = "TxtRetencionesColombia";
            this.TxtRetencionesColombia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRetencionesColombia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRetencionesColombia.Size = new System.Drawing.Size(132, 20);
            this.TxtRetencionesColombia.TabIndex = 679;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(735, 84);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(59, 13);
            this.labelControl16.TabIndex = 678;
            this.labelControl16.Tag = "Retenciones";
            this.labelControl16.Text = "Retenciones";
            // 
            // TxtSumaImportesColombia
            // 
            this.TxtSumaImportesColombia.Location = new System.Drawing.Point(822, 3);
            this.TxtSumaImportesColombia.Name = "TxtSumaImportesColombia";
            this.TxtSumaImportesColombia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportesColombia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportesColombia.Size = new System.Drawing.Size(132, 20);
            this.TxtSumaImportesColombia.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(735, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 676;
            this.labelControl6.Tag = "tSumaImportes";
            this.labelControl6.Text = "tSumaImportes";
            // 
            // GridIvasColombia
            // 
            this.GridIvasColombia.Location = new System.Drawing.Point(6, 31);
            this.GridIvasColombia.MainView = this.gvIvasColombia;
            this.GridIvasColombia.Name = "GridIvasColombia";
            this.GridIvasColombia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridIvasColombia.Size = new System.Drawing.Size(305, 99);
            this.GridIvasColombia.TabIndex = 675;
            this.GridIvasColombia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIvasColombia,
            this.gridView1});
            // 
            // gvIvasColombia
            // 
            this.gvIvasColombia.Appearance.EvenRow.Options.UseImage = true;
            this.gvIvasColombia.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIvasColombia.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIvasColombia.GridControl = this.GridIvasColombia;
            this.gvIvasColombia.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIvasColombia.Name = "gvIvasColombia";
            this.gvIvasColombia.OptionsBehavior.Editable = false;
            this.gvIvasColombia.OptionsCustomization.AllowGroup = false;
            this.gvIvasColombia.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIvasColombia.OptionsView.ShowGroupPanel = false;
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
            // gridView1
            // 
            this.gridView1.GridControl = this.GridIvasColombia;
            this.gridView1.Name = "gridView1";
            // 
            // TxtTotalColombia
            // 
            this.TxtTotalColombia.Location = new System.Drawing.Point(822, 108);
            this.TxtTotalColombia.Name = "TxtTotalColombia";
            this.TxtTotalColombia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalColombia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotalColombia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalColombia.Properties.Appearance.Options.UseFont = true;
            this.TxtTotalColombia.Size = new System.Drawing.Size(132, 22);
            this.TxtTotalColombia.TabIndex = 674;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(735, 111);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(28, 13);
            this.labelControl11.TabIndex = 673;
            this.labelControl11.Tag = "tTotal";
            this.labelControl11.Text = "tTotal";
            // 
            // TxtIvaColombia
            // 
            this.TxtIvaColombia.Location = new System.Drawing.Point(822, 55);
            this.TxtIvaColombia.Name = "TxtIvaColombia";
            this.TxtIvaColombia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtIvaColombia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIvaColombia.Size = new System.Drawing.Size(132, 20);
            this.TxtIvaColombia.TabIndex = 672;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(735, 58);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(21, 13);
            this.labelControl12.TabIndex = 671;
            this.labelControl12.Tag = "tIVA";
            this.labelControl12.Text = "tIVA";
            // 
            // TxtBaseImponibleColombia
            // 
            this.TxtBaseImponibleColombia.Location = new System.Drawing.Point(822, 29);
            this.TxtBaseImponibleColombia.Name = "TxtBaseImponibleColombia";
            this.TxtBaseImponibleColombia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtBaseImponibleColombia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBaseImponibleColombia.Size = new System.Drawing.Size(132, 20);
            this.TxtBaseImponibleColombia.TabIndex = 670;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(735, 32);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(73, 13);
            this.labelControl15.TabIndex = 669;
            this.labelControl15.Tag = "tBaseImponible";
            this.labelControl15.Text = "tBaseImponible";
            // 
            // GridConceptos
            // 
            this.GridConceptos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridConceptos.Location = new System.Drawing.Point(0, 0);
            this.GridConceptos.MainView = this.gvConceptos;
            this.GridConceptos.Name = "GridConceptos";
            this.GridConceptos.Size = new System.Drawing.Size(987, 159);
            this.GridConceptos.TabIndex = 0;
            this.GridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            // 
            // gvConceptos
            // 
            this.gvConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConceptos.GridControl = this.GridConceptos;
            this.gvConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.gvConceptos.OptionsCustomization.AllowGroup = false;
            this.gvConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            // 
            // TabGestionCobros
            // 
            this.TabGestionCobros.Controls.Add(this.ChkDudosoCobro);
            this.TabGestionCobros.Controls.Add(this.BtTPVVirtual);
            this.TabGestionCobros.Controls.Add(this.BtModificarCobro);
            this.TabGestionCobros.Controls.Add(this.BtEliminarCobro);
            this.TabGestionCobros.Controls.Add(this.BtNuevoCobro);
            this.TabGestionCobros.Controls.Add(this.GridCobros);
            this.TabGestionCobros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGestionCobros.ImageOptions.Image")));
            this.TabGestionCobros.Name = "TabGestionCobros";
            this.TabGestionCobros.Size = new System.Drawing.Size(987, 336);
            this.TabGestionCobros.Tag = "tGestionDeCobros";
            this.TabGestionCobros.Text = "tGestionDeCobros";
            // 
            // ChkDudosoCobro
            // 
            this.ChkDudosoCobro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkDudosoCobro.Location = new System.Drawing.Point(9, 309);
            this.ChkDudosoCobro.Name = "ChkDudosoCobro";
            this.ChkDudosoCobro.Properties.Caption = "tDudosoCobro";
            this.ChkDudosoCobro.Size = new System.Drawing.Size(127, 19);
            this.ChkDudosoCobro.TabIndex = 2;
            this.ChkDudosoCobro.Tag = "tDudosoCobro";
            // 
            // BtTPVVirtual
            // 
            this.BtTPVVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtTPVVirtual.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtTPVVirtual.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTPVVirtual.Appearance.Options.UseBackColor = true;
            this.BtTPVVirtual.Appearance.Options.UseForeColor = true;
            this.BtTPVVirtual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTPVVirtual.ImageOptions.Image")));
            this.BtTPVVirtual.Location = new System.Drawing.Point(539, 306);
            this.BtTPVVirtual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTPVVirtual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTPVVirtual.Name = "BtTPVVirtual";
            this.BtTPVVirtual.Size = new System.Drawing.Size(121, 25);
            this.BtTPVVirtual.TabIndex = 1;
            this.BtTPVVirtual.Text = "TPV Virtual";
            this.BtTPVVirtual.Click += new System.EventHandler(this.BtTPVVirtual_Click);
            // 
            // BtModificarCobro
            // 
            this.BtModificarCobro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCobro.ImageOptions.Image")));
            this.BtModificarCobro.Location = new System.Drawing.Point(772, 307);
            this.BtModificarCobro.Name = "BtModificarCobro";
            this.BtModificarCobro.Size = new System.Drawing.Size(100, 24);
            this.BtModificarCobro.TabIndex = 4;
            this.BtModificarCobro.Tag = "tModificar";
            this.BtModificarCobro.Text = "tModificar";
            this.BtModificarCobro.Click += new System.EventHandler(this.BtModificarCobro_Click);
            // 
            // BtEliminarCobro
            // 
            this.BtEliminarCobro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCobro.ImageOptions.Image")));
            this.BtEliminarCobro.Location = new System.Drawing.Point(666, 307);
            this.BtEliminarCobro.Name = "BtEliminarCobro";
            this.BtEliminarCobro.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarCobro.TabIndex = 5;
            this.BtEliminarCobro.Tag = "tEliminar";
            this.BtEliminarCobro.Text = "tEliminar";
            this.BtEliminarCobro.Click += new System.EventHandler(this.BtEliminarCobro_Click);
            // 
            // BtNuevoCobro
            // 
            this.BtNuevoCobro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCobro.ImageOptions.Image")));
            this.BtNuevoCobro.Location = new System.Drawing.Point(878, 307);
            this.BtNuevoCobro.Name = "BtNuevoCobro";
            this.BtNuevoCobro.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoCobro.TabIndex = 3;
            this.BtNuevoCobro.Tag = "tNuevo";
            this.BtNuevoCobro.Text = "tNuevo";
            this.BtNuevoCobro.Click += new System.EventHandler(this.BtNuevoCobro_Click);
            // 
            // GridCobros
            // 
            this.GridCobros.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridCobros.Location = new System.Drawing.Point(0, 0);
            this.GridCobros.MainView = this.gvCobros;
            this.GridCobros.Name = "GridCobros";
            this.GridCobros.Size = new System.Drawing.Size(987, 301);
            this.GridCobros.TabIndex = 0;
            this.GridCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCobros});
            this.GridCobros.DoubleClick += new System.EventHandler(this.GridCobros_DoubleClick);
            // 
            // gvCobros
            // 
            this.gvCobros.Appearance.EvenRow.Options.UseImage = true;
            this.gvCobros.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCobros.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCobros.GridControl = this.GridCobros;
            this.gvCobros.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCobros.Name = "gvCobros";
            this.gvCobros.OptionsBehavior.Editable = false;
            this.gvCobros.OptionsCustomization.AllowGroup = false;
            this.gvCobros.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCobros.OptionsView.ShowAutoFilterRow = true;
            this.gvCobros.OptionsView.ShowGroupPanel = false;
            this.gvCobros.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCobros_CustomUnboundColumnData);
            // 
            // TabAnotacionesInternas
            // 
            this.TabAnotacionesInternas.Controls.Add(this.BtModificarDatosCliente);
            this.TabAnotacionesInternas.Controls.Add(this.labelControl4);
            this.TabAnotacionesInternas.Controls.Add(this.pictureEdit11);
            this.TabAnotacionesInternas.Controls.Add(this.ChkContabilizado);
            this.TabAnotacionesInternas.Controls.Add(this.BtDescontabilizar);
            this.TabAnotacionesInternas.Controls.Add(this.TxtAnotaciones);
            this.TabAnotacionesInternas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAnotacionesInternas.ImageOptions.Image")));
            this.TabAnotacionesInternas.Name = "TabAnotacionesInternas";
            this.TabAnotacionesInternas.Size = new System.Drawing.Size(987, 336);
            this.TabAnotacionesInternas.Tag = "tAnotacionesInternas";
            this.TabAnotacionesInternas.Text = "tAnotacionesInternas";
            // 
            // BtModificarDatosCliente
            // 
            this.BtModificarDatosCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtModificarDatosCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtModificarDatosCliente.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificarDatosCliente.Appearance.Options.UseBackColor = true;
            this.BtModificarDatosCliente.Appearance.Options.UseForeColor = true;
            this.BtModificarDatosCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDatosCliente.ImageOptions.Image")));
            this.BtModificarDatosCliente.Location = new System.Drawing.Point(182, 307);
            this.BtModificarDatosCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificarDatosCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificarDatosCliente.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtModificarDatosCliente.Name = "BtModificarDatosCliente";
            this.BtModificarDatosCliente.Size = new System.Drawing.Size(168, 24);
            this.BtModificarDatosCliente.TabIndex = 5;
            this.BtModificarDatosCliente.Tag = "tModificarDatosCliente";
            this.BtModificarDatosCliente.Text = "tModificarDatosCliente";
            this.BtModificarDatosCliente.Click += new System.EventHandler(this.BtModificarDatosCliente_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Tag = "tAnotaciones";
            this.labelControl4.Text = "tAnotaciones";
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
            this.pictureEdit11.Location = new System.Drawing.Point(10, 283);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.AllowFocused = false;
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Properties.ShowMenu = false;
            this.pictureEdit11.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit11.TabIndex = 2;
            // 
            // ChkContabilizado
            // 
            this.ChkContabilizado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkContabilizado.Location = new System.Drawing.Point(36, 284);
            this.ChkContabilizado.Name = "ChkContabilizado";
            this.ChkContabilizado.Properties.Caption = "tFacturaContabilizada";
            this.ChkContabilizado.Size = new System.Drawing.Size(127, 19);
            this.ChkContabilizado.TabIndex = 3;
            this.ChkContabilizado.Tag = "tFacturaContabilizada";
            // 
            // BtDescontabilizar
            // 
            this.BtDescontabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDescontabilizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDescontabilizar.ImageOptions.Image")));
            this.BtDescontabilizar.Location = new System.Drawing.Point(9, 307);
            this.BtDescontabilizar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtDescontabilizar.Name = "BtDescontabilizar";
            this.BtDescontabilizar.Size = new System.Drawing.Size(167, 24);
            this.BtDescontabilizar.TabIndex = 4;
            this.BtDescontabilizar.Tag = "tDescontabilizar";
            this.BtDescontabilizar.Text = "tDescontabilizar";
            this.BtDescontabilizar.Visible = false;
            this.BtDescontabilizar.Click += new System.EventHandler(this.BtDescontabilizar_Click);
            // 
            // TxtAnotaciones
            // 
            this.TxtAnotaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAnotaciones.Location = new System.Drawing.Point(10, 25);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Size = new System.Drawing.Size(966, 252);
            this.TxtAnotaciones.TabIndex = 1;
            // 
            // TabAnotacionesFactura
            // 
            this.TabAnotacionesFactura.Controls.Add(this.pictureEdit13);
            this.TabAnotacionesFactura.Controls.Add(this.pictureEdit12);
            this.TabAnotacionesFactura.Controls.Add(this.labelControl7);
            this.TabAnotacionesFactura.Controls.Add(this.TxtTextoFactura);
            this.TabAnotacionesFactura.Controls.Add(this.TxtTextoAgrupacion);
            this.TabAnotacionesFactura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAnotacionesFactura.ImageOptions.Image")));
            this.TabAnotacionesFactura.Name = "TabAnotacionesFactura";
            this.TabAnotacionesFactura.Size = new System.Drawing.Size(987, 336);
            this.TabAnotacionesFactura.Tag = "tAnotacionesEnLaFactura";
            this.TabAnotacionesFactura.Text = "tAnotacionesEnLaFactura";
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
            this.pictureEdit13.Location = new System.Drawing.Point(10, 158);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit13.TabIndex = 3;
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            this.pictureEdit12.Location = new System.Drawing.Point(10, 6);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit12.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(48, 140);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(292, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Tag = "tSustituirConceptosFacturablesPorElSiguienteTexto";
            this.labelControl7.Text = "tSustituirConceptosFacturablesPorElSiguienteTexto";
            // 
            // TxtTextoFactura
            // 
            this.TxtTextoFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTextoFactura.Location = new System.Drawing.Point(48, 6);
            this.TxtTextoFactura.Name = "TxtTextoFactura";
            this.TxtTextoFactura.Size = new System.Drawing.Size(930, 124);
            this.TxtTextoFactura.TabIndex = 1;
            // 
            // TxtTextoAgrupacion
            // 
            this.TxtTextoAgrupacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTextoAgrupacion.Location = new System.Drawing.Point(48, 157);
            this.TxtTextoAgrupacion.Name = "TxtTextoAgrupacion";
            this.TxtTextoAgrupacion.Size = new System.Drawing.Size(930, 174);
            this.TxtTextoAgrupacion.TabIndex = 4;
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.BtEliminarDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtAnadirDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtModificarDocumentacion);
            this.TabDocumentacion.Controls.Add(this.GridDocumentacion);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Size = new System.Drawing.Size(987, 336);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(666, 307);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDocumentacion.TabIndex = 124;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtAnadirDocumentacion
            // 
            this.BtAnadirDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDocumentacion.ImageOptions.Image")));
            this.BtAnadirDocumentacion.Location = new System.Drawing.Point(878, 307);
            this.BtAnadirDocumentacion.Name = "BtAnadirDocumentacion";
            this.BtAnadirDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirDocumentacion.TabIndex = 123;
            this.BtAnadirDocumentacion.Tag = "tAnadir";
            this.BtAnadirDocumentacion.Text = "tAnadir";
            this.BtAnadirDocumentacion.Click += new System.EventHandler(this.BtAnadirDocumentacion_Click);
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(772, 307);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtModificarDocumentacion.TabIndex = 122;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(987, 301);
            this.GridDocumentacion.TabIndex = 121;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            // 
            // TabDesgloseVehiculo
            // 
            this.TabDesgloseVehiculo.Controls.Add(this.ChartVehiculos);
            this.TabDesgloseVehiculo.Controls.Add(this.GridDesgloseVehiculo);
            this.TabDesgloseVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDesgloseVehiculo.ImageOptions.Image")));
            this.TabDesgloseVehiculo.Name = "TabDesgloseVehiculo";
            this.TabDesgloseVehiculo.Size = new System.Drawing.Size(987, 336);
            this.TabDesgloseVehiculo.Tag = "tDesglosePorVehiculo";
            this.TabDesgloseVehiculo.Text = "tDesglosePorVehiculo";
            // 
            // ChartVehiculos
            // 
            this.ChartVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartVehiculos.Legend.Name = "Default Legend";
            this.ChartVehiculos.Location = new System.Drawing.Point(351, 0);
            this.ChartVehiculos.Name = "ChartVehiculos";
            this.ChartVehiculos.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.ChartVehiculos.Size = new System.Drawing.Size(636, 336);
            this.ChartVehiculos.TabIndex = 641;
            // 
            // GridDesgloseVehiculo
            // 
            this.GridDesgloseVehiculo.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridDesgloseVehiculo.Location = new System.Drawing.Point(0, 0);
            this.GridDesgloseVehiculo.MainView = this.gvDesgloseVehiculo;
            this.GridDesgloseVehiculo.Name = "GridDesgloseVehiculo";
            this.GridDesgloseVehiculo.Size = new System.Drawing.Size(351, 336);
            this.GridDesgloseVehiculo.TabIndex = 640;
            this.GridDesgloseVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDesgloseVehiculo});
            // 
            // gvDesgloseVehiculo
            // 
            this.gvDesgloseVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvDesgloseVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDesgloseVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDesgloseVehiculo.GridControl = this.GridDesgloseVehiculo;
            this.gvDesgloseVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDesgloseVehiculo.Name = "gvDesgloseVehiculo";
            this.gvDesgloseVehiculo.OptionsBehavior.Editable = false;
            this.gvDesgloseVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvDesgloseVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDesgloseVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvDesgloseVehiculo.OptionsView.ShowGroupPanel = false;
            // 
            // TabActividad
            // 
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.TabActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabActividad.ImageOptions.Image")));
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Size = new System.Drawing.Size(987, 336);
            this.TabActividad.Tag = "tActividad";
            this.TabActividad.Text = "tActividad";
            // 
            // BtActividadModificar
            // 
            this.BtActividadModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadModificar.ImageOptions.Image")));
            this.BtActividadModificar.Location = new System.Drawing.Point(772, 307);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadModificar.TabIndex = 102;
            this.BtActividadModificar.Tag = "tModificar";
            this.BtActividadModificar.Text = "tModificar";
            this.BtActividadModificar.Click += new System.EventHandler(this.BtActividadModificar_Click);
            // 
            // BtActividadEliminar
            // 
            this.BtActividadEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadEliminar.ImageOptions.Image")));
            this.BtActividadEliminar.Location = new System.Drawing.Point(666, 307);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadEliminar.TabIndex = 101;
            this.BtActividadEliminar.Tag = "tEliminar";
            this.BtActividadEliminar.Text = "tEliminar";
            this.BtActividadEliminar.Click += new System.EventHandler(this.BtActividadEliminar_Click);
            // 
            // BtActividadNuevo
            // 
            this.BtActividadNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadNuevo.ImageOptions.Image")));
            this.BtActividadNuevo.Location = new System.Drawing.Point(878, 307);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(100, 24);
            this.BtActividadNuevo.TabIndex = 100;
            this.BtActividadNuevo.Tag = "tNuevo";
            this.BtActividadNuevo.Text = "tNuevo";
            this.BtActividadNuevo.Click += new System.EventHandler(this.BtActividadNuevo_Click);
            // 
            // GridActividad
            // 
            this.GridActividad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridActividad.Location = new System.Drawing.Point(0, 0);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridActividad.Size = new System.Drawing.Size(987, 301);
            this.GridActividad.TabIndex = 85;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // 
            // gvActividad
            // 
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            this.gvActividad.DoubleClick += new System.EventHandler(this.gvActividad_DoubleClick);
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
            // TabHuellaDigital
            // 
            this.TabHuellaDigital.Controls.Add(this.PnlAntifraude);
            this.TabHuellaDigital.Controls.Add(this.labelControl24);
            this.TabHuellaDigital.Controls.Add(this.labelControl23);
            this.TabHuellaDigital.Controls.Add(this.labelControl22);
            this.TabHuellaDigital.Controls.Add(this.TxtHash_PostEncriptado);
            this.TabHuellaDigital.Controls.Add(this.TxtHash_Algoritmo);
            this.TabHuellaDigital.Controls.Add(this.TxtHash_PreEncriptado);
            this.TabHuellaDigital.Controls.Add(this.BtVerificarHash);
            this.TabHuellaDigital.Controls.Add(this.panel6);
            this.TabHuellaDigital.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabHuellaDigital.ImageOptions.Image")));
            this.TabHuellaDigital.Name = "TabHuellaDigital";
            this.TabHuellaDigital.Size = new System.Drawing.Size(987, 336);
            this.TabHuellaDigital.Tag = "tHuellaDigital";
            this.TabHuellaDigital.Text = "tHuellaDigital";
            // 
            // PnlAntifraude
            // 
            this.PnlAntifraude.BackColor = System.Drawing.Color.NavajoWhite;
            this.PnlAntifraude.Controls.Add(this.labelControl25);
            this.PnlAntifraude.Location = new System.Drawing.Point(206, 144);
            this.PnlAntifraude.Name = "PnlAntifraude";
            this.PnlAntifraude.Size = new System.Drawing.Size(615, 111);
            this.PnlAntifraude.TabIndex = 761;
            this.PnlAntifraude.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(127, 36);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(354, 36);
            this.labelControl25.TabIndex = 679;
            this.labelControl25.Tag = "";
            this.labelControl25.Text = "Esta factura se creó con una versión de Volcano \r\nanterior a la que contempla la" +
    " ley Antifraude";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(16, 76);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(28, 13);
            this.labelControl24.TabIndex = 760;
            this.labelControl24.Tag = "tHash";
            this.labelControl24.Text = "tHash";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(16, 50);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(49, 13);
            this.labelControl23.TabIndex = 759;
            this.labelControl23.Tag = "tAlgoritmo";
            this.labelControl23.Text = "tAlgoritmo";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(16, 24);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(76, 13);
            this.labelControl22.TabIndex = 758;
            this.labelControl22.Tag = "tValoresFactura";
            this.labelControl22.Text = "tValoresFactura";
            // 
            // TxtHash_PostEncriptado
            // 
            this.TxtHash_PostEncriptado.Activar = true;
            this.TxtHash_PostEncriptado.EnterMoveNextControl = true;
            this.TxtHash_PostEncriptado.Location = new System.Drawing.Point(206, 73);
            this.TxtHash_PostEncriptado.Name = "TxtHash_PostEncriptado";
            this.TxtHash_PostEncriptado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHash_PostEncriptado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHash_PostEncriptado.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHash_PostEncriptado.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHash_PostEncriptado.Size = new System.Drawing.Size(615, 20);
            this.TxtHash_PostEncriptado.TabIndex = 757;
            // 
            // TxtHash_Algoritmo
            // 
            this.TxtHash_Algoritmo.Activar = true;
            this.TxtHash_Algoritmo.EnterMoveNextControl = true;
            this.TxtHash_Algoritmo.Location = new System.Drawing.Point(206, 47);
            this.TxtHash_Algoritmo.Name = "TxtHash_Algoritmo";
            this.TxtHash_Algoritmo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHash_Algoritmo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHash_Algoritmo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHash_Algoritmo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHash_Algoritmo.Size = new System.Drawing.Size(615, 20);
            this.TxtHash_Algoritmo.TabIndex = 756;
            // 
            // TxtHash_PreEncriptado
            // 
            this.TxtHash_PreEncriptado.Activar = true;
            this.TxtHash_PreEncriptado.EnterMoveNextControl = true;
            this.TxtHash_PreEncriptado.Location = new System.Drawing.Point(206, 21);
            this.TxtHash_PreEncriptado.Name = "TxtHash_PreEncriptado";
            this.TxtHash_PreEncriptado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHash_PreEncriptado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHash_PreEncriptado.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHash_PreEncriptado.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHash_PreEncriptado.Size = new System.Drawing.Size(615, 20);
            this.TxtHash_PreEncriptado.TabIndex = 755;
            // 
            // BtVerificarHash
            // 
            this.BtVerificarHash.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtVerificarHash.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerificarHash.Appearance.Options.UseBackColor = true;
            this.BtVerificarHash.Appearance.Options.UseForeColor = true;
            this.BtVerificarHash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerificarHash.ImageOptions.Image")));
            this.BtVerificarHash.Location = new System.Drawing.Point(206, 97);
            this.BtVerificarHash.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerificarHash.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerificarHash.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtVerificarHash.Name = "BtVerificarHash";
            this.BtVerificarHash.Size = new System.Drawing.Size(158, 24);
            this.BtVerificarHash.TabIndex = 754;
            this.BtVerificarHash.Tag = "tComprobarHash";
            this.BtVerificarHash.Text = "tComprobarHash";
            this.BtVerificarHash.Click += new System.EventHandler(this.BtVerificarHash_Click);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.Controls.Add(this.labelControl21);
            this.panel6.Controls.Add(this.labelControl19);
            this.panel6.Controls.Add(this.LblEquipo);
            this.panel6.Controls.Add(this.LblUsuarioFechaHora);
            this.panel6.Controls.Add(this.labelControl20);
            this.panel6.Location = new System.Drawing.Point(10, 283);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(460, 48);
            this.panel6.TabIndex = 753;
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl21.ImageOptions.Image")));
            this.labelControl21.Location = new System.Drawing.Point(3, 12);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 24);
            this.labelControl21.TabIndex = 752;
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(30, 26);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(42, 13);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Tag = "tEquipo";
            this.labelControl19.Text = "tEquipo";
            // 
            // LblEquipo
            // 
            this.LblEquipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblEquipo.Appearance.Options.UseTextOptions = true;
            this.LblEquipo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblEquipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblEquipo.Location = new System.Drawing.Point(190, 26);
            this.LblEquipo.Name = "LblEquipo";
            this.LblEquipo.Size = new System.Drawing.Size(258, 13);
            this.LblEquipo.TabIndex = 2;
            this.LblEquipo.Text = "LblEquipo";
            // 
            // LblUsuarioFechaHora
            // 
            this.LblUsuarioFechaHora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblUsuarioFechaHora.Appearance.Options.UseTextOptions = true;
            this.LblUsuarioFechaHora.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblUsuarioFechaHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblUsuarioFechaHora.Location = new System.Drawing.Point(190, 7);
            this.LblUsuarioFechaHora.Name = "LblUsuarioFechaHora";
            this.LblUsuarioFechaHora.Size = new System.Drawing.Size(258, 13);
            this.LblUsuarioFechaHora.TabIndex = 1;
            this.LblUsuarioFechaHora.Text = "COD - Usuario";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(30, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(64, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Tag = "tCreadoPor";
            this.labelControl20.Text = "tCreadoPor";
            // 
            // BtAnularAbono
            // 
            this.BtAnularAbono.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtAnularAbono.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnularAbono.Appearance.Options.UseBackColor = true;
            this.BtAnularAbono.Appearance.Options.UseForeColor = true;
            this.BtAnularAbono.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnularAbono.ImageOptions.Image")));
            this.BtAnularAbono.Location = new System.Drawing.Point(835, 57);
            this.BtAnularAbono.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnularAbono.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnularAbono.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtAnularAbono.Name = "BtAnularAbono";
            this.BtAnularAbono.Size = new System.Drawing.Size(158, 24);
            this.BtAnularAbono.TabIndex = 28;
            this.BtAnularAbono.Tag = "tAnularAbono";
            this.BtAnularAbono.Text = "tAnularAbono";
            this.BtAnularAbono.Visible = false;
            this.BtAnularAbono.Click += new System.EventHandler(this.BtAnularAbono_Click);
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(124, 55);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(178, 20);
            this.TxtCodCliente.TabIndex = 8;
            // 
            // TxtCliNif
            // 
            this.TxtCliNif.Activar = true;
            this.TxtCliNif.EnterMoveNextControl = true;
            this.TxtCliNif.Location = new System.Drawing.Point(340, 55);
            this.TxtCliNif.Name = "TxtCliNif";
            this.TxtCliNif.Properties.AllowFocused = false;
            this.TxtCliNif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliNif.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliNif.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliNif.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliNif.Size = new System.Drawing.Size(133, 20);
            this.TxtCliNif.TabIndex = 10;
            // 
            // TxtCliNombre
            // 
            this.TxtCliNombre.Activar = true;
            this.TxtCliNombre.EnterMoveNextControl = true;
            this.TxtCliNombre.Location = new System.Drawing.Point(124, 81);
            this.TxtCliNombre.Name = "TxtCliNombre";
            this.TxtCliNombre.Properties.AllowFocused = false;
            this.TxtCliNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliNombre.Size = new System.Drawing.Size(349, 20);
            this.TxtCliNombre.TabIndex = 12;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(835, 4);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(158, 24);
            this.BtImprimir.TabIndex = 26;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtRecibo
            // 
            this.BtRecibo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecibo.ImageOptions.Image")));
            this.BtRecibo.Location = new System.Drawing.Point(741, 558);
            this.BtRecibo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtRecibo.Name = "BtRecibo";
            this.BtRecibo.Size = new System.Drawing.Size(125, 24);
            this.BtRecibo.TabIndex = 57;
            this.BtRecibo.Tag = "tImprimirConRecibo";
            this.BtRecibo.Text = "tImprimirConRecibo";
            this.BtRecibo.Visible = false;
            this.BtRecibo.Click += new System.EventHandler(this.BtRecibo_Click);
            // 
            // BtSinDesglose
            // 
            this.BtSinDesglose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSinDesglose.ImageOptions.Image")));
            this.BtSinDesglose.Location = new System.Drawing.Point(741, 584);
            this.BtSinDesglose.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtSinDesglose.Name = "BtSinDesglose";
            this.BtSinDesglose.Size = new System.Drawing.Size(125, 24);
            this.BtSinDesglose.TabIndex = 59;
            this.BtSinDesglose.Tag = "tSinDesglose";
            this.BtSinDesglose.Text = "tSinDesglose";
            this.BtSinDesglose.Visible = false;
            this.BtSinDesglose.Click += new System.EventHandler(this.BtSinDesglose_Click);
            // 
            // BtRealizarAbono
            // 
            this.BtRealizarAbono.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtRealizarAbono.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRealizarAbono.Appearance.Options.UseBackColor = true;
            this.BtRealizarAbono.Appearance.Options.UseForeColor = true;
            this.BtRealizarAbono.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRealizarAbono.ImageOptions.Image")));
            this.BtRealizarAbono.Location = new System.Drawing.Point(835, 84);
            this.BtRealizarAbono.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRealizarAbono.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRealizarAbono.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtRealizarAbono.Name = "BtRealizarAbono";
            this.BtRealizarAbono.Size = new System.Drawing.Size(158, 24);
            this.BtRealizarAbono.TabIndex = 29;
            this.BtRealizarAbono.Tag = "tRealizarAbono";
            this.BtRealizarAbono.Text = "tRealizarAbono";
            this.BtRealizarAbono.Click += new System.EventHandler(this.BtRealizarAbono_Click);
            // 
            // BtAnular
            // 
            this.BtAnular.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtAnular.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnular.Appearance.Options.UseBackColor = true;
            this.BtAnular.Appearance.Options.UseForeColor = true;
            this.BtAnular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnular.ImageOptions.Image")));
            this.BtAnular.Location = new System.Drawing.Point(835, 57);
            this.BtAnular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnular.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtAnular.Name = "BtAnular";
            this.BtAnular.Size = new System.Drawing.Size(158, 24);
            this.BtAnular.TabIndex = 631;
            this.BtAnular.Tag = "tAnular";
            this.BtAnular.Text = "tAnular";
            this.BtAnular.Click += new System.EventHandler(this.BtAnular_Click);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(63, 58);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(37, 13);
            this.labelControl31.TabIndex = 7;
            this.labelControl31.Tag = "tCodigo";
            this.labelControl31.Text = "tCodigo";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(63, 84);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Tag = "tNombre";
            this.labelControl1.Text = "tNombre";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(306, 58);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "tNIF";
            this.labelControl3.Text = "tNIF";
            // 
            // LbCobrada
            // 
            this.LbCobrada.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbCobrada.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbCobrada.Appearance.Options.UseFont = true;
            this.LbCobrada.Appearance.Options.UseForeColor = true;
            this.LbCobrada.Location = new System.Drawing.Point(125, 32);
            this.LbCobrada.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.LbCobrada.Name = "LbCobrada";
            this.LbCobrada.Size = new System.Drawing.Size(56, 18);
            this.LbCobrada.TabIndex = 16;
            this.LbCobrada.Tag = "tEstado";
            this.LbCobrada.Text = "tEstado";
            // 
            // TxtCodSwift
            // 
            this.TxtCodSwift.Activar = true;
            this.TxtCodSwift.EnterMoveNextControl = true;
            this.TxtCodSwift.Location = new System.Drawing.Point(122, 600);
            this.TxtCodSwift.Name = "TxtCodSwift";
            this.TxtCodSwift.Properties.AllowFocused = false;
            this.TxtCodSwift.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodSwift.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodSwift.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodSwift.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodSwift.Size = new System.Drawing.Size(227, 20);
            this.TxtCodSwift.TabIndex = 44;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(65, 603);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Tag = "tCodSwift";
            this.labelControl2.Text = "tCodSwift";
            // 
            // TxtCodCuenta
            // 
            this.TxtCodCuenta.Activar = true;
            this.TxtCodCuenta.EnterMoveNextControl = true;
            this.TxtCodCuenta.Location = new System.Drawing.Point(122, 574);
            this.TxtCodCuenta.Name = "TxtCodCuenta";
            this.TxtCodCuenta.Properties.AllowFocused = false;
            this.TxtCodCuenta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCuenta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCuenta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCuenta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCuenta.Size = new System.Drawing.Size(21, 20);
            this.TxtCodCuenta.TabIndex = 39;
            this.TxtCodCuenta.Visible = false;
            // 
            // BtBuscarCuenta
            // 
            this.BtBuscarCuenta.AllowFocus = false;
            this.BtBuscarCuenta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCuenta.Appearance.Options.UseBackColor = true;
            this.BtBuscarCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCuenta.ImageOptions.Image")));
            this.BtBuscarCuenta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCuenta.Location = new System.Drawing.Point(353, 574);
            this.BtBuscarCuenta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCuenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCuenta.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtBuscarCuenta.Name = "BtBuscarCuenta";
            this.BtBuscarCuenta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCuenta.TabIndex = 41;
            this.BtBuscarCuenta.Text = "simpleButton1";
            this.BtBuscarCuenta.Click += new System.EventHandler(this.BtBuscarCuenta_Click);
            // 
            // TxtFechaVcto
            // 
            this.TxtFechaVcto.EditValue = null;
            this.TxtFechaVcto.Location = new System.Drawing.Point(249, 626);
            this.TxtFechaVcto.Name = "TxtFechaVcto";
            this.TxtFechaVcto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaVcto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaVcto.Properties.Mask.BeepOnError = true;
            this.TxtFechaVcto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaVcto.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaVcto.TabIndex = 46;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(65, 628);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(103, 13);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Tag = "tFechaDeVencimiento";
            this.labelControl14.Text = "tFechaDeVencimiento";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(65, 577);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(39, 13);
            this.labelControl13.TabIndex = 38;
            this.labelControl13.Tag = "tCuenta";
            this.labelControl13.Text = "tCuenta";
            // 
            // TxtCodIBAN
            // 
            this.TxtCodIBAN.Activar = true;
            this.TxtCodIBAN.EnterMoveNextControl = true;
            this.TxtCodIBAN.Location = new System.Drawing.Point(149, 574);
            this.TxtCodIBAN.Name = "TxtCodIBAN";
            this.TxtCodIBAN.Properties.AllowFocused = false;
            this.TxtCodIBAN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodIBAN.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodIBAN.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodIBAN.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodIBAN.Size = new System.Drawing.Size(200, 20);
            this.TxtCodIBAN.TabIndex = 40;
            // 
            // TxtFormaPago
            // 
            this.TxtFormaPago.Activar = true;
            this.TxtFormaPago.EnterMoveNextControl = true;
            this.TxtFormaPago.Location = new System.Drawing.Point(69, 548);
            this.TxtFormaPago.Name = "TxtFormaPago";
            this.TxtFormaPago.Properties.AllowFocused = false;
            this.TxtFormaPago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFormaPago.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFormaPago.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFormaPago.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFormaPago.Size = new System.Drawing.Size(280, 20);
            this.TxtFormaPago.TabIndex = 36;
            // 
            // ChkEnvioConvencional
            // 
            this.ChkEnvioConvencional.Location = new System.Drawing.Point(473, 591);
            this.ChkEnvioConvencional.Name = "ChkEnvioConvencional";
            this.ChkEnvioConvencional.Properties.Caption = "tCorreoPostal";
            this.ChkEnvioConvencional.Size = new System.Drawing.Size(141, 19);
            this.ChkEnvioConvencional.TabIndex = 51;
            this.ChkEnvioConvencional.Tag = "tCorreoPostal";
            // 
            // ChkEnvioMail
            // 
            this.ChkEnvioMail.Location = new System.Drawing.Point(473, 573);
            this.ChkEnvioMail.Name = "ChkEnvioMail";
            this.ChkEnvioMail.Properties.Caption = "tEmail";
            this.ChkEnvioMail.Size = new System.Drawing.Size(127, 19);
            this.ChkEnvioMail.TabIndex = 50;
            this.ChkEnvioMail.Tag = "tEmail";
            // 
            // TxtFechaEnvio
            // 
            this.TxtFechaEnvio.EditValue = null;
            this.TxtFechaEnvio.Location = new System.Drawing.Point(473, 548);
            this.TxtFechaEnvio.Name = "TxtFechaEnvio";
            this.TxtFechaEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEnvio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaEnvio.Properties.Mask.BeepOnError = true;
            this.TxtFechaEnvio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaEnvio.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaEnvio.TabIndex = 49;
            // 
            // ChkEnvioEnmano
            // 
            this.ChkEnvioEnmano.Location = new System.Drawing.Point(473, 608);
            this.ChkEnvioEnmano.Name = "ChkEnvioEnmano";
            this.ChkEnvioEnmano.Properties.Caption = "tEntregaEnMano";
            this.ChkEnvioEnmano.Size = new System.Drawing.Size(149, 19);
            this.ChkEnvioEnmano.TabIndex = 52;
            this.ChkEnvioEnmano.Tag = "tEntregaEnMano";
            // 
            // BtAbrirCliente
            // 
            this.BtAbrirCliente.AllowFocus = false;
            this.BtAbrirCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAbrirCliente.Appearance.Options.UseBackColor = true;
            this.BtAbrirCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirCliente.ImageOptions.Image")));
            this.BtAbrirCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirCliente.Location = new System.Drawing.Point(476, 82);
            this.BtAbrirCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirCliente.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtAbrirCliente.Name = "BtAbrirCliente";
            this.BtAbrirCliente.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirCliente.TabIndex = 13;
            this.BtAbrirCliente.Text = "simpleButton1";
            this.BtAbrirCliente.Click += new System.EventHandler(this.BtAbrirCliente_Click);
            // 
            // TxtImportePendiente
            // 
            this.TxtImportePendiente.Location = new System.Drawing.Point(681, 67);
            this.TxtImportePendiente.Name = "TxtImportePendiente";
            this.TxtImportePendiente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImportePendiente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImportePendiente.Size = new System.Drawing.Size(137, 20);
            this.TxtImportePendiente.TabIndex = 25;
            this.TxtImportePendiente.Tag = "tImporteCobrado";
            // 
            // LbImportePendiente
            // 
            this.LbImportePendiente.Location = new System.Drawing.Point(681, 48);
            this.LbImportePendiente.Name = "LbImportePendiente";
            this.LbImportePendiente.Size = new System.Drawing.Size(90, 13);
            this.LbImportePendiente.TabIndex = 24;
            this.LbImportePendiente.Tag = "tImportePendiente";
            this.LbImportePendiente.Text = "tImportePendiente";
            // 
            // TxtImporteCobrado
            // 
            this.TxtImporteCobrado.Location = new System.Drawing.Point(681, 22);
            this.TxtImporteCobrado.Name = "TxtImporteCobrado";
            this.TxtImporteCobrado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImporteCobrado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteCobrado.Size = new System.Drawing.Size(137, 20);
            this.TxtImporteCobrado.TabIndex = 23;
            this.TxtImporteCobrado.Tag = "tImporteCobrado";
            // 
            // LbImporteCobrado
            // 
            this.LbImporteCobrado.Location = new System.Drawing.Point(681, 3);
            this.LbImporteCobrado.Name = "LbImporteCobrado";
            this.LbImporteCobrado.Size = new System.Drawing.Size(83, 13);
            this.LbImporteCobrado.TabIndex = 22;
            this.LbImporteCobrado.Tag = "tImporteCobrado";
            this.LbImporteCobrado.Text = "tImporteCobrado";
            // 
            // LbFacturaRelacionada
            // 
            this.LbFacturaRelacionada.Location = new System.Drawing.Point(500, 21);
            this.LbFacturaRelacionada.Name = "LbFacturaRelacionada";
            this.LbFacturaRelacionada.Size = new System.Drawing.Size(99, 13);
            this.LbFacturaRelacionada.TabIndex = 19;
            this.LbFacturaRelacionada.Tag = "tFacturaRelacionada";
            this.LbFacturaRelacionada.Text = "tFacturaRelacionada";
            this.LbFacturaRelacionada.Visible = false;
            // 
            // LbCodFacturaRelacionada
            // 
            this.LbCodFacturaRelacionada.Location = new System.Drawing.Point(500, 37);
            this.LbCodFacturaRelacionada.Name = "LbCodFacturaRelacionada";
            this.LbCodFacturaRelacionada.Size = new System.Drawing.Size(99, 13);
            this.LbCodFacturaRelacionada.TabIndex = 20;
            this.LbCodFacturaRelacionada.Text = "tFacturaRelacionada";
            this.LbCodFacturaRelacionada.Visible = false;
            // 
            // BtFacturaRelacionada
            // 
            this.BtFacturaRelacionada.AllowFocus = false;
            this.BtFacturaRelacionada.Appearance.BackColor = System.Drawing.Color.White;
            this.BtFacturaRelacionada.Appearance.Options.UseBackColor = true;
            this.BtFacturaRelacionada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFacturaRelacionada.ImageOptions.Image")));
            this.BtFacturaRelacionada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFacturaRelacionada.Location = new System.Drawing.Point(473, 33);
            this.BtFacturaRelacionada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFacturaRelacionada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFacturaRelacionada.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtFacturaRelacionada.Name = "BtFacturaRelacionada";
            this.BtFacturaRelacionada.Size = new System.Drawing.Size(20, 20);
            this.BtFacturaRelacionada.TabIndex = 18;
            this.BtFacturaRelacionada.Text = "simpleButton1";
            this.BtFacturaRelacionada.Visible = false;
            this.BtFacturaRelacionada.Click += new System.EventHandler(this.BtFacturaRelacionada_Click);
            // 
            // LbDescFacturaAbono
            // 
            this.LbDescFacturaAbono.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbDescFacturaAbono.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbDescFacturaAbono.Appearance.Options.UseFont = true;
            this.LbDescFacturaAbono.Appearance.Options.UseForeColor = true;
            this.LbDescFacturaAbono.Location = new System.Drawing.Point(125, 33);
            this.LbDescFacturaAbono.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.LbDescFacturaAbono.Name = "LbDescFacturaAbono";
            this.LbDescFacturaAbono.Size = new System.Drawing.Size(129, 18);
            this.LbDescFacturaAbono.TabIndex = 6;
            this.LbDescFacturaAbono.Tag = "tFacturaDeAbono";
            this.LbDescFacturaAbono.Text = "tFacturaDeAbono";
            this.LbDescFacturaAbono.Visible = false;
            // 
            // LbDescFacturaAbonada
            // 
            this.LbDescFacturaAbonada.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbDescFacturaAbonada.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbDescFacturaAbonada.Appearance.Options.UseFont = true;
            this.LbDescFacturaAbonada.Appearance.Options.UseForeColor = true;
            this.LbDescFacturaAbonada.Location = new System.Drawing.Point(340, 34);
            this.LbDescFacturaAbonada.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.LbDescFacturaAbonada.Name = "LbDescFacturaAbonada";
            this.LbDescFacturaAbonada.Size = new System.Drawing.Size(127, 18);
            this.LbDescFacturaAbonada.TabIndex = 17;
            this.LbDescFacturaAbonada.Tag = "tFacturaAbonada";
            this.LbDescFacturaAbonada.Text = "tFacturaAbonada";
            this.LbDescFacturaAbonada.Visible = false;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(69, 529);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(84, 13);
            this.labelControl39.TabIndex = 34;
            this.labelControl39.Tag = "tFormaDePago";
            this.labelControl39.Text = "tFormaDePago";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(479, 529);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(141, 13);
            this.labelControl5.TabIndex = 48;
            this.labelControl5.Tag = "tFechaDeEnvioDeFactura";
            this.labelControl5.Text = "tFechaDeEnvioDeFactura";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(680, 558);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit10.TabIndex = 55;
            this.pictureEdit10.Visible = false;
            // 
            // ChkFacturaEnOV
            // 
            this.ChkFacturaEnOV.Location = new System.Drawing.Point(6, 106);
            this.ChkFacturaEnOV.Name = "ChkFacturaEnOV";
            this.ChkFacturaEnOV.Properties.Caption = "tFacturaDisponibleEnOV";
            this.ChkFacturaEnOV.Size = new System.Drawing.Size(86, 19);
            this.ChkFacturaEnOV.TabIndex = 31;
            this.ChkFacturaEnOV.Tag = "tFacturaDisponibleEnOV";
            this.ChkFacturaEnOV.Visible = false;
            // 
            // BtSubirBorrarAOV
            // 
            this.BtSubirBorrarAOV.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSubirBorrarAOV.ImageOptions.Image")));
            this.BtSubirBorrarAOV.Location = new System.Drawing.Point(96, 102);
            this.BtSubirBorrarAOV.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtSubirBorrarAOV.Name = "BtSubirBorrarAOV";
            this.BtSubirBorrarAOV.Size = new System.Drawing.Size(24, 24);
            this.BtSubirBorrarAOV.TabIndex = 14;
            this.BtSubirBorrarAOV.Tag = "tSubirAOV";
            this.BtSubirBorrarAOV.Text = "tSubirAOV";
            this.BtSubirBorrarAOV.Click += new System.EventHandler(this.BtSubirBorrarAOV_Click);
            // 
            // LblFacturaEnOV
            // 
            this.LblFacturaEnOV.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LblFacturaEnOV.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LblFacturaEnOV.Appearance.Options.UseFont = true;
            this.LblFacturaEnOV.Appearance.Options.UseForeColor = true;
            this.LblFacturaEnOV.Location = new System.Drawing.Point(125, 105);
            this.LblFacturaEnOV.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.LblFacturaEnOV.Name = "LblFacturaEnOV";
            this.LblFacturaEnOV.Size = new System.Drawing.Size(79, 18);
            this.LblFacturaEnOV.TabIndex = 15;
            this.LblFacturaEnOV.Tag = "tSubirAOV";
            this.LblFacturaEnOV.Text = "tSubirAOV";
            // 
            // BtRegistrarCobro
            // 
            this.BtRegistrarCobro.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtRegistrarCobro.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRegistrarCobro.Appearance.Options.UseBackColor = true;
            this.BtRegistrarCobro.Appearance.Options.UseForeColor = true;
            this.BtRegistrarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRegistrarCobro.ImageOptions.Image")));
            this.BtRegistrarCobro.Location = new System.Drawing.Point(835, 30);
            this.BtRegistrarCobro.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRegistrarCobro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRegistrarCobro.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtRegistrarCobro.Name = "BtRegistrarCobro";
            this.BtRegistrarCobro.Size = new System.Drawing.Size(158, 24);
            this.BtRegistrarCobro.TabIndex = 27;
            this.BtRegistrarCobro.Tag = "tRegistrarCobro";
            this.BtRegistrarCobro.Text = "tRegistrarCobro";
            this.BtRegistrarCobro.Click += new System.EventHandler(this.BtNuevoCobro_Click);
            // 
            // BtSoloTotal
            // 
            this.BtSoloTotal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSoloTotal.ImageOptions.Image")));
            this.BtSoloTotal.Location = new System.Drawing.Point(868, 558);
            this.BtSoloTotal.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtSoloTotal.Name = "BtSoloTotal";
            this.BtSoloTotal.Size = new System.Drawing.Size(125, 24);
            this.BtSoloTotal.TabIndex = 58;
            this.BtSoloTotal.Tag = "tMostrarSoloTotal";
            this.BtSoloTotal.Text = "tMostrarSoloTotal";
            this.BtSoloTotal.Visible = false;
            this.BtSoloTotal.Click += new System.EventHandler(this.BtSoloTotal_Click);
            // 
            // BtImprimirRecibo
            // 
            this.BtImprimirRecibo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirRecibo.ImageOptions.Image")));
            this.BtImprimirRecibo.Location = new System.Drawing.Point(868, 584);
            this.BtImprimirRecibo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtImprimirRecibo.Name = "BtImprimirRecibo";
            this.BtImprimirRecibo.Size = new System.Drawing.Size(125, 24);
            this.BtImprimirRecibo.TabIndex = 60;
            this.BtImprimirRecibo.Tag = "tRecibo";
            this.BtImprimirRecibo.Text = "tRecibo";
            this.BtImprimirRecibo.Visible = false;
            this.BtImprimirRecibo.Click += new System.EventHandler(this.BtImprimirRecibo_Click);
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
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            // 
            // BtBuscarFormaDePago
            // 
            this.BtBuscarFormaDePago.AllowFocus = false;
            this.BtBuscarFormaDePago.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarFormaDePago.Appearance.Options.UseBackColor = true;
            this.BtBuscarFormaDePago.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarFormaDePago.ImageOptions.Image")));
            this.BtBuscarFormaDePago.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarFormaDePago.Location = new System.Drawing.Point(353, 548);
            this.BtBuscarFormaDePago.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarFormaDePago.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarFormaDePago.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtBuscarFormaDePago.Name = "BtBuscarFormaDePago";
            this.BtBuscarFormaDePago.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarFormaDePago.TabIndex = 37;
            this.BtBuscarFormaDePago.Text = "simpleButton1";
            this.BtBuscarFormaDePago.Click += new System.EventHandler(this.BtBuscarFormaDePago_Click);
            // 
            // TxtCodFormaPago
            // 
            this.TxtCodFormaPago.Activar = true;
            this.TxtCodFormaPago.EnterMoveNextControl = true;
            this.TxtCodFormaPago.Location = new System.Drawing.Point(69, 548);
            this.TxtCodFormaPago.Name = "TxtCodFormaPago";
            this.TxtCodFormaPago.Properties.AllowFocused = false;
            this.TxtCodFormaPago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFormaPago.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFormaPago.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFormaPago.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFormaPago.Size = new System.Drawing.Size(21, 20);
            this.TxtCodFormaPago.TabIndex = 35;
            this.TxtCodFormaPago.Visible = false;
            // 
            // BtLimpiarCuenta
            // 
            this.BtLimpiarCuenta.AllowFocus = false;
            this.BtLimpiarCuenta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLimpiarCuenta.Appearance.Options.UseBackColor = true;
            this.BtLimpiarCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLimpiarCuenta.ImageOptions.Image")));
            this.BtLimpiarCuenta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLimpiarCuenta.Location = new System.Drawing.Point(375, 574);
            this.BtLimpiarCuenta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarCuenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarCuenta.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtLimpiarCuenta.Name = "BtLimpiarCuenta";
            this.BtLimpiarCuenta.Size = new System.Drawing.Size(20, 20);
            this.BtLimpiarCuenta.TabIndex = 42;
            this.BtLimpiarCuenta.Text = "simpleButton1";
            this.BtLimpiarCuenta.Click += new System.EventHandler(this.BtLimpiarCuenta_Click);
            // 
            // ImgDropdown
            // 
            this.ImgDropdown.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgDropdown.ImageStream")));
            this.ImgDropdown.Images.SetKeyName(0, "printer.png");
            this.ImgDropdown.Images.SetKeyName(1, "printer.png");
            this.ImgDropdown.Images.SetKeyName(2, "xml");
            this.ImgDropdown.Images.SetKeyName(3, "cloud_upload");
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
            this.pictureEdit14.Location = new System.Drawing.Point(451, 625);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.AllowFocused = false;
            this.pictureEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Properties.ShowMenu = false;
            this.pictureEdit14.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit14.TabIndex = 53;
            // 
            // chkFacturaElectronica
            // 
            this.chkFacturaElectronica.Location = new System.Drawing.Point(473, 626);
            this.chkFacturaElectronica.Name = "chkFacturaElectronica";
            this.chkFacturaElectronica.Properties.Caption = "tFacturaElectronicaExportada";
            this.chkFacturaElectronica.Size = new System.Drawing.Size(187, 19);
            this.chkFacturaElectronica.TabIndex = 54;
            this.chkFacturaElectronica.Tag = "tFacturaElectronicaExportada";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(5, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 0;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(310, 3);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(24, 27);
            this.pictureEdit5.TabIndex = 3;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(93, 3);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit6.TabIndex = 1;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(94, 34);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.AllowFocused = false;
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit9.TabIndex = 5;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(620, 21);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit3.TabIndex = 21;
            this.pictureEdit3.Visible = false;
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = ((object)(resources.GetObject("pictureEdit15.EditValue")));
            this.pictureEdit15.Location = new System.Drawing.Point(6, 533);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit15.TabIndex = 33;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(410, 533);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit8.TabIndex = 47;
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            this.ImgTipoActividad.Images.SetKeyName(5, "nota_selected");
            // 
            // DropDownButtonImprimir
            // 
            this.DropDownButtonImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonImprimir.Appearance.Options.UseBackColor = true;
            this.DropDownButtonImprimir.Appearance.Options.UseForeColor = true;
            this.DropDownButtonImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonImprimir.ImageOptions.Image")));
            this.DropDownButtonImprimir.ImageOptions.ImageIndex = 3;
            this.DropDownButtonImprimir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DropDownButtonImprimir.Location = new System.Drawing.Point(792, 529);
            this.DropDownButtonImprimir.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonImprimir.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonImprimir.Name = "DropDownButtonImprimir";
            this.DropDownButtonImprimir.Size = new System.Drawing.Size(202, 24);
            this.DropDownButtonImprimir.TabIndex = 56;
            this.DropDownButtonImprimir.Tag = "tOtrasImpresiones";
            this.DropDownButtonImprimir.Text = "tOtrasImpresiones";
            this.DropDownButtonImprimir.Click += new System.EventHandler(this.DropDownButtonImprimir_Click_1);
            // 
            // DropDownFacturaE
            // 
            this.DropDownFacturaE.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownFacturaE.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownFacturaE.Appearance.Options.UseBackColor = true;
            this.DropDownFacturaE.Appearance.Options.UseForeColor = true;
            this.DropDownFacturaE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownFacturaE.ImageOptions.Image")));
            this.DropDownFacturaE.ImageOptions.ImageIndex = 3;
            this.DropDownFacturaE.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DropDownFacturaE.Location = new System.Drawing.Point(835, 111);
            this.DropDownFacturaE.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownFacturaE.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownFacturaE.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownFacturaE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownFacturaE.Name = "DropDownFacturaE";
            this.DropDownFacturaE.Size = new System.Drawing.Size(158, 24);
            this.DropDownFacturaE.TabIndex = 30;
            this.DropDownFacturaE.Tag = "tFacturaE";
            this.DropDownFacturaE.Text = "tFacturaE";
            this.DropDownFacturaE.Click += new System.EventHandler(this.DropDownFacturaE_Click);
            // 
            // Frm_Factura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 652);
            this.Controls.Add(this.DropDownFacturaE);
            this.Controls.Add(this.DropDownButtonImprimir);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.pictureEdit15);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit14);
            this.Controls.Add(this.chkFacturaElectronica);
            this.Controls.Add(this.BtAnularAbono);
            this.Controls.Add(this.BtLimpiarCuenta);
            this.Controls.Add(this.TxtCodFormaPago);
            this.Controls.Add(this.BtBuscarFormaDePago);
            this.Controls.Add(this.BtImprimirRecibo);
            this.Controls.Add(this.BtSoloTotal);
            this.Controls.Add(this.BtRegistrarCobro);
            this.Controls.Add(this.LblFacturaEnOV);
            this.Controls.Add(this.BtSubirBorrarAOV);
            this.Controls.Add(this.ChkFacturaEnOV);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtFechaEnvio);
            this.Controls.Add(this.ChkEnvioConvencional);
            this.Controls.Add(this.ChkEnvioEnmano);
            this.Controls.Add(this.ChkEnvioMail);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.TxtCodSwift);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LbDescFacturaAbonada);
            this.Controls.Add(this.TxtCodCuenta);
            this.Controls.Add(this.LbDescFacturaAbono);
            this.Controls.Add(this.BtBuscarCuenta);
            this.Controls.Add(this.BtFacturaRelacionada);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtFechaVcto);
            this.Controls.Add(this.TxtCodIBAN);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.LbCodFacturaRelacionada);
            this.Controls.Add(this.LbFacturaRelacionada);
            this.Controls.Add(this.TxtImportePendiente);
            this.Controls.Add(this.LbImportePendiente);
            this.Controls.Add(this.TxtImporteCobrado);
            this.Controls.Add(this.TxtFormaPago);
            this.Controls.Add(this.LbImporteCobrado);
            this.Controls.Add(this.BtAbrirCliente);
            this.Controls.Add(this.LbCobrada);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.BtAnular);
            this.Controls.Add(this.BtRealizarAbono);
            this.Controls.Add(this.BtSinDesglose);
            this.Controls.Add(this.BtRecibo);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.TxtCliNombre);
            this.Controls.Add(this.TxtCliNif);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.TxtCodFactura);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Factura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFactura";
            this.Text = "tFactura";
            this.Load += new System.EventHandler(this.Frm_Factura_Load);
            this.Shown += new System.EventHandler(this.Frm_Factura_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabDetalle.ResumeLayout(false);
            this.TabDetalle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).EndInit();
            this.PanelColombia.ResumeLayout(false);
            this.PanelColombia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRetencionesColombia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetencionesColombia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRetencionesColombia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesColombia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIvasColombia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIvasColombia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalColombia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIvaColombia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleColombia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            this.TabGestionCobros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkDudosoCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).EndInit();
            this.TabAnotacionesInternas.ResumeLayout(false);
            this.TabAnotacionesInternas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).EndInit();
            this.TabAnotacionesFactura.ResumeLayout(false);
            this.TabAnotacionesFactura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoAgrupacion.Properties)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.TabDesgloseVehiculo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDesgloseVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDesgloseVehiculo)).EndInit();
            this.TabActividad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.TabHuellaDigital.ResumeLayout(false);
            this.TabHuellaDigital.PerformLayout();
            this.PnlAntifraude.ResumeLayout(false);
            this.PnlAntifraude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHash_PostEncriptado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHash_Algoritmo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHash_PreEncriptado.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodSwift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioConvencional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioEnmano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImportePendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteCobrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFacturaEnOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDropdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturaElectronica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
