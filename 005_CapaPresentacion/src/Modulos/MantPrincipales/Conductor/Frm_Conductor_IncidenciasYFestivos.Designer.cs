namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_IncidenciasYFestivos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_IncidenciasYFestivos));
            this.GridDiasTrabajados = new DevExpress.XtraScheduler.SchedulerControl();
            this.GridDiasTrabajadorStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LblColorFestivos = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajadorStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridDiasTrabajados
            // 
            this.GridDiasTrabajados.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.GridDiasTrabajados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDiasTrabajados.Location = new System.Drawing.Point(0, 50);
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
            dailyPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F);
            dailyPrintStyle1.CalendarHeaderVisible = false;
            dailyPrintStyle1.HeadingsFont = new System.Drawing.Font("Times New Roman", 14F);
            weeklyPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F);
            weeklyPrintStyle1.CalendarHeaderVisible = false;
            weeklyPrintStyle1.HeadingsFont = new System.Drawing.Font("Times New Roman", 14F);
            monthlyPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F);
            monthlyPrintStyle1.CalendarHeaderVisible = false;
            monthlyPrintStyle1.HeadingsFont = new System.Drawing.Font("Times New Roman", 14F);
            triFoldPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F);
            triFoldPrintStyle1.CalendarHeaderVisible = false;
            triFoldPrintStyle1.HeadingsFont = new System.Drawing.Font("Times New Roman", 14F);
            calendarDetailsPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F);
            calendarDetailsPrintStyle1.HeadingsFont = new System.Drawing.Font("Times New Roman", 14F);
            memoPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F);
            memoPrintStyle1.HeadingsFont = new System.Drawing.Font("Times New Roman", 14F);
            this.GridDiasTrabajados.PrintStyles.Add(dailyPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(weeklyPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(monthlyPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(triFoldPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.GridDiasTrabajados.PrintStyles.Add(memoPrintStyle1);
            schedulerColorSchema1.Cell = System.Drawing.Color.White;
            schedulerColorSchema1.CellBorder = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema1.CellBorderDark = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema1.CellLight = System.Drawing.SystemColors.Window;
            schedulerColorSchema1.CellLightBorder = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema2.Cell = System.Drawing.Color.WhiteSmoke;
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(189, 189, 189);
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(121, 121, 121);
            schedulerColorSchema2.CellLight = System.Drawing.Color.WhiteSmoke;
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(177, 177, 177);
            this.GridDiasTrabajados.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.GridDiasTrabajados.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.GridDiasTrabajados.ResourceNavigator.Buttons.Next.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Buttons.Prev.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.GridDiasTrabajados.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
            this.GridDiasTrabajados.Size = new System.Drawing.Size(1094, 524);
            this.GridDiasTrabajados.Start = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.GridDiasTrabajados.Storage = this.GridDiasTrabajadorStorage;
            this.GridDiasTrabajados.TabIndex = 94;
            this.GridDiasTrabajados.Text = "schedulerControl1";
            this.GridDiasTrabajados.Views.DayView.Enabled = false;
            this.GridDiasTrabajados.Views.DayView.TimeRulers.Add(timeRuler1);
            this.GridDiasTrabajados.Views.GanttView.Enabled = false;
            this.GridDiasTrabajados.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            this.GridDiasTrabajados.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Disabled;
            this.GridDiasTrabajados.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.GridDiasTrabajados.Views.TimelineView.WorkTime.End = System.TimeSpan.Parse("23:59:59");
            this.GridDiasTrabajados.Views.TimelineView.WorkTime.Start = System.TimeSpan.Parse("00:00:00");
            this.GridDiasTrabajados.Views.WeekView.Enabled = false;
            this.GridDiasTrabajados.Views.WorkWeekView.Enabled = false;
            this.GridDiasTrabajados.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrar.Image")));
            this.BtMostrar.Location = new System.Drawing.Point(946, 16);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(127, 24);
            this.BtMostrar.TabIndex = 99;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbAno.Location = new System.Drawing.Point(831, 16);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(88, 20);
            this.CmbAno.TabIndex = 98;
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbMes.Location = new System.Drawing.Point(702, 16);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(123, 20);
            this.CmbMes.TabIndex = 97;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Location = new System.Drawing.Point(13, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(233, 37);
            this.labelControl5.TabIndex = 682;
            this.labelControl5.Tag = "tIncidenciasYFestivos";
            this.labelControl5.Text = "tIncidenciasYFestivos";
            // 
            // LblColorFestivos
            // 
            this.LblColorFestivos.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.LblColorFestivos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorFestivos.Location = new System.Drawing.Point(444, 14);
            this.LblColorFestivos.Name = "LblColorFestivos";
            this.LblColorFestivos.Size = new System.Drawing.Size(40, 24);
            this.LblColorFestivos.TabIndex = 683;
            this.LblColorFestivos.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.LblColorFestivos);
            this.panel1.Controls.Add(this.CmbMes);
            this.panel1.Controls.Add(this.CmbAno);
            this.panel1.Controls.Add(this.BtMostrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1094, 50);
            this.panel1.TabIndex = 684;
            // 
            // Frm_Conductor_IncidenciasYFestivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 574);
            this.Controls.Add(this.GridDiasTrabajados);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Frm_Conductor_IncidenciasYFestivos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tIncidenciasYFestivos";
            this.Text = "tIncidenciasYFestivos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Conductor_IncidenciasYFestivos_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Conductor_IncidenciasYFestivos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Conductor_IncidenciasYFestivos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasTrabajadorStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraScheduler.SchedulerControl GridDiasTrabajados;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraScheduler.SchedulerStorage GridDiasTrabajadorStorage;
        private DevExpress.XtraEditors.LabelControl LblColorFestivos;
        private System.Windows.Forms.Panel panel1;
    }
}
