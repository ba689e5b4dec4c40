namespace Capa_Presentacion.Administracion
{
    partial class Frm_Log_Accesos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Log_Accesos));
            this.SchedulerAccesos = new DevExpress.XtraScheduler.SchedulerControl();
            this.StorageAccesos = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerAccesos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageAccesos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompany.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SchedulerAccesos
            // 
            this.SchedulerAccesos.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.SchedulerAccesos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SchedulerAccesos.Location = new System.Drawing.Point(0, 41);
            this.SchedulerAccesos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SchedulerAccesos.Name = "SchedulerAccesos";
            this.SchedulerAccesos.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerAccesos.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerAccesos.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.SchedulerAccesos.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.SchedulerAccesos.OptionsRangeControl.AllowChangeActiveView = false;
            this.SchedulerAccesos.OptionsRangeControl.AutoAdjustMode = false;
            this.SchedulerAccesos.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.SchedulerAccesos.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            dailyPrintStyle1.CalendarHeaderVisible = false;
            weeklyPrintStyle1.CalendarHeaderVisible = false;
            monthlyPrintStyle1.CalendarHeaderVisible = false;
            triFoldPrintStyle1.CalendarHeaderVisible = false;
            this.SchedulerAccesos.PrintStyles.Add(dailyPrintStyle1);
            this.SchedulerAccesos.PrintStyles.Add(weeklyPrintStyle1);
            this.SchedulerAccesos.PrintStyles.Add(monthlyPrintStyle1);
            this.SchedulerAccesos.PrintStyles.Add(triFoldPrintStyle1);
            this.SchedulerAccesos.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.SchedulerAccesos.PrintStyles.Add(memoPrintStyle1);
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
            this.SchedulerAccesos.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.SchedulerAccesos.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.SchedulerAccesos.ResourceNavigator.Buttons.Next.Visible = false;
            this.SchedulerAccesos.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.SchedulerAccesos.ResourceNavigator.Buttons.Prev.Visible = false;
            this.SchedulerAccesos.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.SchedulerAccesos.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
            this.SchedulerAccesos.Size = new System.Drawing.Size(1224, 574);
            this.SchedulerAccesos.Start = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.SchedulerAccesos.Storage = this.StorageAccesos;
            this.SchedulerAccesos.TabIndex = 94;
            this.SchedulerAccesos.Text = "schedulerControl1";
            this.SchedulerAccesos.Views.DayView.Enabled = false;
            this.SchedulerAccesos.Views.DayView.TimeRulers.Add(timeRuler1);
            this.SchedulerAccesos.Views.GanttView.Enabled = false;
            this.SchedulerAccesos.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            this.SchedulerAccesos.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Disabled;
            this.SchedulerAccesos.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.SchedulerAccesos.Views.TimelineView.WorkTime.End = System.TimeSpan.Parse("23:59:59");
            this.SchedulerAccesos.Views.TimelineView.WorkTime.Start = System.TimeSpan.Parse("00:00:00");
            this.SchedulerAccesos.Views.WeekView.Enabled = false;
            this.SchedulerAccesos.Views.WorkWeekView.Enabled = false;
            this.SchedulerAccesos.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            // 
            // StorageAccesos
            // 
            this.StorageAccesos.FilterResource += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.StorageAccesos_FilterResource);
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbAno.Location = new System.Drawing.Point(974, 11);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(88, 20);
            this.CmbAno.TabIndex = 97;
            this.CmbAno.Visible = false;
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbMes.Location = new System.Drawing.Point(845, 11);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(123, 20);
            this.CmbMes.TabIndex = 96;
            this.CmbMes.Visible = false;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrar.Image")));
            this.BtMostrar.Location = new System.Drawing.Point(1085, 8);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(127, 24);
            this.BtMostrar.TabIndex = 98;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Visible = false;
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // TxtCompany
            // 
            this.TxtCompany.Location = new System.Drawing.Point(83, 11);
            this.TxtCompany.Name = "TxtCompany";
            this.TxtCompany.Size = new System.Drawing.Size(331, 20);
            this.TxtCompany.TabIndex = 99;
            this.TxtCompany.EditValueChanged += new System.EventHandler(this.TxtCompany_EditValueChanged);
            this.TxtCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCompany_KeyDown);
            this.TxtCompany.Leave += new System.EventHandler(this.TxtCompany_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "Empresa";
            // 
            // Frm_Log_Accesos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 615);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCompany);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.CmbAno);
            this.Controls.Add(this.CmbMes);
            this.Controls.Add(this.SchedulerAccesos);
            this.Name = "Frm_Log_Accesos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logs Accesos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Log_Accesos_Load);
            this.SizeChanged += new System.EventHandler(this.Frm_Log_Accesos_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Log_Accesos_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Log_Accesos_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerAccesos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageAccesos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompany.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraScheduler.SchedulerControl SchedulerAccesos;
        private DevExpress.XtraScheduler.SchedulerStorage StorageAccesos;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.TextEdit TxtCompany;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
