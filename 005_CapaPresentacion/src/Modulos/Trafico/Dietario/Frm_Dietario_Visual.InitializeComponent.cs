namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Visual : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_Visual));
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            BtAnadirColaborador = new DevExpress.XtraEditors.SimpleButton();
            BtOcultarFranjaHorariaConductores = new DevExpress.XtraEditors.SimpleButton();
            BtOcultarRecursosVacios = new DevExpress.XtraEditors.SimpleButton();
            TxtVehiculosVisibles = new DevExpress.XtraEditors.SpinEdit();
            BtExpandir = new DevExpress.XtraEditors.SimpleButton();
            BtModoConductor = new DevExpress.XtraEditors.SimpleButton();
            BtModoVehiculo = new DevExpress.XtraEditors.SimpleButton();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            GridServicios = new DevExpress.XtraGrid.GridControl();
            gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            SchedulerDietario = new DevExpress.XtraScheduler.SchedulerControl();
            StorageDietario = new DevExpress.XtraScheduler.SchedulerDataStorage(components);
            ToolTipControllerServicios = new DevExpress.Utils.ToolTipController(components);
            ImgListTotal = new DevExpress.Utils.ImageCollection(components);
            PanelSuperiorFecha = new DevExpress.XtraEditors.PanelControl();
            BtOpciones = new DevExpress.XtraEditors.SimpleButton();
            BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            LblFecha = new DevExpress.XtraEditors.LabelControl();
            CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl70 = new DevExpress.XtraEditors.LabelControl();
            CboVer = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            FlyoutPanelOpciones = new DevExpress.Utils.FlyoutPanel();
            FlyoutPanelControlOpciones = new DevExpress.Utils.FlyoutPanelControl();
            PnlOpcionesBase = new System.Windows.Forms.Panel();
            PnlOpcionesOrdenar = new System.Windows.Forms.Panel();
            CboOrdenacionConductor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            LblOrdenacionConductor = new DevExpress.XtraEditors.LabelControl();
            PnlOpcionesColorDietario = new System.Windows.Forms.Panel();
            CboColorDietario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            PnlOpcionesVer = new System.Windows.Forms.Panel();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ImgSwitch = new DevExpress.Utils.ImageCollection(components);
            ImgSentidoRuta = new DevExpress.Utils.ImageCollection(components);
            ImgTipoServicio = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtVehiculosVisibles.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridServicios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvServicios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SchedulerDietario).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StorageDietario).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgListTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelSuperiorFecha).BeginInit();
            PanelSuperiorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmbBase.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CboVer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FlyoutPanelOpciones).BeginInit();
            FlyoutPanelOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FlyoutPanelControlOpciones).BeginInit();
            FlyoutPanelControlOpciones.SuspendLayout();
            PnlOpcionesBase.SuspendLayout();
            PnlOpcionesOrdenar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CboOrdenacionConductor.Properties).BeginInit();
            PnlOpcionesColorDietario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CboColorDietario.Properties).BeginInit();
            PnlOpcionesVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ImgSwitch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgSentidoRuta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgTipoServicio).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(BtAnadirColaborador);
            panelControl1.Controls.Add(BtOcultarFranjaHorariaConductores);
            panelControl1.Controls.Add(BtOcultarRecursosVacios);
            panelControl1.Controls.Add(TxtVehiculosVisibles);
            panelControl1.Controls.Add(BtExpandir);
            panelControl1.Controls.Add(BtModoConductor);
            panelControl1.Controls.Add(BtModoVehiculo);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(51, 637);
            panelControl1.TabIndex = 0;
            // 
            // BtAnadirColaborador
            // 
            BtAnadirColaborador.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtAnadirColaborador.Appearance.Options.UseBackColor = true;
            BtAnadirColaborador.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAnadirColaborador.ImageOptions.Image");
            BtAnadirColaborador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtAnadirColaborador.Location = new System.Drawing.Point(5, 77);
            BtAnadirColaborador.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAnadirColaborador.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAnadirColaborador.Name = "BtAnadirColaborador";
            BtAnadirColaborador.Size = new System.Drawing.Size(40, 40);
            BtAnadirColaborador.TabIndex = 560;
            BtAnadirColaborador.Tag = "tColaboradores";
            BtAnadirColaborador.Text = "tColaboradores";
            BtAnadirColaborador.Click += BtAnadirColaborador_Click;
            // 
            // BtOcultarFranjaHorariaConductores
            // 
            BtOcultarFranjaHorariaConductores.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtOcultarFranjaHorariaConductores.Appearance.Options.UseBackColor = true;
            BtOcultarFranjaHorariaConductores.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtOcultarFranjaHorariaConductores.ImageOptions.Image");
            BtOcultarFranjaHorariaConductores.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtOcultarFranjaHorariaConductores.Location = new System.Drawing.Point(5, 261);
            BtOcultarFranjaHorariaConductores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtOcultarFranjaHorariaConductores.LookAndFeel.UseDefaultLookAndFeel = false;
            BtOcultarFranjaHorariaConductores.Name = "BtOcultarFranjaHorariaConductores";
            BtOcultarFranjaHorariaConductores.Size = new System.Drawing.Size(40, 40);
            BtOcultarFranjaHorariaConductores.TabIndex = 559;
            BtOcultarFranjaHorariaConductores.Tag = "tColaboradores";
            BtOcultarFranjaHorariaConductores.Text = "tColaboradores";
            BtOcultarFranjaHorariaConductores.Visible = false;
            BtOcultarFranjaHorariaConductores.Click += BtOcultarFranjaHorariaConductores_Click;
            // 
            // BtOcultarRecursosVacios
            // 
            BtOcultarRecursosVacios.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtOcultarRecursosVacios.Appearance.Options.UseBackColor = true;
            BtOcultarRecursosVacios.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtOcultarRecursosVacios.ImageOptions.Image");
            BtOcultarRecursosVacios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtOcultarRecursosVacios.Location = new System.Drawing.Point(5, 169);
            BtOcultarRecursosVacios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtOcultarRecursosVacios.LookAndFeel.UseDefaultLookAndFeel = false;
            BtOcultarRecursosVacios.Name = "BtOcultarRecursosVacios";
            BtOcultarRecursosVacios.Size = new System.Drawing.Size(40, 40);
            BtOcultarRecursosVacios.TabIndex = 558;
            BtOcultarRecursosVacios.Tag = "tColaboradores";
            BtOcultarRecursosVacios.Text = "tColaboradores";
            BtOcultarRecursosVacios.Click += BtOcultarRecursosVacios_Click;
            // 
            // TxtVehiculosVisibles
            // 
            TxtVehiculosVisibles.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            TxtVehiculosVisibles.Location = new System.Drawing.Point(5, 5);
            TxtVehiculosVisibles.Name = "TxtVehiculosVisibles";
            TxtVehiculosVisibles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtVehiculosVisibles.Properties.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            TxtVehiculosVisibles.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            TxtVehiculosVisibles.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            TxtVehiculosVisibles.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            TxtVehiculosVisibles.Size = new System.Drawing.Size(40, 20);
            TxtVehiculosVisibles.TabIndex = 557;
            TxtVehiculosVisibles.EditValueChanged += TxtVehiculosVisibles_EditValueChanged;
            // 
            // BtExpandir
            // 
            BtExpandir.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtExpandir.Appearance.Options.UseBackColor = true;
            BtExpandir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtExpandir.ImageOptions.Image");
            BtExpandir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtExpandir.Location = new System.Drawing.Point(5, 31);
            BtExpandir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtExpandir.LookAndFeel.UseDefaultLookAndFeel = false;
            BtExpandir.Name = "BtExpandir";
            BtExpandir.Size = new System.Drawing.Size(40, 40);
            BtExpandir.TabIndex = 556;
            BtExpandir.Click += BtExpandir_Click;
            // 
            // BtModoConductor
            // 
            BtModoConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtModoConductor.Appearance.Options.UseBackColor = true;
            BtModoConductor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModoConductor.ImageOptions.Image");
            BtModoConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtModoConductor.Location = new System.Drawing.Point(5, 215);
            BtModoConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtModoConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            BtModoConductor.Name = "BtModoConductor";
            BtModoConductor.Size = new System.Drawing.Size(40, 40);
            BtModoConductor.TabIndex = 555;
            BtModoConductor.Click += BtModoConductor_Click;
            // 
            // BtModoVehiculo
            // 
            BtModoVehiculo.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtModoVehiculo.Appearance.Options.UseBackColor = true;
            BtModoVehiculo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModoVehiculo.ImageOptions.Image");
            BtModoVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtModoVehiculo.Location = new System.Drawing.Point(5, 123);
            BtModoVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtModoVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtModoVehiculo.Name = "BtModoVehiculo";
            BtModoVehiculo.Size = new System.Drawing.Size(40, 40);
            BtModoVehiculo.TabIndex = 554;
            BtModoVehiculo.Click += BtModoVehiculo_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(51, 36);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(GridServicios);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(SchedulerDietario);
            splitContainer1.Size = new System.Drawing.Size(1220, 601);
            splitContainer1.SplitterDistance = 161;
            splitContainer1.TabIndex = 2;
            splitContainer1.SplitterMoved += SplitContainer1_SplitterMoved;
            // 
            // GridServicios
            // 
            GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            GridServicios.Location = new System.Drawing.Point(0, 0);
            GridServicios.MainView = gvServicios;
            GridServicios.Name = "GridServicios";
            GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit4, repositoryItemPictureEdit4 });
            GridServicios.Size = new System.Drawing.Size(1220, 161);
            GridServicios.TabIndex = 89;
            GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvServicios });
            GridServicios.DoubleClick += GridServicios_DoubleClick;
            GridServicios.MouseDown += GridServicios_MouseDown;
            GridServicios.MouseMove += GridServicios_MouseMove;
            // 
            // gvServicios
            // 
            gvServicios.Appearance.EvenRow.Options.UseImage = true;
            gvServicios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gvServicios.Appearance.FocusedRow.Options.UseForeColor = true;
            gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvServicios.GridControl = GridServicios;
            gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvServicios.Name = "gvServicios";
            gvServicios.OptionsCustomization.AllowGroup = false;
            gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvServicios.OptionsView.ColumnAutoWidth = false;
            gvServicios.OptionsView.EnableAppearanceEvenRow = true;
            gvServicios.OptionsView.ShowAutoFilterRow = true;
            gvServicios.OptionsView.ShowGroupPanel = false;
            gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            gvServicios.RowCellStyle += gvServicios_RowCellStyle;
            gvServicios.RowStyle += gvServicios_RowStyle;
            gvServicios.ColumnWidthChanged += gvServicios_ColumnWidthChanged;
            gvServicios.ColumnPositionChanged += GvServicios_ColumnPositionChanged;
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
            // 
            // repositoryItemImageEdit4
            // 
            repositoryItemImageEdit4.AutoHeight = false;
            repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // SchedulerDietario
            // 
            SchedulerDietario.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            SchedulerDietario.Appearance.ResourceHeaderCaption.Options.UseTextOptions = true;
            SchedulerDietario.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SchedulerDietario.DataStorage = StorageDietario;
            SchedulerDietario.DateNavigationBar.Visible = false;
            SchedulerDietario.Dock = System.Windows.Forms.DockStyle.Fill;
            SchedulerDietario.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            SchedulerDietario.Location = new System.Drawing.Point(0, 0);
            SchedulerDietario.Name = "SchedulerDietario";
            SchedulerDietario.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.Event;
            SchedulerDietario.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.Event;
            SchedulerDietario.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.Event;
            SchedulerDietario.OptionsCustomization.AllowAppointmentMultiSelect = false;
            SchedulerDietario.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            SchedulerDietario.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            SchedulerDietario.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Always;
            SchedulerDietario.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            SchedulerDietario.OptionsView.EnableAnimation = false;
            SchedulerDietario.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
            SchedulerDietario.OptionsView.ResourceHeaders.RotateCaption = false;
            SchedulerDietario.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            schedulerColorSchema1.Cell = System.Drawing.Color.FromArgb(255, 255, 255);
            schedulerColorSchema1.CellBorder = System.Drawing.Color.FromArgb(160, 160, 160);
            schedulerColorSchema1.CellBorderDark = System.Drawing.Color.FromArgb(160, 160, 160);
            schedulerColorSchema1.CellLight = System.Drawing.Color.FromArgb(255, 255, 255);
            schedulerColorSchema1.CellLightBorder = System.Drawing.Color.FromArgb(160, 160, 160);
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.Color.FromArgb(160, 160, 160);
            schedulerColorSchema2.Cell = System.Drawing.Color.FromArgb(245, 245, 245);
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(189, 189, 189);
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(121, 121, 121);
            schedulerColorSchema2.CellLight = System.Drawing.Color.FromArgb(245, 245, 245);
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(177, 177, 177);
            SchedulerDietario.ResourceColorSchemas.Add(schedulerColorSchema1);
            SchedulerDietario.ResourceColorSchemas.Add(schedulerColorSchema2);
            SchedulerDietario.Size = new System.Drawing.Size(1220, 436);
            SchedulerDietario.Start = new System.DateTime(2019, 4, 8, 0, 0, 0, 0);
            SchedulerDietario.TabIndex = 0;
            SchedulerDietario.Text = "schedulerControl1";
            SchedulerDietario.ToolTipController = ToolTipControllerServicios;
            SchedulerDietario.Views.DayView.TimeRulers.Add(timeRuler1);
            SchedulerDietario.Views.FullWeekView.Enabled = true;
            SchedulerDietario.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            SchedulerDietario.Views.TimelineView.Appearance.ResourceHeaderCaption.Options.UseTextOptions = true;
            SchedulerDietario.Views.TimelineView.Appearance.ResourceHeaderCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            SchedulerDietario.Views.TimelineView.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SchedulerDietario.Views.TimelineView.AppointmentDisplayOptions.AppointmentHeight = 25;
            SchedulerDietario.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            SchedulerDietario.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
            SchedulerDietario.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            SchedulerDietario.Views.TimelineView.CellsAutoHeightOptions.AutoHeightMode = DevExpress.XtraScheduler.SchedulerCellAutoHeightMode.Full;
            SchedulerDietario.Views.TimelineView.CellsAutoHeightOptions.Enabled = true;
            SchedulerDietario.Views.TimelineView.DateTimeScrollbarVisible = false;
            SchedulerDietario.Views.TimelineView.Scales.Add(timeScaleHour1);
            SchedulerDietario.Views.TimelineView.TimeIndicatorDisplayOptions.Visibility = DevExpress.XtraScheduler.TimeIndicatorVisibility.Always;
            SchedulerDietario.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            SchedulerDietario.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            SchedulerDietario.Views.YearView.UseOptimizedScrolling = false;
            SchedulerDietario.SelectionChanged += SchedulerDietario_SelectionChanged;
            SchedulerDietario.InitAppointmentImages += SchedulerDietario_InitAppointmentImages;
            SchedulerDietario.InitAppointmentDisplayText += SchedulerDietario_InitAppointmentDisplayText;
            SchedulerDietario.AppointmentViewInfoCustomizing += SchedulerDietario_AppointmentViewInfoCustomizing;
            SchedulerDietario.AllowAppointmentDelete += SchedulerDietario_AllowAppointmentDelete;
            SchedulerDietario.AllowAppointmentEdit += SchedulerDietario_AllowAppointmentEdit;
            SchedulerDietario.AppointmentDrop += SchedulerDietario_AppointmentDrop;
            SchedulerDietario.PopupMenuShowing += SchedulerDietario_PopupMenuShowing;
            SchedulerDietario.EditAppointmentFormShowing += SchedulerDietario_EditAppointmentFormShowing;
            SchedulerDietario.CustomDrawTimeCell += SchedulerDietario_CustomDrawTimeCell;
            SchedulerDietario.CustomDrawResourceHeader += SchedulerDietario_CustomDrawResourceHeader;
            SchedulerDietario.DoubleClick += SchedulerDietario_DoubleClick;
            // 
            // StorageDietario
            // 
            StorageDietario.AppointmentDependencies.AutoReload = false;
            StorageDietario.Appointments.Labels.CreateNewLabel(0, "None", "&None", System.Drawing.SystemColors.Window);
            StorageDietario.Appointments.Labels.CreateNewLabel(1, "Important", "&Important", System.Drawing.Color.FromArgb(255, 194, 190));
            StorageDietario.Appointments.Labels.CreateNewLabel(2, "Business", "&Business", System.Drawing.Color.FromArgb(168, 213, 255));
            StorageDietario.Appointments.Labels.CreateNewLabel(3, "Personal", "&Personal", System.Drawing.Color.FromArgb(193, 244, 156));
            StorageDietario.Appointments.Labels.CreateNewLabel(4, "Vacation", "&Vacation", System.Drawing.Color.FromArgb(243, 228, 199));
            StorageDietario.Appointments.Labels.CreateNewLabel(5, "Must Attend", "Must &Attend", System.Drawing.Color.FromArgb(244, 206, 147));
            StorageDietario.Appointments.Labels.CreateNewLabel(6, "Travel Required", "&Travel Required", System.Drawing.Color.FromArgb(199, 244, 255));
            StorageDietario.Appointments.Labels.CreateNewLabel(7, "Needs Preparation", "&Needs Preparation", System.Drawing.Color.FromArgb(207, 219, 152));
            StorageDietario.Appointments.Labels.CreateNewLabel(8, "Birthday", "&Birthday", System.Drawing.Color.FromArgb(224, 207, 233));
            StorageDietario.Appointments.Labels.CreateNewLabel(9, "Anniversary", "&Anniversary", System.Drawing.Color.FromArgb(141, 233, 223));
            StorageDietario.Appointments.Labels.CreateNewLabel(10, "Phone Call", "Phone &Call", System.Drawing.Color.FromArgb(255, 247, 165));
            StorageDietario.AppointmentsInserted += StorageDietario_AppointmentsInserted;
            StorageDietario.AppointmentDeleting += StorageDietario_AppointmentDeleting;
            StorageDietario.AppointmentsDeleted += StorageDietario_AppointmentsDeleted;
            // 
            // ToolTipControllerServicios
            // 
            ToolTipControllerServicios.AutoPopDelay = 10000;
            ToolTipControllerServicios.ImageList = ImgListTotal;
            ToolTipControllerServicios.KeepWhileHovered = true;
            ToolTipControllerServicios.Rounded = true;
            ToolTipControllerServicios.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            ToolTipControllerServicios.BeforeShow += ToolTipControllerServicios_BeforeShow;
            // 
            // ImgListTotal
            // 
            ImgListTotal.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgListTotal.ImageStream");
            ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            ImgListTotal.Images.SetKeyName(1, "car-256.png");
            ImgListTotal.Images.SetKeyName(2, "rutas32.png");
            ImgListTotal.Images.SetKeyName(3, "opened_folder_16px.png");
            ImgListTotal.Images.SetKeyName(4, "star.png");
            ImgListTotal.Images.SetKeyName(5, "edit.png");
            ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            ImgListTotal.Images.SetKeyName(7, "users3.png");
            ImgListTotal.Images.SetKeyName(8, "note_text.png");
            ImgListTotal.Images.SetKeyName(9, "thermometer.png");
            ImgListTotal.Images.SetKeyName(10, "delete.png");
            ImgListTotal.Images.SetKeyName(11, "lock.png");
            ImgListTotal.Images.SetKeyName(12, "bullet_go.png");
            ImgListTotal.Images.SetKeyName(13, "cancel_16px.png");
            ImgListTotal.Images.SetKeyName(14, "eye_16px.png");
            ImgListTotal.Images.SetKeyName(15, "group_16px.png");
            ImgListTotal.Images.SetKeyName(16, "ok_16px.png");
            ImgListTotal.Images.SetKeyName(17, "opened_folder_16px.png");
            ImgListTotal.Images.SetKeyName(18, "featurephone_16px.png");
            ImgListTotal.Images.SetKeyName(19, "thermometer_16px.png");
            ImgListTotal.Images.SetKeyName(20, "note_16px.png");
            ImgListTotal.Images.SetKeyName(21, "lock_16px.png");
            ImgListTotal.Images.SetKeyName(22, "tree_structure_16px.png");
            // 
            // PanelSuperiorFecha
            // 
            PanelSuperiorFecha.Appearance.BackColor = System.Drawing.Color.DarkGray;
            PanelSuperiorFecha.Appearance.Options.UseBackColor = true;
            PanelSuperiorFecha.Controls.Add(BtOpciones);
            PanelSuperiorFecha.Controls.Add(BtActualizar);
            PanelSuperiorFecha.Controls.Add(pictureEdit2);
            PanelSuperiorFecha.Controls.Add(LblFecha);
            PanelSuperiorFecha.Dock = System.Windows.Forms.DockStyle.Top;
            PanelSuperiorFecha.Location = new System.Drawing.Point(51, 0);
            PanelSuperiorFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            PanelSuperiorFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            PanelSuperiorFecha.Name = "PanelSuperiorFecha";
            PanelSuperiorFecha.Size = new System.Drawing.Size(1220, 36);
            PanelSuperiorFecha.TabIndex = 545;
            // 
            // BtOpciones
            // 
            BtOpciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtOpciones.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtOpciones.Appearance.ForeColor = System.Drawing.Color.White;
            BtOpciones.Appearance.Options.UseBackColor = true;
            BtOpciones.Appearance.Options.UseForeColor = true;
            BtOpciones.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtOpciones.ImageOptions.Image");
            BtOpciones.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtOpciones.Location = new System.Drawing.Point(1179, 3);
            BtOpciones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtOpciones.LookAndFeel.UseDefaultLookAndFeel = false;
            BtOpciones.Margin = new System.Windows.Forms.Padding(0);
            BtOpciones.Name = "BtOpciones";
            BtOpciones.Size = new System.Drawing.Size(39, 32);
            BtOpciones.TabIndex = 711;
            BtOpciones.Click += BtOpciones_Click;
            // 
            // BtActualizar
            // 
            BtActualizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtActualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            BtActualizar.Appearance.ForeColor = System.Drawing.Color.White;
            BtActualizar.Appearance.Options.UseBackColor = true;
            BtActualizar.Appearance.Options.UseForeColor = true;
            BtActualizar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtActualizar.ImageOptions.Image");
            BtActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtActualizar.Location = new System.Drawing.Point(1141, 3);
            BtActualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtActualizar.Margin = new System.Windows.Forms.Padding(0);
            BtActualizar.Name = "BtActualizar";
            BtActualizar.Size = new System.Drawing.Size(39, 32);
            BtActualizar.TabIndex = 708;
            BtActualizar.Click += BtActualizar_Click;
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            pictureEdit2.Location = new System.Drawing.Point(12, 9);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Size = new System.Drawing.Size(16, 16);
            pictureEdit2.TabIndex = 543;
            // 
            // LblFecha
            // 
            LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            LblFecha.Appearance.ForeColor = System.Drawing.Color.White;
            LblFecha.Appearance.Options.UseFont = true;
            LblFecha.Appearance.Options.UseForeColor = true;
            LblFecha.Appearance.Options.UseTextOptions = true;
            LblFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblFecha.Location = new System.Drawing.Point(38, 2);
            LblFecha.Name = "LblFecha";
            LblFecha.Size = new System.Drawing.Size(441, 30);
            LblFecha.TabIndex = 537;
            LblFecha.Text = "LblFecha";
            // 
            // CmbBase
            // 
            CmbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CmbBase.Location = new System.Drawing.Point(30, 18);
            CmbBase.Name = "CmbBase";
            CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            CmbBase.Properties.Appearance.Options.UseBackColor = true;
            CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbBase.Size = new System.Drawing.Size(295, 20);
            CmbBase.TabIndex = 706;
            // 
            // labelControl70
            // 
            labelControl70.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl70.Appearance.Options.UseTextOptions = true;
            labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl70.Location = new System.Drawing.Point(30, 4);
            labelControl70.Name = "labelControl70";
            labelControl70.Size = new System.Drawing.Size(27, 13);
            labelControl70.TabIndex = 707;
            labelControl70.Tag = "tBase";
            labelControl70.Text = "tBase";
            // 
            // CboVer
            // 
            CboVer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CboVer.Location = new System.Drawing.Point(30, 17);
            CboVer.Name = "CboVer";
            CboVer.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            CboVer.Properties.Appearance.Options.UseBackColor = true;
            CboVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboVer.Size = new System.Drawing.Size(295, 20);
            CboVer.TabIndex = 709;
            // 
            // labelControl1
            // 
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl1.Location = new System.Drawing.Point(30, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(20, 13);
            labelControl1.TabIndex = 710;
            labelControl1.Tag = "tVer";
            labelControl1.Text = "tVer";
            // 
            // FlyoutPanelOpciones
            // 
            FlyoutPanelOpciones.AnimationRate = 60;
            FlyoutPanelOpciones.Controls.Add(FlyoutPanelControlOpciones);
            FlyoutPanelOpciones.Location = new System.Drawing.Point(777, 36);
            FlyoutPanelOpciones.Name = "FlyoutPanelOpciones";
            FlyoutPanelOpciones.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            FlyoutPanelOpciones.Options.CloseOnOuterClick = true;
            FlyoutPanelOpciones.Options.HorzIndent = 5;
            FlyoutPanelOpciones.Options.VertIndent = 36;
            FlyoutPanelOpciones.OptionsButtonPanel.ButtonPanelHeight = 35;
            FlyoutPanelOpciones.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            buttonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions1.Image");
            FlyoutPanelOpciones.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.Utils.PeekFormButton("tAceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "tAceptar", -1, false) });
            FlyoutPanelOpciones.OptionsButtonPanel.ShowButtonPanel = true;
            FlyoutPanelOpciones.OwnerControl = this;
            FlyoutPanelOpciones.Padding = new System.Windows.Forms.Padding(0, 0, 0, 35);
            FlyoutPanelOpciones.Size = new System.Drawing.Size(355, 260);
            FlyoutPanelOpciones.TabIndex = 712;
            FlyoutPanelOpciones.Tag = "tOpciones";
            FlyoutPanelOpciones.ButtonClick += FlyoutPanelOpciones_ButtonClick;
            // 
            // FlyoutPanelControlOpciones
            // 
            FlyoutPanelControlOpciones.Controls.Add(PnlOpcionesBase);
            FlyoutPanelControlOpciones.Controls.Add(PnlOpcionesOrdenar);
            FlyoutPanelControlOpciones.Controls.Add(PnlOpcionesColorDietario);
            FlyoutPanelControlOpciones.Controls.Add(PnlOpcionesVer);
            FlyoutPanelControlOpciones.Controls.Add(panelControl2);
            FlyoutPanelControlOpciones.Dock = System.Windows.Forms.DockStyle.Fill;
            FlyoutPanelControlOpciones.FlyoutPanel = FlyoutPanelOpciones;
            FlyoutPanelControlOpciones.Location = new System.Drawing.Point(0, 0);
            FlyoutPanelControlOpciones.LookAndFeel.UseDefaultLookAndFeel = false;
            FlyoutPanelControlOpciones.Name = "FlyoutPanelControlOpciones";
            FlyoutPanelControlOpciones.Size = new System.Drawing.Size(355, 225);
            FlyoutPanelControlOpciones.TabIndex = 0;
            // 
            // PnlOpcionesBase
            // 
            PnlOpcionesBase.Controls.Add(CmbBase);
            PnlOpcionesBase.Controls.Add(labelControl70);
            PnlOpcionesBase.Dock = System.Windows.Forms.DockStyle.Top;
            PnlOpcionesBase.Location = new System.Drawing.Point(2, 164);
            PnlOpcionesBase.Name = "PnlOpcionesBase";
            PnlOpcionesBase.Size = new System.Drawing.Size(351, 42);
            PnlOpcionesBase.TabIndex = 718;
            // 
            // PnlOpcionesOrdenar
            // 
            PnlOpcionesOrdenar.Controls.Add(CboOrdenacionConductor);
            PnlOpcionesOrdenar.Controls.Add(LblOrdenacionConductor);
            PnlOpcionesOrdenar.Dock = System.Windows.Forms.DockStyle.Top;
            PnlOpcionesOrdenar.Location = new System.Drawing.Point(2, 122);
            PnlOpcionesOrdenar.Name = "PnlOpcionesOrdenar";
            PnlOpcionesOrdenar.Size = new System.Drawing.Size(351, 42);
            PnlOpcionesOrdenar.TabIndex = 717;
            PnlOpcionesOrdenar.Visible = false;
            // 
            // CboOrdenacionConductor
            // 
            CboOrdenacionConductor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CboOrdenacionConductor.Location = new System.Drawing.Point(30, 17);
            CboOrdenacionConductor.Name = "CboOrdenacionConductor";
            CboOrdenacionConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            CboOrdenacionConductor.Properties.Appearance.Options.UseBackColor = true;
            CboOrdenacionConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboOrdenacionConductor.Properties.SmallImages = ImgListTotal;
            CboOrdenacionConductor.Size = new System.Drawing.Size(295, 20);
            CboOrdenacionConductor.TabIndex = 713;
            CboOrdenacionConductor.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // LblOrdenacionConductor
            // 
            LblOrdenacionConductor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LblOrdenacionConductor.Appearance.Options.UseTextOptions = true;
            LblOrdenacionConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LblOrdenacionConductor.Location = new System.Drawing.Point(30, 3);
            LblOrdenacionConductor.Name = "LblOrdenacionConductor";
            LblOrdenacionConductor.Size = new System.Drawing.Size(44, 13);
            LblOrdenacionConductor.TabIndex = 714;
            LblOrdenacionConductor.Tag = "tOrdenar";
            LblOrdenacionConductor.Text = "tOrdenar";
            // 
            // PnlOpcionesColorDietario
            // 
            PnlOpcionesColorDietario.Controls.Add(CboColorDietario);
            PnlOpcionesColorDietario.Controls.Add(labelControl3);
            PnlOpcionesColorDietario.Dock = System.Windows.Forms.DockStyle.Top;
            PnlOpcionesColorDietario.Location = new System.Drawing.Point(2, 80);
            PnlOpcionesColorDietario.Name = "PnlOpcionesColorDietario";
            PnlOpcionesColorDietario.Size = new System.Drawing.Size(351, 42);
            PnlOpcionesColorDietario.TabIndex = 716;
            // 
            // CboColorDietario
            // 
            CboColorDietario.Location = new System.Drawing.Point(30, 19);
            CboColorDietario.Name = "CboColorDietario";
            CboColorDietario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            CboColorDietario.Properties.Appearance.Options.UseBackColor = true;
            CboColorDietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboColorDietario.Size = new System.Drawing.Size(295, 20);
            CboColorDietario.TabIndex = 711;
            CboColorDietario.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(30, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(77, 13);
            labelControl3.TabIndex = 712;
            labelControl3.Tag = "tColoresDietario";
            labelControl3.Text = "tColoresDietario";
            // 
            // PnlOpcionesVer
            // 
            PnlOpcionesVer.Controls.Add(CboVer);
            PnlOpcionesVer.Controls.Add(labelControl1);
            PnlOpcionesVer.Dock = System.Windows.Forms.DockStyle.Top;
            PnlOpcionesVer.Location = new System.Drawing.Point(2, 38);
            PnlOpcionesVer.Name = "PnlOpcionesVer";
            PnlOpcionesVer.Size = new System.Drawing.Size(351, 42);
            PnlOpcionesVer.TabIndex = 715;
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.DimGray;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.Controls.Add(labelControl2);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(2, 2);
            panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(351, 36);
            panelControl2.TabIndex = 0;
            panelControl2.Tag = "tOpciones";
            // 
            // labelControl2
            // 
            labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(13, 9);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(61, 17);
            labelControl2.TabIndex = 711;
            labelControl2.Tag = "tOpciones";
            labelControl2.Text = "tOpciones";
            // 
            // ImgSwitch
            // 
            ImgSwitch.ImageSize = new System.Drawing.Size(24, 24);
            ImgSwitch.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgSwitch.ImageStream");
            ImgSwitch.Images.SetKeyName(0, "icons8_toggle_on_24px.png");
            ImgSwitch.Images.SetKeyName(1, "icons8_toggle_off_24px.png");
            // 
            // ImgSentidoRuta
            // 
            ImgSentidoRuta.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgSentidoRuta.ImageStream");
            ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            ImgSentidoRuta.Images.SetKeyName(2, "available_updates_16px.png");
            // 
            // ImgTipoServicio
            // 
            ImgTipoServicio.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgTipoServicio.ImageStream");
            ImgTipoServicio.Images.SetKeyName(0, "opened_folder_yellow_16px.png");
            ImgTipoServicio.Images.SetKeyName(1, "opened_folder_green_16px.png");
            ImgTipoServicio.Images.SetKeyName(2, "opened_folder_blue_16px.png");
            ImgTipoServicio.Images.SetKeyName(3, "opened_folder_purple_16px.png");
            ImgTipoServicio.Images.SetKeyName(4, "opened_folder_turquoise_16px.png");
            // 
            // Frm_Dietario_Visual
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1271, 637);
            Controls.Add(FlyoutPanelOpciones);
            Controls.Add(splitContainer1);
            Controls.Add(PanelSuperiorFecha);
            Controls.Add(panelControl1);
            Name = "Frm_Dietario_Visual";
            Tag = "tDietario";
            Text = "tDietario";
            Shown += Frm_Dietario_Visual_Shown;
            Resize += Frm_Dietario_Visual_Resize;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtVehiculosVisibles.Properties).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridServicios).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvServicios).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)SchedulerDietario).EndInit();
            ((System.ComponentModel.ISupportInitialize)StorageDietario).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgListTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelSuperiorFecha).EndInit();
            PanelSuperiorFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbBase.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CboVer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FlyoutPanelOpciones).EndInit();
            FlyoutPanelOpciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)FlyoutPanelControlOpciones).EndInit();
            FlyoutPanelControlOpciones.ResumeLayout(false);
            PnlOpcionesBase.ResumeLayout(false);
            PnlOpcionesBase.PerformLayout();
            PnlOpcionesOrdenar.ResumeLayout(false);
            PnlOpcionesOrdenar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CboOrdenacionConductor.Properties).EndInit();
            PnlOpcionesColorDietario.ResumeLayout(false);
            PnlOpcionesColorDietario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CboColorDietario.Properties).EndInit();
            PnlOpcionesVer.ResumeLayout(false);
            PnlOpcionesVer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ImgSwitch).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgSentidoRuta).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgTipoServicio).EndInit();
            ResumeLayout(false);
        }
    }
}
