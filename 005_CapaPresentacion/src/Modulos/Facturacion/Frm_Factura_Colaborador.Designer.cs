namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_Colaborador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Colaborador));
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaEnvio = new DevExpress.XtraEditors.DateEdit();
            this.ChkEnvioConvencional = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEnvioEnmano = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkEnvioMail = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodSwift = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtCodCuenta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbDescFacturaAbono = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaVcto = new DevExpress.XtraEditors.DateEdit();
            this.TxtCodIBAN = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblFechaRecepcion = new DevExpress.XtraEditors.LabelControl();
            this.TxtFormaPago = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAbrirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LbCobrada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.BtAnular = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCliNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliNif = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.GridImportesTotales = new DevExpress.XtraGrid.GridControl();
            this.gvImportesTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.GridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabGestionPagos = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCobro = new DevExpress.XtraEditors.SimpleButton();
            this.GridCobros = new DevExpress.XtraGrid.GridControl();
            this.gvCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabAnotacionesInternas = new DevExpress.XtraTab.XtraTabPage();
            this.TxtAnotaciones = new DevExpress.XtraEditors.MemoEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkRecibida = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPendienteRecibir = new DevExpress.XtraEditors.CheckEdit();
            this.BtGenerarGasto = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtImportePendiente = new DevExpress.XtraEditors.TextEdit();
            this.LbImportePendiente = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteCobrado = new DevExpress.XtraEditors.TextEdit();
            this.LbImporteCobrado = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaRecepcion = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioConvencional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioEnmano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodSwift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            this.TabGestionPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).BeginInit();
            this.TabAnotacionesInternas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRecibida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPendienteRecibir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImportePendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteCobrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRecepcion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRecepcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(94, 34);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.AllowFocused = false;
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit9.TabIndex = 724;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(625, 512);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(141, 13);
            this.labelControl5.TabIndex = 723;
            this.labelControl5.Tag = "tFechaDeEnvioDeFactura";
            this.labelControl5.Text = "tFechaDeEnvioDeFactura";
            // 
            // TxtFechaEnvio
            // 
            this.TxtFechaEnvio.EditValue = null;
            this.TxtFechaEnvio.Location = new System.Drawing.Point(619, 531);
            this.TxtFechaEnvio.Name = "TxtFechaEnvio";
            this.TxtFechaEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEnvio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaEnvio.Properties.Mask.BeepOnError = true;
            this.TxtFechaEnvio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaEnvio.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaEnvio.TabIndex = 700;
            // 
            // ChkEnvioConvencional
            // 
            this.ChkEnvioConvencional.Location = new System.Drawing.Point(617, 584);
            this.ChkEnvioConvencional.Name = "ChkEnvioConvencional";
            this.ChkEnvioConvencional.Properties.Caption = "tCorreoPostal";
            this.ChkEnvioConvencional.Size = new System.Drawing.Size(141, 19);
            this.ChkEnvioConvencional.TabIndex = 703;
            this.ChkEnvioConvencional.Tag = "tCorreoPostal";
            // 
            // ChkEnvioEnmano
            // 
            this.ChkEnvioEnmano.Location = new System.Drawing.Point(617, 609);
            this.ChkEnvioEnmano.Name = "ChkEnvioEnmano";
            this.ChkEnvioEnmano.Properties.Caption = "tEntregaEnMano";
            this.ChkEnvioEnmano.Size = new System.Drawing.Size(149, 19);
            this.ChkEnvioEnmano.TabIndex = 705;
            this.ChkEnvioEnmano.Tag = "tEntregaEnMano";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(556, 526);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit7.TabIndex = 722;
            // 
            // ChkEnvioMail
            // 
            this.ChkEnvioMail.Location = new System.Drawing.Point(617, 558);
            this.ChkEnvioMail.Name = "ChkEnvioMail";
            this.ChkEnvioMail.Properties.Caption = "tEmail";
            this.ChkEnvioMail.Size = new System.Drawing.Size(127, 19);
            this.ChkEnvioMail.TabIndex = 702;
            this.ChkEnvioMail.Tag = "tEmail";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(93, 3);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit6.TabIndex = 721;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(310, 3);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(24, 27);
            this.pictureEdit5.TabIndex = 720;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(6, 527);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 718;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(71, 512);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(84, 13);
            this.labelControl39.TabIndex = 717;
            this.labelControl39.Tag = "tFormaDePago";
            this.labelControl39.Text = "tFormaDePago";
            // 
            // TxtCodSwift
            // 
            this.TxtCodSwift.Activar = true;
            this.TxtCodSwift.EnterMoveNextControl = true;
            this.TxtCodSwift.Location = new System.Drawing.Point(124, 583);
            this.TxtCodSwift.Name = "TxtCodSwift";
            this.TxtCodSwift.Properties.AllowFocused = false;
            this.TxtCodSwift.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodSwift.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodSwift.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodSwift.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodSwift.Size = new System.Drawing.Size(227, 20);
            this.TxtCodSwift.TabIndex = 704;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(67, 586);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 701;
            this.labelControl2.Tag = "tCodSwift";
            this.labelControl2.Text = "tCodSwift";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(2, 7);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 716;
            // 
            // TxtCodCuenta
            // 
            this.TxtCodCuenta.Activar = true;
            this.TxtCodCuenta.EnterMoveNextControl = true;
            this.TxtCodCuenta.Location = new System.Drawing.Point(124, 557);
            this.TxtCodCuenta.Name = "TxtCodCuenta";
            this.TxtCodCuenta.Properties.AllowFocused = false;
            this.TxtCodCuenta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCuenta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCuenta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCuenta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCuenta.Size = new System.Drawing.Size(21, 20);
            this.TxtCodCuenta.TabIndex = 699;
            this.TxtCodCuenta.Visible = false;
            // 
            // LbDescFacturaAbono
            // 
            this.LbDescFacturaAbono.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbDescFacturaAbono.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbDescFacturaAbono.Appearance.Options.UseFont = true;
            this.LbDescFacturaAbono.Appearance.Options.UseForeColor = true;
            this.LbDescFacturaAbono.Location = new System.Drawing.Point(125, 33);
            this.LbDescFacturaAbono.Margin = new System.Windows.Forms.Padding(1);
            this.LbDescFacturaAbono.Name = "LbDescFacturaAbono";
            this.LbDescFacturaAbono.Size = new System.Drawing.Size(129, 18);
            this.LbDescFacturaAbono.TabIndex = 714;
            this.LbDescFacturaAbono.Tag = "tFacturaDeAbono";
            this.LbDescFacturaAbono.Text = "tFacturaDeAbono";
            this.LbDescFacturaAbono.Visible = false;
            // 
            // BtBuscarCuenta
            // 
            this.BtBuscarCuenta.AllowFocus = false;
            this.BtBuscarCuenta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCuenta.Appearance.Options.UseBackColor = true;
            this.BtBuscarCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCuenta.ImageOptions.Image")));
            this.BtBuscarCuenta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCuenta.Location = new System.Drawing.Point(355, 557);
            this.BtBuscarCuenta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCuenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCuenta.Margin = new System.Windows.Forms.Padding(1);
            this.BtBuscarCuenta.Name = "BtBuscarCuenta";
            this.BtBuscarCuenta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCuenta.TabIndex = 698;
            this.BtBuscarCuenta.Text = "simpleButton1";
            this.BtBuscarCuenta.Click += new System.EventHandler(this.BtBuscarCuenta_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(67, 560);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(39, 13);
            this.labelControl13.TabIndex = 695;
            this.labelControl13.Tag = "tCuenta";
            this.labelControl13.Text = "tCuenta";
            // 
            // TxtFechaVcto
            // 
            this.TxtFechaVcto.EditValue = null;
            this.TxtFechaVcto.Location = new System.Drawing.Point(251, 609);
            this.TxtFechaVcto.Name = "TxtFechaVcto";
            this.TxtFechaVcto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaVcto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaVcto.Properties.Mask.BeepOnError = true;
            this.TxtFechaVcto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaVcto.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaVcto.TabIndex = 697;
            // 
            // TxtCodIBAN
            // 
            this.TxtCodIBAN.Activar = true;
            this.TxtCodIBAN.EnterMoveNextControl = true;
            this.TxtCodIBAN.Location = new System.Drawing.Point(151, 557);
            this.TxtCodIBAN.Name = "TxtCodIBAN";
            this.TxtCodIBAN.Properties.AllowFocused = false;
            this.TxtCodIBAN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodIBAN.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodIBAN.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodIBAN.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodIBAN.Size = new System.Drawing.Size(200, 20);
            this.TxtCodIBAN.TabIndex = 694;
            // 
            // LblFechaRecepcion
            // 
            this.LblFechaRecepcion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaRecepcion.Appearance.Options.UseFont = true;
            this.LblFechaRecepcion.Location = new System.Drawing.Point(399, 589);
            this.LblFechaRecepcion.Margin = new System.Windows.Forms.Padding(1);
            this.LblFechaRecepcion.Name = "LblFechaRecepcion";
            this.LblFechaRecepcion.Size = new System.Drawing.Size(82, 13);
            this.LblFechaRecepcion.TabIndex = 696;
            this.LblFechaRecepcion.Tag = "tFechaRecepcion";
            this.LblFechaRecepcion.Text = "tFechaRecepcion";
            this.LblFechaRecepcion.Visible = false;
            // 
            // TxtFormaPago
            // 
            this.TxtFormaPago.Activar = true;
            this.TxtFormaPago.EnterMoveNextControl = true;
            this.TxtFormaPago.Location = new System.Drawing.Point(71, 531);
            this.TxtFormaPago.Name = "TxtFormaPago";
            this.TxtFormaPago.Properties.AllowFocused = false;
            this.TxtFormaPago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFormaPago.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFormaPago.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFormaPago.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFormaPago.Size = new System.Drawing.Size(280, 20);
            this.TxtFormaPago.TabIndex = 692;
            // 
            // BtAbrirCliente
            // 
            this.BtAbrirCliente.AllowFocus = false;
            this.BtAbrirCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAbrirCliente.Appearance.Options.UseBackColor = true;
            this.BtAbrirCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirCliente.ImageOptions.Image")));
            this.BtAbrirCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirCliente.Location = new System.Drawing.Point(481, 81);
            this.BtAbrirCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirCliente.Margin = new System.Windows.Forms.Padding(1);
            this.BtAbrirCliente.Name = "BtAbrirCliente";
            this.BtAbrirCliente.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirCliente.TabIndex = 706;
            this.BtAbrirCliente.Text = "simpleButton1";
            this.BtAbrirCliente.Click += new System.EventHandler(this.BtAbrirCliente_Click);
            // 
            // LbCobrada
            // 
            this.LbCobrada.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbCobrada.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbCobrada.Appearance.Options.UseFont = true;
            this.LbCobrada.Appearance.Options.UseForeColor = true;
            this.LbCobrada.Location = new System.Drawing.Point(125, 32);
            this.LbCobrada.Margin = new System.Windows.Forms.Padding(1);
            this.LbCobrada.Name = "LbCobrada";
            this.LbCobrada.Size = new System.Drawing.Size(56, 18);
            this.LbCobrada.TabIndex = 693;
            this.LbCobrada.Tag = "tEstado";
            this.LbCobrada.Text = "tEstado";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(306, 58);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 13);
            this.labelControl3.TabIndex = 691;
            this.labelControl3.Tag = "tNIF";
            this.labelControl3.Text = "tNIF";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(63, 84);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 690;
            this.labelControl1.Tag = "tNombre";
            this.labelControl1.Text = "tNombre";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(63, 58);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(37, 13);
            this.labelControl31.TabIndex = 689;
            this.labelControl31.Tag = "tCodigo";
            this.labelControl31.Text = "tCodigo";
            // 
            // BtAnular
            // 
            this.BtAnular.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtAnular.Appearance.Options.UseBackColor = true;
            this.BtAnular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnular.ImageOptions.Image")));
            this.BtAnular.Location = new System.Drawing.Point(842, 47);
            this.BtAnular.Margin = new System.Windows.Forms.Padding(1);
            this.BtAnular.Name = "BtAnular";
            this.BtAnular.Size = new System.Drawing.Size(158, 24);
            this.BtAnular.TabIndex = 688;
            this.BtAnular.Tag = "tAnular";
            this.BtAnular.Text = "tAnular";
            this.BtAnular.Click += new System.EventHandler(this.BtAnular_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(842, 21);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(158, 24);
            this.BtImprimir.TabIndex = 684;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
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
            this.TxtCliNombre.TabIndex = 683;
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
            this.TxtCliNif.TabIndex = 682;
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
            this.TxtCodCliente.TabIndex = 681;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 107);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabDetalle;
            this.xtraTabControl1.Size = new System.Drawing.Size(993, 392);
            this.xtraTabControl1.TabIndex = 680;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabDetalle,
            this.TabGestionPagos,
            this.TabAnotacionesInternas});
            // 
            // TabDetalle
            // 
            this.TabDetalle.Controls.Add(this.pictureEdit8);
            this.TabDetalle.Controls.Add(this.pictureEdit4);
            this.TabDetalle.Controls.Add(this.TxtSumaImportes);
            this.TabDetalle.Controls.Add(this.labelControl34);
            this.TabDetalle.Controls.Add(this.GridImportesTotales);
            this.TabDetalle.Controls.Add(this.TxtTotal);
            this.TabDetalle.Controls.Add(this.labelControl8);
            this.TabDetalle.Controls.Add(this.TxtTotalIVA);
            this.TabDetalle.Controls.Add(this.labelControl9);
            this.TabDetalle.Controls.Add(this.TxtTotalBaseImponible);
            this.TabDetalle.Controls.Add(this.labelControl10);
            this.TabDetalle.Controls.Add(this.GridConceptos);
            this.TabDetalle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDetalle.ImageOptions.Image")));
            this.TabDetalle.Name = "TabDetalle";
            this.TabDetalle.Size = new System.Drawing.Size(987, 361);
            this.TabDetalle.Tag = "tDetalleDeLaFactura";
            this.TabDetalle.Text = "tDetalleDeLaFactura";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(382, 304);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit8.TabIndex = 690;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(4, 304);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 689;
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Location = new System.Drawing.Point(438, 316);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(132, 20);
            this.TxtSumaImportes.TabIndex = 668;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(438, 297);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 667;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // GridImportesTotales
            // 
            this.GridImportesTotales.Location = new System.Drawing.Point(42, 265);
            this.GridImportesTotales.MainView = this.gvImportesTotales;
            this.GridImportesTotales.Name = "GridImportesTotales";
            this.GridImportesTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridImportesTotales.Size = new System.Drawing.Size(319, 88);
            this.GridImportesTotales.TabIndex = 646;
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
            // repositoryItemImageEdit6
            // 
            this.repositoryItemImageEdit6.AutoHeight = false;
            this.repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit6.Name = "repositoryItemImageEdit6";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Location = new System.Drawing.Point(852, 316);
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
            this.labelControl8.Location = new System.Drawing.Point(852, 297);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 644;
            this.labelControl8.Tag = "tTotal";
            this.labelControl8.Text = "tTotal";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Location = new System.Drawing.Point(714, 316);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(132, 20);
            this.TxtTotalIVA.TabIndex = 643;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(714, 297);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 642;
            this.labelControl9.Tag = "tIVA";
            this.labelControl9.Text = "tIVA";
            // 
            // TxtTotalBaseImponible
            // 
            this.TxtTotalBaseImponible.Location = new System.Drawing.Point(576, 316);
            this.TxtTotalBaseImponible.Name = "TxtTotalBaseImponible";
            this.TxtTotalBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalBaseImponible.Size = new System.Drawing.Size(132, 20);
            this.TxtTotalBaseImponible.TabIndex = 641;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(576, 297);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 13);
            this.labelControl10.TabIndex = 640;
            this.labelControl10.Tag = "tBaseImponible";
            this.labelControl10.Text = "tBaseImponible";
            // 
            // GridConceptos
            // 
            this.GridConceptos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridConceptos.Location = new System.Drawing.Point(0, 0);
            this.GridConceptos.MainView = this.gvConceptos;
            this.GridConceptos.Name = "GridConceptos";
            this.GridConceptos.Size = new System.Drawing.Size(987, 257);
            this.GridConceptos.TabIndex = 639;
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
            // TabGestionPagos
            // 
            this.TabGestionPagos.Controls.Add(this.BtModificarCobro);
            this.TabGestionPagos.Controls.Add(this.BtEliminarCobro);
            this.TabGestionPagos.Controls.Add(this.BtNuevoCobro);
            this.TabGestionPagos.Controls.Add(this.GridCobros);
            this.TabGestionPagos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGestionPagos.ImageOptions.Image")));
            this.TabGestionPagos.Name = "TabGestionPagos";
            this.TabGestionPagos.PageVisible = false;
            this.TabGestionPagos.Size = new System.Drawing.Size(987, 361);
            this.TabGestionPagos.Tag = "tGestionPagos";
            this.TabGestionPagos.Text = "tGestionPagos";
            // 
            // BtModificarCobro
            // 
            this.BtModificarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCobro.ImageOptions.Image")));
            this.BtModificarCobro.Location = new System.Drawing.Point(779, 330);
            this.BtModificarCobro.Name = "BtModificarCobro";
            this.BtModificarCobro.Size = new System.Drawing.Size(96, 23);
            this.BtModificarCobro.TabIndex = 646;
            this.BtModificarCobro.Tag = "tModificar";
            this.BtModificarCobro.Text = "tModificar";
            this.BtModificarCobro.Click += new System.EventHandler(this.BtModificarCobro_Click);
            // 
            // BtEliminarCobro
            // 
            this.BtEliminarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCobro.ImageOptions.Image")));
            this.BtEliminarCobro.Location = new System.Drawing.Point(677, 330);
            this.BtEliminarCobro.Name = "BtEliminarCobro";
            this.BtEliminarCobro.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarCobro.TabIndex = 645;
            this.BtEliminarCobro.Tag = "tEliminar";
            this.BtEliminarCobro.Text = "tEliminar";
            this.BtEliminarCobro.Click += new System.EventHandler(this.BtEliminarCobro_Click);
            // 
            // BtNuevoCobro
            // 
            this.BtNuevoCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCobro.ImageOptions.Image")));
            this.BtNuevoCobro.Location = new System.Drawing.Point(881, 330);
            this.BtNuevoCobro.Name = "BtNuevoCobro";
            this.BtNuevoCobro.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoCobro.TabIndex = 644;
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
            this.GridCobros.Size = new System.Drawing.Size(987, 316);
            this.GridCobros.TabIndex = 643;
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
            // 
            // TabAnotacionesInternas
            // 
            this.TabAnotacionesInternas.Controls.Add(this.TxtAnotaciones);
            this.TabAnotacionesInternas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAnotacionesInternas.ImageOptions.Image")));
            this.TabAnotacionesInternas.Name = "TabAnotacionesInternas";
            this.TabAnotacionesInternas.Size = new System.Drawing.Size(987, 361);
            this.TabAnotacionesInternas.Tag = "tAnotacionesInternas";
            this.TabAnotacionesInternas.Text = "tAnotacionesInternas";
            // 
            // TxtAnotaciones
            // 
            this.TxtAnotaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAnotaciones.Location = new System.Drawing.Point(0, 0);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Size = new System.Drawing.Size(987, 361);
            this.TxtAnotaciones.TabIndex = 20;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(793, 605);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 679;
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
            this.BtAceptar.Location = new System.Drawing.Point(895, 605);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 678;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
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
            this.TxtFecha.TabIndex = 677;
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
            this.TxtCodFactura.TabIndex = 676;
            // 
            // ChkRecibida
            // 
            this.ChkRecibida.Location = new System.Drawing.Point(397, 510);
            this.ChkRecibida.Name = "ChkRecibida";
            this.ChkRecibida.Properties.Caption = "tRecibida";
            this.ChkRecibida.Size = new System.Drawing.Size(141, 19);
            this.ChkRecibida.TabIndex = 725;
            this.ChkRecibida.Tag = "tRecibida";
            this.ChkRecibida.CheckedChanged += new System.EventHandler(this.ChkRecibida_CheckedChanged);
            // 
            // ChkPendienteRecibir
            // 
            this.ChkPendienteRecibir.Location = new System.Drawing.Point(397, 535);
            this.ChkPendienteRecibir.Name = "ChkPendienteRecibir";
            this.ChkPendienteRecibir.Properties.Caption = "tPendienteRecibir";
            this.ChkPendienteRecibir.Size = new System.Drawing.Size(149, 19);
            this.ChkPendienteRecibir.TabIndex = 726;
            this.ChkPendienteRecibir.Tag = "tPendienteRecibir";
            this.ChkPendienteRecibir.CheckedChanged += new System.EventHandler(this.ChkPendienteRecibir_CheckedChanged);
            // 
            // BtGenerarGasto
            // 
            this.BtGenerarGasto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGenerarGasto.ImageOptions.Image")));
            this.BtGenerarGasto.Location = new System.Drawing.Point(399, 558);
            this.BtGenerarGasto.Margin = new System.Windows.Forms.Padding(1);
            this.BtGenerarGasto.Name = "BtGenerarGasto";
            this.BtGenerarGasto.Size = new System.Drawing.Size(139, 24);
            this.BtGenerarGasto.TabIndex = 727;
            this.BtGenerarGasto.Tag = "tGenerarGasto";
            this.BtGenerarGasto.Text = "tGenerarGasto";
            this.BtGenerarGasto.Visible = false;
            this.BtGenerarGasto.Click += new System.EventHandler(this.BtGenerarGasto_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(619, 21);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit3.TabIndex = 732;
            this.pictureEdit3.Visible = false;
            // 
            // TxtImportePendiente
            // 
            this.TxtImportePendiente.Location = new System.Drawing.Point(682, 67);
            this.TxtImportePendiente.Name = "TxtImportePendiente";
            this.TxtImportePendiente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImportePendiente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImportePendiente.Size = new System.Drawing.Size(150, 20);
            this.TxtImportePendiente.TabIndex = 731;
            this.TxtImportePendiente.Tag = "tImporteCobrado";
            this.TxtImportePendiente.Visible = false;
            // 
            // LbImportePendiente
            // 
            this.LbImportePendiente.Location = new System.Drawing.Point(682, 48);
            this.LbImportePendiente.Name = "LbImportePendiente";
            this.LbImportePendiente.Size = new System.Drawing.Size(90, 13);
            this.LbImportePendiente.TabIndex = 730;
            this.LbImportePendiente.Tag = "tImportePendiente";
            this.LbImportePendiente.Text = "tImportePendiente";
            this.LbImportePendiente.Visible = false;
            // 
            // TxtImporteCobrado
            // 
            this.TxtImporteCobrado.Location = new System.Drawing.Point(682, 22);
            this.TxtImporteCobrado.Name = "TxtImporteCobrado";
            this.TxtImporteCobrado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImporteCobrado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteCobrado.Size = new System.Drawing.Size(150, 20);
            this.TxtImporteCobrado.TabIndex = 729;
            this.TxtImporteCobrado.Tag = "tImporteCobrado";
            this.TxtImporteCobrado.Visible = false;
            // 
            // LbImporteCobrado
            // 
            this.LbImporteCobrado.Location = new System.Drawing.Point(682, 3);
            this.LbImporteCobrado.Name = "LbImporteCobrado";
            this.LbImporteCobrado.Size = new System.Drawing.Size(83, 13);
            this.LbImporteCobrado.TabIndex = 728;
            this.LbImporteCobrado.Tag = "tImporteCobrado";
            this.LbImporteCobrado.Text = "tImporteCobrado";
            this.LbImporteCobrado.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(67, 611);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(103, 13);
            this.labelControl4.TabIndex = 696;
            this.labelControl4.Tag = "tFechaDeVencimiento";
            this.labelControl4.Text = "tFechaDeVencimiento";
            // 
            // TxtFechaRecepcion
            // 
            this.TxtFechaRecepcion.EditValue = null;
            this.TxtFechaRecepcion.Location = new System.Drawing.Point(399, 609);
            this.TxtFechaRecepcion.Name = "TxtFechaRecepcion";
            this.TxtFechaRecepcion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaRecepcion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaRecepcion.Properties.Mask.BeepOnError = true;
            this.TxtFechaRecepcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaRecepcion.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaRecepcion.TabIndex = 733;
            this.TxtFechaRecepcion.Visible = false;
            // 
            // Frm_Factura_Colaborador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 638);
            this.Controls.Add(this.TxtFechaRecepcion);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.TxtImportePendiente);
            this.Controls.Add(this.LbImportePendiente);
            this.Controls.Add(this.TxtImporteCobrado);
            this.Controls.Add(this.LbImporteCobrado);
            this.Controls.Add(this.BtGenerarGasto);
            this.Controls.Add(this.ChkRecibida);
            this.Controls.Add(this.ChkPendienteRecibir);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtFechaEnvio);
            this.Controls.Add(this.ChkEnvioConvencional);
            this.Controls.Add(this.ChkEnvioEnmano);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.ChkEnvioMail);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.TxtCodSwift);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtCodCuenta);
            this.Controls.Add(this.LbDescFacturaAbono);
            this.Controls.Add(this.BtBuscarCuenta);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtFechaVcto);
            this.Controls.Add(this.TxtCodIBAN);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.LblFechaRecepcion);
            this.Controls.Add(this.TxtFormaPago);
            this.Controls.Add(this.BtAbrirCliente);
            this.Controls.Add(this.LbCobrada);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.BtAnular);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.TxtCliNombre);
            this.Controls.Add(this.TxtCliNif);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.TxtCodFactura);
            this.Name = "Frm_Factura_Colaborador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturaColaborador";
            this.Text = "tFacturaColaborador";
            this.Load += new System.EventHandler(this.Frm_Factura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioConvencional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioEnmano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnvioMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodSwift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaVcto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabDetalle.ResumeLayout(false);
            this.TabDetalle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            this.TabGestionPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).EndInit();
            this.TabAnotacionesInternas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRecibida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPendienteRecibir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImportePendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteCobrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRecepcion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRecepcion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit TxtFechaEnvio;
        private DevExpress.XtraEditors.CheckEdit ChkEnvioConvencional;
        private DevExpress.XtraEditors.CheckEdit ChkEnvioEnmano;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.CheckEdit ChkEnvioMail;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodSwift;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCuenta;
        private DevExpress.XtraEditors.LabelControl LbDescFacturaAbono;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit TxtFechaVcto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodIBAN;
        private DevExpress.XtraEditors.LabelControl LblFechaRecepcion;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtFormaPago;
        private DevExpress.XtraEditors.SimpleButton BtAbrirCliente;
        private DevExpress.XtraEditors.LabelControl LbCobrada;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton BtAnular;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCliNombre;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCliNif;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabDetalle;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl GridImportesTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportesTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtTotalBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl GridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraTab.XtraTabPage TabAnotacionesInternas;
        private DevExpress.XtraEditors.MemoEdit TxtAnotaciones;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodFactura;
        private DevExpress.XtraEditors.CheckEdit ChkRecibida;
        private DevExpress.XtraEditors.CheckEdit ChkPendienteRecibir;
        private DevExpress.XtraEditors.SimpleButton BtGenerarGasto;
        private DevExpress.XtraTab.XtraTabPage TabGestionPagos;
        private DevExpress.XtraEditors.SimpleButton BtModificarCobro;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCobro;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCobro;
        private DevExpress.XtraGrid.GridControl GridCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCobros;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.TextEdit TxtImportePendiente;
        private DevExpress.XtraEditors.LabelControl LbImportePendiente;
        private DevExpress.XtraEditors.TextEdit TxtImporteCobrado;
        private DevExpress.XtraEditors.LabelControl LbImporteCobrado;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit TxtFechaRecepcion;
    }
}
