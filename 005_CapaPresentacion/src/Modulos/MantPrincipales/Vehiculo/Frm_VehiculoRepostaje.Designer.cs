namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoRepostaje
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRepostaje));
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoRepostaje = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoGasoil = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.LblKms = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ChkDepositoLleno = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.ChkVerificado = new DevExpress.XtraEditors.CheckEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CboDeposito = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtDesProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumTicket = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLitros = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblImportePorLitro = new DevExpress.XtraEditors.LabelControl();
            this.BtCalc = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.BtCrearGasto = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerGastoRelacionado = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvConsultaDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlOrdenCompra = new System.Windows.Forms.Panel();
            this.BtBuscarOrdenCompra = new DevExpress.XtraEditors.SimpleButton();
            this.TxtOrdenCompra = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodRepostaje = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAbrirDeposito = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoRepostaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDepositoLleno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerificado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabNotas.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.PnlOrdenCompra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrdenCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRepostaje.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(596, 44);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 6;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 47);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(85, 99);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(73, 13);
            this.labelControl21.TabIndex = 11;
            this.labelControl21.Tag = "tTipoRepostaje";
            this.labelControl21.Text = "tTipoRepostaje";
            // 
            // CboTipoRepostaje
            // 
            this.CboTipoRepostaje.Location = new System.Drawing.Point(195, 96);
            this.CboTipoRepostaje.Name = "CboTipoRepostaje";
            this.CboTipoRepostaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoRepostaje.Size = new System.Drawing.Size(100, 20);
            this.CboTipoRepostaje.TabIndex = 12;
            this.CboTipoRepostaje.SelectedIndexChanged += new System.EventHandler(this.CboTipoRepostaje_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(309, 99);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Tag = "tTipoGasoil";
            this.labelControl1.Text = "tTipoGasoil";
            // 
            // CboTipoGasoil
            // 
            this.CboTipoGasoil.Location = new System.Drawing.Point(401, 96);
            this.CboTipoGasoil.Name = "CboTipoGasoil";
            this.CboTipoGasoil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoGasoil.Size = new System.Drawing.Size(189, 20);
            this.CboTipoGasoil.TabIndex = 14;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 176);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 21;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(195, 173);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 22;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(366, 173);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(73, 20);
            this.TxtHora.TabIndex = 24;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(309, 176);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Tag = "tHora";
            this.labelControl4.Text = "tHora";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarConductor.Location = new System.Drawing.Point(596, 70);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 10;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(85, 73);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 7;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // LblKms
            // 
            this.LblKms.Location = new System.Drawing.Point(85, 202);
            this.LblKms.Name = "LblKms";
            this.LblKms.Size = new System.Drawing.Size(23, 13);
            this.LblKms.TabIndex = 25;
            this.LblKms.Tag = "tKms";
            this.LblKms.Text = "tKms";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(309, 202);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Tag = "tLitros";
            this.labelControl2.Text = "tLitros";
            // 
            // ChkDepositoLleno
            // 
            this.ChkDepositoLleno.Location = new System.Drawing.Point(455, 226);
            this.ChkDepositoLleno.Name = "ChkDepositoLleno";
            this.ChkDepositoLleno.Properties.Caption = "tDepositoLleno";
            this.ChkDepositoLleno.Size = new System.Drawing.Size(101, 19);
            this.ChkDepositoLleno.TabIndex = 35;
            this.ChkDepositoLleno.Tag = "tDepositoLleno";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 228);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Tag = "tAlbaran";
            this.labelControl3.Text = "tAlbaran";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(24, 52);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(32, 13);
            this.labelControl32.TabIndex = 1;
            this.labelControl32.Tag = "tNotas";
            this.labelControl32.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(90, 50);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.MaxLength = 255;
            this.TxtNotas.Size = new System.Drawing.Size(438, 202);
            this.TxtNotas.TabIndex = 2;
            // 
            // ChkVerificado
            // 
            this.ChkVerificado.Location = new System.Drawing.Point(21, 17);
            this.ChkVerificado.Name = "ChkVerificado";
            this.ChkVerificado.Properties.Caption = "tVerificado";
            this.ChkVerificado.Size = new System.Drawing.Size(109, 19);
            this.ChkVerificado.TabIndex = 0;
            this.ChkVerificado.Tag = "tVerificado";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(409, 557);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 38;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(511, 557);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 37;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(457, 203);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Tag = "tImporte";
            this.labelControl5.Text = "tImporte";
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(85, 125);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Tag = "tDeposito";
            this.labelControl6.Text = "tDeposito";
            // 
            // CboDeposito
            // 
            this.CboDeposito.Location = new System.Drawing.Point(195, 122);
            this.CboDeposito.Name = "CboDeposito";
            this.CboDeposito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboDeposito.Size = new System.Drawing.Size(395, 20);
            this.CboDeposito.TabIndex = 16;
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(596, 147);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 20;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(85, 150);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Tag = "tProveedor";
            this.labelControl7.Text = "tProveedor";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 0;
            // 
            // TxtDesProveedor
            // 
            this.TxtDesProveedor.Activar = true;
            this.TxtDesProveedor.EnterMoveNextControl = true;
            this.TxtDesProveedor.Location = new System.Drawing.Point(301, 147);
            this.TxtDesProveedor.Name = "TxtDesProveedor";
            this.TxtDesProveedor.Properties.AllowFocused = false;
            this.TxtDesProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesProveedor.Size = new System.Drawing.Size(289, 20);
            this.TxtDesProveedor.TabIndex = 19;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(195, 147);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Properties.MaxLength = 9;
            this.TxtCodProveedor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodProveedor.TabIndex = 18;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(516, 200);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Properties.Mask.BeepOnError = true;
            this.TxtImporte.Properties.MaxLength = 50;
            this.TxtImporte.Size = new System.Drawing.Size(74, 20);
            this.TxtImporte.TabIndex = 30;
            // 
            // TxtNumTicket
            // 
            this.TxtNumTicket.Activar = true;
            this.TxtNumTicket.EnterMoveNextControl = true;
            this.TxtNumTicket.Location = new System.Drawing.Point(195, 225);
            this.TxtNumTicket.Name = "TxtNumTicket";
            this.TxtNumTicket.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumTicket.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumTicket.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumTicket.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumTicket.Properties.Mask.BeepOnError = true;
            this.TxtNumTicket.Properties.MaxLength = 50;
            this.TxtNumTicket.Size = new System.Drawing.Size(244, 20);
            this.TxtNumTicket.TabIndex = 34;
            // 
            // TxtLitros
            // 
            this.TxtLitros.Activar = true;
            this.TxtLitros.EnterMoveNextControl = true;
            this.TxtLitros.Location = new System.Drawing.Point(366, 199);
            this.TxtLitros.Name = "TxtLitros";
            this.TxtLitros.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitros.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitros.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitros.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitros.Properties.Mask.BeepOnError = true;
            this.TxtLitros.Properties.MaxLength = 9;
            this.TxtLitros.Size = new System.Drawing.Size(73, 20);
            this.TxtLitros.TabIndex = 28;
            this.TxtLitros.EditValueChanged += new System.EventHandler(this.TxtLitros_EditValueChanged);
            this.TxtLitros.Leave += new System.EventHandler(this.TxtLitros_Leave);
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(195, 199);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Properties.MaxLength = 9;
            this.TxtKms.Size = new System.Drawing.Size(100, 20);
            this.TxtKms.TabIndex = 26;
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(301, 70);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(289, 20);
            this.TxtDesConductor.TabIndex = 9;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(195, 70);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Properties.MaxLength = 9;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 8;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(301, 44);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(289, 20);
            this.TxtDesVehiculo.TabIndex = 5;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(195, 44);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Properties.MaxLength = 9;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 4;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // LblImportePorLitro
            // 
            this.LblImportePorLitro.Location = new System.Drawing.Point(538, 182);
            this.LblImportePorLitro.Name = "LblImportePorLitro";
            this.LblImportePorLitro.Size = new System.Drawing.Size(18, 13);
            this.LblImportePorLitro.TabIndex = 31;
            this.LblImportePorLitro.Text = "XXX";
            this.LblImportePorLitro.Visible = false;
            // 
            // BtCalc
            // 
            this.BtCalc.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCalc.Appearance.Options.UseBackColor = true;
            this.BtCalc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalc.ImageOptions.Image")));
            this.BtCalc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtCalc.Location = new System.Drawing.Point(596, 200);
            this.BtCalc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.Size = new System.Drawing.Size(20, 20);
            this.BtCalc.TabIndex = 32;
            this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(61, 251);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabNotas;
            this.xtraTabControl1.Size = new System.Drawing.Size(555, 300);
            this.xtraTabControl1.TabIndex = 36;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabNotas,
            this.xtraTabPage2});
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.BtCrearGasto);
            this.TabNotas.Controls.Add(this.BtVerGastoRelacionado);
            this.TabNotas.Controls.Add(this.TxtNotas);
            this.TabNotas.Controls.Add(this.labelControl32);
            this.TabNotas.Controls.Add(this.ChkVerificado);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(549, 269);
            this.TabNotas.Tag = "tNotas";
            this.TabNotas.Text = "tNotas";
            // 
            // BtCrearGasto
            // 
            this.BtCrearGasto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCrearGasto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCrearGasto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtCrearGasto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCrearGasto.Appearance.Options.UseBackColor = true;
            this.BtCrearGasto.Appearance.Options.UseFont = true;
            this.BtCrearGasto.Appearance.Options.UseForeColor = true;
            this.BtCrearGasto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCrearGasto.ImageOptions.Image")));
            this.BtCrearGasto.Location = new System.Drawing.Point(340, 13);
            this.BtCrearGasto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCrearGasto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrearGasto.Name = "BtCrearGasto";
            this.BtCrearGasto.Size = new System.Drawing.Size(188, 25);
            this.BtCrearGasto.TabIndex = 3;
            this.BtCrearGasto.Tag = "tCrearGastoAsociado";
            this.BtCrearGasto.Text = "tCrearGastoAsociado";
            this.BtCrearGasto.Visible = false;
            this.BtCrearGasto.Click += new System.EventHandler(this.BtCrearGasto_Click);
            // 
            // BtVerGastoRelacionado
            // 
            this.BtVerGastoRelacionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVerGastoRelacionado.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.BtVerGastoRelacionado.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtVerGastoRelacionado.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerGastoRelacionado.Appearance.Options.UseBackColor = true;
            this.BtVerGastoRelacionado.Appearance.Options.UseFont = true;
            this.BtVerGastoRelacionado.Appearance.Options.UseForeColor = true;
            this.BtVerGastoRelacionado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerGastoRelacionado.ImageOptions.Image")));
            this.BtVerGastoRelacionado.Location = new System.Drawing.Point(358, 13);
            this.BtVerGastoRelacionado.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerGastoRelacionado.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerGastoRelacionado.Name = "BtVerGastoRelacionado";
            this.BtVerGastoRelacionado.Size = new System.Drawing.Size(170, 25);
            this.BtVerGastoRelacionado.TabIndex = 4;
            this.BtVerGastoRelacionado.Tag = "tVerGastoAsociado";
            this.BtVerGastoRelacionado.Text = "tVerGastoAsociado";
            this.BtVerGastoRelacionado.Visible = false;
            this.BtVerGastoRelacionado.Click += new System.EventHandler(this.BtVerGastoRelacionado_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.BtModificarDocumentacion);
            this.xtraTabPage2.Controls.Add(this.BtEliminarDocumentacion);
            this.xtraTabPage2.Controls.Add(this.BtNuevaDocumentacion);
            this.xtraTabPage2.Controls.Add(this.GridDocumentacion);
            this.xtraTabPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage2.ImageOptions.Image")));
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(549, 269);
            this.xtraTabPage2.Tag = "tDocumentacion";
            this.xtraTabPage2.Text = "tDocumentacion";
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(342, 243);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(96, 23);
            this.BtModificarDocumentacion.TabIndex = 76;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(240, 243);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarDocumentacion.TabIndex = 75;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtNuevaDocumentacion
            // 
            this.BtNuevaDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaDocumentacion.ImageOptions.Image")));
            this.BtNuevaDocumentacion.Location = new System.Drawing.Point(444, 243);
            this.BtNuevaDocumentacion.Name = "BtNuevaDocumentacion";
            this.BtNuevaDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaDocumentacion.TabIndex = 74;
            this.BtNuevaDocumentacion.Tag = "tNuevo";
            this.BtNuevaDocumentacion.Text = "tNuevo";
            this.BtNuevaDocumentacion.Click += new System.EventHandler(this.BtNuevaDocumentacion_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvConsultaDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(549, 237);
            this.GridDocumentacion.TabIndex = 69;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsultaDocumentacion,
            this.gridView4});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // 
            // gvConsultaDocumentacion
            // 
            this.gvConsultaDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsultaDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsultaDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvConsultaDocumentacion.GridControl = this.GridDocumentacion;
            this.gvConsultaDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsultaDocumentacion.Name = "gvConsultaDocumentacion";
            this.gvConsultaDocumentacion.OptionsBehavior.Editable = false;
            this.gvConsultaDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvConsultaDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsultaDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvConsultaDocumentacion.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridDocumentacion;
            this.gridView4.Name = "gridView4";
            // 
            // PnlOrdenCompra
            // 
            this.PnlOrdenCompra.Controls.Add(this.BtBuscarOrdenCompra);
            this.PnlOrdenCompra.Controls.Add(this.TxtOrdenCompra);
            this.PnlOrdenCompra.Controls.Add(this.labelControl8);
            this.PnlOrdenCompra.Location = new System.Drawing.Point(0, 546);
            this.PnlOrdenCompra.Name = "PnlOrdenCompra";
            this.PnlOrdenCompra.Size = new System.Drawing.Size(384, 41);
            this.PnlOrdenCompra.TabIndex = 39;
            this.PnlOrdenCompra.Visible = false;
            // 
            // BtBuscarOrdenCompra
            // 
            this.BtBuscarOrdenCompra.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarOrdenCompra.Appearance.Options.UseBackColor = true;
            this.BtBuscarOrdenCompra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarOrdenCompra.ImageOptions.Image")));
            this.BtBuscarOrdenCompra.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarOrdenCompra.Location = new System.Drawing.Point(357, 13);
            this.BtBuscarOrdenCompra.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarOrdenCompra.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarOrdenCompra.Name = "BtBuscarOrdenCompra";
            this.BtBuscarOrdenCompra.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarOrdenCompra.TabIndex = 0;
            this.BtBuscarOrdenCompra.Text = "simpleButton1";
            this.BtBuscarOrdenCompra.Click += new System.EventHandler(this.BtBuscarOrdenCompra_Click);
            // 
            // TxtOrdenCompra
            // 
            this.TxtOrdenCompra.Activar = true;
            this.TxtOrdenCompra.EnterMoveNextControl = true;
            this.TxtOrdenCompra.Location = new System.Drawing.Point(116, 13);
            this.TxtOrdenCompra.Name = "TxtOrdenCompra";
            this.TxtOrdenCompra.Properties.AllowFocused = false;
            this.TxtOrdenCompra.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtOrdenCompra.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOrdenCompra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOrdenCompra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOrdenCompra.Size = new System.Drawing.Size(235, 20);
            this.TxtOrdenCompra.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Tag = "tOrdenDeCompra";
            this.labelControl8.Text = "tOrdenDeCompra";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 21);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(37, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Tag = "tCodigo";
            this.labelControl10.Text = "tCodigo";
            // 
            // TxtCodRepostaje
            // 
            this.TxtCodRepostaje.Activar = true;
            this.TxtCodRepostaje.EnterMoveNextControl = true;
            this.TxtCodRepostaje.Location = new System.Drawing.Point(195, 18);
            this.TxtCodRepostaje.Name = "TxtCodRepostaje";
            this.TxtCodRepostaje.Properties.AllowFocused = false;
            this.TxtCodRepostaje.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodRepostaje.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodRepostaje.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodRepostaje.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodRepostaje.Properties.MaxLength = 9;
            this.TxtCodRepostaje.Size = new System.Drawing.Size(100, 20);
            this.TxtCodRepostaje.TabIndex = 2;
            // 
            // BtAbrirDeposito
            // 
            this.BtAbrirDeposito.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAbrirDeposito.Appearance.Options.UseBackColor = true;
            this.BtAbrirDeposito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirDeposito.ImageOptions.Image")));
            this.BtAbrirDeposito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAbrirDeposito.Location = new System.Drawing.Point(596, 122);
            this.BtAbrirDeposito.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirDeposito.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirDeposito.Name = "BtAbrirDeposito";
            this.BtAbrirDeposito.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirDeposito.TabIndex = 40;
            this.BtAbrirDeposito.Click += new System.EventHandler(this.BtAbrirDeposito_Click);
            // 
            // Frm_VehiculoRepostaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 591);
            this.Controls.Add(this.BtAbrirDeposito);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtCodRepostaje);
            this.Controls.Add(this.PnlOrdenCompra);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtCalc);
            this.Controls.Add(this.LblImportePorLitro);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtDesProveedor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.CboDeposito);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtNumTicket);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ChkDepositoLleno);
            this.Controls.Add(this.TxtLitros);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.LblKms);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CboTipoGasoil);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.CboTipoRepostaje);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VehiculoRepostaje";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFrm_VehiculoRepostaje";
            this.Text = "tFrm_VehiculoRepostaje";
            this.Load += new System.EventHandler(this.Frn_VehiculoRepostaje_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_VehiculoRepostaje_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoRepostaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDepositoLleno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerificado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabNotas.ResumeLayout(false);
            this.TabNotas.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.PnlOrdenCompra.ResumeLayout(false);
            this.PnlOrdenCompra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrdenCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRepostaje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGasoil;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public UserControls.Uc_TextBox TxtKms;
        private DevExpress.XtraEditors.LabelControl LblKms;
        public UserControls.Uc_TextBox TxtLitros;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ChkDepositoLleno;
        public UserControls.Uc_TextBox TxtNumTicket;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.CheckEdit ChkVerificado;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboDeposito;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl LblImportePorLitro;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public UserControls.Uc_TextBox TxtDesConductor;
        public UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtCalc;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsultaDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtNuevaDocumentacion;
        private System.Windows.Forms.Panel PnlOrdenCompra;
        private DevExpress.XtraEditors.SimpleButton BtBuscarOrdenCompra;
        private UserControls.Uc_TextBox TxtOrdenCompra;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public UserControls.Uc_TextBox TxtDesVehiculo;
        public UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.XtraEditors.TimeEdit TxtHora;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoRepostaje;
        public UserControls.Uc_TextBox TxtDesProveedor;
        public UserControls.Uc_TextBox TxtCodProveedor;
        private DevExpress.XtraEditors.SimpleButton BtCrearGasto;
        private DevExpress.XtraEditors.SimpleButton BtVerGastoRelacionado;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public UserControls.Uc_TextBox TxtCodRepostaje;
        private DevExpress.XtraEditors.SimpleButton BtAbrirDeposito;
    }
}
