namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoRepostajeOrdenCompra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRepostajeOrdenCompra));
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoCarga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblKms = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnular = new DevExpress.XtraEditors.SimpleButton();
            this.PnlAnular = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAnuladoMotivo = new DevExpress.XtraEditors.MemoEdit();
            this.TxtAnuladoFechaHora = new DevExpress.XtraEditors.DateEdit();
            this.TxtAnuladoUsuario = new DevExpress.XtraEditors.TextEdit();
            this.ChkAnulado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAutorizadoPor = new DevExpress.XtraEditors.TextEdit();
            this.BtVincularCarga = new DevExpress.XtraEditors.SimpleButton();
            this.TxtLitros = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            this.PnlAnular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoFechaHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoFechaHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAnulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutorizadoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(78, 15);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Tag = "tCodigo";
            this.labelControl9.Text = "tCodigo";
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(496, 12);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(73, 20);
            this.TxtHora.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(336, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 24;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(390, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 1;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(575, 64);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 6;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(78, 67);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 20;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(575, 38);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 4;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(78, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Tag = "tVehiculo";
            this.labelControl1.Text = "tVehiculo";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(78, 190);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.MaxLength = 255;
            this.TxtNotas.Size = new System.Drawing.Size(627, 180);
            this.TxtNotas.TabIndex = 11;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(78, 171);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(32, 13);
            this.labelControl32.TabIndex = 23;
            this.labelControl32.Tag = "tNotas";
            this.labelControl32.Text = "tNotas";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(78, 93);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 13);
            this.labelControl21.TabIndex = 21;
            this.labelControl21.Tag = "tTipo";
            this.labelControl21.Text = "tTipo";
            // 
            // CboTipoCarga
            // 
            this.CboTipoCarga.Location = new System.Drawing.Point(174, 90);
            this.CboTipoCarga.Name = "CboTipoCarga";
            this.CboTipoCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoCarga.Size = new System.Drawing.Size(126, 20);
            this.CboTipoCarga.TabIndex = 7;
            this.CboTipoCarga.SelectedIndexChanged += new System.EventHandler(this.CboTipoCarga_SelectedIndexChanged);
            // 
            // LblKms
            // 
            this.LblKms.Location = new System.Drawing.Point(467, 93);
            this.LblKms.Name = "LblKms";
            this.LblKms.Size = new System.Drawing.Size(23, 13);
            this.LblKms.TabIndex = 27;
            this.LblKms.Tag = "tKms";
            this.LblKms.Text = "tKms";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 17;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(505, 378);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 13;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(607, 378);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 12;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(12, 378);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(128, 24);
            this.BtImprimir.TabIndex = 16;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(354, 378);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(120, 24);
            this.BtModificar.TabIndex = 14;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Visible = false;
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtAnular
            // 
            this.BtAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnular.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtAnular.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnular.Appearance.Options.UseBackColor = true;
            this.BtAnular.Appearance.Options.UseForeColor = true;
            this.BtAnular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnular.ImageOptions.Image")));
            this.BtAnular.Location = new System.Drawing.Point(253, 378);
            this.BtAnular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnular.Name = "BtAnular";
            this.BtAnular.Size = new System.Drawing.Size(96, 24);
            this.BtAnular.TabIndex = 15;
            this.BtAnular.Tag = "tAnular";
            this.BtAnular.Text = "tAnular";
            this.BtAnular.Visible = false;
            this.BtAnular.Click += new System.EventHandler(this.BtAnular_Click);
            // 
            // PnlAnular
            // 
            this.PnlAnular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlAnular.Controls.Add(this.labelControl6);
            this.PnlAnular.Controls.Add(this.labelControl4);
            this.PnlAnular.Controls.Add(this.labelControl3);
            this.PnlAnular.Controls.Add(this.labelControl2);
            this.PnlAnular.Controls.Add(this.TxtAnuladoMotivo);
            this.PnlAnular.Controls.Add(this.TxtAnuladoFechaHora);
            this.PnlAnular.Controls.Add(this.TxtAnuladoUsuario);
            this.PnlAnular.Controls.Add(this.ChkAnulado);
            this.PnlAnular.Location = new System.Drawing.Point(52, 190);
            this.PnlAnular.Name = "PnlAnular";
            this.PnlAnular.Size = new System.Drawing.Size(462, 180);
            this.PnlAnular.TabIndex = 28;
            this.PnlAnular.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(16, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 31);
            this.labelControl6.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 94);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Motivo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Fecha";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Usuario";
            // 
            // TxtAnuladoMotivo
            // 
            this.TxtAnuladoMotivo.Location = new System.Drawing.Point(70, 91);
            this.TxtAnuladoMotivo.Name = "TxtAnuladoMotivo";
            this.TxtAnuladoMotivo.Properties.MaxLength = 255;
            this.TxtAnuladoMotivo.Size = new System.Drawing.Size(387, 84);
            this.TxtAnuladoMotivo.TabIndex = 3;
            // 
            // TxtAnuladoFechaHora
            // 
            this.TxtAnuladoFechaHora.EditValue = null;
            this.TxtAnuladoFechaHora.Location = new System.Drawing.Point(70, 65);
            this.TxtAnuladoFechaHora.Name = "TxtAnuladoFechaHora";
            this.TxtAnuladoFechaHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtAnuladoFechaHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtAnuladoFechaHora.Properties.Mask.BeepOnError = true;
            this.TxtAnuladoFechaHora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtAnuladoFechaHora.Size = new System.Drawing.Size(233, 20);
            this.TxtAnuladoFechaHora.TabIndex = 2;
            // 
            // TxtAnuladoUsuario
            // 
            this.TxtAnuladoUsuario.Location = new System.Drawing.Point(70, 39);
            this.TxtAnuladoUsuario.Name = "TxtAnuladoUsuario";
            this.TxtAnuladoUsuario.Size = new System.Drawing.Size(233, 20);
            this.TxtAnuladoUsuario.TabIndex = 1;
            // 
            // ChkAnulado
            // 
            this.ChkAnulado.Location = new System.Drawing.Point(68, 14);
            this.ChkAnulado.Name = "ChkAnulado";
            this.ChkAnulado.Properties.Caption = "Anulado";
            this.ChkAnulado.Size = new System.Drawing.Size(157, 19);
            this.ChkAnulado.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(78, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Autorizado por";
            // 
            // TxtAutorizadoPor
            // 
            this.TxtAutorizadoPor.Location = new System.Drawing.Point(174, 116);
            this.TxtAutorizadoPor.Name = "TxtAutorizadoPor";
            this.TxtAutorizadoPor.Size = new System.Drawing.Size(395, 20);
            this.TxtAutorizadoPor.TabIndex = 10;
            // 
            // BtVincularCarga
            // 
            this.BtVincularCarga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVincularCarga.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtVincularCarga.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVincularCarga.Appearance.Options.UseBackColor = true;
            this.BtVincularCarga.Appearance.Options.UseForeColor = true;
            this.BtVincularCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVincularCarga.ImageOptions.Image")));
            this.BtVincularCarga.Location = new System.Drawing.Point(144, 378);
            this.BtVincularCarga.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVincularCarga.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVincularCarga.Margin = new System.Windows.Forms.Padding(1);
            this.BtVincularCarga.Name = "BtVincularCarga";
            this.BtVincularCarga.Size = new System.Drawing.Size(105, 24);
            this.BtVincularCarga.TabIndex = 29;
            this.BtVincularCarga.Text = "Asociar Carga";
            this.BtVincularCarga.Visible = false;
            this.BtVincularCarga.Click += new System.EventHandler(this.BtVincularCarga_Click);
            // 
            // TxtLitros
            // 
            this.TxtLitros.Activar = true;
            this.TxtLitros.EnterMoveNextControl = true;
            this.TxtLitros.Location = new System.Drawing.Point(306, 90);
            this.TxtLitros.Name = "TxtLitros";
            this.TxtLitros.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitros.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitros.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitros.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitros.Properties.Mask.BeepOnError = true;
            this.TxtLitros.Properties.MaxLength = 9;
            this.TxtLitros.Size = new System.Drawing.Size(73, 20);
            this.TxtLitros.TabIndex = 8;
            this.TxtLitros.Visible = false;
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(496, 90);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Properties.MaxLength = 9;
            this.TxtKms.Size = new System.Drawing.Size(73, 20);
            this.TxtKms.TabIndex = 9;
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(306, 64);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(263, 20);
            this.TxtDesConductor.TabIndex = 26;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(174, 64);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Properties.MaxLength = 9;
            this.TxtCodConductor.Size = new System.Drawing.Size(126, 20);
            this.TxtCodConductor.TabIndex = 5;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(306, 38);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(263, 20);
            this.TxtDesVehiculo.TabIndex = 25;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(174, 38);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Properties.MaxLength = 9;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(126, 20);
            this.TxtCodVehiculo.TabIndex = 3;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(174, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.AllowFocused = false;
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(126, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(575, 142);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 540;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // TxtDesProveedor
            // 
            this.TxtDesProveedor.Activar = true;
            this.TxtDesProveedor.EnterMoveNextControl = true;
            this.TxtDesProveedor.Location = new System.Drawing.Point(306, 142);
            this.TxtDesProveedor.Name = "TxtDesProveedor";
            this.TxtDesProveedor.Properties.AllowFocused = false;
            this.TxtDesProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesProveedor.Size = new System.Drawing.Size(263, 20);
            this.TxtDesProveedor.TabIndex = 541;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(78, 145);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 542;
            this.labelControl7.Tag = "tProveedor";
            this.labelControl7.Text = "tProveedor";
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(174, 142);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Properties.MaxLength = 9;
            this.TxtCodProveedor.Size = new System.Drawing.Size(126, 20);
            this.TxtCodProveedor.TabIndex = 539;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // Frm_VehiculoRepostajeOrdenCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 412);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtDesProveedor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.BtVincularCarga);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtAutorizadoPor);
            this.Controls.Add(this.PnlAnular);
            this.Controls.Add(this.BtAnular);
            this.Controls.Add(this.BtModificar);
            this.Controls.Add(this.TxtLitros);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.LblKms);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.CboTipoCarga);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodigo);
            this.Name = "Frm_VehiculoRepostajeOrdenCompra";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tOrdenesDeCompra";
            this.Text = "tOrdenesDeCompra";
            this.Load += new System.EventHandler(this.Frm_VehiculoRepostajeOrdenCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            this.PnlAnular.ResumeLayout(false);
            this.PnlAnular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoFechaHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoFechaHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnuladoUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAnulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutorizadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoCarga;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKms;
        private DevExpress.XtraEditors.LabelControl LblKms;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLitros;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtAnular;
        private System.Windows.Forms.Panel PnlAnular;
        private DevExpress.XtraEditors.MemoEdit TxtAnuladoMotivo;
        public DevExpress.XtraEditors.DateEdit TxtAnuladoFechaHora;
        private DevExpress.XtraEditors.TextEdit TxtAnuladoUsuario;
        private DevExpress.XtraEditors.CheckEdit ChkAnulado;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtAutorizadoPor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtVincularCarga;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
    }
}
