namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CmbTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarCaracteristica = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbBDriver = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.LblBase = new DevExpress.XtraEditors.LabelControl();
            this.CboBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCaracteristicas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCaracteristicas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCaracteristicas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCaracteristicas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(86, 346);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 27;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(310, 379);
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
            this.labelControl6.Location = new System.Drawing.Point(86, 379);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 29;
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
            this.labelControl1.Size = new System.Drawing.Size(280, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorConductores";
            this.labelControl1.Text = "tLocalizadorConductores";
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
            this.BtMostrar.Location = new System.Drawing.Point(233, 346);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 26;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(87, 129);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Tag = "tTipo";
            this.labelControl2.Text = "tTipo";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(87, 103);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Tag = "tNombre";
            this.labelControl8.Text = "tNombre";
            // 
            // CmbTipo
            // 
            this.CmbTipo.Location = new System.Drawing.Point(181, 126);
            this.CmbTipo.Name = "CmbTipo";
            this.CmbTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbTipo.Properties.Appearance.Options.UseBackColor = true;
            this.CmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipo.Size = new System.Drawing.Size(246, 20);
            this.CmbTipo.TabIndex = 8;
            this.CmbTipo.SelectedIndexChanged += new System.EventHandler(this.CmbTipo_SelectedIndexChanged);
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(181, 152);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(246, 20);
            this.CmbEstado.TabIndex = 10;
            this.CmbEstado.SelectedIndexChanged += new System.EventHandler(this.CmbEstado_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(87, 155);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "tEstado";
            this.labelControl3.Text = "tEstado";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // BtBuscarCaracteristica
            // 
            this.BtBuscarCaracteristica.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCaracteristica.Appearance.Options.UseBackColor = true;
            this.BtBuscarCaracteristica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCaracteristica.ImageOptions.Image")));
            this.BtBuscarCaracteristica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCaracteristica.Location = new System.Drawing.Point(433, 179);
            this.BtBuscarCaracteristica.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCaracteristica.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCaracteristica.Name = "BtBuscarCaracteristica";
            this.BtBuscarCaracteristica.Size = new System.Drawing.Size(20, 19);
            this.BtBuscarCaracteristica.TabIndex = 13;
            this.BtBuscarCaracteristica.Text = "simpleButton1";
            this.BtBuscarCaracteristica.Click += new System.EventHandler(this.BtBuscarCaracteristica_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(87, 181);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Tag = "tCaracteristicas";
            this.labelControl7.Text = "tCaracteristicas";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(87, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Tag = "tCodigo";
            this.labelControl4.Text = "tCodigo";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 207);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Tag = "tEmpresa";
            this.labelControl10.Text = "tEmpresa";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(181, 204);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(246, 20);
            this.CboEmpresa.TabIndex = 15;
            this.CboEmpresa.EditValueChanged += new System.EventHandler(this.CboEmpresa_EditValueChanged);
            // 
            // CmbBDriver
            // 
            this.CmbBDriver.Location = new System.Drawing.Point(181, 230);
            this.CmbBDriver.Name = "CmbBDriver";
            this.CmbBDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBDriver.Size = new System.Drawing.Size(93, 20);
            this.CmbBDriver.TabIndex = 17;
            this.CmbBDriver.Visible = false;
            this.CmbBDriver.SelectedIndexChanged += new System.EventHandler(this.CmbBDriver_SelectedIndexChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(87, 233);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(70, 13);
            this.labelControl21.TabIndex = 16;
            this.labelControl21.Tag = "tVolcanoDriver";
            this.labelControl21.Text = "tVolcanoDriver";
            this.labelControl21.Visible = false;
            // 
            // LblBase
            // 
            this.LblBase.Location = new System.Drawing.Point(87, 285);
            this.LblBase.Name = "LblBase";
            this.LblBase.Size = new System.Drawing.Size(27, 13);
            this.LblBase.TabIndex = 22;
            this.LblBase.Tag = "tBase";
            this.LblBase.Text = "tBase";
            this.LblBase.Visible = false;
            // 
            // CboBase
            // 
            this.CboBase.Location = new System.Drawing.Point(181, 282);
            this.CboBase.Name = "CboBase";
            this.CboBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBase.Size = new System.Drawing.Size(246, 20);
            this.CboBase.TabIndex = 23;
            this.CboBase.Visible = false;
            this.CboBase.SelectedIndexChanged += new System.EventHandler(this.CboBase_SelectedIndexChanged);
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(433, 256);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 21;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 259);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(54, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Tag = "tProveedor";
            this.labelControl9.Text = "tProveedor";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(87, 311);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Tag = "tPoblacion";
            this.labelControl5.Text = "tPoblacion";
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
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 425);
            this.panelControl2.TabIndex = 548;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(181, 308);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.MaxLength = 255;
            this.TxtPoblacion.Size = new System.Drawing.Size(246, 20);
            this.TxtPoblacion.TabIndex = 25;
            this.TxtPoblacion.Leave += new System.EventHandler(this.TxtPoblacion_Leave);
            // 
            // TxtDescProveedor
            // 
            this.TxtDescProveedor.Activar = true;
            this.TxtDescProveedor.EnterMoveNextControl = true;
            this.TxtDescProveedor.Location = new System.Drawing.Point(280, 256);
            this.TxtDescProveedor.Name = "TxtDescProveedor";
            this.TxtDescProveedor.Properties.AllowFocused = false;
            this.TxtDescProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescProveedor.Size = new System.Drawing.Size(147, 20);
            this.TxtDescProveedor.TabIndex = 20;
            this.TxtDescProveedor.TabStop = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(181, 256);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(93, 20);
            this.TxtCodProveedor.TabIndex = 19;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(181, 71);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Properties.Mask.BeepOnError = true;
            this.TxtCodConductor.Properties.MaxLength = 255;
            this.TxtCodConductor.Size = new System.Drawing.Size(93, 20);
            this.TxtCodConductor.TabIndex = 3;
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtCodCaracteristicas
            // 
            this.TxtCodCaracteristicas.Activar = true;
            this.TxtCodCaracteristicas.EnterMoveNextControl = true;
            this.TxtCodCaracteristicas.Location = new System.Drawing.Point(288, 71);
            this.TxtCodCaracteristicas.Name = "TxtCodCaracteristicas";
            this.TxtCodCaracteristicas.Properties.AllowFocused = false;
            this.TxtCodCaracteristicas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCaracteristicas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCaracteristicas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCaracteristicas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCaracteristicas.Size = new System.Drawing.Size(46, 20);
            this.TxtCodCaracteristicas.TabIndex = 4;
            this.TxtCodCaracteristicas.Visible = false;
            // 
            // TxtDesCaracteristicas
            // 
            this.TxtDesCaracteristicas.Activar = true;
            this.TxtDesCaracteristicas.EnterMoveNextControl = true;
            this.TxtDesCaracteristicas.Location = new System.Drawing.Point(181, 178);
            this.TxtDesCaracteristicas.Name = "TxtDesCaracteristicas";
            this.TxtDesCaracteristicas.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCaracteristicas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCaracteristicas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCaracteristicas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCaracteristicas.Properties.Mask.BeepOnError = true;
            this.TxtDesCaracteristicas.Properties.MaxLength = 255;
            this.TxtDesCaracteristicas.Size = new System.Drawing.Size(246, 20);
            this.TxtDesCaracteristicas.TabIndex = 12;
            this.TxtDesCaracteristicas.TabStop = false;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(181, 100);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(246, 20);
            this.TxtNombre.TabIndex = 6;
            this.TxtNombre.Leave += new System.EventHandler(this.TxtNombre_Leave);
            // 
            // Frm_Conductor_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 425);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtDescProveedor);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.LblBase);
            this.Controls.Add(this.CboBase);
            this.Controls.Add(this.CmbBDriver);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCodCaracteristicas);
            this.Controls.Add(this.BtBuscarCaracteristica);
            this.Controls.Add(this.TxtDesCaracteristicas);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.CmbTipo);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Conductor_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tConductores";
            this.Text = "tConductores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Conductor_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Conductor_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Conductor_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Conductor_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCaracteristicas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCaracteristicas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection imgList;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCaracteristicas;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCaracteristica;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCaracteristicas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbBDriver;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl LblBase;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboBase;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbTipo;
    }
}
