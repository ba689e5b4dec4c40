namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel
{
    partial class Frm_Contratos_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Contratos_Filtro));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.DateEditContratoFin = new DevExpress.XtraEditors.DateEdit();
            this.DateEditContratoIni = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFechaInicioFin = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFechaInicioIni = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFechaFinFin = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFechaFinIni = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDevolucionFin = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDevolucionIni = new DevExpress.XtraEditors.DateEdit();
            this.CmbContrato = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEditContratoCerrado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtArrendatario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmpresaNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigoContrato = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmpresaDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditContratoCerrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(377, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 610;
            this.labelControl4.Tag = "tCodigoContrato";
            this.labelControl4.Text = "tCodigoContrato";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ImgCMandoServicios);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 457);
            this.panelControl2.TabIndex = 607;
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(3, 3);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(111, 373);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 19;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Location = new System.Drawing.Point(335, 406);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 617;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Location = new System.Drawing.Point(111, 406);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 618;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Location = new System.Drawing.Point(108, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(246, 37);
            this.labelControl1.TabIndex = 608;
            this.labelControl1.Tag = "tLocalizadorContratos";
            this.labelControl1.Text = "tLocalizadorContratos";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(258, 373);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 20;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(109, 126);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 612;
            this.labelControl2.Tag = "tFechaContrato";
            this.labelControl2.Text = "tFechaContrato";
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.Image")));
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(523, 149);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarEmpresa.TabIndex = 6;
            this.BtBuscarEmpresa.TabStop = false;
            this.BtBuscarEmpresa.Text = "simpleButton1";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(109, 153);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(45, 13);
            this.labelControl14.TabIndex = 622;
            this.labelControl14.Tag = "tEmpresa";
            this.labelControl14.Text = "tEmpresa";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(111, 281);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 635;
            this.labelControl10.Tag = "tFechaInicio";
            this.labelControl10.Text = "tFechaInicio";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(111, 309);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(47, 13);
            this.labelControl13.TabIndex = 653;
            this.labelControl13.Tag = "tFechaFin";
            this.labelControl13.Text = "tFechaFin";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(110, 332);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(85, 13);
            this.labelControl19.TabIndex = 655;
            this.labelControl19.Tag = "tFechaDevolucion";
            this.labelControl19.Text = "tFechaDevolucion";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(111, 229);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(43, 13);
            this.labelControl12.TabIndex = 660;
            this.labelControl12.Tag = "tVehiculo";
            this.labelControl12.Text = "tVehiculo";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.Image")));
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(523, 226);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarVehiculo.TabIndex = 11;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton2";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(110, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 13);
            this.labelControl5.TabIndex = 675;
            this.labelControl5.Tag = "tTipoAlquiler";
            this.labelControl5.Text = "tTipoAlquiler";
            // 
            // DateEditContratoFin
            // 
            this.DateEditContratoFin.EditValue = null;
            this.DateEditContratoFin.Location = new System.Drawing.Point(351, 124);
            this.DateEditContratoFin.Name = "DateEditContratoFin";
            this.DateEditContratoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditContratoFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEditContratoFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.DateEditContratoFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.DateEditContratoFin.Properties.Mask.BeepOnError = true;
            this.DateEditContratoFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateEditContratoFin.Size = new System.Drawing.Size(119, 20);
            this.DateEditContratoFin.TabIndex = 3;
            this.DateEditContratoFin.EditValueChanged += new System.EventHandler(this.DateEditContratoFin_EditValueChanged);
            this.DateEditContratoFin.Leave += new System.EventHandler(this.DateEditContratoFin_Leave);
            // 
            // DateEditContratoIni
            // 
            this.DateEditContratoIni.EditValue = null;
            this.DateEditContratoIni.Location = new System.Drawing.Point(226, 124);
            this.DateEditContratoIni.Name = "DateEditContratoIni";
            this.DateEditContratoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditContratoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEditContratoIni.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.DateEditContratoIni.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.DateEditContratoIni.Properties.Mask.BeepOnError = true;
            this.DateEditContratoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateEditContratoIni.Size = new System.Drawing.Size(119, 20);
            this.DateEditContratoIni.TabIndex = 2;
            this.DateEditContratoIni.EditValueChanged += new System.EventHandler(this.DateEditContratoIni_EditValueChanged);
            this.DateEditContratoIni.Leave += new System.EventHandler(this.DateEditContratoIni_Leave);
            // 
            // dateEditFechaInicioFin
            // 
            this.dateEditFechaInicioFin.EditValue = null;
            this.dateEditFechaInicioFin.Location = new System.Drawing.Point(351, 278);
            this.dateEditFechaInicioFin.Name = "dateEditFechaInicioFin";
            this.dateEditFechaInicioFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaInicioFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaInicioFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditFechaInicioFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditFechaInicioFin.Properties.Mask.BeepOnError = true;
            this.dateEditFechaInicioFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditFechaInicioFin.Size = new System.Drawing.Size(119, 20);
            this.dateEditFechaInicioFin.TabIndex = 14;
            this.dateEditFechaInicioFin.EditValueChanged += new System.EventHandler(this.dateEditFechaInicioFin_EditValueChanged);
            this.dateEditFechaInicioFin.Leave += new System.EventHandler(this.dateEditFechaInicioFin_Leave);
            // 
            // dateEditFechaInicioIni
            // 
            this.dateEditFechaInicioIni.EditValue = null;
            this.dateEditFechaInicioIni.Location = new System.Drawing.Point(226, 278);
            this.dateEditFechaInicioIni.Name = "dateEditFechaInicioIni";
            this.dateEditFechaInicioIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaInicioIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaInicioIni.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditFechaInicioIni.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditFechaInicioIni.Properties.Mask.BeepOnError = true;
            this.dateEditFechaInicioIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditFechaInicioIni.Size = new System.Drawing.Size(119, 20);
            this.dateEditFechaInicioIni.TabIndex = 13;
            this.dateEditFechaInicioIni.EditValueChanged += new System.EventHandler(this.dateEditFechaInicioIni_EditValueChanged);
            this.dateEditFechaInicioIni.Leave += new System.EventHandler(this.dateEditFechaInicioIni_Leave);
            // 
            // dateEditFechaFinFin
            // 
            this.dateEditFechaFinFin.EditValue = null;
            this.dateEditFechaFinFin.Location = new System.Drawing.Point(351, 306);
            this.dateEditFechaFinFin.Name = "dateEditFechaFinFin";
            this.dateEditFechaFinFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaFinFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaFinFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditFechaFinFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditFechaFinFin.Properties.Mask.BeepOnError = true;
            this.dateEditFechaFinFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditFechaFinFin.Size = new System.Drawing.Size(119, 20);
            this.dateEditFechaFinFin.TabIndex = 16;
            this.dateEditFechaFinFin.EditValueChanged += new System.EventHandler(this.dateEditFechaFinFin_EditValueChanged);
            this.dateEditFechaFinFin.Leave += new System.EventHandler(this.dateEditFechaFinFin_Leave);
            // 
            // dateEditFechaFinIni
            // 
            this.dateEditFechaFinIni.EditValue = null;
            this.dateEditFechaFinIni.Location = new System.Drawing.Point(226, 306);
            this.dateEditFechaFinIni.Name = "dateEditFechaFinIni";
            this.dateEditFechaFinIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaFinIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaFinIni.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditFechaFinIni.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditFechaFinIni.Properties.Mask.BeepOnError = true;
            this.dateEditFechaFinIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditFechaFinIni.Size = new System.Drawing.Size(119, 20);
            this.dateEditFechaFinIni.TabIndex = 15;
            this.dateEditFechaFinIni.EditValueChanged += new System.EventHandler(this.dateEditFechaFinIni_EditValueChanged);
            this.dateEditFechaFinIni.Leave += new System.EventHandler(this.dateEditFechaFinIni_Leave);
            // 
            // dateEditDevolucionFin
            // 
            this.dateEditDevolucionFin.EditValue = null;
            this.dateEditDevolucionFin.Location = new System.Drawing.Point(351, 332);
            this.dateEditDevolucionFin.Name = "dateEditDevolucionFin";
            this.dateEditDevolucionFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDevolucionFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDevolucionFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditDevolucionFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditDevolucionFin.Properties.Mask.BeepOnError = true;
            this.dateEditDevolucionFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditDevolucionFin.Size = new System.Drawing.Size(119, 20);
            this.dateEditDevolucionFin.TabIndex = 18;
            this.dateEditDevolucionFin.EditValueChanged += new System.EventHandler(this.dateEditDevolucionFin_EditValueChanged);
            this.dateEditDevolucionFin.Leave += new System.EventHandler(this.dateEditDevolucionFin_Leave);
            // 
            // dateEditDevolucionIni
            // 
            this.dateEditDevolucionIni.EditValue = null;
            this.dateEditDevolucionIni.Location = new System.Drawing.Point(226, 332);
            this.dateEditDevolucionIni.Name = "dateEditDevolucionIni";
            this.dateEditDevolucionIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDevolucionIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDevolucionIni.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditDevolucionIni.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditDevolucionIni.Properties.Mask.BeepOnError = true;
            this.dateEditDevolucionIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditDevolucionIni.Size = new System.Drawing.Size(119, 20);
            this.dateEditDevolucionIni.TabIndex = 17;
            this.dateEditDevolucionIni.EditValueChanged += new System.EventHandler(this.dateEditDevolucionIni_EditValueChanged);
            this.dateEditDevolucionIni.Leave += new System.EventHandler(this.dateEditDevolucionIni_Leave);
            // 
            // CmbContrato
            // 
            this.CmbContrato.Location = new System.Drawing.Point(226, 70);
            this.CmbContrato.Name = "CmbContrato";
            this.CmbContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbContrato.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TEMPORAL", "AT", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("INDEFINIDO", "AI", -1)});
            this.CmbContrato.Size = new System.Drawing.Size(119, 20);
            this.CmbContrato.TabIndex = 0;
            this.CmbContrato.SelectedIndexChanged += new System.EventHandler(this.CmbContrato_SelectedIndexChanged);
            this.CmbContrato.SelectedValueChanged += new System.EventHandler(this.CmbContrato_SelectedValueChanged);
            this.CmbContrato.Leave += new System.EventHandler(this.CmbContrato_Leave);
            // 
            // checkEditContratoCerrado
            // 
            this.checkEditContratoCerrado.Location = new System.Drawing.Point(107, 96);
            this.checkEditContratoCerrado.Name = "checkEditContratoCerrado";
            this.checkEditContratoCerrado.Properties.Caption = "tContratoCerrado";
            this.checkEditContratoCerrado.Size = new System.Drawing.Size(141, 19);
            this.checkEditContratoCerrado.TabIndex = 685;
            this.checkEditContratoCerrado.Tag = "tContratoCerrado";
            this.checkEditContratoCerrado.CheckedChanged += new System.EventHandler(this.checkEditContratoCerrado_CheckedChanged);
            this.checkEditContratoCerrado.Leave += new System.EventHandler(this.checkEditContratoCerrado_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(111, 255);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 686;
            this.labelControl3.Tag = "tMatricula";
            this.labelControl3.Text = "tMatricula";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(111, 177);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 688;
            this.labelControl7.Tag = "tEmpresaNombre";
            this.labelControl7.Text = "tEmpresaNombre";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(110, 203);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(65, 13);
            this.labelControl9.TabIndex = 693;
            this.labelControl9.Tag = "tArrendatario";
            this.labelControl9.Text = "tArrendatario";
            // 
            // TxtArrendatario
            // 
            this.TxtArrendatario.Activar = true;
            this.TxtArrendatario.EnterMoveNextControl = true;
            this.TxtArrendatario.Location = new System.Drawing.Point(227, 200);
            this.TxtArrendatario.Name = "TxtArrendatario";
            this.TxtArrendatario.Properties.AllowFocused = false;
            this.TxtArrendatario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtArrendatario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtArrendatario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtArrendatario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtArrendatario.Size = new System.Drawing.Size(322, 20);
            this.TxtArrendatario.TabIndex = 8;
            this.TxtArrendatario.Leave += new System.EventHandler(this.TxtArrendatario_Leave);
            // 
            // TxtEmpresaNombre
            // 
            this.TxtEmpresaNombre.Activar = true;
            this.TxtEmpresaNombre.EnterMoveNextControl = true;
            this.TxtEmpresaNombre.Location = new System.Drawing.Point(227, 174);
            this.TxtEmpresaNombre.Name = "TxtEmpresaNombre";
            this.TxtEmpresaNombre.Properties.AllowFocused = false;
            this.TxtEmpresaNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmpresaNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaNombre.Size = new System.Drawing.Size(322, 20);
            this.TxtEmpresaNombre.TabIndex = 7;
            this.TxtEmpresaNombre.Leave += new System.EventHandler(this.TxtEmpresaNombre_Leave);
            // 
            // TxtVehiculoNombre
            // 
            this.TxtVehiculoNombre.Activar = true;
            this.TxtVehiculoNombre.EnterMoveNextControl = true;
            this.TxtVehiculoNombre.Location = new System.Drawing.Point(227, 252);
            this.TxtVehiculoNombre.Name = "TxtVehiculoNombre";
            this.TxtVehiculoNombre.Properties.AllowFocused = false;
            this.TxtVehiculoNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculoNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoNombre.Size = new System.Drawing.Size(321, 20);
            this.TxtVehiculoNombre.TabIndex = 12;
            this.TxtVehiculoNombre.Leave += new System.EventHandler(this.TxtVehiculoNombre_Leave);
            // 
            // TxtCodigoContrato
            // 
            this.TxtCodigoContrato.Activar = true;
            this.TxtCodigoContrato.EnterMoveNextControl = true;
            this.TxtCodigoContrato.Location = new System.Drawing.Point(487, 70);
            this.TxtCodigoContrato.Name = "TxtCodigoContrato";
            this.TxtCodigoContrato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoContrato.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoContrato.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoContrato.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoContrato.Properties.Mask.BeepOnError = true;
            this.TxtCodigoContrato.Properties.MaxLength = 255;
            this.TxtCodigoContrato.Size = new System.Drawing.Size(61, 20);
            this.TxtCodigoContrato.TabIndex = 1;
            this.TxtCodigoContrato.Leave += new System.EventHandler(this.TxtCodigoContrato_Leave);
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Activar = true;
            this.TxtVehiculoDesc.EnterMoveNextControl = true;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(288, 226);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.AllowFocused = false;
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(229, 20);
            this.TxtVehiculoDesc.TabIndex = 10;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(227, 226);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(57, 20);
            this.TxtCodVehiculo.TabIndex = 9;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtEmpresaDesc
            // 
            this.TxtEmpresaDesc.Activar = true;
            this.TxtEmpresaDesc.EnterMoveNextControl = true;
            this.TxtEmpresaDesc.Location = new System.Drawing.Point(289, 150);
            this.TxtEmpresaDesc.Name = "TxtEmpresaDesc";
            this.TxtEmpresaDesc.Properties.AllowFocused = false;
            this.TxtEmpresaDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmpresaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaDesc.Size = new System.Drawing.Size(229, 20);
            this.TxtEmpresaDesc.TabIndex = 5;
            this.TxtEmpresaDesc.Leave += new System.EventHandler(this.TxtEmpresaDesc_Leave);
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(226, 150);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(57, 20);
            this.TxtCodEmpresa.TabIndex = 4;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // Frm_Contratos_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 457);
            this.Controls.Add(this.TxtArrendatario);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtEmpresaNombre);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtVehiculoNombre);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.checkEditContratoCerrado);
            this.Controls.Add(this.CmbContrato);
            this.Controls.Add(this.dateEditDevolucionFin);
            this.Controls.Add(this.dateEditDevolucionIni);
            this.Controls.Add(this.dateEditFechaFinFin);
            this.Controls.Add(this.dateEditFechaFinIni);
            this.Controls.Add(this.dateEditFechaInicioFin);
            this.Controls.Add(this.dateEditFechaInicioIni);
            this.Controls.Add(this.DateEditContratoFin);
            this.Controls.Add(this.DateEditContratoIni);
            this.Controls.Add(this.TxtCodigoContrato);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtBuscarEmpresa);
            this.Controls.Add(this.TxtEmpresaDesc);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl2);
            this.Name = "Frm_Contratos_Filtro";
            this.Tag = "tFiltroContratos";
            this.Text = "tFiltroContratos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Contratos_Filtro_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Frm_Contratos_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Contratos_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditContratoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaInicioIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFinIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucionIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditContratoCerrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox ImgCMandoServicios;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoContrato;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaDesc;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculoDesc;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.XtraEditors.DateEdit DateEditContratoFin;
        public DevExpress.XtraEditors.DateEdit DateEditContratoIni;
        public DevExpress.XtraEditors.DateEdit dateEditFechaInicioFin;
        public DevExpress.XtraEditors.DateEdit dateEditFechaInicioIni;
        public DevExpress.XtraEditors.DateEdit dateEditFechaFinFin;
        public DevExpress.XtraEditors.DateEdit dateEditFechaFinIni;
        public DevExpress.XtraEditors.DateEdit dateEditDevolucionFin;
        public DevExpress.XtraEditors.DateEdit dateEditDevolucionIni;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbContrato;
        public DevExpress.XtraEditors.CheckEdit checkEditContratoCerrado;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculoNombre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaNombre;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtArrendatario;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
