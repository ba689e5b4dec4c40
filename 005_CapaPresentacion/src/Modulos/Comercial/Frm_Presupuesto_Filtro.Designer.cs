namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_Presupuesto_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Presupuesto_Filtro));
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtLupaCliente = new DevExpress.XtraEditors.SimpleButton();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkSeguimiento = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtLupaEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaAltaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaAltaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.CmbUsuario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.CboConocido = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.CboOrigen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LbEmail = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaEnvioMax = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaEnvioMin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCod_Estado = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtAtencion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeguimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboConocido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMax.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Estado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAtencion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(82, 247);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tEstado";
            this.labelControl7.Text = "tEstado";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 273);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Tag = "tContacto";
            this.labelControl3.Text = "tContacto";
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(184, 242);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(354, 20);
            this.CmbEstado.TabIndex = 23;
            this.CmbEstado.SelectedIndexChanged += new System.EventHandler(this.CmbEstado_SelectedIndexChanged);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(88, 411);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 42;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(312, 444);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 0;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(88, 444);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(88, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(285, 37);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tLocalizadorPresupuestos";
            this.labelControl1.Text = "tLocalizadorPresupuestos";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(235, 411);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 43;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 139);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tCliente";
            this.labelControl2.Text = "tCliente";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(82, 87);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tCodigo";
            this.labelControl8.Text = "tCodigo";
            // 
            // BtLupaCliente
            // 
            this.BtLupaCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLupaCliente.Appearance.Options.UseBackColor = true;
            this.BtLupaCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLupaCliente.ImageOptions.Image")));
            this.BtLupaCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLupaCliente.Location = new System.Drawing.Point(543, 136);
            this.BtLupaCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLupaCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLupaCliente.Name = "BtLupaCliente";
            this.BtLupaCliente.Size = new System.Drawing.Size(20, 20);
            this.BtLupaCliente.TabIndex = 13;
            this.BtLupaCliente.TabStop = false;
            this.BtLupaCliente.Text = "simpleButton1";
            this.BtLupaCliente.Click += new System.EventHandler(this.BtLupaCliente_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // ChkSeguimiento
            // 
            this.ChkSeguimiento.Location = new System.Drawing.Point(182, 294);
            this.ChkSeguimiento.Name = "ChkSeguimiento";
            this.ChkSeguimiento.Properties.Caption = "tSi";
            this.ChkSeguimiento.Size = new System.Drawing.Size(55, 19);
            this.ChkSeguimiento.TabIndex = 27;
            this.ChkSeguimiento.Tag = "tSi";
            this.ChkSeguimiento.CheckStateChanged += new System.EventHandler(this.ChkSeguimiento_CheckStateChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 296);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Tag = "tSeguimiento";
            this.labelControl4.Text = "tSeguimiento";
            // 
            // BtLupaEmpresa
            // 
            this.BtLupaEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLupaEmpresa.Appearance.Options.UseBackColor = true;
            this.BtLupaEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLupaEmpresa.ImageOptions.Image")));
            this.BtLupaEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLupaEmpresa.Location = new System.Drawing.Point(541, 319);
            this.BtLupaEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLupaEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLupaEmpresa.Name = "BtLupaEmpresa";
            this.BtLupaEmpresa.Size = new System.Drawing.Size(20, 20);
            this.BtLupaEmpresa.TabIndex = 34;
            this.BtLupaEmpresa.TabStop = false;
            this.BtLupaEmpresa.Text = "simpleButton1";
            this.BtLupaEmpresa.Click += new System.EventHandler(this.BtLupaEmpresa_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(80, 322);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Tag = "tEmpresa";
            this.labelControl9.Text = "tEmpresa";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(82, 165);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Tag = "tNombre";
            this.labelControl5.Text = "tNombre";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(82, 61);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Tag = "tFechaAlta";
            this.labelControl10.Text = "tFechaAlta";
            // 
            // TxtFechaAltaIni
            // 
            this.TxtFechaAltaIni.EditValue = null;
            this.TxtFechaAltaIni.Location = new System.Drawing.Point(184, 58);
            this.TxtFechaAltaIni.Name = "TxtFechaAltaIni";
            this.TxtFechaAltaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAltaIni.TabIndex = 4;
            // 
            // TxtFechaAltaFin
            // 
            this.TxtFechaAltaFin.EditValue = null;
            this.TxtFechaAltaFin.Location = new System.Drawing.Point(290, 58);
            this.TxtFechaAltaFin.Name = "TxtFechaAltaFin";
            this.TxtFechaAltaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAltaFin.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(82, 113);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(56, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Tag = "tReferencia";
            this.labelControl12.Text = "tReferencia";
            // 
            // CmbUsuario
            // 
            this.CmbUsuario.Location = new System.Drawing.Point(182, 345);
            this.CmbUsuario.Name = "CmbUsuario";
            this.CmbUsuario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.CmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUsuario.Size = new System.Drawing.Size(117, 20);
            this.CmbUsuario.TabIndex = 36;
            this.CmbUsuario.SelectedIndexChanged += new System.EventHandler(this.CmbUsuario_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(79, 348);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(63, 13);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Tag = "tAtendidoPor";
            this.labelControl13.Text = "tAtendidoPor";
            // 
            // CboConocido
            // 
            this.CboConocido.Location = new System.Drawing.Point(407, 345);
            this.CboConocido.Name = "CboConocido";
            this.CboConocido.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboConocido.Properties.Appearance.Options.UseBackColor = true;
            this.CboConocido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboConocido.Size = new System.Drawing.Size(131, 20);
            this.CboConocido.TabIndex = 38;
            this.CboConocido.SelectedIndexChanged += new System.EventHandler(this.CboConocido_SelectedIndexChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(337, 348);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 13);
            this.labelControl26.TabIndex = 37;
            this.labelControl26.Tag = "tConocido";
            this.labelControl26.Text = "tConocido";
            // 
            // CboOrigen
            // 
            this.CboOrigen.Location = new System.Drawing.Point(182, 371);
            this.CboOrigen.Name = "CboOrigen";
            this.CboOrigen.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboOrigen.Properties.Appearance.Options.UseBackColor = true;
            this.CboOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboOrigen.Size = new System.Drawing.Size(356, 20);
            this.CboOrigen.TabIndex = 41;
            this.CboOrigen.SelectedIndexChanged += new System.EventHandler(this.CboOrigen_SelectedIndexChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(80, 374);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(78, 13);
            this.labelControl25.TabIndex = 39;
            this.labelControl25.Tag = "tFormaContacto";
            this.labelControl25.Text = "tFormaContacto";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LbEmail
            // 
            this.LbEmail.Location = new System.Drawing.Point(82, 221);
            this.LbEmail.Name = "LbEmail";
            this.LbEmail.Size = new System.Drawing.Size(28, 13);
            this.LbEmail.TabIndex = 20;
            this.LbEmail.Tag = "tEmail";
            this.LbEmail.Text = "tEmail";
            // 
            // TxtFechaEnvioMax
            // 
            this.TxtFechaEnvioMax.EditValue = null;
            this.TxtFechaEnvioMax.Location = new System.Drawing.Point(438, 294);
            this.TxtFechaEnvioMax.Name = "TxtFechaEnvioMax";
            this.TxtFechaEnvioMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEnvioMax.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEnvioMax.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaEnvioMax.TabIndex = 30;
            this.TxtFechaEnvioMax.DateTimeChanged += new System.EventHandler(this.TxtFechaEnvioMax_DateTimeChanged);
            // 
            // TxtFechaEnvioMin
            // 
            this.TxtFechaEnvioMin.EditValue = null;
            this.TxtFechaEnvioMin.Location = new System.Drawing.Point(332, 294);
            this.TxtFechaEnvioMin.Name = "TxtFechaEnvioMin";
            this.TxtFechaEnvioMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEnvioMin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEnvioMin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaEnvioMin.TabIndex = 29;
            this.TxtFechaEnvioMin.DateTimeChanged += new System.EventHandler(this.TxtFechaEnvioMin_DateTimeChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(251, 297);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 13);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Tag = "tFechaEnvio";
            this.labelControl11.Text = "tFechaEnvio";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 493);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 0;
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(184, 216);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.AllowFocused = false;
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.MaxLength = 100;
            this.TxtEmail.Size = new System.Drawing.Size(354, 20);
            this.TxtEmail.TabIndex = 21;
            this.TxtEmail.Leave += new System.EventHandler(this.TxtEmail_Leave);
            // 
            // TxtCod_Estado
            // 
            this.TxtCod_Estado.Activar = true;
            this.TxtCod_Estado.EnterMoveNextControl = true;
            this.TxtCod_Estado.Location = new System.Drawing.Point(154, 371);
            this.TxtCod_Estado.Name = "TxtCod_Estado";
            this.TxtCod_Estado.Properties.Appearance.BackColor = System.Drawing.Color.Crimson;
            this.TxtCod_Estado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Estado.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Estado.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Estado.Properties.Mask.BeepOnError = true;
            this.TxtCod_Estado.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCod_Estado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCod_Estado.Size = new System.Drawing.Size(11, 20);
            this.TxtCod_Estado.TabIndex = 40;
            this.TxtCod_Estado.Visible = false;
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(184, 110);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 9;
            this.TxtReferencia.Size = new System.Drawing.Size(354, 20);
            this.TxtReferencia.TabIndex = 9;
            this.TxtReferencia.Leave += new System.EventHandler(this.TxtReferencia_Leave);
            // 
            // TxtNombreCliente
            // 
            this.TxtNombreCliente.Activar = true;
            this.TxtNombreCliente.EnterMoveNextControl = true;
            this.TxtNombreCliente.Location = new System.Drawing.Point(184, 162);
            this.TxtNombreCliente.Name = "TxtNombreCliente";
            this.TxtNombreCliente.Properties.AllowFocused = false;
            this.TxtNombreCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreCliente.Properties.MaxLength = 100;
            this.TxtNombreCliente.Size = new System.Drawing.Size(354, 20);
            this.TxtNombreCliente.TabIndex = 15;
            this.TxtNombreCliente.Leave += new System.EventHandler(this.TxtNombreCliente_Leave);
            // 
            // TxtDescEmpresa
            // 
            this.TxtDescEmpresa.Activar = true;
            this.TxtDescEmpresa.CausesValidation = false;
            this.TxtDescEmpresa.EnterMoveNextControl = true;
            this.TxtDescEmpresa.Location = new System.Drawing.Point(259, 319);
            this.TxtDescEmpresa.Name = "TxtDescEmpresa";
            this.TxtDescEmpresa.Properties.AllowFocused = false;
            this.TxtDescEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescEmpresa.Size = new System.Drawing.Size(279, 20);
            this.TxtDescEmpresa.TabIndex = 33;
            this.TxtDescEmpresa.TabStop = false;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(182, 319);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Properties.MaxLength = 9;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(71, 20);
            this.TxtCodEmpresa.TabIndex = 32;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.CausesValidation = false;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(261, 136);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(277, 20);
            this.TxtDescCliente.TabIndex = 12;
            this.TxtDescCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(184, 136);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Properties.MaxLength = 9;
            this.TxtCodCliente.Size = new System.Drawing.Size(71, 20);
            this.TxtCodCliente.TabIndex = 11;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtAtencion
            // 
            this.TxtAtencion.Activar = true;
            this.TxtAtencion.EnterMoveNextControl = true;
            this.TxtAtencion.Location = new System.Drawing.Point(184, 268);
            this.TxtAtencion.Name = "TxtAtencion";
            this.TxtAtencion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAtencion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAtencion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAtencion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAtencion.Properties.Mask.BeepOnError = true;
            this.TxtAtencion.Properties.MaxLength = 255;
            this.TxtAtencion.Size = new System.Drawing.Size(354, 20);
            this.TxtAtencion.TabIndex = 25;
            this.TxtAtencion.Leave += new System.EventHandler(this.TxtAtencion_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(184, 84);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(71, 20);
            this.TxtCodigo.TabIndex = 7;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(82, 191);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 13);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Tag = "tTelefono";
            this.labelControl14.Text = "tTelefono";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(345, 191);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(28, 13);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Tag = "tMovil";
            this.labelControl15.Text = "tMovil";
            // 
            // TxtMovil
            // 
            this.TxtMovil.Activar = true;
            this.TxtMovil.EnterMoveNextControl = true;
            this.TxtMovil.Location = new System.Drawing.Point(407, 188);
            this.TxtMovil.Name = "TxtMovil";
            this.TxtMovil.Properties.AllowFocused = false;
            this.TxtMovil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMovil.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMovil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMovil.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMovil.Properties.MaxLength = 100;
            this.TxtMovil.Size = new System.Drawing.Size(131, 20);
            this.TxtMovil.TabIndex = 19;
            this.TxtMovil.Leave += new System.EventHandler(this.TxtMovil_Leave);
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(184, 188);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.AllowFocused = false;
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.MaxLength = 100;
            this.TxtTelefono.Size = new System.Drawing.Size(131, 20);
            this.TxtTelefono.TabIndex = 17;
            this.TxtTelefono.Leave += new System.EventHandler(this.TxtTelefono_Leave);
            // 
            // Frm_Presupuesto_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 493);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtMovil);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtFechaEnvioMax);
            this.Controls.Add(this.TxtFechaEnvioMin);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.LbEmail);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.CboOrigen);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtCod_Estado);
            this.Controls.Add(this.CboConocido);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.CmbUsuario);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtFechaAltaFin);
            this.Controls.Add(this.TxtFechaAltaIni);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtNombreCliente);
            this.Controls.Add(this.TxtDescEmpresa);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.BtLupaEmpresa);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ChkSeguimiento);
            this.Controls.Add(this.TxtDescCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtLupaCliente);
            this.Controls.Add(this.TxtAtencion);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl8);
            this.KeyPreview = true;
            this.Name = "Frm_Presupuesto_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBuscsadorDePresupuestos";
            this.Text = "tBuscsadorDePresupuestos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Presupuesto_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Presupuesto_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Presupuesto_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Presupuesto_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeguimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboConocido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMax.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEnvioMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Estado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAtencion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Capa_Presentacion.UserControls.Uc_TextBox TxtAtencion;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtLupaCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.Utils.ImageCollection imgList;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        private DevExpress.XtraEditors.CheckEdit ChkSeguimiento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtLupaEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.DateEdit TxtFechaAltaIni;
        public DevExpress.XtraEditors.DateEdit TxtFechaAltaFin;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreCliente;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboConocido;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboOrigen;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Estado;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LbEmail;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmail;
        public DevExpress.XtraEditors.DateEdit TxtFechaEnvioMax;
        public DevExpress.XtraEditors.DateEdit TxtFechaEnvioMin;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMovil;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
    }
}
