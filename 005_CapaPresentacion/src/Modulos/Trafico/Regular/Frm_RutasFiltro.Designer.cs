namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_RutasFiltro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be dispose; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RutasFiltro));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.CmbPeriodicidad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ChkD = new DevExpress.XtraEditors.CheckEdit();
            this.ChkS = new DevExpress.XtraEditors.CheckEdit();
            this.ChkV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkJ = new DevExpress.XtraEditors.CheckEdit();
            this.ChkX = new DevExpress.XtraEditors.CheckEdit();
            this.ChkM = new DevExpress.XtraEditors.CheckEdit();
            this.ChkL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CmbActiva = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbAsignadoABloque = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CmbFestivo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.LblAppSchools = new DevExpress.XtraEditors.LabelControl();
            this.CmbVisibleAppSchools = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtLineaRegular = new DevExpress.XtraEditors.SimpleButton();
            this.LblLineaRegular = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.BtnServcicioTipo = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.LblBase = new DevExpress.XtraEditors.LabelControl();
            this.CboBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtServicioTipoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodServicioTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesLineaRegular = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodLineaRegular = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigoHasta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CmbPeriodicidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAsignadoABloque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFestivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVisibleAppSchools.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicioTipoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicioTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLineaRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLineaRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(89, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(197, 37);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Tag = "tLocalizadorRutas";
            this.labelControl1.Text = "tLocalizadorRutas";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(601, 91);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 3;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(88, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Tag = "tCodigo";
            this.labelControl3.Text = "tCodigo";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(88, 199);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Tag = "tDescripcion";
            this.labelControl8.Text = "tDescripcion";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(88, 94);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 28;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // CmbPeriodicidad
            // 
            this.CmbPeriodicidad.Location = new System.Drawing.Point(223, 298);
            this.CmbPeriodicidad.Name = "CmbPeriodicidad";
            this.CmbPeriodicidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbPeriodicidad.Size = new System.Drawing.Size(225, 20);
            this.CmbPeriodicidad.TabIndex = 12;
            this.CmbPeriodicidad.SelectedIndexChanged += new System.EventHandler(this.CmbPeriodicidad_SelectedIndexChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(88, 301);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(61, 13);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Tag = "tPeriodicidad";
            this.labelControl23.Text = "tPeriodicidad";
            // 
            // ChkD
            // 
            this.ChkD.Location = new System.Drawing.Point(613, 299);
            this.ChkD.Name = "ChkD";
            this.ChkD.Properties.Caption = "Check";
            this.ChkD.Size = new System.Drawing.Size(19, 19);
            this.ChkD.TabIndex = 19;
            this.ChkD.TabStop = false;
            this.ChkD.CheckedChanged += new System.EventHandler(this.ChkD_CheckedChanged);
            // 
            // ChkS
            // 
            this.ChkS.Location = new System.Drawing.Point(588, 299);
            this.ChkS.Name = "ChkS";
            this.ChkS.Properties.Caption = "Check";
            this.ChkS.Size = new System.Drawing.Size(19, 19);
            this.ChkS.TabIndex = 18;
            this.ChkS.TabStop = false;
            this.ChkS.CheckedChanged += new System.EventHandler(this.ChkS_CheckedChanged);
            // 
            // ChkV
            // 
            this.ChkV.Location = new System.Drawing.Point(563, 299);
            this.ChkV.Name = "ChkV";
            this.ChkV.Properties.Caption = "Check";
            this.ChkV.Size = new System.Drawing.Size(19, 19);
            this.ChkV.TabIndex = 17;
            this.ChkV.TabStop = false;
            this.ChkV.CheckedChanged += new System.EventHandler(this.ChkV_CheckedChanged);
            // 
            // ChkJ
            // 
            this.ChkJ.Location = new System.Drawing.Point(539, 299);
            this.ChkJ.Name = "ChkJ";
            this.ChkJ.Properties.Caption = "Check";
            this.ChkJ.Size = new System.Drawing.Size(19, 19);
            this.ChkJ.TabIndex = 16;
            this.ChkJ.TabStop = false;
            this.ChkJ.CheckedChanged += new System.EventHandler(this.ChkJ_CheckedChanged);
            // 
            // ChkX
            // 
            this.ChkX.Location = new System.Drawing.Point(514, 299);
            this.ChkX.Name = "ChkX";
            this.ChkX.Properties.Caption = "Check";
            this.ChkX.Size = new System.Drawing.Size(19, 19);
            this.ChkX.TabIndex = 15;
            this.ChkX.TabStop = false;
            this.ChkX.CheckedChanged += new System.EventHandler(this.ChkX_CheckedChanged);
            // 
            // ChkM
            // 
            this.ChkM.Location = new System.Drawing.Point(489, 299);
            this.ChkM.Name = "ChkM";
            this.ChkM.Properties.Caption = "Check";
            this.ChkM.Size = new System.Drawing.Size(19, 19);
            this.ChkM.TabIndex = 14;
            this.ChkM.TabStop = false;
            this.ChkM.CheckedChanged += new System.EventHandler(this.ChkM_CheckedChanged);
            // 
            // ChkL
            // 
            this.ChkL.Location = new System.Drawing.Point(464, 299);
            this.ChkL.Name = "ChkL";
            this.ChkL.Properties.Caption = "Check";
            this.ChkL.Size = new System.Drawing.Size(19, 19);
            this.ChkL.TabIndex = 13;
            this.ChkL.TabStop = false;
            this.ChkL.CheckedChanged += new System.EventHandler(this.ChkL_CheckedChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(615, 287);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(11, 13);
            this.labelControl22.TabIndex = 48;
            this.labelControl22.Tag = "tD";
            this.labelControl22.Text = "tD";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(590, 287);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(10, 13);
            this.labelControl21.TabIndex = 47;
            this.labelControl21.Tag = "tS";
            this.labelControl21.Text = "tS";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(565, 287);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(10, 13);
            this.labelControl20.TabIndex = 46;
            this.labelControl20.Tag = "tV";
            this.labelControl20.Text = "tV";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(541, 287);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(9, 13);
            this.labelControl19.TabIndex = 45;
            this.labelControl19.Tag = "tJ";
            this.labelControl19.Text = "tJ";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(516, 287);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(10, 13);
            this.labelControl18.TabIndex = 44;
            this.labelControl18.Tag = "tX";
            this.labelControl18.Text = "tX";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(491, 287);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(12, 13);
            this.labelControl17.TabIndex = 43;
            this.labelControl17.Tag = "tM";
            this.labelControl17.Text = "tM";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(467, 287);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(9, 13);
            this.labelControl16.TabIndex = 42;
            this.labelControl16.Tag = "tL";
            this.labelControl16.Text = "tL";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(88, 275);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Tag = "tReferencia";
            this.labelControl2.Text = "tReferencia";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(88, 457);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 29;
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
            this.lbNumRegistros.Location = new System.Drawing.Point(312, 484);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 41;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(88, 484);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 40;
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
            this.BtMostrar.Location = new System.Drawing.Point(235, 457);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 28;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(88, 327);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Tag = "tActiva";
            this.labelControl4.Text = "tActiva";
            // 
            // CmbActiva
            // 
            this.CmbActiva.Location = new System.Drawing.Point(223, 324);
            this.CmbActiva.Name = "CmbActiva";
            this.CmbActiva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbActiva.Size = new System.Drawing.Size(100, 20);
            this.CmbActiva.TabIndex = 20;
            this.CmbActiva.SelectedIndexChanged += new System.EventHandler(this.CmbActiva_SelectedIndexChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(88, 352);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(101, 13);
            this.labelControl15.TabIndex = 37;
            this.labelControl15.Tag = "tNoCaducadaAFecha";
            this.labelControl15.Text = "tNoCaducadaAFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(223, 350);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 21;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            this.TxtFecha.Leave += new System.EventHandler(this.TxtFecha_Leave);
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(223, 246);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(293, 20);
            this.CmbEmpresa.TabIndex = 10;
            this.CmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.CmbEmpresa_SelectedIndexChanged);
            this.CmbEmpresa.Leave += new System.EventHandler(this.CmbEmpresa_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(88, 249);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            // 
            // CmbAsignadoABloque
            // 
            this.CmbAsignadoABloque.Location = new System.Drawing.Point(223, 376);
            this.CmbAsignadoABloque.Name = "CmbAsignadoABloque";
            this.CmbAsignadoABloque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAsignadoABloque.Size = new System.Drawing.Size(100, 20);
            this.CmbAsignadoABloque.TabIndex = 22;
            this.CmbAsignadoABloque.SelectedIndexChanged += new System.EventHandler(this.CmbAsignadoABloque_SelectedIndexChanged);
            this.CmbAsignadoABloque.Leave += new System.EventHandler(this.CmbAsignadoABloque_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(88, 379);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(87, 13);
            this.labelControl7.TabIndex = 38;
            this.labelControl7.Tag = "tAsignadoABloque";
            this.labelControl7.Text = "tAsignadoABloque";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(88, 405);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 13);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Tag = "tSinCalendarioDefinido";
            this.labelControl9.Text = "tSinCalendarioDefinido";
            // 
            // CmbFestivo
            // 
            this.CmbFestivo.Location = new System.Drawing.Point(223, 402);
            this.CmbFestivo.Name = "CmbFestivo";
            this.CmbFestivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbFestivo.Size = new System.Drawing.Size(100, 20);
            this.CmbFestivo.TabIndex = 23;
            this.CmbFestivo.SelectedIndexChanged += new System.EventHandler(this.CmbFestivo_SelectedIndexChanged);
            this.CmbFestivo.Leave += new System.EventHandler(this.CmbFestivo_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(88, 121);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(74, 13);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Tag = "tNombreCliente";
            this.labelControl10.Text = "tNombreCliente";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(88, 147);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(47, 13);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Tag = "tMatricula";
            this.labelControl11.Text = "tMatricula";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(88, 173);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(91, 13);
            this.labelControl12.TabIndex = 31;
            this.labelControl12.Tag = "tNombreConductor";
            this.labelControl12.Text = "tNombreConductor";
            // 
            // LblAppSchools
            // 
            this.LblAppSchools.Location = new System.Drawing.Point(348, 379);
            this.LblAppSchools.Name = "LblAppSchools";
            this.LblAppSchools.Size = new System.Drawing.Size(105, 13);
            this.LblAppSchools.TabIndex = 49;
            this.LblAppSchools.Tag = "tVisibleVolcanoEnRuta";
            this.LblAppSchools.Text = "tVisibleVolcanoEnRuta";
            // 
            // CmbVisibleAppSchools
            // 
            this.CmbVisibleAppSchools.Location = new System.Drawing.Point(495, 376);
            this.CmbVisibleAppSchools.Name = "CmbVisibleAppSchools";
            this.CmbVisibleAppSchools.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbVisibleAppSchools.Size = new System.Drawing.Size(100, 20);
            this.CmbVisibleAppSchools.TabIndex = 26;
            this.CmbVisibleAppSchools.SelectedIndexChanged += new System.EventHandler(this.CmbVisibleAppSchools_SelectedIndexChanged);
            this.CmbVisibleAppSchools.Leave += new System.EventHandler(this.CmbVisibleAppSchools_Leave);
            // 
            // BtLineaRegular
            // 
            this.BtLineaRegular.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLineaRegular.Appearance.Options.UseBackColor = true;
            this.BtLineaRegular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLineaRegular.ImageOptions.Image")));
            this.BtLineaRegular.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLineaRegular.Location = new System.Drawing.Point(601, 428);
            this.BtLineaRegular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLineaRegular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLineaRegular.Name = "BtLineaRegular";
            this.BtLineaRegular.Size = new System.Drawing.Size(20, 20);
            this.BtLineaRegular.TabIndex = 25;
            this.BtLineaRegular.Text = "simpleButton1";
            this.BtLineaRegular.Visible = false;
            this.BtLineaRegular.Click += new System.EventHandler(this.BtLineaRegular_Click);
            // 
            // LblLineaRegular
            // 
            this.LblLineaRegular.Location = new System.Drawing.Point(89, 431);
            this.LblLineaRegular.Name = "LblLineaRegular";
            this.LblLineaRegular.Size = new System.Drawing.Size(66, 13);
            this.LblLineaRegular.TabIndex = 54;
            this.LblLineaRegular.Tag = "tLineaRegular";
            this.LblLineaRegular.Text = "tLineaRegular";
            this.LblLineaRegular.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(88, 224);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Tag = "tServicioTipo";
            this.labelControl13.Text = "tServicioTipo";
            // 
            // BtnServcicioTipo
            // 
            this.BtnServcicioTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnServcicioTipo.Appearance.Options.UseBackColor = true;
            this.BtnServcicioTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnServcicioTipo.ImageOptions.Image")));
            this.BtnServcicioTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnServcicioTipo.Location = new System.Drawing.Point(601, 222);
            this.BtnServcicioTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnServcicioTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnServcicioTipo.Name = "BtnServcicioTipo";
            this.BtnServcicioTipo.Size = new System.Drawing.Size(20, 20);
            this.BtnServcicioTipo.TabIndex = 9;
            this.BtnServcicioTipo.Text = "simpleButton1";
            this.BtnServcicioTipo.Click += new System.EventHandler(this.BtnServcicioTipo_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 532);
            this.panelControl2.TabIndex = 548;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.Appearance.Image")));
            this.labelControl14.Appearance.Options.UseImage = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(1, -6);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 64);
            this.labelControl14.TabIndex = 683;
            // 
            // LblBase
            // 
            this.LblBase.Appearance.Options.UseTextOptions = true;
            this.LblBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblBase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblBase.Location = new System.Drawing.Point(348, 406);
            this.LblBase.Name = "LblBase";
            this.LblBase.Size = new System.Drawing.Size(60, 10);
            this.LblBase.TabIndex = 549;
            this.LblBase.Tag = "tBase";
            this.LblBase.Text = "tBase";
            this.LblBase.Visible = false;
            // 
            // CboBase
            // 
            this.CboBase.Location = new System.Drawing.Point(411, 402);
            this.CboBase.Name = "CboBase";
            this.CboBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBase.Size = new System.Drawing.Size(184, 20);
            this.CboBase.TabIndex = 27;
            this.CboBase.Visible = false;
            this.CboBase.SelectedIndexChanged += new System.EventHandler(this.CboBase_SelectedIndexChanged);
            // 
            // TxtServicioTipoDesc
            // 
            this.TxtServicioTipoDesc.Activar = true;
            this.TxtServicioTipoDesc.CausesValidation = false;
            this.TxtServicioTipoDesc.EnterMoveNextControl = true;
            this.TxtServicioTipoDesc.Location = new System.Drawing.Point(329, 222);
            this.TxtServicioTipoDesc.Name = "TxtServicioTipoDesc";
            this.TxtServicioTipoDesc.Properties.AllowFocused = false;
            this.TxtServicioTipoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtServicioTipoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtServicioTipoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtServicioTipoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtServicioTipoDesc.Size = new System.Drawing.Size(266, 20);
            this.TxtServicioTipoDesc.TabIndex = 61;
            // 
            // TxtCodServicioTipo
            // 
            this.TxtCodServicioTipo.Activar = true;
            this.TxtCodServicioTipo.EnterMoveNextControl = true;
            this.TxtCodServicioTipo.Location = new System.Drawing.Point(223, 222);
            this.TxtCodServicioTipo.Name = "TxtCodServicioTipo";
            this.TxtCodServicioTipo.Properties.AllowFocused = false;
            this.TxtCodServicioTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServicioTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServicioTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServicioTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServicioTipo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodServicioTipo.TabIndex = 8;
            this.TxtCodServicioTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodServicioTipo_KeyDown);
            this.TxtCodServicioTipo.Leave += new System.EventHandler(this.TxtCodServicioTipo_Leave);
            // 
            // TxtDesLineaRegular
            // 
            this.TxtDesLineaRegular.Activar = true;
            this.TxtDesLineaRegular.CausesValidation = false;
            this.TxtDesLineaRegular.EnterMoveNextControl = true;
            this.TxtDesLineaRegular.Location = new System.Drawing.Point(329, 428);
            this.TxtDesLineaRegular.Name = "TxtDesLineaRegular";
            this.TxtDesLineaRegular.Properties.AllowFocused = false;
            this.TxtDesLineaRegular.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesLineaRegular.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesLineaRegular.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesLineaRegular.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesLineaRegular.Size = new System.Drawing.Size(266, 20);
            this.TxtDesLineaRegular.TabIndex = 53;
            this.TxtDesLineaRegular.Visible = false;
            // 
            // TxtCodLineaRegular
            // 
            this.TxtCodLineaRegular.Activar = true;
            this.TxtCodLineaRegular.EnterMoveNextControl = true;
            this.TxtCodLineaRegular.Location = new System.Drawing.Point(223, 428);
            this.TxtCodLineaRegular.Name = "TxtCodLineaRegular";
            this.TxtCodLineaRegular.Properties.AllowFocused = false;
            this.TxtCodLineaRegular.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodLineaRegular.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodLineaRegular.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodLineaRegular.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodLineaRegular.Size = new System.Drawing.Size(100, 20);
            this.TxtCodLineaRegular.TabIndex = 24;
            this.TxtCodLineaRegular.Visible = false;
            this.TxtCodLineaRegular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodLineaRegular_KeyDown);
            this.TxtCodLineaRegular.Leave += new System.EventHandler(this.TxtCodLineaRegular_Leave);
            // 
            // TxtCodigoHasta
            // 
            this.TxtCodigoHasta.Activar = true;
            this.TxtCodigoHasta.EnterMoveNextControl = true;
            this.TxtCodigoHasta.Location = new System.Drawing.Point(329, 65);
            this.TxtCodigoHasta.Name = "TxtCodigoHasta";
            this.TxtCodigoHasta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoHasta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoHasta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoHasta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoHasta.Properties.DisplayFormat.FormatString = "n0";
            this.TxtCodigoHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtCodigoHasta.Properties.Mask.BeepOnError = true;
            this.TxtCodigoHasta.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigoHasta.TabIndex = 1;
            this.TxtCodigoHasta.Leave += new System.EventHandler(this.TxtCodigoHasta_Leave);
            // 
            // TxtNombreConductor
            // 
            this.TxtNombreConductor.Activar = true;
            this.TxtNombreConductor.EnterMoveNextControl = true;
            this.TxtNombreConductor.Location = new System.Drawing.Point(223, 170);
            this.TxtNombreConductor.Name = "TxtNombreConductor";
            this.TxtNombreConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreConductor.Properties.Mask.BeepOnError = true;
            this.TxtNombreConductor.Properties.MaxLength = 255;
            this.TxtNombreConductor.Size = new System.Drawing.Size(372, 20);
            this.TxtNombreConductor.TabIndex = 6;
            this.TxtNombreConductor.Leave += new System.EventHandler(this.TxtNombreConductor_Leave);
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(223, 144);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Properties.Mask.BeepOnError = true;
            this.TxtMatricula.Properties.MaxLength = 255;
            this.TxtMatricula.Size = new System.Drawing.Size(372, 20);
            this.TxtMatricula.TabIndex = 5;
            this.TxtMatricula.Leave += new System.EventHandler(this.TxtMatricula_Leave);
            // 
            // TxtNombreCliente
            // 
            this.TxtNombreCliente.Activar = true;
            this.TxtNombreCliente.EnterMoveNextControl = true;
            this.TxtNombreCliente.Location = new System.Drawing.Point(223, 118);
            this.TxtNombreCliente.Name = "TxtNombreCliente";
            this.TxtNombreCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreCliente.Properties.Mask.BeepOnError = true;
            this.TxtNombreCliente.Properties.MaxLength = 255;
            this.TxtNombreCliente.Size = new System.Drawing.Size(372, 20);
            this.TxtNombreCliente.TabIndex = 4;
            this.TxtNombreCliente.Leave += new System.EventHandler(this.TxtNombreCliente_Leave);
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(223, 272);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(100, 20);
            this.TxtReferencia.TabIndex = 11;
            this.TxtReferencia.Leave += new System.EventHandler(this.GeneralLeave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(223, 65);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.DisplayFormat.FormatString = "n0";
            this.TxtCodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            this.TxtCodigo.Leave += new System.EventHandler(this.GeneralLeave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(223, 196);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(372, 20);
            this.TxtDescripcion.TabIndex = 7;
            this.TxtDescripcion.Leave += new System.EventHandler(this.GeneralLeave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(329, 91);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(266, 20);
            this.TxtDesCliente.TabIndex = 26;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(223, 91);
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
            // Frm_RutasFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 532);
            this.Controls.Add(this.LblBase);
            this.Controls.Add(this.CboBase);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.BtnServcicioTipo);
            this.Controls.Add(this.TxtServicioTipoDesc);
            this.Controls.Add(this.TxtCodServicioTipo);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtLineaRegular);
            this.Controls.Add(this.LblLineaRegular);
            this.Controls.Add(this.TxtDesLineaRegular);
            this.Controls.Add(this.TxtCodLineaRegular);
            this.Controls.Add(this.TxtCodigoHasta);
            this.Controls.Add(this.CmbVisibleAppSchools);
            this.Controls.Add(this.LblAppSchools);
            this.Controls.Add(this.TxtNombreConductor);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtNombreCliente);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.CmbFestivo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CmbAsignadoABloque);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.CmbActiva);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CmbPeriodicidad);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.ChkD);
            this.Controls.Add(this.ChkS);
            this.Controls.Add(this.ChkV);
            this.Controls.Add(this.ChkJ);
            this.Controls.Add(this.ChkX);
            this.Controls.Add(this.ChkM);
            this.Controls.Add(this.ChkL);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RutasFiltro";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tRutasFiltro";
            this.Text = "tRutasFiltro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_RutasFiltro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_RutasFiltro_Load);
            this.Shown += new System.EventHandler(this.Frm_RutasFiltro_Shown);
            this.VisibleChanged += new System.EventHandler(this.Frm_RutasFiltro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_RutasFiltro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbPeriodicidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAsignadoABloque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFestivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVisibleAppSchools.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicioTipoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicioTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLineaRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLineaRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
