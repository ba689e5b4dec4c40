namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_DietaLiquidacion_Proceso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaLiquidacion_Proceso));
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductor_Des = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConductor_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtLiquidar = new DevExpress.XtraEditors.SimpleButton();
            this.BtListar = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoPreliquidacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(530, 61);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 106;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtConductor_Des
            // 
            this.TxtConductor_Des.Activar = true;
            this.TxtConductor_Des.EnterMoveNextControl = true;
            this.TxtConductor_Des.Location = new System.Drawing.Point(275, 62);
            this.TxtConductor_Des.Name = "TxtConductor_Des";
            this.TxtConductor_Des.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Des.Size = new System.Drawing.Size(249, 20);
            this.TxtConductor_Des.TabIndex = 104;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(84, 64);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 105;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtConductor_Cod
            // 
            this.TxtConductor_Cod.Activar = true;
            this.TxtConductor_Cod.EnterMoveNextControl = true;
            this.TxtConductor_Cod.Location = new System.Drawing.Point(178, 61);
            this.TxtConductor_Cod.Name = "TxtConductor_Cod";
            this.TxtConductor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Cod.Size = new System.Drawing.Size(91, 20);
            this.TxtConductor_Cod.TabIndex = 3;
            this.TxtConductor_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtConductor_Cod_KeyDown);
            this.TxtConductor_Cod.Leave += new System.EventHandler(this.TxtConductor_Cod_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(84, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 102;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(178, 9);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(91, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(84, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 108;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(178, 35);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaIni.TabIndex = 1;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(275, 35);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaFin.TabIndex = 2;
            // 
            // GridDietas
            // 
            this.GridDietas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDietas.Location = new System.Drawing.Point(561, 0);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.Size = new System.Drawing.Size(675, 573);
            this.GridDietas.TabIndex = 111;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            // 
            // gvDietas
            // 
            this.gvDietas.Appearance.EvenRow.Options.UseImage = true;
            this.gvDietas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            // 
            // BtLiquidar
            // 
            this.BtLiquidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLiquidar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtLiquidar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLiquidar.Appearance.Options.UseBackColor = true;
            this.BtLiquidar.Appearance.Options.UseForeColor = true;
            this.BtLiquidar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtLiquidar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLiquidar.ImageOptions.Image")));
            this.BtLiquidar.Location = new System.Drawing.Point(281, 7);
            this.BtLiquidar.Name = "BtLiquidar";
            this.BtLiquidar.Size = new System.Drawing.Size(188, 24);
            this.BtLiquidar.TabIndex = 5;
            this.BtLiquidar.Tag = "tGenerarLiquidaciones";
            this.BtLiquidar.Text = "tGenerarLiquidaciones";
            this.BtLiquidar.Click += new System.EventHandler(this.BtLiquidar_Click);
            // 
            // BtListar
            // 
            this.BtListar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtListar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtListar.Appearance.Options.UseBackColor = true;
            this.BtListar.Appearance.Options.UseForeColor = true;
            this.BtListar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtListar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListar.ImageOptions.Image")));
            this.BtListar.Location = new System.Drawing.Point(365, 91);
            this.BtListar.Name = "BtListar";
            this.BtListar.Size = new System.Drawing.Size(158, 24);
            this.BtListar.TabIndex = 4;
            this.BtListar.Tag = "tBuscar";
            this.BtListar.Text = "tBuscar";
            this.BtListar.Click += new System.EventHandler(this.BtListar_Click);
            // 
            // BtListadoPreliquidacion
            // 
            this.BtListadoPreliquidacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtListadoPreliquidacion.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 167, 38);
            this.BtListadoPreliquidacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtListadoPreliquidacion.Appearance.Options.UseBackColor = true;
            this.BtListadoPreliquidacion.Appearance.Options.UseForeColor = true;
            this.BtListadoPreliquidacion.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtListadoPreliquidacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoPreliquidacion.ImageOptions.Image")));
            this.BtListadoPreliquidacion.Location = new System.Drawing.Point(87, 7);
            this.BtListadoPreliquidacion.Name = "BtListadoPreliquidacion";
            this.BtListadoPreliquidacion.Size = new System.Drawing.Size(188, 24);
            this.BtListadoPreliquidacion.TabIndex = 668;
            this.BtListadoPreliquidacion.Tag = "tListadoPreliquidacion";
            this.BtListadoPreliquidacion.Text = "tListadoPreliquidacion";
            this.BtListadoPreliquidacion.Click += new System.EventHandler(this.BtListadoPreliquidacion_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(475, 7);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(188, 24);
            this.BtExportar.TabIndex = 669;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CmbEmpresa);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.ChkTodos);
            this.panel1.Controls.Add(this.panelControl2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.GridConceptos);
            this.panel1.Controls.Add(this.TxtFecha);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.TxtConductor_Cod);
            this.panel1.Controls.Add(this.labelControl29);
            this.panel1.Controls.Add(this.BtListar);
            this.panel1.Controls.Add(this.TxtConductor_Des);
            this.panel1.Controls.Add(this.BtBuscarConductor);
            this.panel1.Controls.Add(this.TxtFechaFin);
            this.panel1.Controls.Add(this.TxtFechaIni);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 616);
            this.panel1.TabIndex = 670;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(374, 9);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(150, 20);
            this.CmbEmpresa.TabIndex = 674;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(305, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(45, 13);
            this.labelControl17.TabIndex = 675;
            this.labelControl17.Tag = "tEmpresa";
            this.labelControl17.Text = "tEmpresa";
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(84, 93);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(86, 19);
            this.ChkTodos.TabIndex = 673;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ImgCMandoServicios);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 616);
            this.panelControl2.TabIndex = 672;
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(5, 3);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(84, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 671;
            this.labelControl2.Tag = "tConceptos";
            this.labelControl2.Text = "tConceptos";
            // 
            // GridConceptos
            // 
            this.GridConceptos.Location = new System.Drawing.Point(84, 143);
            this.GridConceptos.MainView = this.gvConceptos;
            this.GridConceptos.Name = "GridConceptos";
            this.GridConceptos.Size = new System.Drawing.Size(439, 461);
            this.GridConceptos.TabIndex = 670;
            this.GridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            // 
            // gvConceptos
            // 
            this.gvConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConceptos.GridControl = this.GridConceptos;
            this.gvConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.gvConceptos.OptionsCustomization.AllowGroup = false;
            this.gvConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtListadoPreliquidacion);
            this.panel2.Controls.Add(this.BtLiquidar);
            this.panel2.Controls.Add(this.BtExportar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(561, 573);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(675, 43);
            this.panel2.TabIndex = 671;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // Frm_DietaLiquidacion_Proceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 616);
            this.Controls.Add(this.GridDietas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DietaLiquidacion_Proceso";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tCalculoLiquidacionDietas";
            this.Text = "tCalculoLiquidacionDietas";
            this.Load += new System.EventHandler(this.Frm_DietaLiquidacion_Proceso_Load);
            this.Shown += new System.EventHandler(this.Frm_DietaLiquidacion_Proceso_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_DietaLiquidacion_Proceso_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Des;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Cod;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.SimpleButton BtLiquidar;
        private DevExpress.XtraEditors.SimpleButton BtListar;
        private DevExpress.XtraEditors.SimpleButton BtListadoPreliquidacion;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox ImgCMandoServicios;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.Utils.ImageCollection imgList;
    }
}
