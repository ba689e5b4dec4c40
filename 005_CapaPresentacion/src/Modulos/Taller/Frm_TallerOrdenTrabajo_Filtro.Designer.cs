namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_TallerOrdenTrabajo_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerOrdenTrabajo_Filtro));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CmbTipoTaller = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CboPrioridad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbnombreproveedor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarOrigenAveria = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.BtBucasrMecanico = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesMecanico = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodMecanico = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescOrigenAveria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodOrigenAveria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtObservaciones = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoTaller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPrioridad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesMecanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMecanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescOrigenAveria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodOrigenAveria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(102, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(267, 37);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tLocalizadorOrderTaller";
            this.labelControl1.Text = "tLocalizadorOrderTaller";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(102, 380);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 35;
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
            this.lbNumRegistros.Location = new System.Drawing.Point(326, 413);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 37;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(102, 413);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 36;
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
            this.BtMostrar.Location = new System.Drawing.Point(249, 380);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 34;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(315, 103);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 7;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(102, 106);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(209, 103);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 6;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(589, 285);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 29;
            this.BtBuscarProveedor.TabStop = false;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(102, 288);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(54, 13);
            this.labelControl25.TabIndex = 26;
            this.labelControl25.Tag = "tProveedor";
            this.labelControl25.Text = "tProveedor";
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(209, 129);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(206, 20);
            this.CmbEstado.TabIndex = 9;
            this.CmbEstado.SelectedIndexChanged += new System.EventHandler(this.CmbEstado_SelectedIndexChanged);
            this.CmbEstado.Leave += new System.EventHandler(this.CmbEstado_Leave);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(102, 136);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(37, 13);
            this.labelControl21.TabIndex = 8;
            this.labelControl21.Tag = "tEstado";
            this.labelControl21.Text = "tEstado";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(589, 207);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 21;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(102, 210);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // CmbTipoTaller
            // 
            this.CmbTipoTaller.Location = new System.Drawing.Point(209, 259);
            this.CmbTipoTaller.Name = "CmbTipoTaller";
            this.CmbTipoTaller.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipoTaller.Size = new System.Drawing.Size(206, 20);
            this.CmbTipoTaller.TabIndex = 25;
            this.CmbTipoTaller.SelectedIndexChanged += new System.EventHandler(this.CmbTipoTaller_SelectedIndexChanged_1);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(102, 262);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Tag = "tTipo";
            this.labelControl2.Text = "tTipo";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(102, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tCodigo";
            this.labelControl3.Text = "tCodigo";
            // 
            // CboPrioridad
            // 
            this.CboPrioridad.Location = new System.Drawing.Point(209, 77);
            this.CboPrioridad.Name = "CboPrioridad";
            this.CboPrioridad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPrioridad.Size = new System.Drawing.Size(206, 20);
            this.CboPrioridad.TabIndex = 4;
            this.CboPrioridad.SelectedIndexChanged += new System.EventHandler(this.CboPrioridad_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(102, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Tag = "tPrioridad";
            this.labelControl4.Text = "tPrioridad";
            // 
            // lbnombreproveedor
            // 
            this.lbnombreproveedor.Location = new System.Drawing.Point(102, 314);
            this.lbnombreproveedor.Name = "lbnombreproveedor";
            this.lbnombreproveedor.Size = new System.Drawing.Size(91, 13);
            this.lbnombreproveedor.TabIndex = 30;
            this.lbnombreproveedor.Tag = "tNombreProveedor";
            this.lbnombreproveedor.Text = "tNombreProveedor";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(102, 236);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Tag = "tMatricula";
            this.labelControl5.Text = "tMatricula";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(102, 340);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 13);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Tag = "tObservaciones";
            this.labelControl7.Text = "tObservaciones";
            // 
            // BtBuscarOrigenAveria
            // 
            this.BtBuscarOrigenAveria.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarOrigenAveria.Appearance.Options.UseBackColor = true;
            this.BtBuscarOrigenAveria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarOrigenAveria.ImageOptions.Image")));
            this.BtBuscarOrigenAveria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarOrigenAveria.Location = new System.Drawing.Point(589, 181);
            this.BtBuscarOrigenAveria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarOrigenAveria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarOrigenAveria.Name = "BtBuscarOrigenAveria";
            this.BtBuscarOrigenAveria.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarOrigenAveria.TabIndex = 17;
            this.BtBuscarOrigenAveria.TabStop = false;
            this.BtBuscarOrigenAveria.Text = "simpleButton1";
            this.BtBuscarOrigenAveria.Click += new System.EventHandler(this.BtBuscarOrigenAveria_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(102, 184);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Tag = "tOrigenAveria";
            this.labelControl8.Text = "tOrigenAveria";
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
            this.panelControl2.Size = new System.Drawing.Size(70, 466);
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
            this.labelControl16.TabIndex = 0;
            // 
            // BtBucasrMecanico
            // 
            this.BtBucasrMecanico.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBucasrMecanico.Appearance.Options.UseBackColor = true;
            this.BtBucasrMecanico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.BtBucasrMecanico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBucasrMecanico.Location = new System.Drawing.Point(589, 155);
            this.BtBucasrMecanico.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBucasrMecanico.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBucasrMecanico.Name = "BtBucasrMecanico";
            this.BtBucasrMecanico.Size = new System.Drawing.Size(20, 20);
            this.BtBucasrMecanico.TabIndex = 13;
            this.BtBucasrMecanico.TabStop = false;
            this.BtBucasrMecanico.Text = "simpleButton1";
            this.BtBucasrMecanico.Click += new System.EventHandler(this.BtBucasrMecanico_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(102, 158);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 13);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Tag = "tMecanico";
            this.labelControl10.Text = "tMecanico";
            // 
            // TxtDesMecanico
            // 
            this.TxtDesMecanico.Activar = true;
            this.TxtDesMecanico.EnterMoveNextControl = true;
            this.TxtDesMecanico.Location = new System.Drawing.Point(315, 155);
            this.TxtDesMecanico.Name = "TxtDesMecanico";
            this.TxtDesMecanico.Properties.AllowFocused = false;
            this.TxtDesMecanico.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesMecanico.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesMecanico.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesMecanico.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesMecanico.Size = new System.Drawing.Size(268, 20);
            this.TxtDesMecanico.TabIndex = 12;
            this.TxtDesMecanico.TabStop = false;
            // 
            // TxtCodMecanico
            // 
            this.TxtCodMecanico.Activar = true;
            this.TxtCodMecanico.EnterMoveNextControl = true;
            this.TxtCodMecanico.Location = new System.Drawing.Point(209, 155);
            this.TxtCodMecanico.Name = "TxtCodMecanico";
            this.TxtCodMecanico.Properties.AllowFocused = false;
            this.TxtCodMecanico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodMecanico.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMecanico.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodMecanico.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMecanico.Size = new System.Drawing.Size(100, 20);
            this.TxtCodMecanico.TabIndex = 11;
            this.TxtCodMecanico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodMecanico_KeyDown);
            this.TxtCodMecanico.Leave += new System.EventHandler(this.TxtCodMecanico_Leave);
            // 
            // TxtDescOrigenAveria
            // 
            this.TxtDescOrigenAveria.Activar = true;
            this.TxtDescOrigenAveria.EnterMoveNextControl = true;
            this.TxtDescOrigenAveria.Location = new System.Drawing.Point(315, 181);
            this.TxtDescOrigenAveria.Name = "TxtDescOrigenAveria";
            this.TxtDescOrigenAveria.Properties.AllowFocused = false;
            this.TxtDescOrigenAveria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescOrigenAveria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescOrigenAveria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescOrigenAveria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescOrigenAveria.Size = new System.Drawing.Size(268, 20);
            this.TxtDescOrigenAveria.TabIndex = 16;
            this.TxtDescOrigenAveria.TabStop = false;
            // 
            // TxtCodOrigenAveria
            // 
            this.TxtCodOrigenAveria.Activar = true;
            this.TxtCodOrigenAveria.EnterMoveNextControl = true;
            this.TxtCodOrigenAveria.Location = new System.Drawing.Point(209, 181);
            this.TxtCodOrigenAveria.Name = "TxtCodOrigenAveria";
            this.TxtCodOrigenAveria.Properties.AllowFocused = false;
            this.TxtCodOrigenAveria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodOrigenAveria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodOrigenAveria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodOrigenAveria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodOrigenAveria.Properties.MaxLength = 3;
            this.TxtCodOrigenAveria.Size = new System.Drawing.Size(100, 20);
            this.TxtCodOrigenAveria.TabIndex = 15;
            this.TxtCodOrigenAveria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodOrigenAveria_KeyDown);
            this.TxtCodOrigenAveria.Leave += new System.EventHandler(this.TxtCodOrigenAveria_Leave);
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Activar = true;
            this.TxtObservaciones.EnterMoveNextControl = true;
            this.TxtObservaciones.Location = new System.Drawing.Point(209, 337);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Properties.AllowFocused = false;
            this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtObservaciones.Properties.MaxLength = 9;
            this.TxtObservaciones.Size = new System.Drawing.Size(374, 20);
            this.TxtObservaciones.TabIndex = 33;
            this.TxtObservaciones.Leave += new System.EventHandler(this.TxtObservaciones_Leave);
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(209, 233);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.AllowFocused = false;
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Properties.MaxLength = 9;
            this.TxtMatricula.Size = new System.Drawing.Size(206, 20);
            this.TxtMatricula.TabIndex = 23;
            this.TxtMatricula.Leave += new System.EventHandler(this.TxtMatricula_Leave);
            // 
            // TxtNombreProveedor
            // 
            this.TxtNombreProveedor.Activar = true;
            this.TxtNombreProveedor.EnterMoveNextControl = true;
            this.TxtNombreProveedor.Location = new System.Drawing.Point(209, 311);
            this.TxtNombreProveedor.Name = "TxtNombreProveedor";
            this.TxtNombreProveedor.Properties.AllowFocused = false;
            this.TxtNombreProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreProveedor.Properties.MaxLength = 9;
            this.TxtNombreProveedor.Size = new System.Drawing.Size(374, 20);
            this.TxtNombreProveedor.TabIndex = 31;
            this.TxtNombreProveedor.Leave += new System.EventHandler(this.TxtNombreProveedor_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(209, 51);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.AllowFocused = false;
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 2;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(315, 207);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(268, 20);
            this.TxtDesVehiculo.TabIndex = 20;
            this.TxtDesVehiculo.TabStop = false;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(209, 207);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Properties.MaxLength = 9;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 19;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtDescProveedor
            // 
            this.TxtDescProveedor.Activar = true;
            this.TxtDescProveedor.CausesValidation = false;
            this.TxtDescProveedor.EnterMoveNextControl = true;
            this.TxtDescProveedor.Location = new System.Drawing.Point(315, 285);
            this.TxtDescProveedor.Name = "TxtDescProveedor";
            this.TxtDescProveedor.Properties.AllowFocused = false;
            this.TxtDescProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescProveedor.Size = new System.Drawing.Size(268, 20);
            this.TxtDescProveedor.TabIndex = 28;
            this.TxtDescProveedor.TabStop = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(209, 285);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Properties.MaxLength = 9;
            this.TxtCodProveedor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodProveedor.TabIndex = 27;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // Frm_TallerOrdenTrabajo_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 466);
            this.Controls.Add(this.BtBucasrMecanico);
            this.Controls.Add(this.TxtDesMecanico);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtCodMecanico);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.BtBuscarOrigenAveria);
            this.Controls.Add(this.TxtDescOrigenAveria);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodOrigenAveria);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.lbnombreproveedor);
            this.Controls.Add(this.TxtNombreProveedor);
            this.Controls.Add(this.CboPrioridad);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbTipoTaller);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDescProveedor);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_TallerOrdenTrabajo_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorOrderTaller";
            this.Text = "tLocalizadorOrderTaller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_TallerOrdenTrabajo_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_TallerOrdenTrabajo_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_TallerOrdenTrabajo_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_TallerOrdenTrabajo_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoTaller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPrioridad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesMecanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMecanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescOrigenAveria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodOrigenAveria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbnombreproveedor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbTipoTaller;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboPrioridad;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtObservaciones;
        private DevExpress.XtraEditors.SimpleButton BtBuscarOrigenAveria;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescOrigenAveria;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodOrigenAveria;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton BtBucasrMecanico;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesMecanico;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodMecanico;
    }
}
