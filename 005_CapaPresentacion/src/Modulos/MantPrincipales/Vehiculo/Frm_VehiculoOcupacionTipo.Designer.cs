namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoOcupacionTipo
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
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoOcupacionTipo));
            this.GridOcupacionTipoVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvOcupacionTipoVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridVistaServicios = new DevExpress.XtraScheduler.SchedulerControl();
            this.GridVistaServiciosStorage = new DevExpress.XtraScheduler.SchedulerDataStorage();
            this.ToolTipControllerServicios = new DevExpress.Utils.ToolTipController();
            this.ImgListTiposServicios = new DevExpress.Utils.ImageCollection();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CboAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblCellSeleccionada = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOcupacionTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOcupacionTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaServiciosStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTiposServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridOcupacionTipoVehiculo
            // 
            this.GridOcupacionTipoVehiculo.Location = new System.Drawing.Point(50, 59);
            this.GridOcupacionTipoVehiculo.MainView = this.gvOcupacionTipoVehiculo;
            this.GridOcupacionTipoVehiculo.Name = "GridOcupacionTipoVehiculo";
            this.GridOcupacionTipoVehiculo.Size = new System.Drawing.Size(1055, 325);
            this.GridOcupacionTipoVehiculo.TabIndex = 5;
            this.GridOcupacionTipoVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOcupacionTipoVehiculo});
            this.GridOcupacionTipoVehiculo.Click += new System.EventHandler(this.GridOcupacionTipoVehiculo_Click);
            // 
            // gvOcupacionTipoVehiculo
            // 
            this.gvOcupacionTipoVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvOcupacionTipoVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOcupacionTipoVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOcupacionTipoVehiculo.GridControl = this.GridOcupacionTipoVehiculo;
            this.gvOcupacionTipoVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOcupacionTipoVehiculo.Name = "gvOcupacionTipoVehiculo";
            this.gvOcupacionTipoVehiculo.OptionsBehavior.Editable = false;
            this.gvOcupacionTipoVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvOcupacionTipoVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOcupacionTipoVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvOcupacionTipoVehiculo.OptionsView.ShowGroupPanel = false;
            this.gvOcupacionTipoVehiculo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvOcupacionTipoVehiculo_RowStyle);
            this.gvOcupacionTipoVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvOcupacionTipoVehiculo_KeyDown);
            // 
            // GridVistaServicios
            // 
            this.GridVistaServicios.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.GridVistaServicios.DataStorage = this.GridVistaServiciosStorage;
            this.GridVistaServicios.DateNavigationBar.Visible = false;
            this.GridVistaServicios.Location = new System.Drawing.Point(50, 424);
            this.GridVistaServicios.Name = "GridVistaServicios";
            this.GridVistaServicios.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
            this.GridVistaServicios.OptionsRangeControl.AllowChangeActiveView = false;
            this.GridVistaServicios.OptionsRangeControl.AutoAdjustMode = false;
            this.GridVistaServicios.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.GridVistaServicios.OptionsView.HideSelection = true;
            this.GridVistaServicios.ResourceNavigator.ShowToolTips = false;
            this.GridVistaServicios.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
            this.GridVistaServicios.Size = new System.Drawing.Size(1055, 173);
            this.GridVistaServicios.Start = new System.DateTime(2019, 5, 3, 0, 0, 0, 0);
            this.GridVistaServicios.TabIndex = 7;
            this.GridVistaServicios.Text = "schedulerControl1";
            this.GridVistaServicios.ToolTipController = this.ToolTipControllerServicios;
            this.GridVistaServicios.Views.AgendaView.Enabled = false;
            this.GridVistaServicios.Views.DayView.Enabled = false;
            this.GridVistaServicios.Views.DayView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.GridVistaServicios.Views.DayView.TimeRulers.Add(timeRuler1);
            this.GridVistaServicios.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.GridVistaServicios.Views.GanttView.Enabled = false;
            this.GridVistaServicios.Views.MonthView.Enabled = false;
            this.GridVistaServicios.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
            this.GridVistaServicios.Views.TimelineView.DateTimeScrollbarVisible = false;
            this.GridVistaServicios.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeScaleHour1.Width = 35;
            this.GridVistaServicios.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.GridVistaServicios.Views.WeekView.Enabled = false;
            this.GridVistaServicios.Views.WorkWeekView.Enabled = false;
            this.GridVistaServicios.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.GridVistaServicios.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.GridVistaServicios_CustomDrawDayHeader);
            this.GridVistaServicios.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridVistaServicios_MouseDoubleClick);
            // 
            // GridVistaServiciosStorage
            // 
            this.GridVistaServiciosStorage.AppointmentDependencies.AutoReload = false;
            // 
            // ToolTipControllerServicios
            // 
            this.ToolTipControllerServicios.AutoPopDelay = 10000;
            this.ToolTipControllerServicios.ImageList = this.ImgListTiposServicios;
            this.ToolTipControllerServicios.KeepWhileHovered = true;
            this.ToolTipControllerServicios.Rounded = true;
            this.ToolTipControllerServicios.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.ToolTipControllerServicios.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.ToolTipControllerServicios_BeforeShow);
            // 
            // ImgListTiposServicios
            // 
            this.ImgListTiposServicios.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTiposServicios.ImageStream")));
            this.ImgListTiposServicios.Images.SetKeyName(0, "opened_folder_blue_16px.png");
            this.ImgListTiposServicios.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgListTiposServicios.Images.SetKeyName(2, "opened_folder_purple_16px.png");
            this.ImgListTiposServicios.Images.SetKeyName(3, "opened_folder_yellow_16px.png");
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(1005, 608);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 8;
            this.BtCancelar.Tag = "tSalir";
            this.BtCancelar.Text = "tSalir";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(12, 59);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit7.TabIndex = 4;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(11, 424);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 6;
            // 
            // CboAno
            // 
            this.CboAno.Location = new System.Drawing.Point(114, 13);
            this.CboAno.Name = "CboAno";
            this.CboAno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboAno.Properties.Appearance.Options.UseFont = true;
            this.CboAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAno.Size = new System.Drawing.Size(104, 22);
            this.CboAno.TabIndex = 1;
            this.CboAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CboAno.SelectedIndexChanged += new System.EventHandler(this.CboAno_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(73, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tAno";
            this.labelControl1.Text = "tAno";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(248, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tMes";
            this.labelControl2.Text = "tMes";
            // 
            // CboMes
            // 
            this.CboMes.Location = new System.Drawing.Point(289, 13);
            this.CboMes.Name = "CboMes";
            this.CboMes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboMes.Properties.Appearance.Options.UseFont = true;
            this.CboMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboMes.Size = new System.Drawing.Size(164, 22);
            this.CboMes.TabIndex = 3;
            this.CboMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CboMes.SelectedIndexChanged += new System.EventHandler(this.CboMes_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(513, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(163, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "tSeleccionaCasillaMostrarServicios";
            this.labelControl3.Text = "tSeleccionaCasillaMostrarServicios";
            // 
            // LblCellSeleccionada
            // 
            this.LblCellSeleccionada.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LblCellSeleccionada.Appearance.Options.UseFont = true;
            this.LblCellSeleccionada.Location = new System.Drawing.Point(50, 396);
            this.LblCellSeleccionada.Name = "LblCellSeleccionada";
            this.LblCellSeleccionada.Size = new System.Drawing.Size(0, 16);
            this.LblCellSeleccionada.TabIndex = 10;
            this.LblCellSeleccionada.Tag = "";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(475, 8);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 11;
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.BackColor = System.Drawing.Color.DimGray;
            this.PnlSuperior.Controls.Add(this.BtExportar);
            this.PnlSuperior.Controls.Add(this.pictureEdit3);
            this.PnlSuperior.Controls.Add(this.CboAno);
            this.PnlSuperior.Controls.Add(this.pictureEdit2);
            this.PnlSuperior.Controls.Add(this.labelControl1);
            this.PnlSuperior.Controls.Add(this.CboMes);
            this.PnlSuperior.Controls.Add(this.labelControl3);
            this.PnlSuperior.Controls.Add(this.labelControl2);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1118, 53);
            this.PnlSuperior.TabIndex = 12;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(985, 12);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(120, 24);
            this.BtExportar.TabIndex = 685;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(0, 1);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit3.TabIndex = 684;
            // 
            // Frm_VehiculoOcupacionTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 641);
            this.Controls.Add(this.PnlSuperior);
            this.Controls.Add(this.LblCellSeleccionada);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.GridVistaServicios);
            this.Controls.Add(this.GridOcupacionTipoVehiculo);
            this.Name = "Frm_VehiculoOcupacionTipo";
            this.Tag = "tOcupacionTipoVehiculo";
            this.Text = "tOcupacionTipoVehiculo";
            this.Shown += new System.EventHandler(this.Frm_VehiculoOcupacionTipo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridOcupacionTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOcupacionTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaServiciosStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTiposServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridOcupacionTipoVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOcupacionTipoVehiculo;
        private DevExpress.XtraScheduler.SchedulerControl GridVistaServicios;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboAno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboMes;
        private DevExpress.XtraScheduler.SchedulerDataStorage GridVistaServiciosStorage;
        private DevExpress.Utils.ImageCollection ImgListTiposServicios;
        private DevExpress.Utils.ToolTipController ToolTipControllerServicios;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl LblCellSeleccionada;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.Panel PnlSuperior;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
    }
}
