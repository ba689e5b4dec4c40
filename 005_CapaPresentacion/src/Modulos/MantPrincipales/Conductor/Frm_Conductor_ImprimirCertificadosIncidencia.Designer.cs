namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_ImprimirCertificadosIncidencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_ImprimirCertificadosIncidencia));
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtBorrarMotivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.CmbMotivo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoIncidenciaDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConductorDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodTipoIncidencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFin = new DevExpress.XtraEditors.DateEdit();
            this.dateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarCertificados = new System.Windows.Forms.ProgressBar();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtGuardarCertificados = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoIncidenciaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoIncidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.CmbEmpresa);
            this.PanelSuperior.Controls.Add(this.labelControl3);
            this.PanelSuperior.Controls.Add(this.BtBorrarMotivo);
            this.PanelSuperior.Controls.Add(this.BtLimpiarFiltros);
            this.PanelSuperior.Controls.Add(this.ChkMarcarTodos);
            this.PanelSuperior.Controls.Add(this.CmbMotivo);
            this.PanelSuperior.Controls.Add(this.BtAceptar);
            this.PanelSuperior.Controls.Add(this.labelControl2);
            this.PanelSuperior.Controls.Add(this.labelControl4);
            this.PanelSuperior.Controls.Add(this.BtBuscarTipoIncidencia);
            this.PanelSuperior.Controls.Add(this.TxtCodConductor);
            this.PanelSuperior.Controls.Add(this.TxtTipoIncidenciaDesc);
            this.PanelSuperior.Controls.Add(this.TxtConductorDesc);
            this.PanelSuperior.Controls.Add(this.BtBuscarConductor);
            this.PanelSuperior.Controls.Add(this.CmbBase);
            this.PanelSuperior.Controls.Add(this.lblBase);
            this.PanelSuperior.Controls.Add(this.TxtCodTipoIncidencia);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Controls.Add(this.dateEditFin);
            this.PanelSuperior.Controls.Add(this.dateEditInicio);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1305, 63);
            this.PanelSuperior.TabIndex = 0;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(169, 34);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(229, 20);
            this.CmbEmpresa.TabIndex = 5;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.CmbEmpresa_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(114, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // BtBorrarMotivo
            // 
            this.BtBorrarMotivo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBorrarMotivo.Appearance.Options.UseBackColor = true;
            this.BtBorrarMotivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrarMotivo.ImageOptions.Image")));
            this.BtBorrarMotivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarMotivo.Location = new System.Drawing.Point(1278, 8);
            this.BtBorrarMotivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrarMotivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarMotivo.Name = "BtBorrarMotivo";
            this.BtBorrarMotivo.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarMotivo.TabIndex = 16;
            this.BtBorrarMotivo.Text = "simpleButton1";
            this.BtBorrarMotivo.Click += new System.EventHandler(this.BtBorrarMotivo_Click);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(1081, 34);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(108, 24);
            this.BtLimpiarFiltros.TabIndex = 20;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(12, 36);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(105, 19);
            this.ChkMarcarTodos.TabIndex = 3;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // CmbMotivo
            // 
            this.CmbMotivo.Location = new System.Drawing.Point(910, 8);
            this.CmbMotivo.Name = "CmbMotivo";
            this.CmbMotivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbMotivo.Properties.Appearance.Options.UseBackColor = true;
            this.CmbMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMotivo.Size = new System.Drawing.Size(362, 20);
            this.CmbMotivo.TabIndex = 15;
            this.CmbMotivo.SelectedIndexChanged += new System.EventHandler(this.CmbMotivo_SelectedIndexChanged);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1193, 34);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 19;
            this.BtAceptar.Tag = "tBuscar";
            this.BtAceptar.Text = "tBuscar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(863, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Tag = "tMotivo";
            this.labelControl2.Text = "tMotivo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(436, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Tag = "tConductor";
            this.labelControl4.Text = "tConductor";
            // 
            // BtBuscarTipoIncidencia
            // 
            this.BtBuscarTipoIncidencia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoIncidencia.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoIncidencia.ImageOptions.Image")));
            this.BtBuscarTipoIncidencia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoIncidencia.Location = new System.Drawing.Point(819, 8);
            this.BtBuscarTipoIncidencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoIncidencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoIncidencia.Name = "BtBuscarTipoIncidencia";
            this.BtBuscarTipoIncidencia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoIncidencia.TabIndex = 9;
            this.BtBuscarTipoIncidencia.Text = "simpleButton1";
            this.BtBuscarTipoIncidencia.Click += new System.EventHandler(this.BtBuscarTipoIncidencia_Click);
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(510, 34);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(52, 20);
            this.TxtCodConductor.TabIndex = 11;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtTipoIncidenciaDesc
            // 
            this.TxtTipoIncidenciaDesc.Activar = true;
            this.TxtTipoIncidenciaDesc.EnterMoveNextControl = true;
            this.TxtTipoIncidenciaDesc.Location = new System.Drawing.Point(569, 8);
            this.TxtTipoIncidenciaDesc.Name = "TxtTipoIncidenciaDesc";
            this.TxtTipoIncidenciaDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTipoIncidenciaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoIncidenciaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoIncidenciaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoIncidenciaDesc.Size = new System.Drawing.Size(244, 20);
            this.TxtTipoIncidenciaDesc.TabIndex = 8;
            // 
            // TxtConductorDesc
            // 
            this.TxtConductorDesc.Activar = true;
            this.TxtConductorDesc.EnterMoveNextControl = true;
            this.TxtConductorDesc.Location = new System.Drawing.Point(569, 34);
            this.TxtConductorDesc.Name = "TxtConductorDesc";
            this.TxtConductorDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductorDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductorDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductorDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductorDesc.Size = new System.Drawing.Size(244, 20);
            this.TxtConductorDesc.TabIndex = 12;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(819, 34);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 13;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(910, 32);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(165, 20);
            this.CmbBase.TabIndex = 18;
            this.CmbBase.Visible = false;
            this.CmbBase.SelectedIndexChanged += new System.EventHandler(this.CmbBase_SelectedIndexChanged);
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(863, 37);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(27, 13);
            this.lblBase.TabIndex = 17;
            this.lblBase.Tag = "tBase";
            this.lblBase.Text = "tBase";
            this.lblBase.Visible = false;
            // 
            // TxtCodTipoIncidencia
            // 
            this.TxtCodTipoIncidencia.Activar = true;
            this.TxtCodTipoIncidencia.EnterMoveNextControl = true;
            this.TxtCodTipoIncidencia.Location = new System.Drawing.Point(510, 8);
            this.TxtCodTipoIncidencia.Name = "TxtCodTipoIncidencia";
            this.TxtCodTipoIncidencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoIncidencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoIncidencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoIncidencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoIncidencia.Size = new System.Drawing.Size(52, 20);
            this.TxtCodTipoIncidencia.TabIndex = 7;
            this.TxtCodTipoIncidencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoIncidencia_KeyDown);
            this.TxtCodTipoIncidencia.Leave += new System.EventHandler(this.TxtCodTipoIncidencia_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(423, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "tTipoIncidencia";
            this.labelControl1.Text = "tTipoIncidencia";
            // 
            // dateEditFin
            // 
            this.dateEditFin.EditValue = null;
            this.dateEditFin.EnterMoveNextControl = true;
            this.dateEditFin.Location = new System.Drawing.Point(276, 8);
            this.dateEditFin.Name = "dateEditFin";
            this.dateEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Size = new System.Drawing.Size(122, 20);
            this.dateEditFin.TabIndex = 2;
            this.dateEditFin.Leave += new System.EventHandler(this.DateEditFin_Leave);
            // 
            // dateEditInicio
            // 
            this.dateEditInicio.EditValue = null;
            this.dateEditInicio.EnterMoveNextControl = true;
            this.dateEditInicio.Location = new System.Drawing.Point(114, 7);
            this.dateEditInicio.Name = "dateEditInicio";
            this.dateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Size = new System.Drawing.Size(124, 20);
            this.dateEditInicio.TabIndex = 1;
            this.dateEditInicio.Leave += new System.EventHandler(this.DateEditInicio_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(54, 11);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnCancelar);
            this.panel1.Controls.Add(this.progressBarCertificados);
            this.panel1.Controls.Add(this.BtCerrar);
            this.panel1.Controls.Add(this.BtGuardarCertificados);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 628);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1305, 36);
            this.panel1.TabIndex = 2;
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtnCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnCancelar.Appearance.Options.UseBackColor = true;
            this.BtnCancelar.Appearance.Options.UseForeColor = true;
            this.BtnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancelar.ImageOptions.Image")));
            this.BtnCancelar.Location = new System.Drawing.Point(628, 5);
            this.BtnCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtnCancelar.TabIndex = 3;
            this.BtnCancelar.Tag = "tCancelar";
            this.BtnCancelar.Text = "tCancelar";
            this.BtnCancelar.Visible = false;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // progressBarCertificados
            // 
            this.progressBarCertificados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarCertificados.Location = new System.Drawing.Point(12, 6);
            this.progressBarCertificados.Name = "progressBarCertificados";
            this.progressBarCertificados.Size = new System.Drawing.Size(557, 23);
            this.progressBarCertificados.TabIndex = 4;
            this.progressBarCertificados.Visible = false;
            this.progressBarCertificados.VisibleChanged += new System.EventHandler(this.ProgressBarCertificados_VisibleChanged);
            // 
            // BtCerrar
            // 
            this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.Location = new System.Drawing.Point(1199, 5);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 2;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // BtGuardarCertificados
            // 
            this.BtGuardarCertificados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtGuardarCertificados.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtGuardarCertificados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardarCertificados.Appearance.Options.UseBackColor = true;
            this.BtGuardarCertificados.Appearance.Options.UseForeColor = true;
            this.BtGuardarCertificados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardarCertificados.ImageOptions.Image")));
            this.BtGuardarCertificados.Location = new System.Drawing.Point(1065, 5);
            this.BtGuardarCertificados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardarCertificados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardarCertificados.Name = "BtGuardarCertificados";
            this.BtGuardarCertificados.Size = new System.Drawing.Size(130, 24);
            this.BtGuardarCertificados.TabIndex = 1;
            this.BtGuardarCertificados.Tag = "tGuardarCertificados";
            this.BtGuardarCertificados.Text = "tGuardarCertificados";
            this.BtGuardarCertificados.Click += new System.EventHandler(this.BtGuardarCertificados_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(954, 5);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 0;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // GridIncidencias
            // 
            this.GridIncidencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridIncidencias.Location = new System.Drawing.Point(0, 63);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridIncidencias.Size = new System.Drawing.Size(1305, 565);
            this.GridIncidencias.TabIndex = 1;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.Appearance.EvenRow.Options.UseImage = true;
            this.gvIncidencias.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowFilter = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(2, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(6, "magnifying_glass.png");
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "delete.png");
            this.ImgList.Images.SetKeyName(1, "check.png");
            this.ImgList.Images.SetKeyName(2, "loading.gif");
            // 
            // Frm_Conductor_ImprimirCertificadosIncidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1305, 664);
            this.Controls.Add(this.GridIncidencias);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_Conductor_ImprimirCertificadosIncidencia";
            this.Tag = "tImprimirCertificadosConductor";
            this.Text = "tImprimirCertificadosConductor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Conductor_ImprimirCertificadosIncidencia_FormClosing);
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoIncidenciaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoIncidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.SimpleButton BtBorrarMotivo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductorDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.DateEdit dateEditFin;
        private DevExpress.XtraEditors.DateEdit dateEditInicio;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblBase;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtGuardarCertificados;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMotivo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoIncidencia;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoIncidenciaDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoIncidencia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ProgressBar progressBarCertificados;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.SimpleButton BtnCancelar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
