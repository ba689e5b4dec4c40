namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Proveedor));
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPaisDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPaisCod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRazonSocial = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lavelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtURL = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabFacturacion = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LblLoadingPnl6 = new System.Windows.Forms.PictureBox();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.LblFacturacionVencidasPendiente = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LblLoadingPnl5 = new System.Windows.Forms.PictureBox();
            this.LblFacturacionPendiente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.LblLoadingPnl4 = new System.Windows.Forms.PictureBox();
            this.LblFacturacionPnl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblAnoPnl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LblLoadingPnl3 = new System.Windows.Forms.PictureBox();
            this.LblFacturacionPnl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblAnoPnl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LblLoadingPnl2 = new System.Windows.Forms.PictureBox();
            this.LblFacturacionPnl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblAnoPnl2 = new DevExpress.XtraEditors.LabelControl();
            this.Pnl1 = new System.Windows.Forms.Panel();
            this.LblLoadingPnl1 = new System.Windows.Forms.PictureBox();
            this.LblFacturacionPnl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblAnoPnl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ChkVisibleEnTouch = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCuentaContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkProvHomologado = new DevExpress.XtraEditors.CheckEdit();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabVehiculosRelacionados = new DevExpress.XtraTab.XtraTabPage();
            this.GridVehiculosRelacionados = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculosRelacionados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnAltaVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TabGastos = new DevExpress.XtraTab.XtraTabPage();
            this.GridGastos = new DevExpress.XtraGrid.GridControl();
            this.gvGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabArticulos = new DevExpress.XtraTab.XtraTabPage();
            this.GridArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabActividad = new DevExpress.XtraTab.XtraTabPage();
            this.BtActividadModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabContactos = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoContacto = new DevExpress.XtraEditors.SimpleButton();
            this.GridContactos = new DevExpress.XtraGrid.GridControl();
            this.gvConsultaContactos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CboFormaPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbNivelSatisfaccion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbCodGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCrearCliente = new DevExpress.XtraEditors.SimpleButton();
            this.ImgCrearCliente = new DevExpress.XtraEditors.PictureEdit();
            this.ImgLoading = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.BtVerServiciosColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgNifValido = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl6)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl2)).BeginInit();
            this.Pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnTouch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkProvHomologado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.TabVehiculosRelacionados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculosRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculosRelacionados)).BeginInit();
            this.TabGastos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).BeginInit();
            this.TabArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            this.TabActividad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.TabContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbNivelSatisfaccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCodGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCrearCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgNifValido.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(419, 62);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 13);
            this.labelControl11.TabIndex = 24;
            this.labelControl11.Tag = "tFax";
            this.labelControl11.Text = "tFax";
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(522, 59);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.MaxLength = 100;
            this.TxtFax.Size = new System.Drawing.Size(125, 20);
            this.TxtFax.TabIndex = 25;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(419, 35);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(46, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Tag = "tTelefono";
            this.labelControl9.Text = "tTelefono";
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(522, 33);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.MaxLength = 100;
            this.TxtTelefono1.Size = new System.Drawing.Size(112, 20);
            this.TxtTelefono1.TabIndex = 23;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(419, 165);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 13);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Tag = "tNivelSatisfaccion";
            this.labelControl5.Text = "tNivelSatisfaccion";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(349, 165);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 19;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // TxtPaisDesc
            // 
            this.TxtPaisDesc.Activar = true;
            this.TxtPaisDesc.EnterMoveNextControl = true;
            this.TxtPaisDesc.Location = new System.Drawing.Point(123, 165);
            this.TxtPaisDesc.Name = "TxtPaisDesc";
            this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDesc.Size = new System.Drawing.Size(215, 20);
            this.TxtPaisDesc.TabIndex = 18;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(22, 168);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 16;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // TxtPaisCod
            // 
            this.TxtPaisCod.Activar = true;
            this.TxtPaisCod.EnterMoveNextControl = true;
            this.TxtPaisCod.Location = new System.Drawing.Point(88, 164);
            this.TxtPaisCod.Name = "TxtPaisCod";
            this.TxtPaisCod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPaisCod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisCod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisCod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisCod.Properties.MaxLength = 3;
            this.TxtPaisCod.Size = new System.Drawing.Size(16, 20);
            this.TxtPaisCod.TabIndex = 17;
            this.TxtPaisCod.Visible = false;
            this.TxtPaisCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPaisCod_KeyDown);
            this.TxtPaisCod.Leave += new System.EventHandler(this.TxtPaisCod_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(123, 139);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(246, 20);
            this.TxtProvincia.TabIndex = 15;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(419, 114);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(22, 13);
            this.labelControl12.TabIndex = 28;
            this.labelControl12.Tag = "tMail";
            this.labelControl12.Text = "tMail";
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(522, 111);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Properties.MaxLength = 100;
            this.TxtMail.Size = new System.Drawing.Size(235, 20);
            this.TxtMail.TabIndex = 29;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 37);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(33, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Tag = "tGrupo";
            this.labelControl10.Text = "tGrupo";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(207, 113);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(162, 20);
            this.TxtPoblacion.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(21, 114);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Tag = "tCP_Poblacion";
            this.labelControl8.Text = "tCP_Poblacion";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(123, 113);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 10;
            this.TxtCodPostal.Size = new System.Drawing.Size(78, 20);
            this.TxtCodPostal.TabIndex = 12;
            this.TxtCodPostal.Leave += new System.EventHandler(this.TxtCodPostal_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(123, 87);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 255;
            this.TxtDomicilio.Size = new System.Drawing.Size(246, 20);
            this.TxtDomicilio.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Tag = "tRazonSocial";
            this.labelControl4.Text = "tRazonSocial";
            // 
            // TxtRazonSocial
            // 
            this.TxtRazonSocial.Activar = true;
            this.TxtRazonSocial.EnterMoveNextControl = true;
            this.TxtRazonSocial.Location = new System.Drawing.Point(123, 61);
            this.TxtRazonSocial.Name = "TxtRazonSocial";
            this.TxtRazonSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRazonSocial.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRazonSocial.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRazonSocial.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRazonSocial.Properties.MaxLength = 100;
            this.TxtRazonSocial.Size = new System.Drawing.Size(246, 20);
            this.TxtRazonSocial.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(215, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tNIF";
            this.labelControl2.Text = "tNIF";
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(242, 8);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.MaxLength = 50;
            this.TxtNIF.Size = new System.Drawing.Size(101, 20);
            this.TxtNIF.TabIndex = 3;
            this.TxtNIF.Leave += new System.EventHandler(this.TxtNIF_Leave);
            // 
            // lavelControl1
            // 
            this.lavelControl1.Location = new System.Drawing.Point(21, 11);
            this.lavelControl1.Name = "lavelControl1";
            this.lavelControl1.Size = new System.Drawing.Size(37, 13);
            this.lavelControl1.TabIndex = 0;
            this.lavelControl1.Tag = "tCodigo";
            this.lavelControl1.Text = "tCodigo";
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(123, 9);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Properties.MaxLength = 9;
            this.TxtCodProveedor.Size = new System.Drawing.Size(79, 20);
            this.TxtCodProveedor.TabIndex = 1;
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(419, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Tag = "tContacto";
            this.labelControl3.Text = "tContacto";
            // 
            // TxtContacto
            // 
            this.TxtContacto.Activar = true;
            this.TxtContacto.EnterMoveNextControl = true;
            this.TxtContacto.Location = new System.Drawing.Point(522, 85);
            this.TxtContacto.Name = "TxtContacto";
            this.TxtContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContacto.Properties.MaxLength = 100;
            this.TxtContacto.Size = new System.Drawing.Size(235, 20);
            this.TxtContacto.TabIndex = 27;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(419, 139);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(26, 13);
            this.labelControl14.TabIndex = 30;
            this.labelControl14.Tag = "tWeb";
            this.labelControl14.Text = "tWeb";
            // 
            // TxtURL
            // 
            this.TxtURL.Activar = true;
            this.TxtURL.EnterMoveNextControl = true;
            this.TxtURL.Location = new System.Drawing.Point(522, 137);
            this.TxtURL.Name = "TxtURL";
            this.TxtURL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtURL.Properties.Appearance.Options.UseBackColor = true;
            this.TxtURL.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtURL.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtURL.Properties.MaxLength = 50;
            this.TxtURL.Size = new System.Drawing.Size(235, 20);
            this.TxtURL.TabIndex = 31;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 217);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabFacturacion;
            this.xtraTabControl1.Size = new System.Drawing.Size(757, 422);
            this.xtraTabControl1.TabIndex = 36;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabFacturacion,
            this.TabDocumentacion,
            this.TabVehiculosRelacionados,
            this.TabGastos,
            this.TabArticulos,
            this.TabActividad,
            this.TabContactos});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // TabFacturacion
            // 
            this.TabFacturacion.Controls.Add(this.pictureEdit2);
            this.TabFacturacion.Controls.Add(this.pictureEdit1);
            this.TabFacturacion.Controls.Add(this.panel6);
            this.TabFacturacion.Controls.Add(this.panel5);
            this.TabFacturacion.Controls.Add(this.panel4);
            this.TabFacturacion.Controls.Add(this.panel3);
            this.TabFacturacion.Controls.Add(this.panel2);
            this.TabFacturacion.Controls.Add(this.Pnl1);
            this.TabFacturacion.Controls.Add(this.labelControl15);
            this.TabFacturacion.Controls.Add(this.ChkVisibleEnTouch);
            this.TabFacturacion.Controls.Add(this.labelControl13);
            this.TabFacturacion.Controls.Add(this.TxtCuentaContable);
            this.TabFacturacion.Controls.Add(this.ChkProvHomologado);
            this.TabFacturacion.Controls.Add(this.TxtNotas);
            this.TabFacturacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabFacturacion.ImageOptions.Image")));
            this.TabFacturacion.Name = "TabFacturacion";
            this.TabFacturacion.Size = new System.Drawing.Size(751, 391);
            this.TabFacturacion.Tag = "tFacturacion";
            this.TabFacturacion.Text = "tFacturacion";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(304, 364);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 6;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(6, 364);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit1.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.panel6.Controls.Add(this.LblLoadingPnl6);
            this.panel6.Controls.Add(this.labelControl69);
            this.panel6.Controls.Add(this.LblFacturacionVencidasPendiente);
            this.panel6.Location = new System.Drawing.Point(496, 305);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(248, 57);
            this.panel6.TabIndex = 13;
            // 
            // LblLoadingPnl6
            // 
            this.LblLoadingPnl6.Location = new System.Drawing.Point(190, 16);
            this.LblLoadingPnl6.Name = "LblLoadingPnl6";
            this.LblLoadingPnl6.Size = new System.Drawing.Size(100, 30);
            this.LblLoadingPnl6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LblLoadingPnl6.TabIndex = 3;
            this.LblLoadingPnl6.TabStop = false;
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl69.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl69.Appearance.Options.UseFont = true;
            this.labelControl69.Appearance.Options.UseForeColor = true;
            this.labelControl69.Location = new System.Drawing.Point(9, 8);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(166, 16);
            this.labelControl69.TabIndex = 0;
            this.labelControl69.Tag = "tFacturasVencidasPendientes";
            this.labelControl69.Text = "tFacturasVencidasPendientes";
            // 
            // LblFacturacionVencidasPendiente
            // 
            this.LblFacturacionVencidasPendiente.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFacturacionVencidasPendiente.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFacturacionVencidasPendiente.Appearance.Options.UseFont = true;
            this.LblFacturacionVencidasPendiente.Appearance.Options.UseForeColor = true;
            this.LblFacturacionVencidasPendiente.Appearance.Options.UseTextOptions = true;
            this.LblFacturacionVencidasPendiente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFacturacionVencidasPendiente.Location = new System.Drawing.Point(107, 30);
            this.LblFacturacionVencidasPendiente.Name = "LblFacturacionVencidasPendiente";
            this.LblFacturacionVencidasPendiente.Size = new System.Drawing.Size(107, 25);
            this.LblFacturacionVencidasPendiente.TabIndex = 1;
            this.LblFacturacionVencidasPendiente.Text = "1.400.000 €";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.panel5.Controls.Add(this.LblLoadingPnl5);
            this.panel5.Controls.Add(this.LblFacturacionPendiente);
            this.panel5.Controls.Add(this.labelControl67);
            this.panel5.Location = new System.Drawing.Point(496, 244);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(248, 57);
            this.panel5.TabIndex = 12;
            // 
            // LblLoadingPnl5
            // 
            this.LblLoadingPnl5.Location = new System.Drawing.Point(166, 14);
            this.LblLoadingPnl5.Name = "LblLoadingPnl5";
            this.LblLoadingPnl5.Size = new System.Drawing.Size(100, 30);
            this.LblLoadingPnl5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LblLoadingPnl5.TabIndex = 3;
            this.LblLoadingPnl5.TabStop = false;
            // 
            // LblFacturacionPendiente
            // 
            this.LblFacturacionPendiente.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFacturacionPendiente.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFacturacionPendiente.Appearance.Options.UseFont = true;
            this.LblFacturacionPendiente.Appearance.Options.UseForeColor = true;
            this.LblFacturacionPendiente.Appearance.Options.UseTextOptions = true;
            this.LblFacturacionPendiente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFacturacionPendiente.Location = new System.Drawing.Point(107, 30);
            this.LblFacturacionPendiente.Name = "LblFacturacionPendiente";
            this.LblFacturacionPendiente.Size = new System.Drawing.Size(107, 25);
            this.LblFacturacionPendiente.TabIndex = 1;
            this.LblFacturacionPendiente.Text = "1.400.000 €";
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl67.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl67.Appearance.Options.UseFont = true;
            this.labelControl67.Appearance.Options.UseForeColor = true;
            this.labelControl67.Location = new System.Drawing.Point(9, 8);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(115, 16);
            this.labelControl67.TabIndex = 0;
            this.labelControl67.Tag = "tFacturasPendientes";
            this.labelControl67.Text = "tFacturasPendientes";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.panel4.Controls.Add(this.LblLoadingPnl4);
            this.panel4.Controls.Add(this.LblFacturacionPnl4);
            this.panel4.Controls.Add(this.LblAnoPnl4);
            this.panel4.Location = new System.Drawing.Point(496, 184);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(248, 56);
            this.panel4.TabIndex = 11;
            // 
            // LblLoadingPnl4
            // 
            this.LblLoadingPnl4.Location = new System.Drawing.Point(51, 3);
            this.LblLoadingPnl4.Name = "LblLoadingPnl4";
            this.LblLoadingPnl4.Size = new System.Drawing.Size(100, 30);
            this.LblLoadingPnl4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LblLoadingPnl4.TabIndex = 3;
            this.LblLoadingPnl4.TabStop = false;
            // 
            // LblFacturacionPnl4
            // 
            this.LblFacturacionPnl4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFacturacionPnl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFacturacionPnl4.Appearance.Options.UseFont = true;
            this.LblFacturacionPnl4.Appearance.Options.UseForeColor = true;
            this.LblFacturacionPnl4.Appearance.Options.UseTextOptions = true;
            this.LblFacturacionPnl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFacturacionPnl4.Location = new System.Drawing.Point(107, 30);
            this.LblFacturacionPnl4.Name = "LblFacturacionPnl4";
            this.LblFacturacionPnl4.Size = new System.Drawing.Size(107, 25);
            this.LblFacturacionPnl4.TabIndex = 1;
            this.LblFacturacionPnl4.Text = "1.400.000 €";
            // 
            // LblAnoPnl4
            // 
            this.LblAnoPnl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnoPnl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblAnoPnl4.Appearance.Options.UseFont = true;
            this.LblAnoPnl4.Appearance.Options.UseForeColor = true;
            this.LblAnoPnl4.Location = new System.Drawing.Point(9, 6);
            this.LblAnoPnl4.Name = "LblAnoPnl4";
            this.LblAnoPnl4.Size = new System.Drawing.Size(36, 19);
            this.LblAnoPnl4.TabIndex = 0;
            this.LblAnoPnl4.Text = "2018";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.panel3.Controls.Add(this.LblLoadingPnl3);
            this.panel3.Controls.Add(this.LblFacturacionPnl3);
            this.panel3.Controls.Add(this.LblAnoPnl3);
            this.panel3.Location = new System.Drawing.Point(496, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(248, 56);
            this.panel3.TabIndex = 10;
            // 
            // LblLoadingPnl3
            // 
            this.LblLoadingPnl3.Location = new System.Drawing.Point(53, 2);
            this.LblLoadingPnl3.Name = "LblLoadingPnl3";
            this.LblLoadingPnl3.Size = new System.Drawing.Size(100, 30);
            this.LblLoadingPnl3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LblLoadingPnl3.TabIndex = 3;
            this.LblLoadingPnl3.TabStop = false;
            // 
            // LblFacturacionPnl3
            // 
            this.LblFacturacionPnl3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFacturacionPnl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFacturacionPnl3.Appearance.Options.UseFont = true;
            this.LblFacturacionPnl3.Appearance.Options.UseForeColor = true;
            this.LblFacturacionPnl3.Appearance.Options.UseTextOptions = true;
            this.LblFacturacionPnl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFacturacionPnl3.Location = new System.Drawing.Point(107, 30);
            this.LblFacturacionPnl3.Name = "LblFacturacionPnl3";
            this.LblFacturacionPnl3.Size = new System.Drawing.Size(107, 25);
            this.LblFacturacionPnl3.TabIndex = 1;
            this.LblFacturacionPnl3.Text = "1.400.000 €";
            // 
            // LblAnoPnl3
            // 
            this.LblAnoPnl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnoPnl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblAnoPnl3.Appearance.Options.UseFont = true;
            this.LblAnoPnl3.Appearance.Options.UseForeColor = true;
            this.LblAnoPnl3.Location = new System.Drawing.Point(9, 6);
            this.LblAnoPnl3.Name = "LblAnoPnl3";
            this.LblAnoPnl3.Size = new System.Drawing.Size(36, 19);
            this.LblAnoPnl3.TabIndex = 0;
            this.LblAnoPnl3.Text = "2017";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.panel2.Controls.Add(this.LblLoadingPnl2);
            this.panel2.Controls.Add(this.LblFacturacionPnl2);
            this.panel2.Controls.Add(this.LblAnoPnl2);
            this.panel2.Location = new System.Drawing.Point(496, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 56);
            this.panel2.TabIndex = 9;
            // 
            // LblLoadingPnl2
            // 
            this.LblLoadingPnl2.Location = new System.Drawing.Point(56, 0);
            this.LblLoadingPnl2.Name = "LblLoadingPnl2";
            this.LblLoadingPnl2.Size = new System.Drawing.Size(100, 30);
            this.LblLoadingPnl2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LblLoadingPnl2.TabIndex = 3;
            this.LblLoadingPnl2.TabStop = false;
            // 
            // LblFacturacionPnl2
            // 
            this.LblFacturacionPnl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFacturacionPnl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFacturacionPnl2.Appearance.Options.UseFont = true;
            this.LblFacturacionPnl2.Appearance.Options.UseForeColor = true;
            this.LblFacturacionPnl2.Appearance.Options.UseTextOptions = true;
            this.LblFacturacionPnl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFacturacionPnl2.Location = new System.Drawing.Point(107, 30);
            this.LblFacturacionPnl2.Name = "LblFacturacionPnl2";
            this.LblFacturacionPnl2.Size = new System.Drawing.Size(107, 25);
            this.LblFacturacionPnl2.TabIndex = 1;
            this.LblFacturacionPnl2.Text = "1.400.000 €";
            // 
            // LblAnoPnl2
            // 
            this.LblAnoPnl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnoPnl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblAnoPnl2.Appearance.Options.UseFont = true;
            this.LblAnoPnl2.Appearance.Options.UseForeColor = true;
            this.LblAnoPnl2.Location = new System.Drawing.Point(9, 6);
            this.LblAnoPnl2.Name = "LblAnoPnl2";
            this.LblAnoPnl2.Size = new System.Drawing.Size(36, 19);
            this.LblAnoPnl2.TabIndex = 0;
            this.LblAnoPnl2.Text = "2016";
            // 
            // Pnl1
            // 
            this.Pnl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            this.Pnl1.Controls.Add(this.LblLoadingPnl1);
            this.Pnl1.Controls.Add(this.LblFacturacionPnl1);
            this.Pnl1.Controls.Add(this.LblAnoPnl1);
            this.Pnl1.Location = new System.Drawing.Point(496, 10);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(248, 53);
            this.Pnl1.TabIndex = 8;
            // 
            // LblLoadingPnl1
            // 
            this.LblLoadingPnl1.Location = new System.Drawing.Point(56, 0);
            this.LblLoadingPnl1.Name = "LblLoadingPnl1";
            this.LblLoadingPnl1.Size = new System.Drawing.Size(100, 30);
            this.LblLoadingPnl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LblLoadingPnl1.TabIndex = 2;
            this.LblLoadingPnl1.TabStop = false;
            // 
            // LblFacturacionPnl1
            // 
            this.LblFacturacionPnl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFacturacionPnl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFacturacionPnl1.Appearance.Options.UseFont = true;
            this.LblFacturacionPnl1.Appearance.Options.UseForeColor = true;
            this.LblFacturacionPnl1.Appearance.Options.UseTextOptions = true;
            this.LblFacturacionPnl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFacturacionPnl1.Location = new System.Drawing.Point(107, 30);
            this.LblFacturacionPnl1.Name = "LblFacturacionPnl1";
            this.LblFacturacionPnl1.Size = new System.Drawing.Size(107, 25);
            this.LblFacturacionPnl1.TabIndex = 1;
            this.LblFacturacionPnl1.Text = "1.400.000 €";
            // 
            // LblAnoPnl1
            // 
            this.LblAnoPnl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnoPnl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblAnoPnl1.Appearance.Options.UseFont = true;
            this.LblAnoPnl1.Appearance.Options.UseForeColor = true;
            this.LblAnoPnl1.Location = new System.Drawing.Point(9, 6);
            this.LblAnoPnl1.Name = "LblAnoPnl1";
            this.LblAnoPnl1.Size = new System.Drawing.Size(36, 19);
            this.LblAnoPnl1.TabIndex = 0;
            this.LblAnoPnl1.Text = "2015";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 28);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(32, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tNotas";
            this.labelControl15.Text = "tNotas";
            // 
            // ChkVisibleEnTouch
            // 
            this.ChkVisibleEnTouch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkVisibleEnTouch.Location = new System.Drawing.Point(32, 365);
            this.ChkVisibleEnTouch.Name = "ChkVisibleEnTouch";
            this.ChkVisibleEnTouch.Properties.Caption = "tVisibleDesdePantallaTactil";
            this.ChkVisibleEnTouch.Size = new System.Drawing.Size(186, 19);
            this.ChkVisibleEnTouch.TabIndex = 5;
            this.ChkVisibleEnTouch.Tag = "tVisibleDesdePantallaTactil";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 9);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(82, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Tag = "tCuentaContable";
            this.labelControl13.Text = "tCuentaContable";
            // 
            // TxtCuentaContable
            // 
            this.TxtCuentaContable.Activar = true;
            this.TxtCuentaContable.EnterMoveNextControl = true;
            this.TxtCuentaContable.Location = new System.Drawing.Point(109, 7);
            this.TxtCuentaContable.Name = "TxtCuentaContable";
            this.TxtCuentaContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaContable.Properties.MaxLength = 100;
            this.TxtCuentaContable.Size = new System.Drawing.Size(235, 20);
            this.TxtCuentaContable.TabIndex = 1;
            // 
            // ChkProvHomologado
            // 
            this.ChkProvHomologado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkProvHomologado.Location = new System.Drawing.Point(330, 365);
            this.ChkProvHomologado.Name = "ChkProvHomologado";
            this.ChkProvHomologado.Properties.Caption = "tProveedorHomologado";
            this.ChkProvHomologado.Size = new System.Drawing.Size(152, 19);
            this.ChkProvHomologado.TabIndex = 7;
            this.ChkProvHomologado.Tag = "tProveedorHomologado";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtNotas.Location = new System.Drawing.Point(6, 48);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(484, 312);
            this.TxtNotas.TabIndex = 3;
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.BtModificarDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtEliminarDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtNuevoDocumentacion);
            this.TabDocumentacion.Controls.Add(this.GridDocumentacion);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Size = new System.Drawing.Size(751, 391);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(536, 362);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtModificarDocumentacion.TabIndex = 2;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(430, 362);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDocumentacion.TabIndex = 3;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtNuevoDocumentacion
            // 
            this.BtNuevoDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.ImageOptions.Image")));
            this.BtNuevoDocumentacion.Location = new System.Drawing.Point(642, 362);
            this.BtNuevoDocumentacion.Name = "BtNuevoDocumentacion";
            this.BtNuevoDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoDocumentacion.TabIndex = 1;
            this.BtNuevoDocumentacion.Tag = "tNuevo";
            this.BtNuevoDocumentacion.Text = "tNuevo";
            this.BtNuevoDocumentacion.Click += new System.EventHandler(this.BtNuevoDocumentacion_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(751, 356);
            this.GridDocumentacion.TabIndex = 0;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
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
            // TabVehiculosRelacionados
            // 
            this.TabVehiculosRelacionados.Controls.Add(this.GridVehiculosRelacionados);
            this.TabVehiculosRelacionados.Controls.Add(this.BtnAltaVehiculo);
            this.TabVehiculosRelacionados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVehiculosRelacionados.ImageOptions.Image")));
            this.TabVehiculosRelacionados.Name = "TabVehiculosRelacionados";
            this.TabVehiculosRelacionados.Size = new System.Drawing.Size(751, 391);
            this.TabVehiculosRelacionados.Tag = "tVehiculosRelacionados";
            this.TabVehiculosRelacionados.Text = "tVehiculosRelacionados";
            // 
            // GridVehiculosRelacionados
            // 
            this.GridVehiculosRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVehiculosRelacionados.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculosRelacionados.MainView = this.gvVehiculosRelacionados;
            this.GridVehiculosRelacionados.Name = "GridVehiculosRelacionados";
            this.GridVehiculosRelacionados.Size = new System.Drawing.Size(751, 356);
            this.GridVehiculosRelacionados.TabIndex = 0;
            this.GridVehiculosRelacionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculosRelacionados});
            // 
            // gvVehiculosRelacionados
            // 
            this.gvVehiculosRelacionados.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculosRelacionados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculosRelacionados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculosRelacionados.GridControl = this.GridVehiculosRelacionados;
            this.gvVehiculosRelacionados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculosRelacionados.Name = "gvVehiculosRelacionados";
            this.gvVehiculosRelacionados.OptionsBehavior.Editable = false;
            this.gvVehiculosRelacionados.OptionsCustomization.AllowGroup = false;
            this.gvVehiculosRelacionados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculosRelacionados.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculosRelacionados.OptionsView.ShowGroupPanel = false;
            // 
            // BtnAltaVehiculo
            // 
            this.BtnAltaVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAltaVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnAltaVehiculo.ImageOptions.Image")));
            this.BtnAltaVehiculo.Location = new System.Drawing.Point(642, 362);
            this.BtnAltaVehiculo.Name = "BtnAltaVehiculo";
            this.BtnAltaVehiculo.Size = new System.Drawing.Size(100, 24);
            this.BtnAltaVehiculo.TabIndex = 1;
            this.BtnAltaVehiculo.Tag = "tAltaVehiculo";
            this.BtnAltaVehiculo.Text = "tAltaVehiculo";
            this.BtnAltaVehiculo.Click += new System.EventHandler(this.BtnAltaVehiculo_Click);
            // 
            // TabGastos
            // 
            this.TabGastos.Controls.Add(this.GridGastos);
            this.TabGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGastos.ImageOptions.Image")));
            this.TabGastos.Name = "TabGastos";
            this.TabGastos.Size = new System.Drawing.Size(751, 391);
            this.TabGastos.Tag = "tGastos";
            this.TabGastos.Text = "tGastos";
            // 
            // GridGastos
            // 
            this.GridGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridGastos.Location = new System.Drawing.Point(0, 0);
            this.GridGastos.MainView = this.gvGastos;
            this.GridGastos.Name = "GridGastos";
            this.GridGastos.Size = new System.Drawing.Size(751, 391);
            this.GridGastos.TabIndex = 0;
            this.GridGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastos});
            this.GridGastos.DoubleClick += new System.EventHandler(this.GridGastos_DoubleClick);
            // 
            // gvGastos
            // 
            this.gvGastos.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastos.GridControl = this.GridGastos;
            this.gvGastos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastos.Name = "gvGastos";
            this.gvGastos.OptionsBehavior.Editable = false;
            this.gvGastos.OptionsCustomization.AllowGroup = false;
            this.gvGastos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastos.OptionsView.ShowAutoFilterRow = true;
            this.gvGastos.OptionsView.ShowGroupPanel = false;
            this.gvGastos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvGastos_CustomUnboundColumnData);
            // 
            // TabArticulos
            // 
            this.TabArticulos.Controls.Add(this.GridArticulos);
            this.TabArticulos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabArticulos.ImageOptions.Image")));
            this.TabArticulos.Name = "TabArticulos";
            this.TabArticulos.PageVisible = false;
            this.TabArticulos.Size = new System.Drawing.Size(751, 391);
            this.TabArticulos.Tag = "tArticulos";
            this.TabArticulos.Text = "tArticulos";
            // 
            // GridArticulos
            // 
            this.GridArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridArticulos.Location = new System.Drawing.Point(0, 0);
            this.GridArticulos.MainView = this.gvArticulos;
            this.GridArticulos.Name = "GridArticulos";
            this.GridArticulos.Size = new System.Drawing.Size(751, 391);
            this.GridArticulos.TabIndex = 0;
            this.GridArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos});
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
            // TabActividad
            // 
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.TabActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabActividad.ImageOptions.Image")));
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Size = new System.Drawing.Size(751, 391);
            this.TabActividad.Tag = "tActividad";
            this.TabActividad.Text = "tActividad";
            // 
            // BtActividadModificar
            // 
            this.BtActividadModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadModificar.ImageOptions.Image")));
            this.BtActividadModificar.Location = new System.Drawing.Point(536, 362);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadModificar.TabIndex = 2;
            this.BtActividadModificar.Tag = "tModificar";
            this.BtActividadModificar.Text = "tModificar";
            this.BtActividadModificar.Click += new System.EventHandler(this.BtActividadModificar_Click);
            // 
            // BtActividadEliminar
            // 
            this.BtActividadEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadEliminar.ImageOptions.Image")));
            this.BtActividadEliminar.Location = new System.Drawing.Point(430, 362);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadEliminar.TabIndex = 3;
            this.BtActividadEliminar.Tag = "tEliminar";
            this.BtActividadEliminar.Text = "tEliminar";
            this.BtActividadEliminar.Click += new System.EventHandler(this.BtActividadEliminar_Click);
            // 
            // BtActividadNuevo
            // 
            this.BtActividadNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadNuevo.ImageOptions.Image")));
            this.BtActividadNuevo.Location = new System.Drawing.Point(642, 362);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(100, 24);
            this.BtActividadNuevo.TabIndex = 1;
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
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridActividad.Size = new System.Drawing.Size(751, 356);
            this.GridActividad.TabIndex = 0;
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
            // TabContactos
            // 
            this.TabContactos.Controls.Add(this.BtModificarContacto);
            this.TabContactos.Controls.Add(this.BtEliminarContacto);
            this.TabContactos.Controls.Add(this.BtNuevoContacto);
            this.TabContactos.Controls.Add(this.GridContactos);
            this.TabContactos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabContactos.ImageOptions.Image")));
            this.TabContactos.Name = "TabContactos";
            this.TabContactos.Size = new System.Drawing.Size(751, 391);
            this.TabContactos.Tag = "tContactos";
            this.TabContactos.Text = "tContactos";
            // 
            // BtModificarContacto
            // 
            this.BtModificarContacto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarContacto.ImageOptions.Image")));
            this.BtModificarContacto.Location = new System.Drawing.Point(536, 362);
            this.BtModificarContacto.Name = "BtModificarContacto";
            this.BtModificarContacto.Size = new System.Drawing.Size(100, 24);
            this.BtModificarContacto.TabIndex = 2;
            this.BtModificarContacto.Tag = "tModificar";
            this.BtModificarContacto.Text = "tModificar";
            this.BtModificarContacto.Click += new System.EventHandler(this.BtModificarContacto_Click);
            // 
            // BtEliminarContacto
            // 
            this.BtEliminarContacto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarContacto.ImageOptions.Image")));
            this.BtEliminarContacto.Location = new System.Drawing.Point(430, 362);
            this.BtEliminarContacto.Name = "BtEliminarContacto";
            this.BtEliminarContacto.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarContacto.TabIndex = 3;
            this.BtEliminarContacto.Tag = "tEliminar";
            this.BtEliminarContacto.Text = "tEliminar";
            this.BtEliminarContacto.Click += new System.EventHandler(this.BtEliminarContacto_Click);
            // 
            // BtNuevoContacto
            // 
            this.BtNuevoContacto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoContacto.ImageOptions.Image")));
            this.BtNuevoContacto.Location = new System.Drawing.Point(642, 362);
            this.BtNuevoContacto.Name = "BtNuevoContacto";
            this.BtNuevoContacto.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoContacto.TabIndex = 1;
            this.BtNuevoContacto.Tag = "tNuevo";
            this.BtNuevoContacto.Text = "tNuevo";
            this.BtNuevoContacto.Click += new System.EventHandler(this.BtNuevoContacto_Click);
            // 
            // GridContactos
            // 
            this.GridContactos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridContactos.Location = new System.Drawing.Point(0, 0);
            this.GridContactos.MainView = this.gvConsultaContactos;
            this.GridContactos.Name = "GridContactos";
            this.GridContactos.Size = new System.Drawing.Size(751, 356);
            this.GridContactos.TabIndex = 0;
            this.GridContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsultaContactos});
            this.GridContactos.DoubleClick += new System.EventHandler(this.GridContactos_DoubleClick);
            // 
            // gvConsultaContactos
            // 
            this.gvConsultaContactos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsultaContactos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsultaContactos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsultaContactos.GridControl = this.GridContactos;
            this.gvConsultaContactos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsultaContactos.Name = "gvConsultaContactos";
            this.gvConsultaContactos.OptionsBehavior.Editable = false;
            this.gvConsultaContactos.OptionsCustomization.AllowGroup = false;
            this.gvConsultaContactos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsultaContactos.OptionsView.ShowAutoFilterRow = true;
            this.gvConsultaContactos.OptionsView.ShowGroupPanel = false;
            // 
            // CboFormaPago
            // 
            this.CboFormaPago.Location = new System.Drawing.Point(522, 189);
            this.CboFormaPago.Name = "CboFormaPago";
            this.CboFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboFormaPago.Size = new System.Drawing.Size(235, 20);
            this.CboFormaPago.TabIndex = 35;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(419, 192);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(71, 13);
            this.labelControl19.TabIndex = 34;
            this.labelControl19.Tag = "tFormaDePago";
            this.labelControl19.Text = "tFormaDePago";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(562, 643);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 41;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(664, 643);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 40;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // CmbNivelSatisfaccion
            // 
            this.CmbNivelSatisfaccion.Location = new System.Drawing.Point(522, 163);
            this.CmbNivelSatisfaccion.Name = "CmbNivelSatisfaccion";
            this.CmbNivelSatisfaccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbNivelSatisfaccion.Size = new System.Drawing.Size(235, 20);
            this.CmbNivelSatisfaccion.TabIndex = 33;
            // 
            // CmbCodGrupo
            // 
            this.CmbCodGrupo.Location = new System.Drawing.Point(123, 35);
            this.CmbCodGrupo.Name = "CmbCodGrupo";
            this.CmbCodGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbCodGrupo.Size = new System.Drawing.Size(245, 20);
            this.CmbCodGrupo.TabIndex = 6;
            this.CmbCodGrupo.EditValueChanged += new System.EventHandler(this.CmbCodGrupo_EditValueChanged);
            // 
            // CboIVA
            // 
            this.CboIVA.Location = new System.Drawing.Point(123, 191);
            this.CboIVA.Name = "CboIVA";
            this.CboIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIVA.Size = new System.Drawing.Size(246, 20);
            this.CboIVA.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 194);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Tag = "tIVA";
            this.labelControl1.Text = "tIVA";
            // 
            // BtCrearCliente
            // 
            this.BtCrearCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCrearCliente.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCrearCliente.Appearance.Options.UseBackColor = true;
            this.BtCrearCliente.Appearance.Options.UseForeColor = true;
            this.BtCrearCliente.Location = new System.Drawing.Point(38, 646);
            this.BtCrearCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCrearCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrearCliente.Name = "BtCrearCliente";
            this.BtCrearCliente.Size = new System.Drawing.Size(120, 24);
            this.BtCrearCliente.TabIndex = 38;
            this.BtCrearCliente.Tag = "tCrearCliente";
            this.BtCrearCliente.Text = "tCrearCliente";
            this.BtCrearCliente.Visible = false;
            this.BtCrearCliente.Click += new System.EventHandler(this.BtCrearCliente_Click);
            // 
            // ImgCrearCliente
            // 
            this.ImgCrearCliente.EditValue = ((object)(resources.GetObject("ImgCrearCliente.EditValue")));
            this.ImgCrearCliente.Location = new System.Drawing.Point(0, 643);
            this.ImgCrearCliente.Margin = new System.Windows.Forms.Padding(1);
            this.ImgCrearCliente.Name = "ImgCrearCliente";
            this.ImgCrearCliente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgCrearCliente.Properties.Appearance.Options.UseBackColor = true;
            this.ImgCrearCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgCrearCliente.Properties.ShowMenu = false;
            this.ImgCrearCliente.Size = new System.Drawing.Size(34, 29);
            this.ImgCrearCliente.TabIndex = 37;
            this.ImgCrearCliente.Visible = false;
            // 
            // ImgLoading
            // 
            this.ImgLoading.ImageSize = new System.Drawing.Size(80, 80);
            this.ImgLoading.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgLoading.ImageStream")));
            this.ImgLoading.Images.SetKeyName(0, "loading_dots.gif");
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "2_icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "icons8_cancel_16px_1.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(9, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(10, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            this.ImgEstados.Images.SetKeyName(20, "fuel_dispenser.png");
            this.ImgEstados.Images.SetKeyName(21, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(22, "sign_forbidden.png");
            this.ImgEstados.Images.SetKeyName(23, "hand_truck_box.png");
            this.ImgEstados.Images.SetKeyName(24, "icons8_pencil_drawing_16px.png");
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "document_pinned.png");
            this.Imagenes.Images.SetKeyName(6, "arrow_join2.png");
            this.Imagenes.Images.SetKeyName(7, "arrow_spread2.png");
            // 
            // BtVerServiciosColaborador
            // 
            this.BtVerServiciosColaborador.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.BtVerServiciosColaborador.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerServiciosColaborador.Appearance.Options.UseBackColor = true;
            this.BtVerServiciosColaborador.Appearance.Options.UseForeColor = true;
            this.BtVerServiciosColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerServiciosColaborador.ImageOptions.Image")));
            this.BtVerServiciosColaborador.Location = new System.Drawing.Point(164, 646);
            this.BtVerServiciosColaborador.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerServiciosColaborador.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerServiciosColaborador.Name = "BtVerServiciosColaborador";
            this.BtVerServiciosColaborador.Size = new System.Drawing.Size(130, 24);
            this.BtVerServiciosColaborador.TabIndex = 39;
            this.BtVerServiciosColaborador.Tag = "tVerServicios";
            this.BtVerServiciosColaborador.Text = "tVerServicios";
            this.BtVerServiciosColaborador.Visible = false;
            this.BtVerServiciosColaborador.Click += new System.EventHandler(this.BtVerServiciosColaborador_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "icons8_edit_property_16px.png");
            this.imageCollection1.Images.SetKeyName(1, "icons8_cash_16px_1.png");
            this.imageCollection1.Images.SetKeyName(2, "20_icons8_received_16px_1.png");
            this.imageCollection1.Images.SetKeyName(3, "icons8_ok_16px.png");
            this.imageCollection1.Images.SetKeyName(4, "icons8_cancel_16px_1.png");
            this.imageCollection1.Images.SetKeyName(5, "icons8_checked_16px.png");
            this.imageCollection1.Images.SetKeyName(6, "icons8_unavailable_16px_1.png");
            this.imageCollection1.Images.SetKeyName(7, "icons8_add_folder_16px.png");
            this.imageCollection1.Images.SetKeyName(8, "icons8_fire_16px.png");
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
            // ImgNifValido
            // 
            this.ImgNifValido.EditValue = ((object)(resources.GetObject("ImgNifValido.EditValue")));
            this.ImgNifValido.Location = new System.Drawing.Point(349, 8);
            this.ImgNifValido.Name = "ImgNifValido";
            this.ImgNifValido.Properties.AllowFocused = false;
            this.ImgNifValido.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgNifValido.Properties.Appearance.Options.UseBackColor = true;
            this.ImgNifValido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgNifValido.Properties.ShowMenu = false;
            this.ImgNifValido.Size = new System.Drawing.Size(20, 20);
            this.ImgNifValido.TabIndex = 4;
            this.ImgNifValido.Visible = false;
            // 
            // Frm_Proveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 680);
            this.Controls.Add(this.ImgNifValido);
            this.Controls.Add(this.BtVerServiciosColaborador);
            this.Controls.Add(this.BtCrearCliente);
            this.Controls.Add(this.ImgCrearCliente);
            this.Controls.Add(this.CboIVA);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.CboFormaPago);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.TxtURL);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtContacto);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPaisDesc);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtPaisCod);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtRazonSocial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.lavelControl1);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.CmbNivelSatisfaccion);
            this.Controls.Add(this.CmbCodGrupo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Proveedor";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantProveedores";
            this.Text = "tMantProveedores";
            this.Load += new System.EventHandler(this.Frm_Proveedor_Load);
            this.Shown += new System.EventHandler(this.Frm_Proveedor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Proveedor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabFacturacion.ResumeLayout(false);
            this.TabFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl6)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl5)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl2)).EndInit();
            this.Pnl1.ResumeLayout(false);
            this.Pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblLoadingPnl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnTouch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkProvHomologado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.TabVehiculosRelacionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculosRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculosRelacionados)).EndInit();
            this.TabGastos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).EndInit();
            this.TabArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            this.TabActividad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.TabContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbNivelSatisfaccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCodGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCrearCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgNifValido.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
