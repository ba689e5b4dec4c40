namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_Dieta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dieta));
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtnBuscarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblEstado = new DevExpress.XtraEditors.LabelControl();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.LblUsuarioImpresionChile = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaHoraImpresionChile = new DevExpress.XtraEditors.LabelControl();
            this.ChkValidado = new DevExpress.XtraEditors.CheckEdit();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPrecio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCantidad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConductor_Des = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConductor_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkValidado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(86, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(168, 9);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(105, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtBuscarConductor.Location = new System.Drawing.Point(573, 36);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 3;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(86, 38);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 17;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(168, 113);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(399, 123);
            this.TxtNotas.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(86, 116);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 13);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Tag = "tNotas";
            this.labelControl13.Text = "tNotas";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(84, 245);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Tag = "tCantidad";
            this.labelControl8.Text = "tCantidad";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(279, 245);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Tag = "tPrecio";
            this.labelControl1.Text = "tPrecio";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(443, 245);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Tag = "tTotal";
            this.labelControl2.Text = "tTotal";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(393, 336);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 13;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(499, 336);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 12;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(168, 61);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Properties.ReadOnly = true;
            this.CmbEmpresa.Size = new System.Drawing.Size(399, 20);
            this.CmbEmpresa.TabIndex = 4;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(86, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 15;
            // 
            // BtnBuscarConcepto
            // 
            this.BtnBuscarConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarConcepto.Appearance.Options.UseBackColor = true;
            this.BtnBuscarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarConcepto.ImageOptions.Image")));
            this.BtnBuscarConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtnBuscarConcepto.Location = new System.Drawing.Point(573, 88);
            this.BtnBuscarConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarConcepto.Name = "BtnBuscarConcepto";
            this.BtnBuscarConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtnBuscarConcepto.TabIndex = 6;
            this.BtnBuscarConcepto.Text = "simpleButton1";
            this.BtnBuscarConcepto.Click += new System.EventHandler(this.BtnBuscarConcepto_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(86, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 13);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Tag = "tConcepto";
            this.labelControl4.Text = "tConcepto";
            // 
            // LblEstado
            // 
            this.LblEstado.Location = new System.Drawing.Point(86, 271);
            this.LblEstado.Name = "LblEstado";
            this.LblEstado.Size = new System.Drawing.Size(37, 13);
            this.LblEstado.TabIndex = 22;
            this.LblEstado.Tag = "tEstado";
            this.LblEstado.Text = "tEstado";
            this.LblEstado.Visible = false;
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(168, 268);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(399, 20);
            this.CboEstado.TabIndex = 11;
            this.CboEstado.Visible = false;
            // 
            // LblCodigo
            // 
            this.LblCodigo.Location = new System.Drawing.Point(408, 12);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.Size = new System.Drawing.Size(37, 13);
            this.LblCodigo.TabIndex = 25;
            this.LblCodigo.Tag = "tCodigo";
            this.LblCodigo.Text = "tCodigo";
            this.LblCodigo.Visible = false;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.Location = new System.Drawing.Point(150, 336);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(103, 24);
            this.BtImprimir.TabIndex = 14;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // LblUsuarioImpresionChile
            // 
            this.LblUsuarioImpresionChile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuarioImpresionChile.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.LblUsuarioImpresionChile.Appearance.Options.UseFont = true;
            this.LblUsuarioImpresionChile.Location = new System.Drawing.Point(259, 336);
            this.LblUsuarioImpresionChile.Name = "LblUsuarioImpresionChile";
            this.LblUsuarioImpresionChile.Size = new System.Drawing.Size(84, 12);
            this.LblUsuarioImpresionChile.TabIndex = 28;
            this.LblUsuarioImpresionChile.Text = "XXXXXXXXXXXXXX";
            this.LblUsuarioImpresionChile.Visible = false;
            // 
            // LblFechaHoraImpresionChile
            // 
            this.LblFechaHoraImpresionChile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblFechaHoraImpresionChile.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.LblFechaHoraImpresionChile.Appearance.Options.UseFont = true;
            this.LblFechaHoraImpresionChile.Location = new System.Drawing.Point(259, 348);
            this.LblFechaHoraImpresionChile.Name = "LblFechaHoraImpresionChile";
            this.LblFechaHoraImpresionChile.Size = new System.Drawing.Size(56, 12);
            this.LblFechaHoraImpresionChile.TabIndex = 29;
            this.LblFechaHoraImpresionChile.Text = "XX/XX/XXXX";
            this.LblFechaHoraImpresionChile.Visible = false;
            // 
            // ChkValidado
            // 
            this.ChkValidado.Location = new System.Drawing.Point(166, 295);
            this.ChkValidado.Name = "ChkValidado";
            this.ChkValidado.Properties.Caption = "tVerificado";
            this.ChkValidado.Size = new System.Drawing.Size(401, 19);
            this.ChkValidado.TabIndex = 30;
            this.ChkValidado.Tag = "tVerificado";
            // 
            // BtModificar
            // 
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(24, 336);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(120, 24);
            this.BtModificar.TabIndex = 84;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(462, 9);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(105, 20);
            this.TxtCodigo.TabIndex = 1;
            this.TxtCodigo.Visible = false;
            // 
            // TxtDescConcepto
            // 
            this.TxtDescConcepto.Activar = true;
            this.TxtDescConcepto.EnterMoveNextControl = true;
            this.TxtDescConcepto.Location = new System.Drawing.Point(279, 87);
            this.TxtDescConcepto.Name = "TxtDescConcepto";
            this.TxtDescConcepto.Properties.AllowFocused = false;
            this.TxtDescConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConcepto.Size = new System.Drawing.Size(288, 20);
            this.TxtDescConcepto.TabIndex = 27;
            // 
            // TxtCodConcepto
            // 
            this.TxtCodConcepto.Activar = true;
            this.TxtCodConcepto.EnterMoveNextControl = true;
            this.TxtCodConcepto.Location = new System.Drawing.Point(168, 87);
            this.TxtCodConcepto.Name = "TxtCodConcepto";
            this.TxtCodConcepto.Properties.AllowFocused = false;
            this.TxtCodConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConcepto.Size = new System.Drawing.Size(105, 20);
            this.TxtCodConcepto.TabIndex = 5;
            this.TxtCodConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConcepto_KeyDown);
            this.TxtCodConcepto.Leave += new System.EventHandler(this.TxtCodConcepto_Leave);
            // 
            // TxtTotal
            // 
            this.TxtTotal.Activar = true;
            this.TxtTotal.EnterMoveNextControl = true;
            this.TxtTotal.Location = new System.Drawing.Point(477, 242);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotal.Size = new System.Drawing.Size(90, 20);
            this.TxtTotal.TabIndex = 10;
            // 
            // TxtPrecio
            // 
            this.TxtPrecio.Activar = true;
            this.TxtPrecio.EnterMoveNextControl = true;
            this.TxtPrecio.Location = new System.Drawing.Point(336, 242);
            this.TxtPrecio.Name = "TxtPrecio";
            this.TxtPrecio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecio.Size = new System.Drawing.Size(90, 20);
            this.TxtPrecio.TabIndex = 9;
            this.TxtPrecio.Leave += new System.EventHandler(this.TxtPrecio_Leave);
            // 
            // TxtCantidad
            // 
            this.TxtCantidad.Activar = true;
            this.TxtCantidad.EnterMoveNextControl = true;
            this.TxtCantidad.Location = new System.Drawing.Point(168, 242);
            this.TxtCantidad.Name = "TxtCantidad";
            this.TxtCantidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCantidad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCantidad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCantidad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCantidad.Size = new System.Drawing.Size(90, 20);
            this.TxtCantidad.TabIndex = 8;
            this.TxtCantidad.Leave += new System.EventHandler(this.TxtCantidad_Leave);
            // 
            // TxtConductor_Des
            // 
            this.TxtConductor_Des.Activar = true;
            this.TxtConductor_Des.EnterMoveNextControl = true;
            this.TxtConductor_Des.Location = new System.Drawing.Point(279, 35);
            this.TxtConductor_Des.Name = "TxtConductor_Des";
            this.TxtConductor_Des.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Des.Size = new System.Drawing.Size(288, 20);
            this.TxtConductor_Des.TabIndex = 26;
            // 
            // TxtConductor_Cod
            // 
            this.TxtConductor_Cod.Activar = true;
            this.TxtConductor_Cod.EnterMoveNextControl = true;
            this.TxtConductor_Cod.Location = new System.Drawing.Point(168, 35);
            this.TxtConductor_Cod.Name = "TxtConductor_Cod";
            this.TxtConductor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Cod.Size = new System.Drawing.Size(105, 20);
            this.TxtConductor_Cod.TabIndex = 2;
            this.TxtConductor_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtConductor_Cod_KeyDown);
            this.TxtConductor_Cod.Leave += new System.EventHandler(this.TxtConductor_Cod_Leave);
            // 
            // Frm_Dieta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 372);
            this.Controls.Add(this.BtModificar);
            this.Controls.Add(this.ChkValidado);
            this.Controls.Add(this.LblFechaHoraImpresionChile);
            this.Controls.Add(this.LblUsuarioImpresionChile);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.LblCodigo);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.LblEstado);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.BtnBuscarConcepto);
            this.Controls.Add(this.TxtDescConcepto);
            this.Controls.Add(this.TxtCodConcepto);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtPrecio);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCantidad);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtConductor_Des);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtConductor_Cod);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dieta";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDietas";
            this.Text = "tDietas";
            this.Load += new System.EventHandler(this.Frm_Dieta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkValidado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotal;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblEstado;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.LabelControl LblCodigo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Des;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Cod;
        private DevExpress.XtraEditors.LabelControl LblUsuarioImpresionChile;
        private DevExpress.XtraEditors.LabelControl LblFechaHoraImpresionChile;
        private DevExpress.XtraEditors.CheckEdit ChkValidado;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
    }
}
