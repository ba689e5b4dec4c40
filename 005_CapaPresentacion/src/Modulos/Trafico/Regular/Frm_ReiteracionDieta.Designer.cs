namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_ReiteracionDieta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ReiteracionDieta));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.TxtPrecio = new DevExpress.XtraEditors.TextEdit();
            this.TxtCantidad = new DevExpress.XtraEditors.TextEdit();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtnBuscarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblEstado = new DevExpress.XtraEditors.LabelControl();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.ChkValidado = new DevExpress.XtraEditors.CheckEdit();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtVerServicio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkValidado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(376, 322);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 16;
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
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(482, 322);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 15;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtTotal
            // 
            this.TxtTotal.Enabled = false;
            this.TxtTotal.Location = new System.Drawing.Point(495, 220);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Properties.Mask.BeepOnError = true;
            this.TxtTotal.Properties.Mask.EditMask = "n2";
            this.TxtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotal.Size = new System.Drawing.Size(87, 20);
            this.TxtTotal.TabIndex = 13;
            // 
            // TxtPrecio
            // 
            this.TxtPrecio.Location = new System.Drawing.Point(359, 220);
            this.TxtPrecio.Name = "TxtPrecio";
            this.TxtPrecio.Properties.Mask.BeepOnError = true;
            this.TxtPrecio.Properties.Mask.EditMask = "n2";
            this.TxtPrecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtPrecio.Size = new System.Drawing.Size(55, 20);
            this.TxtPrecio.TabIndex = 10;
            this.TxtPrecio.EditValueChanged += new System.EventHandler(this.TxtPrecio_EditValueChanged);
            this.TxtPrecio.Leave += new System.EventHandler(this.TxtPrecio_Leave);
            // 
            // TxtCantidad
            // 
            this.TxtCantidad.Location = new System.Drawing.Point(243, 220);
            this.TxtCantidad.Name = "TxtCantidad";
            this.TxtCantidad.Properties.Mask.BeepOnError = true;
            this.TxtCantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCantidad.Size = new System.Drawing.Size(62, 20);
            this.TxtCantidad.TabIndex = 9;
            this.TxtCantidad.EditValueChanged += new System.EventHandler(this.TxtCantidad_EditValueChanged);
            this.TxtCantidad.Leave += new System.EventHandler(this.TxtCantidad_Leave);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(180, 118);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.MaxLength = 255;
            this.TxtNotas.Size = new System.Drawing.Size(402, 96);
            this.TxtNotas.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(446, 223);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Tag = "tTotal";
            this.labelControl5.Text = "tTotal";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(320, 223);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Tag = "tPrecio";
            this.labelControl4.Text = "tPrecio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(182, 223);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Tag = "tCantidad";
            this.labelControl3.Text = "tCantidad";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(83, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Tag = "tNotas";
            this.labelControl2.Text = "tNotas";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(84, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(180, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(106, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(82, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 13);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Tag = "tFecha";
            this.labelControl6.Text = "tFecha";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(422, 220);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit4.TabIndex = 11;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 11);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 19;
            // 
            // BtnBuscarConcepto
            // 
            this.BtnBuscarConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarConcepto.Appearance.Options.UseBackColor = true;
            this.BtnBuscarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarConcepto.ImageOptions.Image")));
            this.BtnBuscarConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnBuscarConcepto.Location = new System.Drawing.Point(585, 92);
            this.BtnBuscarConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarConcepto.Name = "BtnBuscarConcepto";
            this.BtnBuscarConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtnBuscarConcepto.TabIndex = 7;
            this.BtnBuscarConcepto.Text = "simpleButton1";
            this.BtnBuscarConcepto.Click += new System.EventHandler(this.BtnBuscarConcepto_Click);
            // 
            // TxtDescConcepto
            // 
            this.TxtDescConcepto.Activar = true;
            this.TxtDescConcepto.EnterMoveNextControl = true;
            this.TxtDescConcepto.Location = new System.Drawing.Point(291, 92);
            this.TxtDescConcepto.Name = "TxtDescConcepto";
            this.TxtDescConcepto.Properties.AllowFocused = false;
            this.TxtDescConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConcepto.Size = new System.Drawing.Size(291, 20);
            this.TxtDescConcepto.TabIndex = 6;
            this.TxtDescConcepto.TabStop = false;
            // 
            // TxtCodConcepto
            // 
            this.TxtCodConcepto.Activar = true;
            this.TxtCodConcepto.EnterMoveNextControl = true;
            this.TxtCodConcepto.Location = new System.Drawing.Point(180, 92);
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
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(291, 40);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(291, 20);
            this.TxtDesConductor.TabIndex = 3;
            this.TxtDesConductor.TabStop = false;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(83, 43);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 21;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(180, 40);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Properties.Mask.BeepOnError = true;
            this.TxtCodConductor.Properties.Mask.EditMask = "n0";
            this.TxtCodConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodConductor.Size = new System.Drawing.Size(105, 20);
            this.TxtCodConductor.TabIndex = 2;
            // 
            // LblCodigo
            // 
            this.LblCodigo.Location = new System.Drawing.Point(421, 15);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.Size = new System.Drawing.Size(37, 13);
            this.LblCodigo.TabIndex = 25;
            this.LblCodigo.Tag = "tCodigo";
            this.LblCodigo.Text = "tCodigo";
            this.LblCodigo.Visible = false;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(475, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(107, 20);
            this.TxtCodigo.TabIndex = 1;
            this.TxtCodigo.Visible = false;
            // 
            // LblEstado
            // 
            this.LblEstado.Location = new System.Drawing.Point(83, 249);
            this.LblEstado.Name = "LblEstado";
            this.LblEstado.Size = new System.Drawing.Size(37, 13);
            this.LblEstado.TabIndex = 26;
            this.LblEstado.Tag = "tEstado";
            this.LblEstado.Text = "tEstado";
            this.LblEstado.Visible = false;
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(180, 246);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(402, 20);
            this.CboEstado.TabIndex = 14;
            this.CboEstado.Visible = false;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(142, 322);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(107, 24);
            this.BtImprimir.TabIndex = 18;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // ChkValidado
            // 
            this.ChkValidado.Location = new System.Drawing.Point(180, 272);
            this.ChkValidado.Name = "ChkValidado";
            this.ChkValidado.Properties.Caption = "tVerificado";
            this.ChkValidado.Size = new System.Drawing.Size(401, 19);
            this.ChkValidado.TabIndex = 29;
            this.ChkValidado.Tag = "tVerificado";
            // 
            // BtModificar
            // 
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(17, 293);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(120, 24);
            this.BtModificar.TabIndex = 17;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(83, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tEmpresa";
            this.labelControl7.Text = "tEmpresa";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(180, 66);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Properties.ReadOnly = true;
            this.CmbEmpresa.Size = new System.Drawing.Size(402, 20);
            this.CmbEmpresa.TabIndex = 4;
            this.CmbEmpresa.TabStop = false;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtVerServicio
            // 
            this.BtVerServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVerServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtVerServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerServicio.Appearance.Options.UseBackColor = true;
            this.BtVerServicio.Appearance.Options.UseForeColor = true;
            this.BtVerServicio.Location = new System.Drawing.Point(17, 322);
            this.BtVerServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerServicio.Name = "BtVerServicio";
            this.BtVerServicio.Size = new System.Drawing.Size(120, 24);
            this.BtVerServicio.TabIndex = 706;
            this.BtVerServicio.Tag = "tVerServicio";
            this.BtVerServicio.Text = "tVerServicio";
            this.BtVerServicio.Click += new System.EventHandler(this.BtVerServicio_Click);
            // 
            // Frm_ReiteracionDieta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 358);
            this.Controls.Add(this.BtVerServicio);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.BtModificar);
            this.Controls.Add(this.ChkValidado);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.LblEstado);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.LblCodigo);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.BtnBuscarConcepto);
            this.Controls.Add(this.TxtDescConcepto);
            this.Controls.Add(this.TxtCodConcepto);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.TxtPrecio);
            this.Controls.Add(this.TxtCantidad);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReiteracionDieta";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDieta";
            this.Text = "tDieta";
            this.Load += new System.EventHandler(this.Frm_ReiteracionDieta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ReiteracionDieta_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkValidado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.TextEdit TxtPrecio;
        private DevExpress.XtraEditors.TextEdit TxtCantidad;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl LblCodigo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl LblEstado;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.CheckEdit ChkValidado;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtVerServicio;
    }
}
