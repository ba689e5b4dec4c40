namespace Capa_Presentacion.Modulos.Integraciones.Fomento
{
    partial class Frm_RegistroComunicacionVTC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RegistroComunicacionVTC));
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.ChkMarcarNoPresentados = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoTipoVTC = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtManana = new DevExpress.XtraEditors.LabelControl();
            this.BtAyer = new DevExpress.XtraEditors.LabelControl();
            this.BtnAsignarPoblacion = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnAbrirWebFomento = new DevExpress.XtraEditors.SimpleButton();
            this.BtComunicarFomento = new DevExpress.XtraEditors.SimpleButton();
            this.LbNIFIntermediario = new DevExpress.XtraEditors.LabelControl();
            this.BtDocumentoFomento = new DevExpress.XtraEditors.SimpleButton();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btExport = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNIFIntermediario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgAcciones = new DevExpress.Utils.ImageCollection(this.components);
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarNoPresentados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoTipoVTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIFIntermediario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(698, 8);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(102, 24);
            this.BtBuscar.TabIndex = 10;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(1020, 600);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(139, 24);
            this.BtExportar.TabIndex = 1;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Visible = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1165, 600);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 0;
            this.BtAceptar.Tag = "tCerrar";
            this.BtAceptar.Text = "tCerrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(50, 14);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(120, 10);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.EditValueChangedDelay = 350;
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 3;
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.ChkMarcarNoPresentados);
            this.PanelSuperior.Controls.Add(this.ChkVehiculoTipoVTC);
            this.PanelSuperior.Controls.Add(this.labelControl10);
            this.PanelSuperior.Controls.Add(this.CboEmpresa);
            this.PanelSuperior.Controls.Add(this.BtManana);
            this.PanelSuperior.Controls.Add(this.BtAyer);
            this.PanelSuperior.Controls.Add(this.BtnAsignarPoblacion);
            this.PanelSuperior.Controls.Add(this.ChkTodos);
            this.PanelSuperior.Controls.Add(this.labelControl2);
            this.PanelSuperior.Controls.Add(this.BtBuscar);
            this.PanelSuperior.Controls.Add(this.TxtFecha);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1276, 42);
            this.PanelSuperior.TabIndex = 0;
            // 
            // ChkMarcarNoPresentados
            // 
            this.ChkMarcarNoPresentados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkMarcarNoPresentados.Location = new System.Drawing.Point(982, 11);
            this.ChkMarcarNoPresentados.Name = "ChkMarcarNoPresentados";
            this.ChkMarcarNoPresentados.Properties.Caption = "tMarcarNoPresentados";
            this.ChkMarcarNoPresentados.Size = new System.Drawing.Size(155, 19);
            this.ChkMarcarNoPresentados.TabIndex = 11;
            this.ChkMarcarNoPresentados.Tag = "tMarcarNoPresentados";
            this.ChkMarcarNoPresentados.Visible = false;
            this.ChkMarcarNoPresentados.CheckedChanged += new System.EventHandler(this.ChkMarcarNoPresentados_CheckedChanged);
            // 
            // ChkVehiculoTipoVTC
            // 
            this.ChkVehiculoTipoVTC.EditValue = true;
            this.ChkVehiculoTipoVTC.Location = new System.Drawing.Point(548, 11);
            this.ChkVehiculoTipoVTC.Name = "ChkVehiculoTipoVTC";
            this.ChkVehiculoTipoVTC.Properties.Caption = "tVehiculoTipoVTC";
            this.ChkVehiculoTipoVTC.Size = new System.Drawing.Size(144, 19);
            this.ChkVehiculoTipoVTC.TabIndex = 7;
            this.ChkVehiculoTipoVTC.Tag = "tVehiculoTipoVTC";
            this.ChkVehiculoTipoVTC.CheckedChanged += new System.EventHandler(this.ChkVehiculoTipoVTC_CheckedChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(259, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Tag = "tEmpresa";
            this.labelControl10.Text = "tEmpresa";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(338, 10);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(184, 20);
            this.CboEmpresa.TabIndex = 6;
            this.CboEmpresa.EditValueChanged += new System.EventHandler(this.CboEmpresa_EditValueChanged);
            // 
            // BtManana
            // 
            this.BtManana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.Location = new System.Drawing.Point(226, 12);
            this.BtManana.Name = "BtManana";
            this.BtManana.Size = new System.Drawing.Size(16, 16);
            this.BtManana.TabIndex = 4;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // BtAyer
            // 
            this.BtAyer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(98, 12);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(16, 16);
            this.BtAyer.TabIndex = 2;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtnAsignarPoblacion
            // 
            this.BtnAsignarPoblacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAsignarPoblacion.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtnAsignarPoblacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnAsignarPoblacion.Appearance.Options.UseBackColor = true;
            this.BtnAsignarPoblacion.Appearance.Options.UseForeColor = true;
            this.BtnAsignarPoblacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnAsignarPoblacion.ImageOptions.Image")));
            this.BtnAsignarPoblacion.Location = new System.Drawing.Point(1141, 8);
            this.BtnAsignarPoblacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnAsignarPoblacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAsignarPoblacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtnAsignarPoblacion.Name = "BtnAsignarPoblacion";
            this.BtnAsignarPoblacion.Size = new System.Drawing.Size(125, 24);
            this.BtnAsignarPoblacion.TabIndex = 9;
            this.BtnAsignarPoblacion.Tag = "tAsignarPoblacion";
            this.BtnAsignarPoblacion.Text = "tAsignarPoblacion";
            this.BtnAsignarPoblacion.Click += new System.EventHandler(this.BtnAsignarPoblacion_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkTodos.Location = new System.Drawing.Point(1033, 11);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tMarcarTodos";
            this.ChkTodos.Size = new System.Drawing.Size(104, 19);
            this.ChkTodos.TabIndex = 8;
            this.ChkTodos.Tag = "tMarcarTodos";
            this.ChkTodos.Visible = false;
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnAbrirWebFomento);
            this.panel1.Controls.Add(this.BtComunicarFomento);
            this.panel1.Controls.Add(this.LbNIFIntermediario);
            this.panel1.Controls.Add(this.BtDocumentoFomento);
            this.panel1.Controls.Add(this.BtCerrar);
            this.panel1.Controls.Add(this.btExport);
            this.panel1.Controls.Add(this.TxtNIFIntermediario);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 594);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1276, 36);
            this.panel1.TabIndex = 2;
            // 
            // BtnAbrirWebFomento
            // 
            this.BtnAbrirWebFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAbrirWebFomento.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtnAbrirWebFomento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnAbrirWebFomento.Appearance.Options.UseBackColor = true;
            this.BtnAbrirWebFomento.Appearance.Options.UseForeColor = true;
            this.BtnAbrirWebFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnAbrirWebFomento.ImageOptions.Image")));
            this.BtnAbrirWebFomento.Location = new System.Drawing.Point(9, 7);
            this.BtnAbrirWebFomento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnAbrirWebFomento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAbrirWebFomento.Margin = new System.Windows.Forms.Padding(1);
            this.BtnAbrirWebFomento.Name = "BtnAbrirWebFomento";
            this.BtnAbrirWebFomento.Size = new System.Drawing.Size(138, 24);
            this.BtnAbrirWebFomento.TabIndex = 10;
            this.BtnAbrirWebFomento.Tag = "tAbrirWebFomento";
            this.BtnAbrirWebFomento.Text = "tAbrirWebFomento";
            this.BtnAbrirWebFomento.Click += new System.EventHandler(this.BtnAbrirWebFomento_Click);
            // 
            // BtComunicarFomento
            // 
            this.BtComunicarFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtComunicarFomento.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtComunicarFomento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtComunicarFomento.Appearance.Options.UseBackColor = true;
            this.BtComunicarFomento.Appearance.Options.UseForeColor = true;
            this.BtComunicarFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtComunicarFomento.ImageOptions.Image")));
            this.BtComunicarFomento.Location = new System.Drawing.Point(1023, 6);
            this.BtComunicarFomento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtComunicarFomento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtComunicarFomento.Name = "BtComunicarFomento";
            this.BtComunicarFomento.Size = new System.Drawing.Size(137, 24);
            this.BtComunicarFomento.TabIndex = 3;
            this.BtComunicarFomento.Tag = "tComunicarFomento";
            this.BtComunicarFomento.Text = "tComunicarFomento";
            this.BtComunicarFomento.Visible = false;
            this.BtComunicarFomento.Click += new System.EventHandler(this.BtComunicarFomento_Click);
            // 
            // LbNIFIntermediario
            // 
            this.LbNIFIntermediario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbNIFIntermediario.Location = new System.Drawing.Point(404, 10);
            this.LbNIFIntermediario.Name = "LbNIFIntermediario";
            this.LbNIFIntermediario.Size = new System.Drawing.Size(85, 13);
            this.LbNIFIntermediario.TabIndex = 1;
            this.LbNIFIntermediario.Tag = "tNIFIntermediario";
            this.LbNIFIntermediario.Text = "tNIFIntermediario";
            this.LbNIFIntermediario.Visible = false;
            // 
            // BtDocumentoFomento
            // 
            this.BtDocumentoFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDocumentoFomento.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtDocumentoFomento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDocumentoFomento.Appearance.Options.UseBackColor = true;
            this.BtDocumentoFomento.Appearance.Options.UseForeColor = true;
            this.BtDocumentoFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDocumentoFomento.ImageOptions.Image")));
            this.BtDocumentoFomento.Location = new System.Drawing.Point(153, 7);
            this.BtDocumentoFomento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDocumentoFomento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDocumentoFomento.Margin = new System.Windows.Forms.Padding(1);
            this.BtDocumentoFomento.Name = "BtDocumentoFomento";
            this.BtDocumentoFomento.Size = new System.Drawing.Size(141, 24);
            this.BtDocumentoFomento.TabIndex = 0;
            this.BtDocumentoFomento.Tag = "tDocumentoFomento";
            this.BtDocumentoFomento.Text = "tDocumentoFomento";
            this.BtDocumentoFomento.Visible = false;
            this.BtDocumentoFomento.Click += new System.EventHandler(this.BtDocumentoFomento_Click);
            // 
            // BtCerrar
            // 
            this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(1164, 6);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 5;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // btExport
            // 
            this.btExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btExport.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.btExport.Appearance.ForeColor = System.Drawing.Color.White;
            this.btExport.Appearance.Options.UseBackColor = true;
            this.btExport.Appearance.Options.UseForeColor = true;
            this.btExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btExport.ImageOptions.Image")));
            this.btExport.Location = new System.Drawing.Point(1055, 6);
            this.btExport.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btExport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(105, 24);
            this.btExport.TabIndex = 4;
            this.btExport.Tag = "tExportar";
            this.btExport.Text = "tExportar";
            this.btExport.Visible = false;
            this.btExport.Click += new System.EventHandler(this.BtExport_Click);
            // 
            // TxtNIFIntermediario
            // 
            this.TxtNIFIntermediario.Activar = true;
            this.TxtNIFIntermediario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtNIFIntermediario.EnterMoveNextControl = true;
            this.TxtNIFIntermediario.Location = new System.Drawing.Point(528, 6);
            this.TxtNIFIntermediario.Name = "TxtNIFIntermediario";
            this.TxtNIFIntermediario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIFIntermediario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIFIntermediario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIFIntermediario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIFIntermediario.Properties.MaxLength = 255;
            this.TxtNIFIntermediario.Size = new System.Drawing.Size(149, 20);
            this.TxtNIFIntermediario.TabIndex = 2;
            this.TxtNIFIntermediario.Visible = false;
            // 
            // ImgAcciones
            // 
            this.ImgAcciones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAcciones.ImageStream")));
            this.ImgAcciones.Images.SetKeyName(0, "mail_forward.png");
            this.ImgAcciones.Images.SetKeyName(1, "inbox_into.png");
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 42);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridServicios.Size = new System.Drawing.Size(1276, 552);
            this.GridServicios.TabIndex = 1;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowFilter = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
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
            this.ImgListTotal.Images.SetKeyName(0, "cancel_16px.png");
            this.ImgListTotal.Images.SetKeyName(1, "ok_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(5, "geography_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "next_16px.png");
            // 
            // Frm_RegistroComunicacionVTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 630);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_RegistroComunicacionVTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tRegistroComunicacionVTC";
            this.Text = "tRegistroComunicacionVTC";
            this.Load += new System.EventHandler(this.Frm_RegistroComunicacionVTC_Load);
            this.Shown += new System.EventHandler(this.Frm_RegistroComunicacionVTC_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarNoPresentados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoTipoVTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIFIntermediario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private System.Windows.Forms.Panel PanelSuperior;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btExport;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        public DevExpress.Utils.ImageCollection ImgAcciones;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtDocumentoFomento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.SimpleButton BtnAsignarPoblacion;
        private DevExpress.XtraEditors.LabelControl BtAyer;
        private DevExpress.XtraEditors.LabelControl BtManana;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoTipoVTC;
        private DevExpress.XtraEditors.LabelControl LbNIFIntermediario;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNIFIntermediario;
        private DevExpress.XtraEditors.SimpleButton BtComunicarFomento;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarNoPresentados;
        private DevExpress.XtraEditors.SimpleButton BtnAbrirWebFomento;
    }
}
