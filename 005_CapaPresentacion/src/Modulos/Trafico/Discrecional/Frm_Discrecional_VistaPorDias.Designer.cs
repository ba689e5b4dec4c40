namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_vistaPorDias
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
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_vistaPorDias));
            this.GridVistaPorDias = new DevExpress.XtraScheduler.SchedulerControl();
            this.GridVistaPorDiasStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipControllerDiscrecional = new DevExpress.Utils.ToolTipController(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbColores = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkPresupuestos = new DevExpress.XtraEditors.CheckEdit();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPorDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPorDiasStorage)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbColores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPresupuestos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVistaPorDias
            // 
            this.GridVistaPorDias.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.GridVistaPorDias.DataStorage = this.GridVistaPorDiasStorage;
            this.GridVistaPorDias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVistaPorDias.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.GridVistaPorDias.Location = new System.Drawing.Point(0, 61);
            this.GridVistaPorDias.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GridVistaPorDias.Name = "GridVistaPorDias";
            this.GridVistaPorDias.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridVistaPorDias.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridVistaPorDias.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.GridVistaPorDias.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.GridVistaPorDias.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridVistaPorDias.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridVistaPorDias.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            dailyPrintStyle1.CalendarHeaderVisible = false;
            weeklyPrintStyle1.CalendarHeaderVisible = false;
            monthlyPrintStyle1.CalendarHeaderVisible = false;
            triFoldPrintStyle1.CalendarHeaderVisible = false;
            this.GridVistaPorDias.PrintStyles.Add(dailyPrintStyle1);
            this.GridVistaPorDias.PrintStyles.Add(weeklyPrintStyle1);
            this.GridVistaPorDias.PrintStyles.Add(monthlyPrintStyle1);
            this.GridVistaPorDias.PrintStyles.Add(triFoldPrintStyle1);
            this.GridVistaPorDias.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.GridVistaPorDias.PrintStyles.Add(memoPrintStyle1);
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
            this.GridVistaPorDias.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.GridVistaPorDias.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.GridVistaPorDias.ResourceNavigator.Buttons.Next.Visible = false;
            this.GridVistaPorDias.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.GridVistaPorDias.ResourceNavigator.Buttons.Prev.Visible = false;
            this.GridVistaPorDias.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.GridVistaPorDias.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
            this.GridVistaPorDias.Size = new System.Drawing.Size(1242, 498);
            this.GridVistaPorDias.Start = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.GridVistaPorDias.TabIndex = 1;
            this.GridVistaPorDias.TabStop = false;
            this.GridVistaPorDias.ToolTipController = this.toolTipControllerDiscrecional;
            this.GridVistaPorDias.Views.DayView.Enabled = false;
            this.GridVistaPorDias.Views.DayView.TimeRulers.Add(timeRuler1);
            this.GridVistaPorDias.Views.GanttView.Enabled = false;
            this.GridVistaPorDias.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            this.GridVistaPorDias.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Disabled;
            this.GridVistaPorDias.Views.TimelineView.CellsAutoHeightOptions.Enabled = true;
            this.GridVistaPorDias.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.GridVistaPorDias.Views.TimelineView.TimeIndicatorDisplayOptions.Visibility = DevExpress.XtraScheduler.TimeIndicatorVisibility.Never;
            this.GridVistaPorDias.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            this.GridVistaPorDias.Views.WeekView.Enabled = false;
            this.GridVistaPorDias.Views.WorkWeekView.Enabled = false;
            this.GridVistaPorDias.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.GridVistaPorDias.Visible = false;
            this.GridVistaPorDias.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.GridVistaPorDias_PopupMenuShowing);
            this.GridVistaPorDias.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.GridVistaPorDias_CustomDrawAppointment);
            this.GridVistaPorDias.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridVistaPorDias_MouseDoubleClick);
            this.GridVistaPorDias.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridVistaPorDias_MouseMove);
            // 
            // GridVistaPorDiasStorage
            // 
            this.GridVistaPorDiasStorage.Resources.AutoReload = false;
            // 
            // toolTipControllerDiscrecional
            // 
            this.toolTipControllerDiscrecional.InitialDelay = 1;
            this.toolTipControllerDiscrecional.ReshowDelay = 1;
            this.toolTipControllerDiscrecional.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipControllerDiscrecional_BeforeShow);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.CmbColores);
            this.panel1.Controls.Add(this.pictureEdit7);
            this.panel1.Controls.Add(this.ChkPresupuestos);
            this.panel1.Controls.Add(this.BtBuscarCliente);
            this.panel1.Controls.Add(this.TxtDescCliente);
            this.panel1.Controls.Add(this.TxtCodCliente);
            this.panel1.Controls.Add(this.BtFiltrar);
            this.panel1.Controls.Add(this.dateEditFechaIni);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.dateEditFechaFin);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1242, 61);
            this.panel1.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(44, 41);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tColores";
            this.labelControl1.Text = "tColores";
            // 
            // CmbColores
            // 
            this.CmbColores.Location = new System.Drawing.Point(129, 7);
            this.CmbColores.Name = "CmbColores";
            this.CmbColores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbColores.Size = new System.Drawing.Size(115, 20);
            this.CmbColores.TabIndex = 9;
            this.CmbColores.SelectedValueChanged += new System.EventHandler(this.CmbColores_SelectedValueChanged);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(258, 4);
            this.pictureEdit7.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit7.TabIndex = 4;
            // 
            // ChkPresupuestos
            // 
            this.ChkPresupuestos.Location = new System.Drawing.Point(286, 4);
            this.ChkPresupuestos.Name = "ChkPresupuestos";
            this.ChkPresupuestos.Properties.Caption = "tPresupuesto";
            this.ChkPresupuestos.Size = new System.Drawing.Size(121, 19);
            this.ChkPresupuestos.TabIndex = 3;
            this.ChkPresupuestos.Tag = "tPresupuesto";
            this.ChkPresupuestos.CheckedChanged += new System.EventHandler(this.ChkPresupuestos_CheckedChanged);
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.Location = new System.Drawing.Point(413, 31);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(26, 20);
            this.BtBuscarCliente.TabIndex = 8;
            this.BtBuscarCliente.TabStop = false;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(204, 31);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Properties.MaxLength = 255;
            this.TxtDescCliente.Size = new System.Drawing.Size(203, 20);
            this.TxtDescCliente.TabIndex = 7;
            this.TxtDescCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(129, 31);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(69, 20);
            this.TxtCodCliente.TabIndex = 10;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // BtFiltrar
            // 
            this.BtFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFiltrar.ImageOptions.Image")));
            this.BtFiltrar.Location = new System.Drawing.Point(1128, 10);
            this.BtFiltrar.Name = "BtFiltrar";
            this.BtFiltrar.Size = new System.Drawing.Size(102, 20);
            this.BtFiltrar.TabIndex = 13;
            this.BtFiltrar.Tag = "tFiltrar";
            this.BtFiltrar.Text = "tFiltrar";
            this.BtFiltrar.Click += new System.EventHandler(this.BtFiltrarFechas_Click);
            this.BtFiltrar.Leave += new System.EventHandler(this.BtFiltrar_Leave);
            // 
            // dateEditFechaIni
            // 
            this.dateEditFechaIni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditFechaIni.EditValue = null;
            this.dateEditFechaIni.Location = new System.Drawing.Point(815, 10);
            this.dateEditFechaIni.Name = "dateEditFechaIni";
            this.dateEditFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaIni.Size = new System.Drawing.Size(111, 20);
            this.dateEditFechaIni.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(751, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tFechaInicio";
            this.labelControl3.Text = "tFechaInicio";
            // 
            // dateEditFechaFin
            // 
            this.dateEditFechaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditFechaFin.EditValue = null;
            this.dateEditFechaFin.Location = new System.Drawing.Point(1007, 10);
            this.dateEditFechaFin.Name = "dateEditFechaFin";
            this.dateEditFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaFin.Size = new System.Drawing.Size(115, 20);
            this.dateEditFechaFin.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(942, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tFechaFin";
            this.labelControl8.Text = "tFechaFin";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tCliente";
            this.labelControl2.Text = "tCliente";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // Frm_Discrecional_vistaPorDias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1242, 559);
            this.Controls.Add(this.GridVistaPorDias);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Discrecional_vistaPorDias";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "tDiscrePorDias";
            this.Text = "tDiscrePorDias";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Discrecional_vistaPorDias_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Discrecional_vistaPorDias_Load);
            this.Shown += new System.EventHandler(this.Frm_Discrecional_vistaPorDias_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPorDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPorDiasStorage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbColores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPresupuestos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerControl GridVistaPorDias;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraScheduler.SchedulerStorage GridVistaPorDiasStorage;
        private DevExpress.XtraEditors.DateEdit dateEditFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEditFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtFiltrar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.Utils.ToolTipController toolTipControllerDiscrecional;
        private DevExpress.XtraEditors.CheckEdit ChkPresupuestos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbColores;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
