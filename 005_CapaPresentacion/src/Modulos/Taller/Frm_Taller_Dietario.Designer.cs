namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_Taller_Dietario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Taller_Dietario));
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtAnadirIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.SpinNumVehiculosVisibles = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBuscarMatricula = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBuscarVehiculo = new DevExpress.XtraEditors.TextEdit();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDiaDietario = new DevExpress.XtraEditors.DateEdit();
            this.SchedulerControlDietario = new DevExpress.XtraScheduler.SchedulerControl();
            this.SchedulerStorageDietario = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinNumVehiculosVisibles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscarMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscarVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiaDietario.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiaDietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerControlDietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerStorageDietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.BtAnadirIncidencia);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.SpinNumVehiculosVisibles);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.TxtBuscarMatricula);
            this.panelControl1.Controls.Add(this.pictureEdit2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.TxtBuscarVehiculo);
            this.panelControl1.Controls.Add(this.BtAyer);
            this.panelControl1.Controls.Add(this.BtMañana);
            this.panelControl1.Controls.Add(this.TxtDiaDietario);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1083, 38);
            this.panelControl1.TabIndex = 0;
            // 
            // BtAnadirIncidencia
            // 
            this.BtAnadirIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirIncidencia.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtAnadirIncidencia.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnadirIncidencia.Appearance.Options.UseBackColor = true;
            this.BtAnadirIncidencia.Appearance.Options.UseForeColor = true;
            this.BtAnadirIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirIncidencia.ImageOptions.Image")));
            this.BtAnadirIncidencia.Location = new System.Drawing.Point(933, 7);
            this.BtAnadirIncidencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadirIncidencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadirIncidencia.Name = "BtAnadirIncidencia";
            this.BtAnadirIncidencia.Size = new System.Drawing.Size(138, 24);
            this.BtAnadirIncidencia.TabIndex = 693;
            this.BtAnadirIncidencia.Tag = "tAnadirIncidencia";
            this.BtAnadirIncidencia.Text = "tAnadirIncidencia";
            this.BtAnadirIncidencia.Click += new System.EventHandler(this.BtAnadirIncidencia_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(212, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(31, 31);
            this.pictureEdit1.TabIndex = 549;
            // 
            // SpinNumVehiculosVisibles
            // 
            this.SpinNumVehiculosVisibles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SpinNumVehiculosVisibles.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpinNumVehiculosVisibles.Location = new System.Drawing.Point(872, 9);
            this.SpinNumVehiculosVisibles.Name = "SpinNumVehiculosVisibles";
            this.SpinNumVehiculosVisibles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinNumVehiculosVisibles.Size = new System.Drawing.Size(42, 20);
            this.SpinNumVehiculosVisibles.TabIndex = 548;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(759, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(103, 13);
            this.labelControl3.TabIndex = 547;
            this.labelControl3.Tag = "tNumVehiculosVisibles";
            this.labelControl3.Text = "tNumVehiculosVisibles";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(383, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 546;
            this.labelControl2.Tag = "tMatricula";
            this.labelControl2.Text = "tMatricula";
            // 
            // TxtBuscarMatricula
            // 
            this.TxtBuscarMatricula.Location = new System.Drawing.Point(436, 9);
            this.TxtBuscarMatricula.Name = "TxtBuscarMatricula";
            this.TxtBuscarMatricula.Properties.EditValueChangedDelay = 500;
            this.TxtBuscarMatricula.Size = new System.Drawing.Size(143, 20);
            this.TxtBuscarMatricula.TabIndex = 545;
            this.TxtBuscarMatricula.EditValueChanged += new System.EventHandler(this.TxtBuscarMatricula_EditValueChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(31, 31);
            this.pictureEdit2.TabIndex = 544;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(247, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // TxtBuscarVehiculo
            // 
            this.TxtBuscarVehiculo.Location = new System.Drawing.Point(296, 9);
            this.TxtBuscarVehiculo.Name = "TxtBuscarVehiculo";
            this.TxtBuscarVehiculo.Properties.EditValueChangedDelay = 500;
            this.TxtBuscarVehiculo.Size = new System.Drawing.Size(66, 20);
            this.TxtBuscarVehiculo.TabIndex = 5;
            this.TxtBuscarVehiculo.EditValueChanged += new System.EventHandler(this.TxtBuscarVehiculo_EditValueChanged);
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(49, 2);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(24, 35);
            this.BtAyer.TabIndex = 4;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(175, 2);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(24, 35);
            this.BtMañana.TabIndex = 3;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // TxtDiaDietario
            // 
            this.TxtDiaDietario.EditValue = null;
            this.TxtDiaDietario.Location = new System.Drawing.Point(74, 9);
            this.TxtDiaDietario.Name = "TxtDiaDietario";
            this.TxtDiaDietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDiaDietario.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDiaDietario.Size = new System.Drawing.Size(100, 20);
            this.TxtDiaDietario.TabIndex = 0;
            // 
            // SchedulerControlDietario
            // 
            this.SchedulerControlDietario.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.SchedulerControlDietario.DataStorage = this.SchedulerStorageDietario;
            this.SchedulerControlDietario.DateNavigationBar.Visible = false;
            this.SchedulerControlDietario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulerControlDietario.Location = new System.Drawing.Point(0, 38);
            this.SchedulerControlDietario.Name = "SchedulerControlDietario";
            this.SchedulerControlDietario.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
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
            this.SchedulerControlDietario.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.SchedulerControlDietario.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.SchedulerControlDietario.Size = new System.Drawing.Size(1083, 499);
            this.SchedulerControlDietario.Start = new System.DateTime(2020, 4, 20, 0, 0, 0, 0);
            this.SchedulerControlDietario.TabIndex = 1;
            this.SchedulerControlDietario.Text = "schedulerControl1";
            this.SchedulerControlDietario.ToolTipController = this.toolTipController1;
            this.SchedulerControlDietario.Views.DayView.TimeRulers.Add(timeRuler1);
            this.SchedulerControlDietario.Views.FullWeekView.Enabled = true;
            this.SchedulerControlDietario.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.SchedulerControlDietario.Views.TimelineView.CellsAutoHeightOptions.Enabled = true;
            timeScaleHour1.DisplayFormat = "HH:mm";
            this.SchedulerControlDietario.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.SchedulerControlDietario.Views.WeekView.Enabled = false;
            this.SchedulerControlDietario.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            // 
            // SchedulerStorageDietario
            // 
            this.SchedulerStorageDietario.AppointmentDependencies.AutoReload = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "car-256.png");
            this.ImgListTotal.Images.SetKeyName(2, "graph.png");
            this.ImgListTotal.Images.SetKeyName(3, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(4, "star.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "users3.png");
            this.ImgListTotal.Images.SetKeyName(8, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(9, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(10, "delete.png");
            this.ImgListTotal.Images.SetKeyName(11, "lock.png");
            this.ImgListTotal.Images.SetKeyName(12, "sign_warning.png");
            // 
            // Frm_Taller_Dietario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 537);
            this.Controls.Add(this.SchedulerControlDietario);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_Taller_Dietario";
            this.Tag = "tTrafico";
            this.Text = "tTrafico";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Taller_Dietario_Load);
            this.Shown += new System.EventHandler(this.Frm_Taller_Dietario_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_Taller_Dietario_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinNumVehiculosVisibles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscarMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBuscarVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiaDietario.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiaDietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerControlDietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerStorageDietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraScheduler.SchedulerControl SchedulerControlDietario;
        private DevExpress.XtraScheduler.SchedulerDataStorage SchedulerStorageDietario;
        private DevExpress.XtraEditors.DateEdit TxtDiaDietario;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtBuscarVehiculo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtBuscarMatricula;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SpinEdit SpinNumVehiculosVisibles;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtAnadirIncidencia;
    }
}
