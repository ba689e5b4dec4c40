namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_Vehiculo_DiasTrabajados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Vehiculo_DiasTrabajados));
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.GridDiasTrabajados = new DevExpress.XtraScheduler.SchedulerControl();
            this.GridDiasTrabajadorStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkMatricula = new DevExpress.XtraEditors.CheckEdit();
            this.ChkCodigo = new DevExpress.XtraEditors.CheckEdit();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblBase = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgListBase = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajadorStorage)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListBase)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(50, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(279, 13);
            this.labelControl1.TabIndex = 693;
            this.labelControl1.Tag = "tVisionMensualDeCargaDeTrabajoDeNuestrosConductores";
            this.labelControl1.Text = "tVisionMensualDeCargaDeTrabajoDeNuestrosConductores";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(10, 7);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 692;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrar.ImageOptions.Image")));
            this.BtMostrar.Location = new System.Drawing.Point(943, 11);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(127, 24);
            this.BtMostrar.TabIndex = 691;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbAno.Location = new System.Drawing.Point(849, 13);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(88, 20);
            this.CmbAno.TabIndex = 690;
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbMes.Location = new System.Drawing.Point(720, 13);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(123, 20);
            this.CmbMes.TabIndex = 689;
            // 
            // GridDiasTrabajados
            // 
            this.GridDiasTrabajados.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.GridDiasTrabajados.DataStorage = this.GridDiasTrabajadorStorage;
            this.GridDiasTrabajados.DateNavigationBar.Visible = false;
            this.GridDiasTrabajados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDiasTrabajados.Location = new System.Drawing.Point(0, 56);
            this.GridDiasTrabajados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GridDiasTrabajados.Name = "GridDiasTrabajados";
            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridDiasTrabajados.OptionsRangeControl.AllowChangeActiveView = false;
            this.GridDiasTrabajados.OptionsRangeControl.AutoAdjustMode = false;
            this.GridDiasTrabajados.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.GridDiasTrabajados.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            dailyPrintStyle1.CalendarHeaderVisible = false;
            weeklyPrintStyle1.CalendarHeaderVisible = false;
            monthlyPrintStyle1.CalendarHeaderVisible = false;
            triFoldPrintStyle1.CalendarHeaderVisible = false;
            this.GridDiasTrabajados.PrintStyles.Add(dailyPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(weeklyPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(monthlyPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(triFoldPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(memoPrintStyle1);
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
            this.GridDiasTrabajados.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.GridDiasTrabajados.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.GridDiasTrabajados.ResourceNavigator.Buttons.Next.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Buttons.Prev.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
            this.GridDiasTrabajados.Size = new System.Drawing.Size(1202, 459);
            this.GridDiasTrabajados.Start = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.GridDiasTrabajados.TabIndex = 688;
            this.GridDiasTrabajados.Text = "SchedulerDiasTrabajados";
            this.GridDiasTrabajados.Views.DayView.Enabled = false;
            this.GridDiasTrabajados.Views.DayView.TimeRulers.Add(timeRuler1);
            this.GridDiasTrabajados.Views.GanttView.Enabled = false;
            this.GridDiasTrabajados.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            this.GridDiasTrabajados.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Disabled;
            this.GridDiasTrabajados.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.GridDiasTrabajados.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            this.GridDiasTrabajados.Views.WeekView.Enabled = false;
            this.GridDiasTrabajados.Views.WorkWeekView.Enabled = false;
            this.GridDiasTrabajados.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(1076, 11);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(120, 24);
            this.BtImprimir.TabIndex = 694;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.chkMatricula);
            this.panel1.Controls.Add(this.ChkCodigo);
            this.panel1.Controls.Add(this.CmbBase);
            this.panel1.Controls.Add(this.LblBase);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Controls.Add(this.CmbMes);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.CmbAno);
            this.panel1.Controls.Add(this.BtMostrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1202, 56);
            this.panel1.TabIndex = 695;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(50, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 716;
            this.labelControl3.Tag = "tOrdenarPor";
            this.labelControl3.Text = "tOrdenarPor";
            // 
            // chkMatricula
            // 
            this.chkMatricula.Location = new System.Drawing.Point(208, 26);
            this.chkMatricula.Name = "chkMatricula";
            this.chkMatricula.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMatricula.Properties.Appearance.Options.UseForeColor = true;
            this.chkMatricula.Properties.Caption = "tMatricula";
            this.chkMatricula.Size = new System.Drawing.Size(79, 19);
            this.chkMatricula.TabIndex = 715;
            this.chkMatricula.Tag = "tMatricula";
            this.chkMatricula.CheckedChanged += new System.EventHandler(this.chkMatricula_CheckedChanged);
            // 
            // ChkCodigo
            // 
            this.ChkCodigo.EditValue = true;
            this.ChkCodigo.Location = new System.Drawing.Point(138, 26);
            this.ChkCodigo.Name = "ChkCodigo";
            this.ChkCodigo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkCodigo.Properties.Appearance.Options.UseForeColor = true;
            this.ChkCodigo.Properties.Caption = "tCodigo";
            this.ChkCodigo.Size = new System.Drawing.Size(87, 19);
            this.ChkCodigo.TabIndex = 714;
            this.ChkCodigo.Tag = "tCodigo";
            this.ChkCodigo.CheckedChanged += new System.EventHandler(this.ChkCodigo_CheckedChanged);
            // 
            // CmbBase
            // 
            this.CmbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBase.Location = new System.Drawing.Point(475, 13);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(239, 20);
            this.CmbBase.TabIndex = 710;
            // 
            // LblBase
            // 
            this.LblBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblBase.Appearance.Options.UseTextOptions = true;
            this.LblBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblBase.Location = new System.Drawing.Point(432, 17);
            this.LblBase.Name = "LblBase";
            this.LblBase.Size = new System.Drawing.Size(27, 13);
            this.LblBase.TabIndex = 711;
            this.LblBase.Tag = "tBase";
            this.LblBase.Text = "tBase";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 515);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1202, 44);
            this.panel2.TabIndex = 696;
            // 
            // ImgListBase
            // 
            this.ImgListBase.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListBase.ImageStream")));
            this.ImgListBase.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_Vehiculo_DiasTrabajados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 559);
            this.Controls.Add(this.GridDiasTrabajados);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Frm_Vehiculo_DiasTrabajados";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "tDiasTrabajados";
            this.Text = "tDiasTrabajados";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Vehiculo_DiasTrabajados_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Vehiculo_DiasTrabajados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajadorStorage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListBase)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraScheduler.SchedulerControl GridDiasTrabajados;
        private DevExpress.XtraScheduler.SchedulerStorage GridDiasTrabajadorStorage;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl LblBase;
        private DevExpress.Utils.ImageCollection ImgListBase;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkMatricula;
        private DevExpress.XtraEditors.CheckEdit ChkCodigo;
    }
}
