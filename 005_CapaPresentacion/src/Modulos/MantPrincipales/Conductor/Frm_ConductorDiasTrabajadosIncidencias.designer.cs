namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor {
    partial class Frm_ConductorDiasTrabajadosIncidencias {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorDiasTrabajadosIncidencias));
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
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            GridDiasTrabajados = new DevExpress.XtraScheduler.SchedulerControl();
            GridDiasTrabajadorStorage = new DevExpress.XtraScheduler.SchedulerStorage();
            BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new System.Windows.Forms.Panel();
            TxtPeriodoFin = new DevExpress.XtraEditors.DateEdit();
            TxtPeriodoIni = new DevExpress.XtraEditors.DateEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            chkNombre = new DevExpress.XtraEditors.CheckEdit();
            ChkCodigo = new DevExpress.XtraEditors.CheckEdit();
            BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl70 = new DevExpress.XtraEditors.LabelControl();
            BtCorreo = new DevExpress.XtraEditors.SimpleButton();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtNombre = new UserControls.Uc_TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtCodigo = new UserControls.Uc_TextBox();
            ImgListTotal = new DevExpress.Utils.ImageCollection();
            ImgListBase = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridDiasTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridDiasTrabajadorStorage)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChkCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListBase)).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(59, 10);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(279, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Tag = "tVisionMensualDeCargaDeTrabajoDeNuestrosConductores";
            labelControl1.Text = "tVisionMensualDeCargaDeTrabajoDeNuestrosConductores";
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(12, 14);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Size = new System.Drawing.Size(32, 32);
            pictureEdit1.TabIndex = 0;
            // 
            // GridDiasTrabajados
            // 
            GridDiasTrabajados.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            GridDiasTrabajados.DataStorage = GridDiasTrabajadorStorage;
            GridDiasTrabajados.DateNavigationBar.Visible = false;
            GridDiasTrabajados.Dock = System.Windows.Forms.DockStyle.Fill;
            GridDiasTrabajados.Location = new System.Drawing.Point(0, 60);
            GridDiasTrabajados.LookAndFeel.UseDefaultLookAndFeel = false;
            GridDiasTrabajados.Name = "GridDiasTrabajados";
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentMultiSelect = false;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridDiasTrabajados.OptionsRangeControl.AllowChangeActiveView = false;
            GridDiasTrabajados.OptionsRangeControl.AutoAdjustMode = false;
            GridDiasTrabajados.OptionsRangeControl.AutoFormatScaleCaptions = false;
            GridDiasTrabajados.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            dailyPrintStyle1.CalendarHeaderVisible = false;
            weeklyPrintStyle1.CalendarHeaderVisible = false;
            monthlyPrintStyle1.CalendarHeaderVisible = false;
            triFoldPrintStyle1.CalendarHeaderVisible = false;
            GridDiasTrabajados.PrintStyles.Add(dailyPrintStyle1);
            GridDiasTrabajados.PrintStyles.Add(weeklyPrintStyle1);
            GridDiasTrabajados.PrintStyles.Add(monthlyPrintStyle1);
            GridDiasTrabajados.PrintStyles.Add(triFoldPrintStyle1);
            GridDiasTrabajados.PrintStyles.Add(calendarDetailsPrintStyle1);
            GridDiasTrabajados.PrintStyles.Add(memoPrintStyle1);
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
            GridDiasTrabajados.ResourceColorSchemas.Add(schedulerColorSchema1);
            GridDiasTrabajados.ResourceColorSchemas.Add(schedulerColorSchema2);
            GridDiasTrabajados.ResourceNavigator.Buttons.Next.Visible = false;
            GridDiasTrabajados.ResourceNavigator.Buttons.NextPage.Visible = false;
            GridDiasTrabajados.ResourceNavigator.Buttons.Prev.Visible = false;
            GridDiasTrabajados.ResourceNavigator.Buttons.PrevPage.Visible = false;
            GridDiasTrabajados.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Always;
            GridDiasTrabajados.Size = new System.Drawing.Size(1257, 567);
            GridDiasTrabajados.Start = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            GridDiasTrabajados.TabIndex = 1;
            GridDiasTrabajados.Text = "schedulerControl1";
            GridDiasTrabajados.Views.DayView.Enabled = false;
            GridDiasTrabajados.Views.DayView.TimeRulers.Add(timeRuler1);
            GridDiasTrabajados.Views.GanttView.Enabled = false;
            GridDiasTrabajados.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            GridDiasTrabajados.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.UltraFine;
            GridDiasTrabajados.Views.TimelineView.Scales.Add(timeScaleDay1);            
            GridDiasTrabajados.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            GridDiasTrabajados.Views.WeekView.Enabled = false;
            GridDiasTrabajados.Views.WorkWeekView.Enabled = false;
            GridDiasTrabajados.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            // 
            // BtMostrar
            // 
            BtMostrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            BtMostrar.Appearance.Options.UseBackColor = true;
            BtMostrar.Appearance.Options.UseForeColor = true;
            BtMostrar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtMostrar.ImageOptions.Image");
            BtMostrar.Location = new System.Drawing.Point(1118, 5);
            BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtMostrar.Name = "BtMostrar";
            BtMostrar.Size = new System.Drawing.Size(127, 24);
            BtMostrar.TabIndex = 16;
            BtMostrar.Tag = "tMostrar";
            BtMostrar.Text = "tMostrar";
            BtMostrar.Click += BtMostrar_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(TxtPeriodoFin);
            panel1.Controls.Add(TxtPeriodoIni);
            panel1.Controls.Add(labelControl3);
            panel1.Controls.Add(chkNombre);
            panel1.Controls.Add(ChkCodigo);
            panel1.Controls.Add(BtImprimir);
            panel1.Controls.Add(CmbBase);
            panel1.Controls.Add(labelControl70);
            panel1.Controls.Add(BtCorreo);
            panel1.Controls.Add(pictureEdit2);
            panel1.Controls.Add(labelControl4);
            panel1.Controls.Add(TxtNombre);
            panel1.Controls.Add(labelControl2);
            panel1.Controls.Add(TxtCodigo);
            panel1.Controls.Add(pictureEdit1);
            panel1.Controls.Add(labelControl1);
            panel1.Controls.Add(BtMostrar);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1257, 60);
            panel1.TabIndex = 0;
            // 
            // TxtPeriodoFin
            // 
            TxtPeriodoFin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TxtPeriodoFin.EditValue = null;
            TxtPeriodoFin.Location = new System.Drawing.Point(1022, 9);
            TxtPeriodoFin.Name = "TxtPeriodoFin";
            TxtPeriodoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtPeriodoFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtPeriodoFin.Size = new System.Drawing.Size(87, 20);
            TxtPeriodoFin.TabIndex = 15;
            // 
            // TxtPeriodoIni
            // 
            TxtPeriodoIni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TxtPeriodoIni.EditValue = null;
            TxtPeriodoIni.Location = new System.Drawing.Point(933, 9);
            TxtPeriodoIni.Name = "TxtPeriodoIni";
            TxtPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtPeriodoIni.Size = new System.Drawing.Size(87, 20);
            TxtPeriodoIni.TabIndex = 14;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(59, 31);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(60, 13);
            labelControl3.TabIndex = 2;
            labelControl3.Tag = "tOrdenarPor";
            labelControl3.Text = "tOrdenarPor";
            // 
            // chkNombre
            // 
            chkNombre.Location = new System.Drawing.Point(211, 29);
            chkNombre.Name = "chkNombre";
            chkNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            chkNombre.Properties.Appearance.Options.UseForeColor = true;
            chkNombre.Properties.Caption = "tNombre";
            chkNombre.Size = new System.Drawing.Size(79, 19);
            chkNombre.TabIndex = 4;
            chkNombre.Tag = "tNombre";
            chkNombre.CheckedChanged += chkNombre_CheckedChanged;
            // 
            // ChkCodigo
            // 
            ChkCodigo.EditValue = true;
            ChkCodigo.Location = new System.Drawing.Point(141, 29);
            ChkCodigo.Name = "ChkCodigo";
            ChkCodigo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            ChkCodigo.Properties.Appearance.Options.UseForeColor = true;
            ChkCodigo.Properties.Caption = "tCodigo";
            ChkCodigo.Size = new System.Drawing.Size(87, 19);
            ChkCodigo.TabIndex = 3;
            ChkCodigo.Tag = "tCodigo";
            ChkCodigo.CheckedChanged += ChkCodigo_CheckedChanged;
            // 
            // BtImprimir
            // 
            BtImprimir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            BtImprimir.Appearance.Options.UseBackColor = true;
            BtImprimir.Appearance.Options.UseForeColor = true;
            BtImprimir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtImprimir.ImageOptions.Image");
            BtImprimir.Location = new System.Drawing.Point(1118, 33);
            BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            BtImprimir.Name = "BtImprimir";
            BtImprimir.Size = new System.Drawing.Size(127, 24);
            BtImprimir.TabIndex = 17;
            BtImprimir.Tag = "tImprimir";
            BtImprimir.Text = "tImprimir";
            BtImprimir.Click += BtImprimir_Click;
            // 
            // CmbBase
            // 
            CmbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CmbBase.Location = new System.Drawing.Point(688, 34);
            CmbBase.Name = "CmbBase";
            CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbBase.Size = new System.Drawing.Size(239, 20);
            CmbBase.TabIndex = 11;
            // 
            // labelControl70
            // 
            labelControl70.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl70.Appearance.Options.UseTextOptions = true;
            labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl70.Location = new System.Drawing.Point(645, 38);
            labelControl70.Name = "labelControl70";
            labelControl70.Size = new System.Drawing.Size(27, 13);
            labelControl70.TabIndex = 10;
            labelControl70.Tag = "tBase";
            labelControl70.Text = "tBase";
            // 
            // BtCorreo
            // 
            BtCorreo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtCorreo.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtCorreo.Appearance.ForeColor = System.Drawing.Color.White;
            BtCorreo.Appearance.Options.UseBackColor = true;
            BtCorreo.Appearance.Options.UseForeColor = true;
            BtCorreo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCorreo.ImageOptions.Image");
            BtCorreo.Location = new System.Drawing.Point(982, 34);
            BtCorreo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCorreo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCorreo.Name = "BtCorreo";
            BtCorreo.Size = new System.Drawing.Size(127, 24);
            BtCorreo.TabIndex = 18;
            BtCorreo.Tag = "tCorreo";
            BtCorreo.Text = "tCorreo";
            BtCorreo.Click += BtCorreo_Click;
            // 
            // pictureEdit2
            // 
            pictureEdit2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            pictureEdit2.Location = new System.Drawing.Point(467, 12);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Size = new System.Drawing.Size(32, 32);
            pictureEdit2.TabIndex = 5;
            // 
            // labelControl4
            // 
            labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl4.Location = new System.Drawing.Point(641, 12);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(41, 13);
            labelControl4.TabIndex = 8;
            labelControl4.Tag = "tNombre";
            labelControl4.Text = "tNombre";
            // 
            // TxtNombre
            // 
            TxtNombre.Activar = true;
            TxtNombre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TxtNombre.EnterMoveNextControl = true;
            TxtNombre.Location = new System.Drawing.Point(688, 9);
            TxtNombre.Name = "TxtNombre";
            TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNombre.Properties.MaxLength = 200;
            TxtNombre.Size = new System.Drawing.Size(239, 20);
            TxtNombre.TabIndex = 9;
            TxtNombre.EditValueChanged += TxtNombre_EditValueChanged;
            // 
            // labelControl2
            // 
            labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl2.Location = new System.Drawing.Point(505, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(37, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Tag = "tCodigo";
            labelControl2.Text = "tCodigo";
            // 
            // TxtCodigo
            // 
            TxtCodigo.Activar = true;
            TxtCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TxtCodigo.EnterMoveNextControl = true;
            TxtCodigo.Location = new System.Drawing.Point(548, 9);
            TxtCodigo.Name = "TxtCodigo";
            TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigo.Size = new System.Drawing.Size(81, 20);
            TxtCodigo.TabIndex = 7;
            TxtCodigo.EditValueChanged += TxtCodigo_EditValueChanged;
            // 
            // ImgListTotal
            // 
            ImgListTotal.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgListTotal.ImageStream");
            ImgListTotal.Images.SetKeyName(0, "graph.png");
            ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            ImgListTotal.Images.SetKeyName(2, "lock.png");
            ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            ImgListTotal.Images.SetKeyName(4, "users3.png");
            ImgListTotal.Images.SetKeyName(5, "edit.png");
            ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            ImgListTotal.Images.SetKeyName(7, "note_text.png");
            ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            ImgListTotal.Images.SetKeyName(9, "delete.png");
            ImgListTotal.Images.SetKeyName(10, "eye.png");
            ImgListTotal.Images.SetKeyName(11, "map_location.png");
            ImgListTotal.Images.SetKeyName(12, "users2.png");
            ImgListTotal.Images.SetKeyName(13, "smartphone.png");
            // 
            // ImgListBase
            // 
            ImgListBase.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgListBase.ImageStream");
            ImgListBase.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_ConductorDiasTrabajadosIncidencias
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1257, 627);
            Controls.Add(GridDiasTrabajados);
            Controls.Add(panel1);
            Name = "Frm_ConductorDiasTrabajadosIncidencias";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Tag = "tDiasTrabajados";
            Text = "tDiasTrabajados";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += Frm_ConductorDiasTrabajadosIncidencias_Load;
            Shown += Frm_ConductorDiasTrabajadosIncidencias_Shown;
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GridDiasTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GridDiasTrabajadorStorage)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ChkCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListBase)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraScheduler.SchedulerControl GridDiasTrabajados;
        private DevExpress.XtraScheduler.SchedulerStorage GridDiasTrabajadorStorage;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtCorreo;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.Utils.ImageCollection ImgListBase;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkNombre;
        private DevExpress.XtraEditors.CheckEdit ChkCodigo;
        private DevExpress.XtraEditors.DateEdit TxtPeriodoFin;
        private DevExpress.XtraEditors.DateEdit TxtPeriodoIni;
    }
}
