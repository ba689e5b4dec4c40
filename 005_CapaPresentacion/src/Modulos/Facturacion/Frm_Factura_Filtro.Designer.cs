namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboPagado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbEnviado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbBDudosoCobro = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAnotaciones = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtClienteNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteMax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteMin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPagado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEnviado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBDudosoCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(85, 330);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 14;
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
            this.lbNumRegistros.Location = new System.Drawing.Point(309, 363);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 26;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(85, 363);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(85, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(229, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorFacturas";
            this.labelControl1.Text = "tLocalizadorFacturas";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(232, 330);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 13;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 139);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Tag = "tCodFactura";
            this.labelControl10.Text = "tCodFactura";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(570, 84);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 3;
            this.BtBuscarCliente.TabStop = false;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(85, 87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(320, 58);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 1;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtFechaFin_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 61);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(214, 58);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 0;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 165);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // CboPagado
            // 
            this.CboPagado.Location = new System.Drawing.Point(214, 186);
            this.CboPagado.Margin = new System.Windows.Forms.Padding(1);
            this.CboPagado.Name = "CboPagado";
            this.CboPagado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboPagado.Properties.Appearance.Options.UseBackColor = true;
            this.CboPagado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPagado.Size = new System.Drawing.Size(206, 20);
            this.CboPagado.TabIndex = 9;
            this.CboPagado.SelectedIndexChanged += new System.EventHandler(this.CboPagado_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 189);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(76, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Tag = "tEstadoDelPago";
            this.labelControl3.Text = "tEstadoDelPago";
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.InsertGalleryImage("next_16x16.png", "images/arrows/next_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/next_16x16.png"), 0);
            this.ImgList.Images.SetKeyName(0, "next_16x16.png");
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(85, 113);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(74, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Tag = "tNombreCliente";
            this.labelControl5.Text = "tNombreCliente";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // CmbEnviado
            // 
            this.CmbEnviado.Location = new System.Drawing.Point(214, 210);
            this.CmbEnviado.Name = "CmbEnviado";
            this.CmbEnviado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEnviado.Size = new System.Drawing.Size(88, 20);
            this.CmbEnviado.TabIndex = 10;
            this.CmbEnviado.EditValueChanged += new System.EventHandler(this.CmbEnviado_EditValueChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(84, 213);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(42, 13);
            this.labelControl21.TabIndex = 20;
            this.labelControl21.Tag = "tEnviado";
            this.labelControl21.Text = "tEnviado";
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
            this.panelControl2.Size = new System.Drawing.Size(70, 414);
            this.panelControl2.TabIndex = 549;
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
            this.labelControl16.TabIndex = 683;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(425, 113);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 562;
            this.labelControl9.Tag = "tNIF";
            this.labelControl9.Text = "tNIF";
            // 
            // lblNombreEmpresa
            // 
            this.lblNombreEmpresa.Location = new System.Drawing.Point(85, 265);
            this.lblNombreEmpresa.Name = "lblNombreEmpresa";
            this.lblNombreEmpresa.Size = new System.Drawing.Size(82, 13);
            this.lblNombreEmpresa.TabIndex = 22;
            this.lblNombreEmpresa.Tag = "tNombreEmpresa";
            this.lblNombreEmpresa.Text = "tNombreEmpresa";
            this.lblNombreEmpresa.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 239);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 564;
            this.labelControl4.Tag = "tAnotaciones";
            this.labelControl4.Text = "tAnotaciones";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(424, 61);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(23, 13);
            this.labelControl24.TabIndex = 566;
            this.labelControl24.Tag = "tAno";
            this.labelControl24.Text = "tAno";
            // 
            // CboEjercicios
            // 
            this.CboEjercicios.Location = new System.Drawing.Point(452, 58);
            this.CboEjercicios.Name = "CboEjercicios";
            this.CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicios.Size = new System.Drawing.Size(112, 20);
            this.CboEjercicios.TabIndex = 565;
            // 
            // CmbBDudosoCobro
            // 
            this.CmbBDudosoCobro.Location = new System.Drawing.Point(497, 186);
            this.CmbBDudosoCobro.Name = "CmbBDudosoCobro";
            this.CmbBDudosoCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBDudosoCobro.Size = new System.Drawing.Size(93, 20);
            this.CmbBDudosoCobro.TabIndex = 568;
            this.CmbBDudosoCobro.SelectedIndexChanged += new System.EventHandler(this.CmbBDudosoCobro_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(424, 189);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(69, 13);
            this.labelControl7.TabIndex = 567;
            this.labelControl7.Tag = "tDudosoCobro";
            this.labelControl7.Text = "tDudosoCobro";
            // 
            // TxtAnotaciones
            // 
            this.TxtAnotaciones.Activar = true;
            this.TxtAnotaciones.EnterMoveNextControl = true;
            this.TxtAnotaciones.Location = new System.Drawing.Point(214, 236);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAnotaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAnotaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAnotaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAnotaciones.Properties.Mask.BeepOnError = true;
            this.TxtAnotaciones.Size = new System.Drawing.Size(206, 20);
            this.TxtAnotaciones.TabIndex = 11;
            this.TxtAnotaciones.Leave += new System.EventHandler(this.TxtAnotaciones_Leave);
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(452, 110);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.Mask.BeepOnError = true;
            this.TxtNIF.Size = new System.Drawing.Size(112, 20);
            this.TxtNIF.TabIndex = 5;
            this.TxtNIF.Leave += new System.EventHandler(this.TxtNIF_Leave);
            // 
            // TxtNombreEmpresa
            // 
            this.TxtNombreEmpresa.Activar = true;
            this.TxtNombreEmpresa.EnterMoveNextControl = true;
            this.TxtNombreEmpresa.Location = new System.Drawing.Point(214, 262);
            this.TxtNombreEmpresa.Name = "TxtNombreEmpresa";
            this.TxtNombreEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreEmpresa.Properties.Mask.BeepOnError = true;
            this.TxtNombreEmpresa.Size = new System.Drawing.Size(206, 20);
            this.TxtNombreEmpresa.TabIndex = 12;
            this.TxtNombreEmpresa.Visible = false;
            this.TxtNombreEmpresa.Leave += new System.EventHandler(this.TxtNombreEmpresa_Leave);
            // 
            // TxtClienteNombre
            // 
            this.TxtClienteNombre.Activar = true;
            this.TxtClienteNombre.EnterMoveNextControl = true;
            this.TxtClienteNombre.Location = new System.Drawing.Point(214, 110);
            this.TxtClienteNombre.Name = "TxtClienteNombre";
            this.TxtClienteNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtClienteNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtClienteNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtClienteNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtClienteNombre.Properties.Mask.BeepOnError = true;
            this.TxtClienteNombre.Size = new System.Drawing.Size(192, 20);
            this.TxtClienteNombre.TabIndex = 4;
            this.TxtClienteNombre.Leave += new System.EventHandler(this.TxtClienteNombre_Leave);
            // 
            // TxtImporteMax
            // 
            this.TxtImporteMax.Activar = true;
            this.TxtImporteMax.EnterMoveNextControl = true;
            this.TxtImporteMax.Location = new System.Drawing.Point(320, 162);
            this.TxtImporteMax.Name = "TxtImporteMax";
            this.TxtImporteMax.Properties.AllowFocused = false;
            this.TxtImporteMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMax.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMax.TabIndex = 8;
            this.TxtImporteMax.Leave += new System.EventHandler(this.TxtImporteMax_Leave);
            // 
            // TxtImporteMin
            // 
            this.TxtImporteMin.Activar = true;
            this.TxtImporteMin.EnterMoveNextControl = true;
            this.TxtImporteMin.Location = new System.Drawing.Point(214, 162);
            this.TxtImporteMin.Name = "TxtImporteMin";
            this.TxtImporteMin.Properties.AllowFocused = false;
            this.TxtImporteMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMin.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMin.TabIndex = 7;
            this.TxtImporteMin.Leave += new System.EventHandler(this.TxtImporteMin_Leave);
            // 
            // TxtCodFactura
            // 
            this.TxtCodFactura.Activar = true;
            this.TxtCodFactura.EnterMoveNextControl = true;
            this.TxtCodFactura.Location = new System.Drawing.Point(214, 136);
            this.TxtCodFactura.Name = "TxtCodFactura";
            this.TxtCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFactura.Properties.Mask.BeepOnError = true;
            this.TxtCodFactura.Size = new System.Drawing.Size(206, 20);
            this.TxtCodFactura.TabIndex = 6;
            this.TxtCodFactura.Leave += new System.EventHandler(this.TxtCodFactura_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(320, 84);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(244, 20);
            this.TxtDesCliente.TabIndex = 7;
            this.TxtDesCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(214, 84);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 2;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // Frm_Factura_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 414);
            this.Controls.Add(this.CmbBDudosoCobro);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.CboEjercicios);
            this.Controls.Add(this.TxtAnotaciones);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtNombreEmpresa);
            this.Controls.Add(this.lblNombreEmpresa);
            this.Controls.Add(this.CmbEnviado);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtClienteNombre);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboPagado);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtImporteMax);
            this.Controls.Add(this.TxtImporteMin);
            this.Controls.Add(this.TxtCodFactura);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Factura_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFacturas";
            this.Text = "tFacturas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Factura_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Factura_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Factura_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Factura_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPagado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEnviado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBDudosoCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodFactura;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection ImgList;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtClienteNombre;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMin;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMax;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboPagado;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEnviado;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblNombreEmpresa;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreEmpresa;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtAnotaciones;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEjercicios;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbBDudosoCobro;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
