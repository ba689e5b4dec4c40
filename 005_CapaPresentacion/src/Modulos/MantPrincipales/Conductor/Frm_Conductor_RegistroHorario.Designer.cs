namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_RegistroHorario
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_RegistroHorario));
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.GridJornadas = new DevExpress.XtraGrid.GridControl();
            this.gvJornadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridTurnos = new DevExpress.XtraGrid.GridControl();
            this.gvTurnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.SplitGeneral = new DevExpress.XtraEditors.SplitContainerControl();
            this.SplitSuperior = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.BtDieta = new DevExpress.XtraEditors.SimpleButton();
            this.LblConductorNombre = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtExpandirMinimizar = new DevExpress.XtraEditors.SimpleButton();
            this.SchedulerJornadas = new DevExpress.XtraScheduler.SchedulerControl();
            this.StorageJornadas = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtAsignacionMasiva = new DevExpress.XtraEditors.SimpleButton();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVerFormatoHHmm = new DevExpress.XtraEditors.CheckEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerificarMasivamente = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbTipoConductor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.BtResumenAnual = new DevExpress.XtraEditors.SimpleButton();
            this.GridExportar = new DevExpress.XtraGrid.GridControl();
            this.gvExportar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.LbHorasExtra = new DevExpress.XtraEditors.LabelControl();
            this.LbHorasParticion = new DevExpress.XtraEditors.LabelControl();
            this.LbTotalHoras = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridJornadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJornadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTurnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTurnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral.Panel1)).BeginInit();
            this.SplitGeneral.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral.Panel2)).BeginInit();
            this.SplitGeneral.Panel2.SuspendLayout();
            this.SplitGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior.Panel1)).BeginInit();
            this.SplitSuperior.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior.Panel2)).BeginInit();
            this.SplitSuperior.Panel2.SuspendLayout();
            this.SplitSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerJornadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageJornadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerFormatoHHmm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // GridJornadas
            // 
            this.GridJornadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridJornadas.Location = new System.Drawing.Point(0, 27);
            this.GridJornadas.MainView = this.gvJornadas;
            this.GridJornadas.Name = "GridJornadas";
            this.GridJornadas.Size = new System.Drawing.Size(1023, 252);
            this.GridJornadas.TabIndex = 1;
            this.GridJornadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJornadas});
            this.GridJornadas.DataSourceChanged += new System.EventHandler(this.GridJornadas_DataSourceChanged);
            this.GridJornadas.Click += new System.EventHandler(this.GridJornadas_Click);
            this.GridJornadas.DoubleClick += new System.EventHandler(this.GridJornadas_DoubleClick);
            this.GridJornadas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridJornadas_KeyDown);
            // 
            // gvJornadas
            // 
            this.gvJornadas.Appearance.EvenRow.Options.UseImage = true;
            this.gvJornadas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvJornadas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvJornadas.GridControl = this.GridJornadas;
            this.gvJornadas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvJornadas.Name = "gvJornadas";
            this.gvJornadas.OptionsBehavior.Editable = false;
            this.gvJornadas.OptionsCustomization.AllowGroup = false;
            this.gvJornadas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvJornadas.OptionsView.ShowAutoFilterRow = true;
            this.gvJornadas.OptionsView.ShowGroupPanel = false;
            this.gvJornadas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvJornadas_CustomDrawCell);
            // 
            // GridTurnos
            // 
            this.GridTurnos.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridTurnos.Location = new System.Drawing.Point(0, 0);
            this.GridTurnos.MainView = this.gvTurnos;
            this.GridTurnos.Name = "GridTurnos";
            this.GridTurnos.Size = new System.Drawing.Size(267, 160);
            this.GridTurnos.TabIndex = 0;
            this.GridTurnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTurnos});
            this.GridTurnos.DoubleClick += new System.EventHandler(this.GridTurnos_DoubleClick);
            this.GridTurnos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTurnos_KeyDown);
            // 
            // gvTurnos
            // 
            this.gvTurnos.ActiveFilterEnabled = false;
            this.gvTurnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTurnos.GridControl = this.GridTurnos;
            this.gvTurnos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTurnos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTurnos.Name = "gvTurnos";
            this.gvTurnos.OptionsBehavior.Editable = false;
            this.gvTurnos.OptionsCustomization.AllowGroup = false;
            this.gvTurnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTurnos.OptionsView.ShowGroupPanel = false;
            this.gvTurnos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTurnos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTurnos_RowCellStyle);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.SplitGeneral);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(329, 71);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 606);
            this.panelControl2.TabIndex = 2;
            // 
            // SplitGeneral
            // 
            this.SplitGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitGeneral.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.SplitGeneral.Horizontal = false;
            this.SplitGeneral.Location = new System.Drawing.Point(2, 2);
            this.SplitGeneral.Name = "SplitGeneral";
            // 
            // SplitGeneral.Panel1
            // 
            this.SplitGeneral.Panel1.Controls.Add(this.SplitSuperior);
            this.SplitGeneral.Panel1.Text = "Panel1";
            // 
            // SplitGeneral.Panel2
            // 
            this.SplitGeneral.Panel2.Controls.Add(this.GridServicios);
            this.SplitGeneral.Panel2.Controls.Add(this.GridTurnos);
            this.SplitGeneral.Panel2.Text = "Panel2";
            this.SplitGeneral.Size = new System.Drawing.Size(1023, 602);
            this.SplitGeneral.SplitterPosition = 160;
            this.SplitGeneral.TabIndex = 2;
            // 
            // SplitSuperior
            // 
            this.SplitSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitSuperior.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.SplitSuperior.Horizontal = false;
            this.SplitSuperior.Location = new System.Drawing.Point(0, 0);
            this.SplitSuperior.Name = "SplitSuperior";
            // 
            // SplitSuperior.Panel1
            // 
            this.SplitSuperior.Panel1.Controls.Add(this.GridJornadas);
            this.SplitSuperior.Panel1.Controls.Add(this.panelControl6);
            this.SplitSuperior.Panel1.Text = "Panel1";
            // 
            // SplitSuperior.Panel2
            // 
            this.SplitSuperior.Panel2.Controls.Add(this.BtExpandirMinimizar);
            this.SplitSuperior.Panel2.Controls.Add(this.SchedulerJornadas);
            this.SplitSuperior.Panel2.Text = "Panel2";
            this.SplitSuperior.Size = new System.Drawing.Size(1023, 432);
            this.SplitSuperior.SplitterPosition = 143;
            this.SplitSuperior.TabIndex = 2;
            this.SplitSuperior.SplitterPositionChanged += new System.EventHandler(this.SplitSuperior_SplitterPositionChanged);
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.BtDieta);
            this.panelControl6.Controls.Add(this.LblConductorNombre);
            this.panelControl6.Controls.Add(this.labelControl3);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1023, 27);
            this.panelControl6.TabIndex = 0;
            // 
            // BtDieta
            // 
            this.BtDieta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtDieta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtDieta.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDieta.Appearance.Options.UseBackColor = true;
            this.BtDieta.Appearance.Options.UseForeColor = true;
            this.BtDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDieta.ImageOptions.Image")));
            this.BtDieta.Location = new System.Drawing.Point(920, 1);
            this.BtDieta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDieta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDieta.Name = "BtDieta";
            this.BtDieta.Size = new System.Drawing.Size(100, 24);
            this.BtDieta.TabIndex = 2;
            this.BtDieta.Tag = "tDietas";
            this.BtDieta.Text = "tDietas";
            this.BtDieta.Click += new System.EventHandler(this.BtDieta_Click);
            // 
            // LblConductorNombre
            // 
            this.LblConductorNombre.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblConductorNombre.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblConductorNombre.Appearance.Options.UseFont = true;
            this.LblConductorNombre.Appearance.Options.UseForeColor = true;
            this.LblConductorNombre.Location = new System.Drawing.Point(43, 5);
            this.LblConductorNombre.Name = "LblConductorNombre";
            this.LblConductorNombre.Size = new System.Drawing.Size(42, 16);
            this.LblConductorNombre.TabIndex = 1;
            this.LblConductorNombre.Tag = " ";
            this.LblConductorNombre.Text = "xxxxxx";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl3.Location = new System.Drawing.Point(4, -1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 29);
            this.labelControl3.TabIndex = 0;
            // 
            // BtExpandirMinimizar
            // 
            this.BtExpandirMinimizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.BtExpandirMinimizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExpandirMinimizar.Appearance.Options.UseBackColor = true;
            this.BtExpandirMinimizar.Appearance.Options.UseForeColor = true;
            this.BtExpandirMinimizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExpandirMinimizar.ImageOptions.Image")));
            this.BtExpandirMinimizar.Location = new System.Drawing.Point(0, 0);
            this.BtExpandirMinimizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExpandirMinimizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExpandirMinimizar.Name = "BtExpandirMinimizar";
            this.BtExpandirMinimizar.Size = new System.Drawing.Size(111, 24);
            this.BtExpandirMinimizar.TabIndex = 0;
            this.BtExpandirMinimizar.Tag = "tMaximizar";
            this.BtExpandirMinimizar.Text = "tMaximizar";
            this.BtExpandirMinimizar.Click += new System.EventHandler(this.BtExpandirMinimizar_Click);
            // 
            // SchedulerJornadas
            // 
            this.SchedulerJornadas.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.SchedulerJornadas.Appearance.ResourceHeaderCaption.Options.UseTextOptions = true;
            this.SchedulerJornadas.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SchedulerJornadas.DataStorage = this.StorageJornadas;
            this.SchedulerJornadas.DateNavigationBar.Visible = false;
            this.SchedulerJornadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulerJornadas.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.SchedulerJornadas.Location = new System.Drawing.Point(0, 0);
            this.SchedulerJornadas.Name = "SchedulerJornadas";
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentConflicts = DevExpress.XtraScheduler.AppointmentConflictsMode.Forbidden;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.SchedulerJornadas.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            this.SchedulerJornadas.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
            this.SchedulerJornadas.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerJornadas.OptionsView.EnableAnimation = false;
            this.SchedulerJornadas.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.SchedulerJornadas.OptionsView.ResourceHeaders.RotateCaption = false;
            this.SchedulerJornadas.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            schedulerColorSchema1.Cell = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            schedulerColorSchema1.CellBorder = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema1.CellBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema1.CellLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            schedulerColorSchema1.CellLightBorder = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema2.Cell = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            schedulerColorSchema2.CellLight = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.SchedulerJornadas.ResourceColorSchemas.AddRange(new DevExpress.XtraScheduler.SchedulerColorSchema[] {
            schedulerColorSchema1,
            schedulerColorSchema2});
            this.SchedulerJornadas.Size = new System.Drawing.Size(1023, 143);
            this.SchedulerJornadas.Start = new System.DateTime(2019, 4, 8, 0, 0, 0, 0);
            this.SchedulerJornadas.TabIndex = 1;
            this.SchedulerJornadas.Text = "schedulerControl1";
            this.SchedulerJornadas.Views.DayView.TimeRulers.Add(timeRuler1);
            this.SchedulerJornadas.Views.FullWeekView.Enabled = true;
            this.SchedulerJornadas.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.SchedulerJornadas.Views.TimelineView.Appearance.ResourceHeaderCaption.Options.UseTextOptions = true;
            this.SchedulerJornadas.Views.TimelineView.Appearance.ResourceHeaderCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.SchedulerJornadas.Views.TimelineView.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SchedulerJornadas.Views.TimelineView.AppointmentDisplayOptions.AppointmentHeight = 25;
            this.SchedulerJornadas.Views.TimelineView.AppointmentDisplayOptions.ContinueArrowDisplayType = DevExpress.XtraScheduler.AppointmentContinueArrowDisplayType.Never;
            this.SchedulerJornadas.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.SchedulerJornadas.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Disabled;
            this.SchedulerJornadas.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.SchedulerJornadas.Views.TimelineView.CellsAutoHeightOptions.AutoHeightMode = DevExpress.XtraScheduler.SchedulerCellAutoHeightMode.FitToContent;
            this.SchedulerJornadas.Views.TimelineView.CellsAutoHeightOptions.Enabled = true;
            this.SchedulerJornadas.Views.TimelineView.DateTimeScrollbarVisible = false;
            this.SchedulerJornadas.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.SchedulerJornadas.Views.TimelineView.ShowMoreButtons = false;
            this.SchedulerJornadas.Views.TimelineView.TimeIndicatorDisplayOptions.Visibility = DevExpress.XtraScheduler.TimeIndicatorVisibility.Always;
            this.SchedulerJornadas.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            this.SchedulerJornadas.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.SchedulerJornadas.Views.YearView.UseOptimizedScrolling = false;
            this.SchedulerJornadas.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.SchedulerJornadas_InitAppointmentImages);
            this.SchedulerJornadas.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.SchedulerJornadas_AppointmentViewInfoCustomizing);
            this.SchedulerJornadas.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.SchedulerJornadas_PopupMenuShowing);
            this.SchedulerJornadas.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.SchedulerJornadas_CustomDrawTimeCell);
            this.SchedulerJornadas.CustomDrawResourceHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.SchedulerJornadas_CustomDrawResourceHeader);
            this.SchedulerJornadas.Click += new System.EventHandler(this.SchedulerJornadas_Click);
            this.SchedulerJornadas.DoubleClick += new System.EventHandler(this.SchedulerJornadas_DoubleClick);
            this.SchedulerJornadas.Resize += new System.EventHandler(this.SchedulerJornadas_Resize);
            // 
            // StorageJornadas
            // 
            this.StorageJornadas.AppointmentDependencies.AutoReload = false;
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(0, "None", "&None", System.Drawing.SystemColors.Window);
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(1, "Important", "&Important", System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(194)))), ((int)(((byte)(190))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(2, "Business", "&Business", System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(213)))), ((int)(((byte)(255))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(3, "Personal", "&Personal", System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(244)))), ((int)(((byte)(156))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(4, "Vacation", "&Vacation", System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(228)))), ((int)(((byte)(199))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(5, "Must Attend", "Must &Attend", System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(206)))), ((int)(((byte)(147))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(6, "Travel Required", "&Travel Required", System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(244)))), ((int)(((byte)(255))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(7, "Needs Preparation", "&Needs Preparation", System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(219)))), ((int)(((byte)(152))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(8, "Birthday", "&Birthday", System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(207)))), ((int)(((byte)(233))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(9, "Anniversary", "&Anniversary", System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(233)))), ((int)(((byte)(223))))));
            this.StorageJornadas.Appointments.Labels.CreateNewLabel(10, "Phone Call", "Phone &Call", System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(165))))));
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.GridServicios.EmbeddedNavigator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.GridServicios.Location = new System.Drawing.Point(267, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(756, 160);
            this.GridServicios.TabIndex = 1;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            this.GridServicios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridServicios_KeyDown);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gvServicios.Appearance.FocusedCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvServicios.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvServicios.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvServicios.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvServicios.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.pictureEdit1);
            this.panelControl4.Controls.Add(this.BtAsignacionMasiva);
            this.panelControl4.Controls.Add(this.ChkMarcarTodos);
            this.panelControl4.Controls.Add(this.ChkVerFormatoHHmm);
            this.panelControl4.Controls.Add(this.BtBuscar);
            this.panelControl4.Controls.Add(this.BtVerificarMasivamente);
            this.panelControl4.Controls.Add(this.ChkTodos);
            this.panelControl4.Controls.Add(this.CmbMes);
            this.panelControl4.Controls.Add(this.CmbAno);
            this.panelControl4.Controls.Add(this.CmbTipoConductor);
            this.panelControl4.Controls.Add(this.labelControl44);
            this.panelControl4.Controls.Add(this.BtBuscarConductor);
            this.panelControl4.Controls.Add(this.TxtDescConductor);
            this.panelControl4.Controls.Add(this.labelControl29);
            this.panelControl4.Controls.Add(this.TxtCodConductor);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1356, 71);
            this.panelControl4.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(5, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // BtAsignacionMasiva
            // 
            this.BtAsignacionMasiva.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtAsignacionMasiva.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.BtAsignacionMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignacionMasiva.Appearance.Options.UseBackColor = true;
            this.BtAsignacionMasiva.Appearance.Options.UseForeColor = true;
            this.BtAsignacionMasiva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignacionMasiva.ImageOptions.Image")));
            this.BtAsignacionMasiva.Location = new System.Drawing.Point(1203, 12);
            this.BtAsignacionMasiva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignacionMasiva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignacionMasiva.Name = "BtAsignacionMasiva";
            this.BtAsignacionMasiva.Size = new System.Drawing.Size(141, 24);
            this.BtAsignacionMasiva.TabIndex = 12;
            this.BtAsignacionMasiva.Tag = "tAsignacionMasiva";
            this.BtAsignacionMasiva.Text = "tAsignacionMasiva";
            this.BtAsignacionMasiva.Click += new System.EventHandler(this.BtAsignacionMasiva_Click);
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(5, 43);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(105, 20);
            this.ChkMarcarTodos.TabIndex = 14;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // ChkVerFormatoHHmm
            // 
            this.ChkVerFormatoHHmm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChkVerFormatoHHmm.Location = new System.Drawing.Point(1078, 45);
            this.ChkVerFormatoHHmm.Name = "ChkVerFormatoHHmm";
            this.ChkVerFormatoHHmm.Properties.Caption = "tVerEnFormatoHHmm";
            this.ChkVerFormatoHHmm.Size = new System.Drawing.Size(163, 20);
            this.ChkVerFormatoHHmm.TabIndex = 11;
            this.ChkVerFormatoHHmm.Tag = "tVerEnFormatoHHmm";
            this.ChkVerFormatoHHmm.CheckedChanged += new System.EventHandler(this.ChkVerFormatoHHmm_CheckedChanged);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1078, 11);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(105, 24);
            this.BtBuscar.TabIndex = 10;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtVerificarMasivamente
            // 
            this.BtVerificarMasivamente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtVerificarMasivamente.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerificarMasivamente.Appearance.Options.UseBackColor = true;
            this.BtVerificarMasivamente.Appearance.Options.UseForeColor = true;
            this.BtVerificarMasivamente.Enabled = false;
            this.BtVerificarMasivamente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerificarMasivamente.ImageOptions.Image")));
            this.BtVerificarMasivamente.Location = new System.Drawing.Point(412, 41);
            this.BtVerificarMasivamente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerificarMasivamente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerificarMasivamente.Name = "BtVerificarMasivamente";
            this.BtVerificarMasivamente.Size = new System.Drawing.Size(148, 24);
            this.BtVerificarMasivamente.TabIndex = 13;
            this.BtVerificarMasivamente.Tag = "tVerificarJornadas";
            this.BtVerificarMasivamente.Text = "tVerificarJornadas";
            this.BtVerificarMasivamente.Click += new System.EventHandler(this.BtVerificarMasivamente_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.Enabled = false;
            this.ChkTodos.Location = new System.Drawing.Point(331, 43);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 20);
            this.ChkTodos.TabIndex = 15;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CmbMes.Location = new System.Drawing.Point(101, 13);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(120, 20);
            this.CmbMes.TabIndex = 2;
            this.CmbMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CmbAno.Location = new System.Drawing.Point(227, 13);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(93, 20);
            this.CmbAno.TabIndex = 3;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbTipoConductor
            // 
            this.CmbTipoConductor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CmbTipoConductor.Location = new System.Drawing.Point(867, 13);
            this.CmbTipoConductor.Name = "CmbTipoConductor";
            this.CmbTipoConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipoConductor.Size = new System.Drawing.Size(196, 20);
            this.CmbTipoConductor.TabIndex = 9;
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl44.Location = new System.Drawing.Point(790, 17);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(65, 13);
            this.labelControl44.TabIndex = 8;
            this.labelControl44.Tag = "tTipoPersonal";
            this.labelControl44.Text = "tTipoPersonal";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.Location = new System.Drawing.Point(740, 14);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarConductor.TabIndex = 6;
            this.BtBuscarConductor.TabStop = false;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(489, 14);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.AllowFocused = false;
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Size = new System.Drawing.Size(245, 20);
            this.TxtDescConductor.TabIndex = 7;
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl29.Location = new System.Drawing.Point(342, 16);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(412, 13);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(71, 20);
            this.TxtCodConductor.TabIndex = 5;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Location = new System.Drawing.Point(46, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.BtResumenAnual);
            this.panelControl5.Controls.Add(this.GridExportar);
            this.panelControl5.Controls.Add(this.panel3);
            this.panelControl5.Controls.Add(this.BtExportar);
            this.panelControl5.Controls.Add(this.BtImprimir);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 677);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1356, 59);
            this.panelControl5.TabIndex = 3;
            // 
            // BtResumenAnual
            // 
            this.BtResumenAnual.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtResumenAnual.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtResumenAnual.Appearance.Options.UseBackColor = true;
            this.BtResumenAnual.Appearance.Options.UseForeColor = true;
            this.BtResumenAnual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtResumenAnual.ImageOptions.Image")));
            this.BtResumenAnual.Location = new System.Drawing.Point(227, 30);
            this.BtResumenAnual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtResumenAnual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtResumenAnual.Name = "BtResumenAnual";
            this.BtResumenAnual.Size = new System.Drawing.Size(129, 24);
            this.BtResumenAnual.TabIndex = 2;
            this.BtResumenAnual.Tag = "tResumenAnual";
            this.BtResumenAnual.Text = "tResumenAnual";
            this.BtResumenAnual.Click += new System.EventHandler(this.BtResumenAnual_Click);
            // 
            // GridExportar
            // 
            this.GridExportar.Location = new System.Drawing.Point(583, 4);
            this.GridExportar.MainView = this.gvExportar;
            this.GridExportar.Name = "GridExportar";
            this.GridExportar.Size = new System.Drawing.Size(247, 59);
            this.GridExportar.TabIndex = 3;
            this.GridExportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportar});
            this.GridExportar.Visible = false;
            // 
            // gvExportar
            // 
            this.gvExportar.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExportar.GridControl = this.GridExportar;
            this.gvExportar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportar.Name = "gvExportar";
            this.gvExportar.OptionsBehavior.Editable = false;
            this.gvExportar.OptionsCustomization.AllowGroup = false;
            this.gvExportar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportar.OptionsView.ShowAutoFilterRow = true;
            this.gvExportar.OptionsView.ShowGroupPanel = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.LbHorasExtra);
            this.panel3.Controls.Add(this.LbHorasParticion);
            this.panel3.Controls.Add(this.LbTotalHoras);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.labelControl7);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Location = new System.Drawing.Point(891, -5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(465, 62);
            this.panel3.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(161, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 545;
            this.pictureBox2.TabStop = false;
            // 
            // LbHorasExtra
            // 
            this.LbHorasExtra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LbHorasExtra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbHorasExtra.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbHorasExtra.Appearance.Options.UseBackColor = true;
            this.LbHorasExtra.Appearance.Options.UseForeColor = true;
            this.LbHorasExtra.Appearance.Options.UseTextOptions = true;
            this.LbHorasExtra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbHorasExtra.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbHorasExtra.Location = new System.Drawing.Point(338, 31);
            this.LbHorasExtra.Name = "LbHorasExtra";
            this.LbHorasExtra.Size = new System.Drawing.Size(115, 26);
            this.LbHorasExtra.TabIndex = 5;
            this.LbHorasExtra.Text = "0";
            // 
            // LbHorasParticion
            // 
            this.LbHorasParticion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LbHorasParticion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbHorasParticion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbHorasParticion.Appearance.Options.UseBackColor = true;
            this.LbHorasParticion.Appearance.Options.UseForeColor = true;
            this.LbHorasParticion.Appearance.Options.UseTextOptions = true;
            this.LbHorasParticion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbHorasParticion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbHorasParticion.Location = new System.Drawing.Point(187, 31);
            this.LbHorasParticion.Name = "LbHorasParticion";
            this.LbHorasParticion.Size = new System.Drawing.Size(115, 26);
            this.LbHorasParticion.TabIndex = 3;
            this.LbHorasParticion.Text = "0";
            // 
            // LbTotalHoras
            // 
            this.LbTotalHoras.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LbTotalHoras.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbTotalHoras.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbTotalHoras.Appearance.Options.UseBackColor = true;
            this.LbTotalHoras.Appearance.Options.UseForeColor = true;
            this.LbTotalHoras.Appearance.Options.UseTextOptions = true;
            this.LbTotalHoras.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTotalHoras.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbTotalHoras.Location = new System.Drawing.Point(36, 31);
            this.LbTotalHoras.Name = "LbTotalHoras";
            this.LbTotalHoras.Size = new System.Drawing.Size(115, 26);
            this.LbTotalHoras.TabIndex = 1;
            this.LbTotalHoras.Text = "0";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(312, 31);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 26);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 542;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 540;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(338, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Tag = "tHorasExtra";
            this.labelControl7.Text = "tHorasExtra";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(187, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Tag = "tHorasParticion";
            this.labelControl6.Text = "tHorasParticion";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(36, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Tag = "tTotalHoras";
            this.labelControl5.Text = "tTotalHoras";
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(5, 30);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(105, 24);
            this.BtExportar.TabIndex = 0;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(116, 30);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 1;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.GridConductores);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 71);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(329, 606);
            this.panelControl1.TabIndex = 1;
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductores.Location = new System.Drawing.Point(2, 2);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(325, 602);
            this.GridConductores.TabIndex = 0;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            this.GridConductores.Click += new System.EventHandler(this.GridConductores_Click);
            this.GridConductores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridConductores_KeyDown);
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "check.png");
            this.ImgColumnas.Images.SetKeyName(1, "delete.png");
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(1, "opened_folder_16px.png");
            this.Imagenes.Images.SetKeyName(2, "lineas32.png");
            this.Imagenes.Images.SetKeyName(3, "10_schedule_16px.png");
            this.Imagenes.Images.SetKeyName(4, "icons8_messaging_16px.png");
            this.Imagenes.Images.SetKeyName(5, "document_pinned.png");
            this.Imagenes.Images.SetKeyName(6, "arrow_join2.png");
            this.Imagenes.Images.SetKeyName(7, "arrow_spread2.png");
            // 
            // Frm_Conductor_RegistroHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 736);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl5);
            this.Name = "Frm_Conductor_RegistroHorario";
            this.Tag = "tRegistroHorario";
            this.Text = "tRegistroHorario";
            this.Load += new System.EventHandler(this.Frm_Conductor_RegistroHorario_Load);
            this.Shown += new System.EventHandler(this.Frm_Conductor_RegistroHorario_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridJornadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJornadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTurnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTurnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral.Panel1)).EndInit();
            this.SplitGeneral.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral.Panel2)).EndInit();
            this.SplitGeneral.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral)).EndInit();
            this.SplitGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior.Panel1)).EndInit();
            this.SplitSuperior.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior.Panel2)).EndInit();
            this.SplitSuperior.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior)).EndInit();
            this.SplitSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerJornadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageJornadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerFormatoHHmm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
