namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_ServReiteracion_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ServReiteracion_Filtro));
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarRuta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarAgregacion = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDescAgregacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodAgregacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodReiteracion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescServRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodServRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesAsistente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodAsistente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbVisibleVolcanoAsistencia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblAppSchools = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescAgregacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAgregacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodReiteracion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescServRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVisibleVolcanoAsistencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(558, 204);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 687;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(84, 207);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 689;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarRuta
            // 
            this.BtBuscarRuta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarRuta.Appearance.Options.UseBackColor = true;
            this.BtBuscarRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarRuta.ImageOptions.Image")));
            this.BtBuscarRuta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarRuta.Location = new System.Drawing.Point(558, 126);
            this.BtBuscarRuta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarRuta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarRuta.Name = "BtBuscarRuta";
            this.BtBuscarRuta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarRuta.TabIndex = 683;
            this.BtBuscarRuta.Text = "simpleButton1";
            this.BtBuscarRuta.Click += new System.EventHandler(this.BtBuscarRuta_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(84, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 685;
            this.labelControl3.Tag = "tRuta";
            this.labelControl3.Text = "tRuta";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(558, 178);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 677;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(558, 152);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 676;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(84, 155);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 681;
            this.labelControl2.Tag = "tVehiculo";
            this.labelControl2.Text = "tVehiculo";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(84, 181);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 679;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(300, 100);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 1;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(84, 103);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 673;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(194, 100);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 0;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(84, 344);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 7;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(88, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(234, 37);
            this.labelControl1.TabIndex = 666;
            this.labelControl1.Tag = "tLocalizadorServicios";
            this.labelControl1.Text = "tLocalizadorServicios";
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(308, 377);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 670;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(84, 377);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 669;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(231, 344);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 6;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(84, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 691;
            this.labelControl4.Tag = "tCodigo";
            this.labelControl4.Text = "tCodigo";
            // 
            // BtBuscarAgregacion
            // 
            this.BtBuscarAgregacion.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarAgregacion.Appearance.Options.UseBackColor = true;
            this.BtBuscarAgregacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarAgregacion.ImageOptions.Image")));
            this.BtBuscarAgregacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarAgregacion.Location = new System.Drawing.Point(558, 230);
            this.BtBuscarAgregacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarAgregacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarAgregacion.Name = "BtBuscarAgregacion";
            this.BtBuscarAgregacion.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarAgregacion.TabIndex = 693;
            this.BtBuscarAgregacion.Text = "simpleButton1";
            this.BtBuscarAgregacion.Click += new System.EventHandler(this.BtBuscarAgregacion_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(84, 233);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 695;
            this.labelControl5.Tag = "tAgregacion";
            this.labelControl5.Text = "tAgregacion";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(84, 285);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 13);
            this.labelControl7.TabIndex = 697;
            this.labelControl7.Tag = "tEmpresa";
            this.labelControl7.Text = "tEmpresa";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(194, 282);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(358, 20);
            this.CmbEmpresa.TabIndex = 696;
            this.CmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.CmbEmpresa_SelectedIndexChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            // 
            // TxtDescAgregacion
            // 
            this.TxtDescAgregacion.Activar = true;
            this.TxtDescAgregacion.CausesValidation = false;
            this.TxtDescAgregacion.EnterMoveNextControl = true;
            this.TxtDescAgregacion.Location = new System.Drawing.Point(300, 230);
            this.TxtDescAgregacion.Name = "TxtDescAgregacion";
            this.TxtDescAgregacion.Properties.AllowFocused = false;
            this.TxtDescAgregacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescAgregacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescAgregacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescAgregacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescAgregacion.Size = new System.Drawing.Size(252, 20);
            this.TxtDescAgregacion.TabIndex = 694;
            // 
            // TxtCodAgregacion
            // 
            this.TxtCodAgregacion.Activar = true;
            this.TxtCodAgregacion.EnterMoveNextControl = true;
            this.TxtCodAgregacion.Location = new System.Drawing.Point(194, 230);
            this.TxtCodAgregacion.Name = "TxtCodAgregacion";
            this.TxtCodAgregacion.Properties.AllowFocused = false;
            this.TxtCodAgregacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodAgregacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAgregacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAgregacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAgregacion.Size = new System.Drawing.Size(100, 20);
            this.TxtCodAgregacion.TabIndex = 692;
            this.TxtCodAgregacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAgregacion_KeyDown);
            this.TxtCodAgregacion.Leave += new System.EventHandler(this.TxtCodAgregacion_Leave);
            // 
            // TxtCodReiteracion
            // 
            this.TxtCodReiteracion.Activar = true;
            this.TxtCodReiteracion.EnterMoveNextControl = true;
            this.TxtCodReiteracion.Location = new System.Drawing.Point(194, 74);
            this.TxtCodReiteracion.Name = "TxtCodReiteracion";
            this.TxtCodReiteracion.Properties.AllowFocused = false;
            this.TxtCodReiteracion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodReiteracion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodReiteracion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodReiteracion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodReiteracion.Size = new System.Drawing.Size(100, 20);
            this.TxtCodReiteracion.TabIndex = 690;
            this.TxtCodReiteracion.Leave += new System.EventHandler(this.TxtCodReiteracion_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(300, 204);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(252, 20);
            this.TxtDesCliente.TabIndex = 688;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(194, 204);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 5;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtDescServRuta
            // 
            this.TxtDescServRuta.Activar = true;
            this.TxtDescServRuta.EnterMoveNextControl = true;
            this.TxtDescServRuta.Location = new System.Drawing.Point(300, 126);
            this.TxtDescServRuta.Name = "TxtDescServRuta";
            this.TxtDescServRuta.Properties.AllowFocused = false;
            this.TxtDescServRuta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescServRuta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescServRuta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescServRuta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescServRuta.Size = new System.Drawing.Size(252, 20);
            this.TxtDescServRuta.TabIndex = 684;
            // 
            // TxtCodServRuta
            // 
            this.TxtCodServRuta.Activar = true;
            this.TxtCodServRuta.EnterMoveNextControl = true;
            this.TxtCodServRuta.Location = new System.Drawing.Point(194, 126);
            this.TxtCodServRuta.Name = "TxtCodServRuta";
            this.TxtCodServRuta.Properties.AllowFocused = false;
            this.TxtCodServRuta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServRuta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServRuta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServRuta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServRuta.Size = new System.Drawing.Size(100, 20);
            this.TxtCodServRuta.TabIndex = 2;
            this.TxtCodServRuta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodServRuta_KeyDown);
            this.TxtCodServRuta.Leave += new System.EventHandler(this.TxtCodServRuta_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(300, 152);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(252, 20);
            this.TxtDesVehiculo.TabIndex = 680;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(194, 152);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 3;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(300, 178);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(252, 20);
            this.TxtDesConductor.TabIndex = 678;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(194, 178);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 4;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // BtBuscarAsistente
            // 
            this.BtBuscarAsistente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarAsistente.Appearance.Options.UseBackColor = true;
            this.BtBuscarAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarAsistente.ImageOptions.Image")));
            this.BtBuscarAsistente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarAsistente.Location = new System.Drawing.Point(558, 256);
            this.BtBuscarAsistente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarAsistente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarAsistente.Name = "BtBuscarAsistente";
            this.BtBuscarAsistente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarAsistente.TabIndex = 699;
            this.BtBuscarAsistente.Text = "simpleButton1";
            this.BtBuscarAsistente.Click += new System.EventHandler(this.BtBuscarAsistente_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(84, 259);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 701;
            this.labelControl8.Tag = "tAsistente";
            this.labelControl8.Text = "tAsistente";
            // 
            // TxtDesAsistente
            // 
            this.TxtDesAsistente.Activar = true;
            this.TxtDesAsistente.CausesValidation = false;
            this.TxtDesAsistente.EnterMoveNextControl = true;
            this.TxtDesAsistente.Location = new System.Drawing.Point(300, 256);
            this.TxtDesAsistente.Name = "TxtDesAsistente";
            this.TxtDesAsistente.Properties.AllowFocused = false;
            this.TxtDesAsistente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesAsistente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesAsistente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesAsistente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesAsistente.Size = new System.Drawing.Size(252, 20);
            this.TxtDesAsistente.TabIndex = 700;
            // 
            // TxtCodAsistente
            // 
            this.TxtCodAsistente.Activar = true;
            this.TxtCodAsistente.EnterMoveNextControl = true;
            this.TxtCodAsistente.Location = new System.Drawing.Point(194, 256);
            this.TxtCodAsistente.Name = "TxtCodAsistente";
            this.TxtCodAsistente.Properties.AllowFocused = false;
            this.TxtCodAsistente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodAsistente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAsistente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAsistente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAsistente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodAsistente.TabIndex = 698;
            this.TxtCodAsistente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAsistente_KeyDown);
            this.TxtCodAsistente.Leave += new System.EventHandler(this.TxtCodAsistente_Leave);
            // 
            // CmbVisibleVolcanoAsistencia
            // 
            this.CmbVisibleVolcanoAsistencia.Location = new System.Drawing.Point(452, 308);
            this.CmbVisibleVolcanoAsistencia.Name = "CmbVisibleVolcanoAsistencia";
            this.CmbVisibleVolcanoAsistencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbVisibleVolcanoAsistencia.Size = new System.Drawing.Size(100, 20);
            this.CmbVisibleVolcanoAsistencia.TabIndex = 703;
            this.CmbVisibleVolcanoAsistencia.SelectedIndexChanged += new System.EventHandler(this.CmbVisibleVolcanoAsistencia_SelectedIndexChanged);
            // 
            // LblAppSchools
            // 
            this.LblAppSchools.Location = new System.Drawing.Point(283, 311);
            this.LblAppSchools.Name = "LblAppSchools";
            this.LblAppSchools.Size = new System.Drawing.Size(130, 13);
            this.LblAppSchools.TabIndex = 702;
            this.LblAppSchools.Tag = "tVisibleEnVolcanoAsistencia";
            this.LblAppSchools.Text = "tVisibleEnVolcanoAsistencia";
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
            this.panelControl2.Size = new System.Drawing.Size(70, 433);
            this.panelControl2.TabIndex = 704;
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
            // Frm_ServReiteracion_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 433);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.CmbVisibleVolcanoAsistencia);
            this.Controls.Add(this.LblAppSchools);
            this.Controls.Add(this.BtBuscarAsistente);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtDesAsistente);
            this.Controls.Add(this.TxtCodAsistente);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.BtBuscarAgregacion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtDescAgregacion);
            this.Controls.Add(this.TxtCodAgregacion);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCodReiteracion);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtBuscarRuta);
            this.Controls.Add(this.TxtDescServRuta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodServRuta);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Name = "Frm_ServReiteracion_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorServicios";
            this.Text = "tLocalizadorServicios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ServReiteracion_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ServReiteracion_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_ServReiteracion_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescAgregacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAgregacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodReiteracion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescServRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVisibleVolcanoAsistencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarRuta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescServRuta;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodServRuta;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodReiteracion;
        private DevExpress.XtraEditors.SimpleButton BtBuscarAgregacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescAgregacion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodAgregacion;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscarAsistente;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesAsistente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodAsistente;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbVisibleVolcanoAsistencia;
        private DevExpress.XtraEditors.LabelControl LblAppSchools;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
