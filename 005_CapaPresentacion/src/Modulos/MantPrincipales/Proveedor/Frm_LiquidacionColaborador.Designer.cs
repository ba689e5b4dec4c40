namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_LiquidacionColaborador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LiquidacionColaborador));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.PanelTop = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtConsultarTodosColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesColaborador = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodColaborador = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.ChkSoloDiscre = new DevExpress.XtraEditors.CheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LbDiferencia = new DevExpress.XtraEditors.LabelControl();
            this.LbSumaColaborador = new DevExpress.XtraEditors.LabelControl();
            this.LbSumaCliente = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LblCountServicios = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PanelCentral = new System.Windows.Forms.Panel();
            this.gridControlExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridFacturacionColaborador = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionColaborador = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PnlBottom = new System.Windows.Forms.Panel();
            this.DropDownColaboradores = new DevExpress.XtraEditors.DropDownButton();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCalculoMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtInforme = new DevExpress.XtraEditors.SimpleButton();
            this.BtInformeColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.BtConsultarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtFacturacionColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloDiscre.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PanelCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            this.PnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanelTop.Controls.Add(this.labelControl1);
            this.PanelTop.Controls.Add(this.BtConsultarTodosColaboradores);
            this.PanelTop.Controls.Add(this.labelControl25);
            this.PanelTop.Controls.Add(this.BtConsultar);
            this.PanelTop.Controls.Add(this.BtBuscarColaborador);
            this.PanelTop.Controls.Add(this.TxtDesColaborador);
            this.PanelTop.Controls.Add(this.TxtCodColaborador);
            this.PanelTop.Controls.Add(this.TxtFechaLlegada);
            this.PanelTop.Controls.Add(this.labelControl15);
            this.PanelTop.Controls.Add(this.TxtFechaSalida);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(1438, 45);
            this.PanelTop.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(9, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // BtConsultarTodosColaboradores
            // 
            this.BtConsultarTodosColaboradores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConsultarTodosColaboradores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtConsultarTodosColaboradores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultarTodosColaboradores.Appearance.Options.UseBackColor = true;
            this.BtConsultarTodosColaboradores.Appearance.Options.UseForeColor = true;
            this.BtConsultarTodosColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultarTodosColaboradores.ImageOptions.Image")));
            this.BtConsultarTodosColaboradores.Location = new System.Drawing.Point(1089, 9);
            this.BtConsultarTodosColaboradores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultarTodosColaboradores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultarTodosColaboradores.Name = "BtConsultarTodosColaboradores";
            this.BtConsultarTodosColaboradores.Size = new System.Drawing.Size(211, 24);
            this.BtConsultarTodosColaboradores.TabIndex = 9;
            this.BtConsultarTodosColaboradores.Tag = "tConsultarTodosLosColaboradores";
            this.BtConsultarTodosColaboradores.Text = "tConsultarTodosLosColaboradores";
            this.BtConsultarTodosColaboradores.Click += new System.EventHandler(this.BtConsultarTodosColaboradores_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(349, 15);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(63, 13);
            this.labelControl25.TabIndex = 4;
            this.labelControl25.Tag = "tColaborador";
            this.labelControl25.Text = "tColaborador";
            // 
            // BtConsultar
            // 
            this.BtConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConsultar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConsultar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultar.Appearance.Options.UseBackColor = true;
            this.BtConsultar.Appearance.Options.UseForeColor = true;
            this.BtConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultar.ImageOptions.Image")));
            this.BtConsultar.Location = new System.Drawing.Point(1306, 9);
            this.BtConsultar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(120, 24);
            this.BtConsultar.TabIndex = 8;
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "tConsultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // BtBuscarColaborador
            // 
            this.BtBuscarColaborador.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarColaborador.Appearance.Options.UseBackColor = true;
            this.BtBuscarColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarColaborador.ImageOptions.Image")));
            this.BtBuscarColaborador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarColaborador.Location = new System.Drawing.Point(780, 11);
            this.BtBuscarColaborador.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarColaborador.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarColaborador.Name = "BtBuscarColaborador";
            this.BtBuscarColaborador.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarColaborador.TabIndex = 7;
            this.BtBuscarColaborador.Text = "simpleButton1";
            this.BtBuscarColaborador.Click += new System.EventHandler(this.BtBuscarColaborador_Click);
            // 
            // TxtDesColaborador
            // 
            this.TxtDesColaborador.Activar = true;
            this.TxtDesColaborador.CausesValidation = false;
            this.TxtDesColaborador.EnterMoveNextControl = true;
            this.TxtDesColaborador.Location = new System.Drawing.Point(522, 11);
            this.TxtDesColaborador.Name = "TxtDesColaborador";
            this.TxtDesColaborador.Properties.AllowFocused = false;
            this.TxtDesColaborador.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesColaborador.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesColaborador.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesColaborador.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesColaborador.Size = new System.Drawing.Size(252, 20);
            this.TxtDesColaborador.TabIndex = 6;
            // 
            // TxtCodColaborador
            // 
            this.TxtCodColaborador.Activar = true;
            this.TxtCodColaborador.EnterMoveNextControl = true;
            this.TxtCodColaborador.Location = new System.Drawing.Point(433, 11);
            this.TxtCodColaborador.Name = "TxtCodColaborador";
            this.TxtCodColaborador.Properties.AllowFocused = false;
            this.TxtCodColaborador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodColaborador.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodColaborador.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodColaborador.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodColaborador.Size = new System.Drawing.Size(83, 20);
            this.TxtCodColaborador.TabIndex = 5;
            this.TxtCodColaborador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodColaborador_KeyDown);
            this.TxtCodColaborador.Leave += new System.EventHandler(this.TxtCodColaborador_Leave);
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(221, 11);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaLlegada.TabIndex = 3;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(56, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(115, 11);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalida.TabIndex = 2;
            // 
            // ChkSoloDiscre
            // 
            this.ChkSoloDiscre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkSoloDiscre.Location = new System.Drawing.Point(539, 10);
            this.ChkSoloDiscre.Name = "ChkSoloDiscre";
            this.ChkSoloDiscre.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkSoloDiscre.Properties.Appearance.Options.UseForeColor = true;
            this.ChkSoloDiscre.Properties.Caption = "tSoloDiscrecional";
            this.ChkSoloDiscre.Size = new System.Drawing.Size(119, 19);
            this.ChkSoloDiscre.TabIndex = 5;
            this.ChkSoloDiscre.Tag = "tSoloDiscrecional";
            this.ChkSoloDiscre.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Controls.Add(this.LbDiferencia);
            this.panel3.Controls.Add(this.LbSumaColaborador);
            this.panel3.Controls.Add(this.LbSumaCliente);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.labelControl7);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.LblCountServicios);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(868, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(570, 64);
            this.panel3.TabIndex = 9;
            // 
            // LbDiferencia
            // 
            this.LbDiferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LbDiferencia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbDiferencia.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbDiferencia.Appearance.Options.UseBackColor = true;
            this.LbDiferencia.Appearance.Options.UseForeColor = true;
            this.LbDiferencia.Appearance.Options.UseTextOptions = true;
            this.LbDiferencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbDiferencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbDiferencia.Location = new System.Drawing.Point(443, 31);
            this.LbDiferencia.Name = "LbDiferencia";
            this.LbDiferencia.Size = new System.Drawing.Size(115, 26);
            this.LbDiferencia.TabIndex = 7;
            this.LbDiferencia.Text = "0";
            // 
            // LbSumaColaborador
            // 
            this.LbSumaColaborador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LbSumaColaborador.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbSumaColaborador.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbSumaColaborador.Appearance.Options.UseBackColor = true;
            this.LbSumaColaborador.Appearance.Options.UseForeColor = true;
            this.LbSumaColaborador.Appearance.Options.UseTextOptions = true;
            this.LbSumaColaborador.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSumaColaborador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSumaColaborador.Location = new System.Drawing.Point(292, 31);
            this.LbSumaColaborador.Name = "LbSumaColaborador";
            this.LbSumaColaborador.Size = new System.Drawing.Size(115, 26);
            this.LbSumaColaborador.TabIndex = 5;
            this.LbSumaColaborador.Text = "0";
            // 
            // LbSumaCliente
            // 
            this.LbSumaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LbSumaCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbSumaCliente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbSumaCliente.Appearance.Options.UseBackColor = true;
            this.LbSumaCliente.Appearance.Options.UseForeColor = true;
            this.LbSumaCliente.Appearance.Options.UseTextOptions = true;
            this.LbSumaCliente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSumaCliente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSumaCliente.Location = new System.Drawing.Point(141, 31);
            this.LbSumaCliente.Name = "LbSumaCliente";
            this.LbSumaCliente.Size = new System.Drawing.Size(115, 26);
            this.LbSumaCliente.TabIndex = 3;
            this.LbSumaCliente.Text = "0";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(413, 31);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 26);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 542;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(262, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 541;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(111, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 540;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(443, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Tag = "tDiferencia";
            this.labelControl7.Text = "tDiferencia";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(292, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Tag = "tSumaColaborador";
            this.labelControl6.Text = "tSumaColaborador";
            // 
            // LblCountServicios
            // 
            this.LblCountServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCountServicios.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblCountServicios.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.LblCountServicios.Appearance.Options.UseFont = true;
            this.LblCountServicios.Appearance.Options.UseForeColor = true;
            this.LblCountServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCountServicios.Location = new System.Drawing.Point(17, 31);
            this.LblCountServicios.Name = "LblCountServicios";
            this.LblCountServicios.Size = new System.Drawing.Size(70, 29);
            this.LblCountServicios.TabIndex = 1;
            this.LblCountServicios.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(17, -2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 29);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Tag = "tServicios";
            this.labelControl4.Text = "tServicios";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(141, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(63, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Tag = "tSumaCliente";
            this.labelControl5.Text = "tSumaCliente";
            // 
            // PanelCentral
            // 
            this.PanelCentral.Controls.Add(this.gridControlExport);
            this.PanelCentral.Controls.Add(this.GridFacturacionColaborador);
            this.PanelCentral.Controls.Add(this.PnlBottom);
            this.PanelCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCentral.Location = new System.Drawing.Point(0, 45);
            this.PanelCentral.Name = "PanelCentral";
            this.PanelCentral.Size = new System.Drawing.Size(1438, 681);
            this.PanelCentral.TabIndex = 2;
            // 
            // gridControlExport
            // 
            this.gridControlExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlExport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlExport.Location = new System.Drawing.Point(635, 369);
            this.gridControlExport.MainView = this.gridViewExport;
            this.gridControlExport.Name = "gridControlExport";
            this.gridControlExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.gridControlExport.Size = new System.Drawing.Size(426, 221);
            this.gridControlExport.TabIndex = 4;
            this.gridControlExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExport});
            this.gridControlExport.Visible = false;
            // 
            // gridViewExport
            // 
            this.gridViewExport.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gridViewExport.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewExport.GridControl = this.gridControlExport;
            this.gridViewExport.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gridViewExport.Name = "gridViewExport";
            this.gridViewExport.OptionsBehavior.Editable = false;
            this.gridViewExport.OptionsCustomization.AllowGroup = false;
            this.gridViewExport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewExport.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewExport.OptionsView.ShowAutoFilterRow = true;
            this.gridViewExport.OptionsView.ShowGroupPanel = false;
            this.gridViewExport.RowHeight = 25;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // GridFacturacionColaborador
            // 
            this.GridFacturacionColaborador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFacturacionColaborador.Location = new System.Drawing.Point(0, 0);
            this.GridFacturacionColaborador.MainView = this.gvFacturacionColaborador;
            this.GridFacturacionColaborador.Name = "GridFacturacionColaborador";
            this.GridFacturacionColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridFacturacionColaborador.Size = new System.Drawing.Size(1438, 617);
            this.GridFacturacionColaborador.TabIndex = 0;
            this.GridFacturacionColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionColaborador});
            this.GridFacturacionColaborador.DoubleClick += new System.EventHandler(this.GridFacturacionColaborador_DoubleClick);
            // 
            // gvFacturacionColaborador
            // 
            this.gvFacturacionColaborador.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionColaborador.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionColaborador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionColaborador.GridControl = this.GridFacturacionColaborador;
            this.gvFacturacionColaborador.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionColaborador.Name = "gvFacturacionColaborador";
            this.gvFacturacionColaborador.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionColaborador.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionColaborador.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionColaborador.OptionsView.ShowGroupPanel = false;
            this.gvFacturacionColaborador.RowCountChanged += new System.EventHandler(this.gvFacturacionColaborador_RowCountChanged);
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // PnlBottom
            // 
            this.PnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnlBottom.Controls.Add(this.DropDownColaboradores);
            this.PnlBottom.Controls.Add(this.labelControl96);
            this.PnlBottom.Controls.Add(this.BtExportar);
            this.PnlBottom.Controls.Add(this.BtCalculoMasivo);
            this.PnlBottom.Controls.Add(this.ChkSoloDiscre);
            this.PnlBottom.Controls.Add(this.BtInforme);
            this.PnlBottom.Controls.Add(this.BtInformeColaborador);
            this.PnlBottom.Controls.Add(this.panel3);
            this.PnlBottom.Controls.Add(this.BtConsultarServicio);
            this.PnlBottom.Controls.Add(this.BtFacturacionColaboradores);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(0, 617);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(1438, 64);
            this.PnlBottom.TabIndex = 1;
            // 
            // DropDownColaboradores
            // 
            this.DropDownColaboradores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.DropDownColaboradores.Appearance.Options.UseBackColor = true;
            this.DropDownColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownColaboradores.ImageOptions.Image")));
            this.DropDownColaboradores.Location = new System.Drawing.Point(539, 36);
            this.DropDownColaboradores.Name = "DropDownColaboradores";
            this.DropDownColaboradores.Size = new System.Drawing.Size(175, 23);
            this.DropDownColaboradores.TabIndex = 10;
            this.DropDownColaboradores.Tag = "tInformeColaboradores";
            this.DropDownColaboradores.Text = "tInformeColaboradores";
            this.DropDownColaboradores.Click += new System.EventHandler(this.DropDownColaboradores_Click);
            // 
            // labelControl96
            // 
            this.labelControl96.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl96.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.Appearance.Image")));
            this.labelControl96.Appearance.Options.UseImage = true;
            this.labelControl96.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl96.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.ImageOptions.Image")));
            this.labelControl96.Location = new System.Drawing.Point(814, 8);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(48, 48);
            this.labelControl96.TabIndex = 8;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.Enabled = false;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(203, 7);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(141, 24);
            this.BtExportar.TabIndex = 2;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtCalculoMasivo
            // 
            this.BtCalculoMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.BtCalculoMasivo.Appearance.Options.UseBackColor = true;
            this.BtCalculoMasivo.Enabled = false;
            this.BtCalculoMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalculoMasivo.ImageOptions.Image")));
            this.BtCalculoMasivo.Location = new System.Drawing.Point(9, 35);
            this.BtCalculoMasivo.Name = "BtCalculoMasivo";
            this.BtCalculoMasivo.Size = new System.Drawing.Size(188, 24);
            this.BtCalculoMasivo.TabIndex = 1;
            this.BtCalculoMasivo.Tag = "tCalculoMasivo";
            this.BtCalculoMasivo.Text = "tCalculoMasivo";
            this.BtCalculoMasivo.Click += new System.EventHandler(this.BtCalculoMasivo_Click);
            // 
            // BtInforme
            // 
            this.BtInforme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtInforme.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtInforme.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtInforme.Appearance.Options.UseBackColor = true;
            this.BtInforme.Appearance.Options.UseForeColor = true;
            this.BtInforme.Enabled = false;
            this.BtInforme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtInforme.ImageOptions.Image")));
            this.BtInforme.Location = new System.Drawing.Point(375, 7);
            this.BtInforme.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtInforme.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtInforme.Name = "BtInforme";
            this.BtInforme.Size = new System.Drawing.Size(158, 24);
            this.BtInforme.TabIndex = 4;
            this.BtInforme.Tag = "tInforme";
            this.BtInforme.Text = "tInforme";
            this.BtInforme.Click += new System.EventHandler(this.BtInforme_Click);
            // 
            // BtInformeColaborador
            // 
            this.BtInformeColaborador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtInformeColaborador.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtInformeColaborador.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtInformeColaborador.Appearance.Options.UseBackColor = true;
            this.BtInformeColaborador.Appearance.Options.UseForeColor = true;
            this.BtInformeColaborador.Enabled = false;
            this.BtInformeColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtInformeColaborador.ImageOptions.Image")));
            this.BtInformeColaborador.Location = new System.Drawing.Point(375, 36);
            this.BtInformeColaborador.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtInformeColaborador.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtInformeColaborador.Name = "BtInformeColaborador";
            this.BtInformeColaborador.Size = new System.Drawing.Size(158, 24);
            this.BtInformeColaborador.TabIndex = 6;
            this.BtInformeColaborador.Tag = "tInformeColaborador";
            this.BtInformeColaborador.Text = "tInformeColaborador";
            this.BtInformeColaborador.Click += new System.EventHandler(this.BtInformeColaborador_Click);
            // 
            // BtConsultarServicio
            // 
            this.BtConsultarServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConsultarServicio.Appearance.Options.UseBackColor = true;
            this.BtConsultarServicio.Enabled = false;
            this.BtConsultarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultarServicio.ImageOptions.Image")));
            this.BtConsultarServicio.Location = new System.Drawing.Point(203, 35);
            this.BtConsultarServicio.Name = "BtConsultarServicio";
            this.BtConsultarServicio.Size = new System.Drawing.Size(141, 24);
            this.BtConsultarServicio.TabIndex = 3;
            this.BtConsultarServicio.Tag = "tAbrirServicio";
            this.BtConsultarServicio.Text = "tAbrirServicio";
            this.BtConsultarServicio.Click += new System.EventHandler(this.BtConsultarServicio_Click);
            // 
            // BtFacturacionColaboradores
            // 
            this.BtFacturacionColaboradores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.BtFacturacionColaboradores.Appearance.Options.UseBackColor = true;
            this.BtFacturacionColaboradores.Enabled = false;
            this.BtFacturacionColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFacturacionColaboradores.ImageOptions.Image")));
            this.BtFacturacionColaboradores.Location = new System.Drawing.Point(9, 7);
            this.BtFacturacionColaboradores.Name = "BtFacturacionColaboradores";
            this.BtFacturacionColaboradores.Size = new System.Drawing.Size(188, 24);
            this.BtFacturacionColaboradores.TabIndex = 0;
            this.BtFacturacionColaboradores.Tag = "tFacturacionColaboradores";
            this.BtFacturacionColaboradores.Text = "tFacturacionColaboradores";
            this.BtFacturacionColaboradores.Click += new System.EventHandler(this.BtFacturacionColaboradores_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "opened_folder_green_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "opened_folder_yellow_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "pencil_drawing_16px.png");
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "document_text.jpg");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "file_excel_32px.png");
            // 
            // Frm_LiquidacionColaborador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1438, 726);
            this.Controls.Add(this.PanelCentral);
            this.Controls.Add(this.PanelTop);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_LiquidacionColaborador";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "tLiquidacionColaborador";
            this.Text = "tLiquidacionColaborador";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_LiquidacionColaborador_Load);
            this.Shown += new System.EventHandler(this.Frm_LiquidacionColaborador_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_LiquidacionColaborador_KeyDown);
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloDiscre.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PanelCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.Panel PanelCentral;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarColaborador;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl GridFacturacionColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaborador;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraEditors.CheckEdit ChkSoloDiscre;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel PnlBottom;
        private DevExpress.XtraEditors.SimpleButton BtInforme;
        private DevExpress.XtraEditors.SimpleButton BtInformeColaborador;
        private DevExpress.XtraEditors.SimpleButton BtConsultarServicio;
        private DevExpress.XtraEditors.SimpleButton BtFacturacionColaboradores;
        private DevExpress.XtraEditors.LabelControl LblCountServicios;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtConsultarTodosColaboradores;
        private DevExpress.XtraEditors.SimpleButton BtConsultar;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl LbDiferencia;
        private DevExpress.XtraEditors.LabelControl LbSumaColaborador;
        private DevExpress.XtraEditors.LabelControl LbSumaCliente;
        private DevExpress.XtraEditors.SimpleButton BtCalculoMasivo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesColaborador;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodColaborador;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.DropDownButton DropDownColaboradores;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
        internal DevExpress.XtraGrid.GridControl gridControlExport;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    }
}
