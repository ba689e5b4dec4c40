namespace Capa_Presentacion.Modulos.Nominas
{
    partial class Frm_Nomina_Filtro
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Nomina_Filtro));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbDesdeAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbDesdeMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaPublicacionIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CmbHastaAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbHastaMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtFechaPublicacionFin = new DevExpress.XtraEditors.DateEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tNif = new DevExpress.XtraEditors.LabelControl();
            this.CmbLeido = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtNif = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbLeido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.panelControl2.Size = new System.Drawing.Size(70, 389);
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
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(119, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(242, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tBuscadorDeNominas";
            this.labelControl1.Text = "tBuscadorDeNominas";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(119, 78);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 2;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(668, 75);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 5;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(119, 156);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tDesde";
            this.labelControl2.Text = "tDesde";
            // 
            // CmbDesdeAno
            // 
            this.CmbDesdeAno.Location = new System.Drawing.Point(222, 153);
            this.CmbDesdeAno.Name = "CmbDesdeAno";
            this.CmbDesdeAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbDesdeAno.Size = new System.Drawing.Size(100, 20);
            this.CmbDesdeAno.TabIndex = 11;
            this.CmbDesdeAno.SelectedIndexChanged += new System.EventHandler(this.CmbDesdeAno_SelectedIndexChanged);
            // 
            // CmbDesdeMes
            // 
            this.CmbDesdeMes.Location = new System.Drawing.Point(328, 153);
            this.CmbDesdeMes.Name = "CmbDesdeMes";
            this.CmbDesdeMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbDesdeMes.Size = new System.Drawing.Size(100, 20);
            this.CmbDesdeMes.TabIndex = 12;
            this.CmbDesdeMes.SelectedIndexChanged += new System.EventHandler(this.CmbDesdeMes_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(119, 208);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Tag = "tDescripcion";
            this.labelControl3.Text = "tDescripcion";
            // 
            // TxtFechaPublicacionIni
            // 
            this.TxtFechaPublicacionIni.EditValue = null;
            this.TxtFechaPublicacionIni.Location = new System.Drawing.Point(222, 231);
            this.TxtFechaPublicacionIni.Name = "TxtFechaPublicacionIni";
            this.TxtFechaPublicacionIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacionIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPublicacionIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaPublicacionIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaPublicacionIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPublicacionIni.TabIndex = 19;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(119, 234);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(85, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Tag = "tFechaPublicacion";
            this.labelControl4.Text = "tFechaPublicacion";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(119, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Tag = "tHasta";
            this.labelControl5.Text = "tHasta";
            // 
            // CmbHastaAno
            // 
            this.CmbHastaAno.Location = new System.Drawing.Point(222, 179);
            this.CmbHastaAno.Name = "CmbHastaAno";
            this.CmbHastaAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbHastaAno.Size = new System.Drawing.Size(100, 20);
            this.CmbHastaAno.TabIndex = 14;
            this.CmbHastaAno.SelectedIndexChanged += new System.EventHandler(this.CmbHastaAno_SelectedIndexChanged);
            // 
            // CmbHastaMes
            // 
            this.CmbHastaMes.Location = new System.Drawing.Point(328, 179);
            this.CmbHastaMes.Name = "CmbHastaMes";
            this.CmbHastaMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbHastaMes.Size = new System.Drawing.Size(100, 20);
            this.CmbHastaMes.TabIndex = 15;
            this.CmbHastaMes.SelectedIndexChanged += new System.EventHandler(this.CmbHastaMes_SelectedIndexChanged);
            // 
            // TxtFechaPublicacionFin
            // 
            this.TxtFechaPublicacionFin.EditValue = null;
            this.TxtFechaPublicacionFin.Location = new System.Drawing.Point(328, 231);
            this.TxtFechaPublicacionFin.Name = "TxtFechaPublicacionFin";
            this.TxtFechaPublicacionFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacionFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPublicacionFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaPublicacionFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaPublicacionFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPublicacionFin.TabIndex = 20;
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
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(119, 307);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 22;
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
            this.lbNumRegistros.Location = new System.Drawing.Point(343, 340);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 23;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(119, 340);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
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
            this.BtMostrar.Location = new System.Drawing.Point(266, 307);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 21;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(119, 104);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Tag = "tNombre";
            this.labelControl7.Text = "tNombre";
            // 
            // tNif
            // 
            this.tNif.Location = new System.Drawing.Point(119, 130);
            this.tNif.Name = "tNif";
            this.tNif.Size = new System.Drawing.Size(21, 13);
            this.tNif.TabIndex = 8;
            this.tNif.Tag = "tNIF";
            this.tNif.Text = "tNIF";
            // 
            // CmbLeido
            // 
            this.CmbLeido.Location = new System.Drawing.Point(222, 257);
            this.CmbLeido.Name = "CmbLeido";
            this.CmbLeido.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbLeido.Properties.Appearance.Options.UseBackColor = true;
            this.CmbLeido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbLeido.Size = new System.Drawing.Size(246, 20);
            this.CmbLeido.TabIndex = 26;
            this.CmbLeido.SelectedIndexChanged += new System.EventHandler(this.CmbLeido_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(119, 260);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(29, 13);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Tag = "tLeido";
            this.labelControl8.Text = "tLeido";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // TxtNif
            // 
            this.TxtNif.Activar = true;
            this.TxtNif.EnterMoveNextControl = true;
            this.TxtNif.Location = new System.Drawing.Point(222, 127);
            this.TxtNif.Name = "TxtNif";
            this.TxtNif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNif.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNif.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNif.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNif.Size = new System.Drawing.Size(206, 20);
            this.TxtNif.TabIndex = 9;
            this.TxtNif.Leave += new System.EventHandler(this.TxtNif_Leave);
            // 
            // TxtNombreConductor
            // 
            this.TxtNombreConductor.Activar = true;
            this.TxtNombreConductor.EnterMoveNextControl = true;
            this.TxtNombreConductor.Location = new System.Drawing.Point(222, 101);
            this.TxtNombreConductor.Name = "TxtNombreConductor";
            this.TxtNombreConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreConductor.Size = new System.Drawing.Size(440, 20);
            this.TxtNombreConductor.TabIndex = 7;
            this.TxtNombreConductor.Leave += new System.EventHandler(this.TxtNombreConductor_Leave);
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(222, 75);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 3;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(328, 75);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(334, 20);
            this.TxtDesConductor.TabIndex = 4;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(222, 205);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(440, 20);
            this.TxtDescripcion.TabIndex = 17;
            // 
            // Frm_Nomina_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 389);
            this.Controls.Add(this.CmbLeido);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtNif);
            this.Controls.Add(this.tNif);
            this.Controls.Add(this.TxtNombreConductor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.TxtFechaPublicacionFin);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CmbHastaAno);
            this.Controls.Add(this.CmbHastaMes);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CmbDesdeAno);
            this.Controls.Add(this.CmbDesdeMes);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaPublicacionIni);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Nomina_Filtro";
            this.Tag = "tBuscadorDeNominas";
            this.Text = "tBuscadorDeNominas";
            this.Load += new System.EventHandler(this.Frm_Nomina_Filtro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacionFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbLeido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.DateEdit TxtFechaPublicacionIni;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.DateEdit TxtFechaPublicacionFin;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbDesdeAno;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbDesdeMes;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbHastaAno;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbHastaMes;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreConductor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNif;
        private DevExpress.XtraEditors.LabelControl tNif;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbLeido;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.ImageCollection imgList;
    }
}
