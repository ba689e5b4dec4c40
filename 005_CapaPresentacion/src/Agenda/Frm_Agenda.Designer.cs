namespace Capa_Presentacion.Agenda
{
    partial class Frm_Agenda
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Agenda));
            this.Scheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.Storage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.PnlScheduler = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PanelActividad = new System.Windows.Forms.Panel();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.PanelActividadFiltros = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LblProximaSemana = new DevExpress.XtraEditors.LabelControl();
            this.LblEstaSemana = new DevExpress.XtraEditors.LabelControl();
            this.LblManana = new DevExpress.XtraEditors.LabelControl();
            this.LblHoy = new DevExpress.XtraEditors.LabelControl();
            this.LblVencida = new DevExpress.XtraEditors.LabelControl();
            this.LblTodo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PicReunion = new DevExpress.XtraEditors.PictureEdit();
            this.PicTarea = new DevExpress.XtraEditors.PictureEdit();
            this.PicLlamada = new DevExpress.XtraEditors.PictureEdit();
            this.PicMail = new DevExpress.XtraEditors.PictureEdit();
            this.PnlSuperior = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkVerTodos = new DevExpress.XtraEditors.CheckEdit();
            this.LblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.BtVisionMes = new DevExpress.XtraEditors.SimpleButton();
            this.BtVisionSemana = new DevExpress.XtraEditors.SimpleButton();
            this.BtVisionDia = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtCambiarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.ImgLogo = new System.Windows.Forms.PictureBox();
            this.ImgMenuContextual = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgFiltrosActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Scheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlScheduler)).BeginInit();
            this.PnlScheduler.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelActividad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            this.PanelActividadFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicReunion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicTarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLlamada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSuperior)).BeginInit();
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerTodos.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMenuContextual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltrosActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // Scheduler
            // 
            this.Scheduler.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.Scheduler.DataStorage = this.Storage;
            this.Scheduler.DateNavigationBar.Visible = false;
            this.Scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Scheduler.Location = new System.Drawing.Point(0, 33);
            this.Scheduler.Name = "Scheduler";
            this.Scheduler.OptionsRangeControl.RangeMaximum = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.Scheduler.OptionsRangeControl.RangeMinimum = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.Scheduler.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.Scheduler.Size = new System.Drawing.Size(494, 677);
            this.Scheduler.Start = new System.DateTime(2017, 8, 28, 0, 0, 0, 0);
            this.Scheduler.TabIndex = 0;
            this.Scheduler.Text = "schedulerControl1";
            this.Scheduler.Views.DayView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
            this.Scheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.Scheduler.Views.DayView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("07:00:00"), System.TimeSpan.Parse("21:00:00"));
            this.Scheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator1.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator1.Location = new System.Drawing.Point(0, 96);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.Scheduler;
            this.dateNavigator1.ShowTodayButton = false;
            this.dateNavigator1.ShowWeekNumbers = false;
            this.dateNavigator1.Size = new System.Drawing.Size(167, 614);
            this.dateNavigator1.TabIndex = 1;
            // 
            // PnlScheduler
            // 
            this.PnlScheduler.Controls.Add(this.panel2);
            this.PnlScheduler.Controls.Add(this.panel1);
            this.PnlScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlScheduler.Location = new System.Drawing.Point(0, 0);
            this.PnlScheduler.Name = "PnlScheduler";
            this.PnlScheduler.Size = new System.Drawing.Size(1237, 714);
            this.PnlScheduler.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Scheduler);
            this.panel2.Controls.Add(this.PanelActividad);
            this.panel2.Controls.Add(this.PnlSuperior);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(169, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1066, 710);
            this.panel2.TabIndex = 5;
            // 
            // PanelActividad
            // 
            this.PanelActividad.Controls.Add(this.GridActividad);
            this.PanelActividad.Controls.Add(this.panel3);
            this.PanelActividad.Controls.Add(this.PanelActividadFiltros);
            this.PanelActividad.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelActividad.Location = new System.Drawing.Point(494, 33);
            this.PanelActividad.Name = "PanelActividad";
            this.PanelActividad.Size = new System.Drawing.Size(572, 677);
            this.PanelActividad.TabIndex = 87;
            // 
            // GridActividad
            // 
            this.GridActividad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridActividad.Location = new System.Drawing.Point(0, 67);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridActividad.Size = new System.Drawing.Size(572, 572);
            this.GridActividad.TabIndex = 86;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // 
            // gvActividad
            // 
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            this.gvActividad.DoubleClick += new System.EventHandler(this.gvActividad_DoubleClick);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightGray;
            this.panel3.Controls.Add(this.BtExportar);
            this.panel3.Controls.Add(this.BtImprimir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 639);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(572, 38);
            this.panel3.TabIndex = 88;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(451, 6);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(111, 24);
            this.BtExportar.TabIndex = 17;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(338, 6);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(111, 24);
            this.BtImprimir.TabIndex = 16;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // PanelActividadFiltros
            // 
            this.PanelActividadFiltros.BackColor = System.Drawing.Color.DarkGray;
            this.PanelActividadFiltros.Controls.Add(this.pictureEdit1);
            this.PanelActividadFiltros.Controls.Add(this.LblProximaSemana);
            this.PanelActividadFiltros.Controls.Add(this.LblEstaSemana);
            this.PanelActividadFiltros.Controls.Add(this.LblManana);
            this.PanelActividadFiltros.Controls.Add(this.LblHoy);
            this.PanelActividadFiltros.Controls.Add(this.LblVencida);
            this.PanelActividadFiltros.Controls.Add(this.LblTodo);
            this.PanelActividadFiltros.Controls.Add(this.labelControl1);
            this.PanelActividadFiltros.Controls.Add(this.PicReunion);
            this.PanelActividadFiltros.Controls.Add(this.PicTarea);
            this.PanelActividadFiltros.Controls.Add(this.PicLlamada);
            this.PanelActividadFiltros.Controls.Add(this.PicMail);
            this.PanelActividadFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelActividadFiltros.Location = new System.Drawing.Point(0, 0);
            this.PanelActividadFiltros.Name = "PanelActividadFiltros";
            this.PanelActividadFiltros.Size = new System.Drawing.Size(572, 67);
            this.PanelActividadFiltros.TabIndex = 87;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(65, 69);
            this.pictureEdit1.TabIndex = 236;
            // 
            // LblProximaSemana
            // 
            this.LblProximaSemana.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblProximaSemana.Appearance.Options.UseForeColor = true;
            this.LblProximaSemana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblProximaSemana.Location = new System.Drawing.Point(359, 48);
            this.LblProximaSemana.Name = "LblProximaSemana";
            this.LblProximaSemana.Size = new System.Drawing.Size(80, 13);
            this.LblProximaSemana.TabIndex = 17;
            this.LblProximaSemana.Tag = "tProximaSemana";
            this.LblProximaSemana.Text = "tProximaSemana";
            this.LblProximaSemana.Click += new System.EventHandler(this.LblProximaSemana_Click);
            // 
            // LblEstaSemana
            // 
            this.LblEstaSemana.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblEstaSemana.Appearance.Options.UseForeColor = true;
            this.LblEstaSemana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblEstaSemana.Location = new System.Drawing.Point(277, 48);
            this.LblEstaSemana.Name = "LblEstaSemana";
            this.LblEstaSemana.Size = new System.Drawing.Size(63, 13);
            this.LblEstaSemana.TabIndex = 16;
            this.LblEstaSemana.Tag = "tEstaSemana";
            this.LblEstaSemana.Text = "tEstaSemana";
            this.LblEstaSemana.Click += new System.EventHandler(this.LblEstaSemana_Click);
            // 
            // LblManana
            // 
            this.LblManana.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblManana.Appearance.Options.UseForeColor = true;
            this.LblManana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblManana.Location = new System.Drawing.Point(220, 48);
            this.LblManana.Name = "LblManana";
            this.LblManana.Size = new System.Drawing.Size(42, 13);
            this.LblManana.TabIndex = 15;
            this.LblManana.Tag = "tMañana";
            this.LblManana.Text = "tMañana";
            this.LblManana.Click += new System.EventHandler(this.LblManana_Click);
            // 
            // LblHoy
            // 
            this.LblHoy.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblHoy.Appearance.Options.UseForeColor = true;
            this.LblHoy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblHoy.Location = new System.Drawing.Point(181, 48);
            this.LblHoy.Name = "LblHoy";
            this.LblHoy.Size = new System.Drawing.Size(23, 13);
            this.LblHoy.TabIndex = 14;
            this.LblHoy.Tag = "tHoy";
            this.LblHoy.Text = "tHoy";
            this.LblHoy.Click += new System.EventHandler(this.LblHoy_Click);
            // 
            // LblVencida
            // 
            this.LblVencida.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblVencida.Appearance.Options.UseForeColor = true;
            this.LblVencida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblVencida.Location = new System.Drawing.Point(124, 48);
            this.LblVencida.Name = "LblVencida";
            this.LblVencida.Size = new System.Drawing.Size(41, 13);
            this.LblVencida.TabIndex = 13;
            this.LblVencida.Tag = "tVencida";
            this.LblVencida.Text = "tVencida";
            this.LblVencida.Click += new System.EventHandler(this.LblVencida_Click);
            // 
            // LblTodo
            // 
            this.LblTodo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblTodo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblTodo.Appearance.Options.UseFont = true;
            this.LblTodo.Appearance.Options.UseForeColor = true;
            this.LblTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTodo.Location = new System.Drawing.Point(80, 48);
            this.LblTodo.Name = "LblTodo";
            this.LblTodo.Size = new System.Drawing.Size(33, 13);
            this.LblTodo.TabIndex = 12;
            this.LblTodo.Tag = "tTodo";
            this.LblTodo.Text = "tTodo";
            this.LblTodo.Click += new System.EventHandler(this.LblTodo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(80, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Tag = "tFiltros";
            this.labelControl1.Text = "tFiltros";
            // 
            // PicReunion
            // 
            this.PicReunion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicReunion.EditValue = resources.GetObject("PicReunion.EditValue");
            this.PicReunion.Location = new System.Drawing.Point(219, 10);
            this.PicReunion.Name = "PicReunion";
            this.PicReunion.Properties.AllowFocused = false;
            this.PicReunion.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicReunion.Properties.Appearance.Options.UseBorderColor = true;
            this.PicReunion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicReunion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicReunion.Size = new System.Drawing.Size(24, 24);
            this.PicReunion.TabIndex = 10;
            this.PicReunion.Click += new System.EventHandler(this.PicReunion_Click);
            // 
            // PicTarea
            // 
            this.PicTarea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicTarea.EditValue = resources.GetObject("PicTarea.EditValue");
            this.PicTarea.Location = new System.Drawing.Point(189, 10);
            this.PicTarea.Name = "PicTarea";
            this.PicTarea.Properties.AllowFocused = false;
            this.PicTarea.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicTarea.Properties.Appearance.Options.UseBorderColor = true;
            this.PicTarea.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicTarea.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicTarea.Size = new System.Drawing.Size(24, 24);
            this.PicTarea.TabIndex = 9;
            this.PicTarea.Click += new System.EventHandler(this.PicTarea_Click);
            // 
            // PicLlamada
            // 
            this.PicLlamada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicLlamada.EditValue = resources.GetObject("PicLlamada.EditValue");
            this.PicLlamada.Location = new System.Drawing.Point(159, 10);
            this.PicLlamada.Name = "PicLlamada";
            this.PicLlamada.Properties.AllowFocused = false;
            this.PicLlamada.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicLlamada.Properties.Appearance.Options.UseBorderColor = true;
            this.PicLlamada.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicLlamada.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicLlamada.Size = new System.Drawing.Size(24, 24);
            this.PicLlamada.TabIndex = 8;
            this.PicLlamada.Click += new System.EventHandler(this.PicLlamada_Click);
            // 
            // PicMail
            // 
            this.PicMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicMail.EditValue = resources.GetObject("PicMail.EditValue");
            this.PicMail.Location = new System.Drawing.Point(129, 10);
            this.PicMail.Name = "PicMail";
            this.PicMail.Properties.AllowFocused = false;
            this.PicMail.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicMail.Properties.Appearance.Options.UseBorderColor = true;
            this.PicMail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicMail.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicMail.Size = new System.Drawing.Size(24, 24);
            this.PicMail.TabIndex = 7;
            this.PicMail.Click += new System.EventHandler(this.PicMail_Click);
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.PnlSuperior.Appearance.Options.UseBackColor = true;
            this.PnlSuperior.Controls.Add(this.pictureEdit2);
            this.PnlSuperior.Controls.Add(this.BtRecargar);
            this.PnlSuperior.Controls.Add(this.ChkVerTodos);
            this.PnlSuperior.Controls.Add(this.LblPeriodo);
            this.PnlSuperior.Controls.Add(this.BtVisionMes);
            this.PnlSuperior.Controls.Add(this.BtVisionSemana);
            this.PnlSuperior.Controls.Add(this.BtVisionDia);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1066, 33);
            this.PnlSuperior.TabIndex = 3;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(6, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 235;
            // 
            // BtRecargar
            // 
            this.BtRecargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRecargar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecargar.ImageOptions.Image")));
            this.BtRecargar.Location = new System.Drawing.Point(966, 6);
            this.BtRecargar.Name = "BtRecargar";
            this.BtRecargar.Size = new System.Drawing.Size(95, 23);
            this.BtRecargar.TabIndex = 5;
            this.BtRecargar.Tag = "tActualizar";
            this.BtRecargar.Text = "tActualizar";
            this.BtRecargar.Click += new System.EventHandler(this.BtRecargar_Click);
            // 
            // ChkVerTodos
            // 
            this.ChkVerTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkVerTodos.Location = new System.Drawing.Point(513, 3);
            this.ChkVerTodos.Name = "ChkVerTodos";
            this.ChkVerTodos.Properties.Caption = "tVerCreados";
            this.ChkVerTodos.Size = new System.Drawing.Size(81, 19);
            this.ChkVerTodos.TabIndex = 4;
            this.ChkVerTodos.Tag = "tVerCreados";
            this.ChkVerTodos.CheckedChanged += new System.EventHandler(this.ChkVerTodos_CheckedChanged);
            // 
            // LblPeriodo
            // 
            this.LblPeriodo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LblPeriodo.Appearance.Options.UseFont = true;
            this.LblPeriodo.Location = new System.Drawing.Point(44, 9);
            this.LblPeriodo.Name = "LblPeriodo";
            this.LblPeriodo.Size = new System.Drawing.Size(145, 16);
            this.LblPeriodo.TabIndex = 3;
            this.LblPeriodo.Text = "01/01/2000 - 31/12/2000";
            // 
            // BtVisionMes
            // 
            this.BtVisionMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVisionMes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVisionMes.ImageOptions.Image")));
            this.BtVisionMes.Location = new System.Drawing.Point(419, 5);
            this.BtVisionMes.Name = "BtVisionMes";
            this.BtVisionMes.Size = new System.Drawing.Size(75, 23);
            this.BtVisionMes.TabIndex = 2;
            this.BtVisionMes.Tag = "tMes";
            this.BtVisionMes.Text = "tMes";
            this.BtVisionMes.Click += new System.EventHandler(this.BtVisionMes_Click);
            // 
            // BtVisionSemana
            // 
            this.BtVisionSemana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVisionSemana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVisionSemana.ImageOptions.Image")));
            this.BtVisionSemana.Location = new System.Drawing.Point(338, 5);
            this.BtVisionSemana.Name = "BtVisionSemana";
            this.BtVisionSemana.Size = new System.Drawing.Size(75, 23);
            this.BtVisionSemana.TabIndex = 1;
            this.BtVisionSemana.Tag = "tSemana";
            this.BtVisionSemana.Text = "tSemana";
            this.BtVisionSemana.Click += new System.EventHandler(this.BtVisionSemana_Click);
            // 
            // BtVisionDia
            // 
            this.BtVisionDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVisionDia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVisionDia.ImageOptions.Image")));
            this.BtVisionDia.Location = new System.Drawing.Point(258, 5);
            this.BtVisionDia.Name = "BtVisionDia";
            this.BtVisionDia.Size = new System.Drawing.Size(75, 23);
            this.BtVisionDia.TabIndex = 0;
            this.BtVisionDia.Tag = "tDia";
            this.BtVisionDia.Text = "tDia";
            this.BtVisionDia.Click += new System.EventHandler(this.BtVisionDia_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dateNavigator1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.ImgLogo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(167, 710);
            this.panel1.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.BtCambiarEmpresa);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(167, 29);
            this.panel4.TabIndex = 89;
            // 
            // BtCambiarEmpresa
            // 
            this.BtCambiarEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCambiarEmpresa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtCambiarEmpresa.Appearance.Options.UseForeColor = true;
            this.BtCambiarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambiarEmpresa.ImageOptions.Image")));
            this.BtCambiarEmpresa.Location = new System.Drawing.Point(-3, 5);
            this.BtCambiarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCambiarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCambiarEmpresa.Margin = new System.Windows.Forms.Padding(1);
            this.BtCambiarEmpresa.Name = "BtCambiarEmpresa";
            this.BtCambiarEmpresa.Size = new System.Drawing.Size(166, 20);
            this.BtCambiarEmpresa.TabIndex = 238;
            this.BtCambiarEmpresa.Tag = "tCambiarDeEmpresa";
            this.BtCambiarEmpresa.Text = "tCambiarDeEmpresa";
            this.BtCambiarEmpresa.Click += new System.EventHandler(this.BtCambiarEmpresa_Click);
            // 
            // ImgLogo
            // 
            this.ImgLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgLogo.Location = new System.Drawing.Point(0, 0);
            this.ImgLogo.Name = "ImgLogo";
            this.ImgLogo.Size = new System.Drawing.Size(167, 67);
            this.ImgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgLogo.TabIndex = 16;
            this.ImgLogo.TabStop = false;
            // 
            // ImgMenuContextual
            // 
            this.ImgMenuContextual.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMenuContextual.ImageStream")));
            this.ImgMenuContextual.Images.SetKeyName(0, "add.png");
            this.ImgMenuContextual.Images.SetKeyName(1, "folder_open.png");
            this.ImgMenuContextual.Images.SetKeyName(2, "arrow_left.png");
            this.ImgMenuContextual.Images.SetKeyName(3, "garbage_can.png");
            this.ImgMenuContextual.Images.SetKeyName(4, "copy.png");
            // 
            // ImgFiltrosActividad
            // 
            this.ImgFiltrosActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltrosActividad.ImageStream")));
            this.ImgFiltrosActividad.Images.SetKeyName(0, "llamada");
            this.ImgFiltrosActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgFiltrosActividad.Images.SetKeyName(2, "mail");
            this.ImgFiltrosActividad.Images.SetKeyName(3, "mail_selected");
            this.ImgFiltrosActividad.Images.SetKeyName(4, "reunion");
            this.ImgFiltrosActividad.Images.SetKeyName(5, "reunion_selected");
            this.ImgFiltrosActividad.Images.SetKeyName(6, "tarea");
            this.ImgFiltrosActividad.Images.SetKeyName(7, "tarea_selected");
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "CIRCULO_VERDE.png");
            this.ImgEstados.Images.SetKeyName(9, "CIRCULO_AMARILLO.png");
            this.ImgEstados.Images.SetKeyName(10, "CIRCULO_ROJO.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            this.ImgEstados.Images.SetKeyName(20, "fuel_dispenser.png");
            this.ImgEstados.Images.SetKeyName(21, "sign_forbidden.png");
            // 
            // Frm_Agenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1237, 714);
            this.ControlBox = false;
            this.Controls.Add(this.PnlScheduler);
            this.KeyPreview = true;
            this.Name = "Frm_Agenda";
            this.Tag = "tAgenda";
            this.Text = "tAgenda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Agenda_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Agenda_Load);
            this.Shown += new System.EventHandler(this.Frm_Agenda_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Scheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlScheduler)).EndInit();
            this.PnlScheduler.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.PanelActividad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.PanelActividadFiltros.ResumeLayout(false);
            this.PanelActividadFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicReunion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicTarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLlamada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSuperior)).EndInit();
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerTodos.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMenuContextual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltrosActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerControl Scheduler;
        private DevExpress.XtraScheduler.SchedulerStorage Storage;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraEditors.PanelControl PnlScheduler;
        private DevExpress.XtraEditors.SimpleButton BtVisionMes;
        private DevExpress.XtraEditors.SimpleButton BtVisionSemana;
        private DevExpress.XtraEditors.SimpleButton BtVisionDia;
        private DevExpress.XtraEditors.PanelControl PnlSuperior;
        private DevExpress.XtraEditors.LabelControl LblPeriodo;
        private DevExpress.Utils.ImageCollection ImgMenuContextual;
        private DevExpress.XtraEditors.CheckEdit ChkVerTodos;
        private DevExpress.XtraEditors.SimpleButton BtRecargar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel PanelActividad;
        private System.Windows.Forms.Panel PanelActividadFiltros;
        private DevExpress.Utils.ImageCollection ImgFiltrosActividad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit PicReunion;
        private DevExpress.XtraEditors.PictureEdit PicTarea;
        private DevExpress.XtraEditors.PictureEdit PicLlamada;
        private DevExpress.XtraEditors.PictureEdit PicMail;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.LabelControl LblTodo;
        private DevExpress.XtraEditors.LabelControl LblProximaSemana;
        private DevExpress.XtraEditors.LabelControl LblEstaSemana;
        private DevExpress.XtraEditors.LabelControl LblManana;
        private DevExpress.XtraEditors.LabelControl LblHoy;
        private DevExpress.XtraEditors.LabelControl LblVencida;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.PictureBox ImgLogo;
        private DevExpress.XtraEditors.SimpleButton BtCambiarEmpresa;
    }
}
