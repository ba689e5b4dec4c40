namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_Dieta_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dieta_Filtro));
            this.LbTipo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.LbEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtnBuscarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblEstado = new DevExpress.XtraEditors.LabelControl();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CboLiquidado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboLiquidado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LbTipo
            // 
            this.LbTipo.Location = new System.Drawing.Point(88, 58);
            this.LbTipo.Name = "LbTipo";
            this.LbTipo.Size = new System.Drawing.Size(24, 13);
            this.LbTipo.TabIndex = 2;
            this.LbTipo.Tag = "tTipo";
            this.LbTipo.Text = "tTipo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(89, 136);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "tConcepto";
            this.labelControl3.Text = "tConcepto";
            // 
            // CmbTipo
            // 
            this.CmbTipo.Location = new System.Drawing.Point(235, 55);
            this.CmbTipo.Name = "CmbTipo";
            this.CmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipo.Size = new System.Drawing.Size(379, 20);
            this.CmbTipo.TabIndex = 3;
            this.CmbTipo.EditValueChanged += new System.EventHandler(this.CmbTipo_EditValueChanged);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(88, 299);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 26;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(312, 332);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 28;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(88, 332);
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
            this.labelControl1.Location = new System.Drawing.Point(88, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(206, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorDietas";
            this.labelControl1.Text = "tLocalizadorDietas";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(235, 299);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 25;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // LbEmpresa
            // 
            this.LbEmpresa.Location = new System.Drawing.Point(88, 84);
            this.LbEmpresa.Name = "LbEmpresa";
            this.LbEmpresa.Size = new System.Drawing.Size(45, 13);
            this.LbEmpresa.TabIndex = 4;
            this.LbEmpresa.Tag = "tEmpresa";
            this.LbEmpresa.Text = "tEmpresa";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(235, 81);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(379, 20);
            this.CmbEmpresa.TabIndex = 5;
            this.CmbEmpresa.EditValueChanged += new System.EventHandler(this.CmbEmpresa_EditValueChanged);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(620, 185);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 18;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(88, 188);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 15;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(341, 107);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 8;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(88, 110);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(235, 107);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 7;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // BtnBuscarConcepto
            // 
            this.BtnBuscarConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarConcepto.Appearance.Options.UseBackColor = true;
            this.BtnBuscarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarConcepto.ImageOptions.Image")));
            this.BtnBuscarConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnBuscarConcepto.Location = new System.Drawing.Point(620, 133);
            this.BtnBuscarConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarConcepto.Name = "BtnBuscarConcepto";
            this.BtnBuscarConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtnBuscarConcepto.TabIndex = 12;
            this.BtnBuscarConcepto.Text = "simpleButton1";
            this.BtnBuscarConcepto.Click += new System.EventHandler(this.BtnBuscarConcepto_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "pageEmployees.Icon.png");
            this.imgList.Images.SetKeyName(1, "pageRealEstate.Icon.png");
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(88, 214);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Tag = "tNombreConductor";
            this.labelControl2.Text = "tNombreConductor";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(89, 162);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Tag = "tDescripcion";
            this.labelControl4.Text = "tDescripcion";
            // 
            // LblEstado
            // 
            this.LblEstado.Location = new System.Drawing.Point(88, 266);
            this.LblEstado.Name = "LblEstado";
            this.LblEstado.Size = new System.Drawing.Size(37, 13);
            this.LblEstado.TabIndex = 23;
            this.LblEstado.Tag = "tEstado";
            this.LblEstado.Text = "tEstado";
            this.LblEstado.Visible = false;
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(235, 263);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(379, 20);
            this.CboEstado.TabIndex = 24;
            this.CboEstado.Visible = false;
            this.CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(88, 240);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Tag = "tLiquidado";
            this.labelControl5.Text = "tLiquidado";
            // 
            // CboLiquidado
            // 
            this.CboLiquidado.Location = new System.Drawing.Point(235, 237);
            this.CboLiquidado.Name = "CboLiquidado";
            this.CboLiquidado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboLiquidado.Properties.Appearance.Options.UseBackColor = true;
            this.CboLiquidado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboLiquidado.Size = new System.Drawing.Size(206, 20);
            this.CboLiquidado.TabIndex = 22;
            this.CboLiquidado.SelectedIndexChanged += new System.EventHandler(this.CboLiquidado_SelectedIndexChanged);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(235, 159);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.AllowFocused = false;
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(378, 20);
            this.TxtDescripcion.TabIndex = 14;
            this.TxtDescripcion.Leave += new System.EventHandler(this.TxtDescripcion_Leave);
            // 
            // TxtConductor
            // 
            this.TxtConductor.Activar = true;
            this.TxtConductor.EnterMoveNextControl = true;
            this.TxtConductor.Location = new System.Drawing.Point(235, 211);
            this.TxtConductor.Name = "TxtConductor";
            this.TxtConductor.Properties.AllowFocused = false;
            this.TxtConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor.Size = new System.Drawing.Size(378, 20);
            this.TxtConductor.TabIndex = 20;
            this.TxtConductor.Leave += new System.EventHandler(this.TxtConductor_Leave);
            // 
            // TxtDescConcepto
            // 
            this.TxtDescConcepto.Activar = true;
            this.TxtDescConcepto.EnterMoveNextControl = true;
            this.TxtDescConcepto.Location = new System.Drawing.Point(235, 133);
            this.TxtDescConcepto.Name = "TxtDescConcepto";
            this.TxtDescConcepto.Properties.AllowFocused = false;
            this.TxtDescConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConcepto.Size = new System.Drawing.Size(378, 20);
            this.TxtDescConcepto.TabIndex = 11;
            this.TxtDescConcepto.TabStop = false;
            // 
            // TxtCodConcepto
            // 
            this.TxtCodConcepto.Activar = true;
            this.TxtCodConcepto.EnterMoveNextControl = true;
            this.TxtCodConcepto.Location = new System.Drawing.Point(145, 133);
            this.TxtCodConcepto.Name = "TxtCodConcepto";
            this.TxtCodConcepto.Properties.AllowFocused = false;
            this.TxtCodConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConcepto.Size = new System.Drawing.Size(84, 20);
            this.TxtCodConcepto.TabIndex = 10;
            this.TxtCodConcepto.Visible = false;
            this.TxtCodConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConcepto_KeyDown);
            this.TxtCodConcepto.Leave += new System.EventHandler(this.TxtCodConcepto_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(340, 185);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(273, 20);
            this.TxtDesConductor.TabIndex = 17;
            this.TxtDesConductor.TabStop = false;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(235, 185);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(99, 20);
            this.TxtCodConductor.TabIndex = 16;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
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
            this.panelControl2.Size = new System.Drawing.Size(70, 372);
            this.panelControl2.TabIndex = 548;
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
            // Frm_Dieta_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 372);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.CboLiquidado);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.LblEstado);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtConductor);
            this.Controls.Add(this.BtnBuscarConcepto);
            this.Controls.Add(this.TxtDescConcepto);
            this.Controls.Add(this.TxtCodConcepto);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LbEmpresa);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.LbTipo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbTipo);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dieta_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorDietas";
            this.Text = "tLocalizadorDietas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Dieta_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Dieta_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Dieta_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Dieta_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboLiquidado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl LbTipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl LbEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarConcepto;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbTipo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescConcepto;
        private DevExpress.XtraEditors.LabelControl LblEstado;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboLiquidado;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConcepto;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
