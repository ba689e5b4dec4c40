namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoLocalizar_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoLocalizar_Filtro));
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalidaMin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaSalidaMax = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.BtLupaCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.CmbConfirmado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbUsuario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodServicioTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionLlegada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionSalida = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcionItinerario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLugarRegreso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazasMax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLugarSalida = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazasMin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMax.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbConfirmado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicioTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionItinerario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarRegreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(92, 182);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 628;
            this.labelControl7.Tag = "tServicio";
            this.labelControl7.Text = "tServicio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(92, 234);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 627;
            this.labelControl3.Tag = "tLugarSalida";
            this.labelControl3.Text = "tLugarSalida";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(92, 417);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 16;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(316, 450);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 625;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(92, 450);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 624;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(92, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(285, 37);
            this.labelControl1.TabIndex = 620;
            this.labelControl1.Tag = "tLocalizadorPresupuestos";
            this.labelControl1.Text = "tLocalizadorPresupuestos";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(239, 417);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 15;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(92, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 623;
            this.labelControl2.Tag = "tPlazas";
            this.labelControl2.Text = "tPlazas";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(92, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 13);
            this.labelControl8.TabIndex = 622;
            this.labelControl8.Tag = "tFecha";
            this.labelControl8.Text = "tFecha";
            // 
            // TxtFechaSalidaMin
            // 
            this.TxtFechaSalidaMin.EditValue = null;
            this.TxtFechaSalidaMin.Location = new System.Drawing.Point(209, 75);
            this.TxtFechaSalidaMin.Margin = new System.Windows.Forms.Padding(1);
            this.TxtFechaSalidaMin.Name = "TxtFechaSalidaMin";
            this.TxtFechaSalidaMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaSalidaMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaSalidaMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalidaMin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalidaMin.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalidaMin.Size = new System.Drawing.Size(96, 20);
            this.TxtFechaSalidaMin.TabIndex = 0;
            this.TxtFechaSalidaMin.Leave += new System.EventHandler(this.TxtFechaSalidaMin_Leave);
            // 
            // TxtFechaSalidaMax
            // 
            this.TxtFechaSalidaMax.EditValue = null;
            this.TxtFechaSalidaMax.Location = new System.Drawing.Point(313, 75);
            this.TxtFechaSalidaMax.Margin = new System.Windows.Forms.Padding(1);
            this.TxtFechaSalidaMax.Name = "TxtFechaSalidaMax";
            this.TxtFechaSalidaMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaSalidaMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaSalidaMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalidaMax.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalidaMax.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalidaMax.Size = new System.Drawing.Size(96, 20);
            this.TxtFechaSalidaMax.TabIndex = 1;
            this.TxtFechaSalidaMax.Leave += new System.EventHandler(this.TxtFechaSalidaMax_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(92, 285);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 634;
            this.labelControl4.Tag = "tLugarLlegada";
            this.labelControl4.Text = "tLugarLlegada";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(92, 309);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 636;
            this.labelControl5.Tag = "tItinerario";
            this.labelControl5.Text = "tItinerario";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(92, 208);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 638;
            this.labelControl9.Tag = "tPoblacionSalida";
            this.labelControl9.Text = "tPoblacionSalida";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(92, 260);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(86, 13);
            this.labelControl10.TabIndex = 640;
            this.labelControl10.Tag = "tPoblacionLlegada";
            this.labelControl10.Text = "tPoblacionLlegada";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(92, 154);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(74, 13);
            this.labelControl11.TabIndex = 646;
            this.labelControl11.Tag = "tNombreCliente";
            this.labelControl11.Text = "tNombreCliente";
            // 
            // BtLupaCliente
            // 
            this.BtLupaCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLupaCliente.Appearance.Options.UseBackColor = true;
            this.BtLupaCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLupaCliente.ImageOptions.Image")));
            this.BtLupaCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLupaCliente.Location = new System.Drawing.Point(521, 125);
            this.BtLupaCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLupaCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLupaCliente.Name = "BtLupaCliente";
            this.BtLupaCliente.Size = new System.Drawing.Size(20, 20);
            this.BtLupaCliente.TabIndex = 642;
            this.BtLupaCliente.Text = "simpleButton1";
            this.BtLupaCliente.Click += new System.EventHandler(this.BtLupaCliente_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(92, 128);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(37, 13);
            this.labelControl12.TabIndex = 644;
            this.labelControl12.Tag = "tCliente";
            this.labelControl12.Text = "tCliente";
            // 
            // CmbConfirmado
            // 
            this.CmbConfirmado.Location = new System.Drawing.Point(209, 332);
            this.CmbConfirmado.Name = "CmbConfirmado";
            this.CmbConfirmado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbConfirmado.Size = new System.Drawing.Size(200, 20);
            this.CmbConfirmado.TabIndex = 12;
            this.CmbConfirmado.SelectedIndexChanged += new System.EventHandler(this.CmbConfirmado_SelectedIndexChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(92, 335);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(59, 13);
            this.labelControl44.TabIndex = 648;
            this.labelControl44.Tag = "tConfirmado";
            this.labelControl44.Text = "tConfirmado";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // CmbUsuario
            // 
            this.CmbUsuario.Location = new System.Drawing.Point(209, 358);
            this.CmbUsuario.Name = "CmbUsuario";
            this.CmbUsuario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.CmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUsuario.Size = new System.Drawing.Size(112, 20);
            this.CmbUsuario.TabIndex = 13;
            this.CmbUsuario.SelectedIndexChanged += new System.EventHandler(this.CmbUsuario_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(92, 361);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(63, 13);
            this.labelControl13.TabIndex = 650;
            this.labelControl13.Tag = "tAtendidoPor";
            this.labelControl13.Text = "tAtendidoPor";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(92, 387);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(61, 13);
            this.labelControl14.TabIndex = 711;
            this.labelControl14.Tag = "tTipoServicio";
            this.labelControl14.Text = "tTipoServicio";
            // 
            // BtTipoServicio
            // 
            this.BtTipoServicio.AllowFocus = false;
            this.BtTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoServicio.ImageOptions.Image")));
            this.BtTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTipoServicio.Location = new System.Drawing.Point(521, 383);
            this.BtTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTipoServicio.Margin = new System.Windows.Forms.Padding(1);
            this.BtTipoServicio.Name = "BtTipoServicio";
            this.BtTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtTipoServicio.TabIndex = 708;
            this.BtTipoServicio.Text = "simpleButton1";
            this.BtTipoServicio.Click += new System.EventHandler(this.BtTipoServicio_Click);
            // 
            // TxtCodServicioTipo
            // 
            this.TxtCodServicioTipo.Activar = true;
            this.TxtCodServicioTipo.EnterMoveNextControl = true;
            this.TxtCodServicioTipo.Location = new System.Drawing.Point(209, 384);
            this.TxtCodServicioTipo.Name = "TxtCodServicioTipo";
            this.TxtCodServicioTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServicioTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServicioTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServicioTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServicioTipo.Properties.Mask.BeepOnError = true;
            this.TxtCodServicioTipo.Properties.Mask.EditMask = "n0";
            this.TxtCodServicioTipo.Properties.MaxLength = 3;
            this.TxtCodServicioTipo.Size = new System.Drawing.Size(96, 20);
            this.TxtCodServicioTipo.TabIndex = 14;
            this.TxtCodServicioTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodServicioTipo_KeyDown);
            this.TxtCodServicioTipo.Leave += new System.EventHandler(this.TxtCodServicioTipo_Leave);
            // 
            // TxtDescTipoServicio
            // 
            this.TxtDescTipoServicio.Activar = true;
            this.TxtDescTipoServicio.EnterMoveNextControl = true;
            this.TxtDescTipoServicio.Location = new System.Drawing.Point(313, 384);
            this.TxtDescTipoServicio.Name = "TxtDescTipoServicio";
            this.TxtDescTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescTipoServicio.Properties.Mask.BeepOnError = true;
            this.TxtDescTipoServicio.Properties.Mask.EditMask = "n0";
            this.TxtDescTipoServicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtDescTipoServicio.Size = new System.Drawing.Size(204, 20);
            this.TxtDescTipoServicio.TabIndex = 710;
            // 
            // TxtNombreCliente
            // 
            this.TxtNombreCliente.Activar = true;
            this.TxtNombreCliente.EnterMoveNextControl = true;
            this.TxtNombreCliente.Location = new System.Drawing.Point(210, 151);
            this.TxtNombreCliente.Name = "TxtNombreCliente";
            this.TxtNombreCliente.Properties.AllowFocused = false;
            this.TxtNombreCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreCliente.Properties.MaxLength = 100;
            this.TxtNombreCliente.Size = new System.Drawing.Size(305, 20);
            this.TxtNombreCliente.TabIndex = 5;
            this.TxtNombreCliente.Leave += new System.EventHandler(this.TxtNombreCliente_Leave);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.CausesValidation = false;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(312, 125);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(203, 20);
            this.TxtDescCliente.TabIndex = 645;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(210, 125);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Properties.MaxLength = 9;
            this.TxtCodCliente.Size = new System.Drawing.Size(95, 20);
            this.TxtCodCliente.TabIndex = 4;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtPoblacionLlegada
            // 
            this.TxtPoblacionLlegada.Activar = true;
            this.TxtPoblacionLlegada.EnterMoveNextControl = true;
            this.TxtPoblacionLlegada.Location = new System.Drawing.Point(209, 255);
            this.TxtPoblacionLlegada.Name = "TxtPoblacionLlegada";
            this.TxtPoblacionLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionLlegada.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionLlegada.Properties.MaxLength = 255;
            this.TxtPoblacionLlegada.Size = new System.Drawing.Size(269, 20);
            this.TxtPoblacionLlegada.TabIndex = 9;
            this.TxtPoblacionLlegada.Leave += new System.EventHandler(this.TxtPoblacionLlegada_Leave);
            // 
            // TxtPoblacionSalida
            // 
            this.TxtPoblacionSalida.Activar = true;
            this.TxtPoblacionSalida.EnterMoveNextControl = true;
            this.TxtPoblacionSalida.Location = new System.Drawing.Point(209, 203);
            this.TxtPoblacionSalida.Name = "TxtPoblacionSalida";
            this.TxtPoblacionSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionSalida.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionSalida.Properties.MaxLength = 255;
            this.TxtPoblacionSalida.Size = new System.Drawing.Size(269, 20);
            this.TxtPoblacionSalida.TabIndex = 7;
            this.TxtPoblacionSalida.Leave += new System.EventHandler(this.TxtPoblacionSalida_Leave);
            // 
            // TxtDescripcionItinerario
            // 
            this.TxtDescripcionItinerario.Activar = true;
            this.TxtDescripcionItinerario.EnterMoveNextControl = true;
            this.TxtDescripcionItinerario.Location = new System.Drawing.Point(209, 306);
            this.TxtDescripcionItinerario.Name = "TxtDescripcionItinerario";
            this.TxtDescripcionItinerario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionItinerario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionItinerario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionItinerario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionItinerario.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionItinerario.Properties.MaxLength = 255;
            this.TxtDescripcionItinerario.Size = new System.Drawing.Size(269, 20);
            this.TxtDescripcionItinerario.TabIndex = 11;
            this.TxtDescripcionItinerario.Leave += new System.EventHandler(this.TxtDescripcionItinerario_Leave);
            // 
            // TxtLugarRegreso
            // 
            this.TxtLugarRegreso.Activar = true;
            this.TxtLugarRegreso.EnterMoveNextControl = true;
            this.TxtLugarRegreso.Location = new System.Drawing.Point(209, 280);
            this.TxtLugarRegreso.Name = "TxtLugarRegreso";
            this.TxtLugarRegreso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarRegreso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarRegreso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarRegreso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarRegreso.Properties.Mask.BeepOnError = true;
            this.TxtLugarRegreso.Properties.MaxLength = 255;
            this.TxtLugarRegreso.Size = new System.Drawing.Size(269, 20);
            this.TxtLugarRegreso.TabIndex = 10;
            this.TxtLugarRegreso.Leave += new System.EventHandler(this.TxtLugarRegreso_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(209, 177);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(269, 20);
            this.TxtDescripcion.TabIndex = 6;
            this.TxtDescripcion.Leave += new System.EventHandler(this.TxtDescripcion_Leave);
            // 
            // TxtNumPlazasMax
            // 
            this.TxtNumPlazasMax.Activar = true;
            this.TxtNumPlazasMax.EnterMoveNextControl = true;
            this.TxtNumPlazasMax.Location = new System.Drawing.Point(313, 99);
            this.TxtNumPlazasMax.Name = "TxtNumPlazasMax";
            this.TxtNumPlazasMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazasMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazasMax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazasMax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazasMax.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazasMax.Properties.MaxLength = 255;
            this.TxtNumPlazasMax.Size = new System.Drawing.Size(96, 20);
            this.TxtNumPlazasMax.TabIndex = 3;
            this.TxtNumPlazasMax.Leave += new System.EventHandler(this.TxtNumPlazasMax_Leave);
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Activar = true;
            this.TxtLugarSalida.EnterMoveNextControl = true;
            this.TxtLugarSalida.Location = new System.Drawing.Point(209, 229);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarSalida.Properties.Mask.BeepOnError = true;
            this.TxtLugarSalida.Properties.MaxLength = 255;
            this.TxtLugarSalida.Size = new System.Drawing.Size(269, 20);
            this.TxtLugarSalida.TabIndex = 8;
            this.TxtLugarSalida.Leave += new System.EventHandler(this.TxtLugarSalida_Leave);
            // 
            // TxtNumPlazasMin
            // 
            this.TxtNumPlazasMin.Activar = true;
            this.TxtNumPlazasMin.EnterMoveNextControl = true;
            this.TxtNumPlazasMin.Location = new System.Drawing.Point(209, 99);
            this.TxtNumPlazasMin.Name = "TxtNumPlazasMin";
            this.TxtNumPlazasMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazasMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazasMin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazasMin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazasMin.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazasMin.Properties.MaxLength = 255;
            this.TxtNumPlazasMin.Size = new System.Drawing.Size(96, 20);
            this.TxtNumPlazasMin.TabIndex = 2;
            this.TxtNumPlazasMin.Leave += new System.EventHandler(this.TxtNumPlazasMin_Leave);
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
            this.panelControl2.Size = new System.Drawing.Size(70, 505);
            this.panelControl2.TabIndex = 712;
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
            // Frm_PresupuestoLocalizar_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 505);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtCodServicioTipo);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.BtTipoServicio);
            this.Controls.Add(this.TxtDescTipoServicio);
            this.Controls.Add(this.CmbUsuario);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.CmbConfirmado);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtNombreCliente);
            this.Controls.Add(this.TxtDescCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtLupaCliente);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtPoblacionLlegada);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtPoblacionSalida);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtDescripcionItinerario);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtLugarRegreso);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtFechaSalidaMax);
            this.Controls.Add(this.TxtFechaSalidaMin);
            this.Controls.Add(this.TxtNumPlazasMax);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNumPlazasMin);
            this.Controls.Add(this.labelControl8);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(493, 373);
            this.Name = "Frm_PresupuestoLocalizar_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorPresupuestos";
            this.Text = "tLocalizadorPresupuestos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PresupuestoLocalizar_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_PresupuestoLocalizar_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_PresupuestoLocalizar_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_PresupuestoLocalizar_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMax.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbConfirmado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicioTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionItinerario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarRegreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public Capa_Presentacion.UserControls.Uc_TextBox TxtLugarSalida;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumPlazasMin;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumPlazasMax;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLugarRegreso;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionItinerario;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacionSalida;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacionLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton BtLupaCliente;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.DateEdit TxtFechaSalidaMin;
        public DevExpress.XtraEditors.DateEdit TxtFechaSalidaMax;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbConfirmado;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodServicioTipo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton BtTipoServicio;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescTipoServicio;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
