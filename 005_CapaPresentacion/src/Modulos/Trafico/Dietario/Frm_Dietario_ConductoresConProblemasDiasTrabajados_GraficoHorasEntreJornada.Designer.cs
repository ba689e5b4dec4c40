namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada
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
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada));
            this.SchedulerHorasEntreJornada = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblPrimerHoraLlegada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LblPrimerHoraSalida = new DevExpress.XtraEditors.LabelControl();
            this.LblPrimerServicio = new DevExpress.XtraEditors.LabelControl();
            this.LblPrimerCliente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaPrimerServicio = new DevExpress.XtraEditors.LabelControl();
            this.LblPrimerServicioDelDia = new DevExpress.XtraEditors.LabelControl();
            this.LblUltimoHoraLlegada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LblUltimoHoraSalida = new DevExpress.XtraEditors.LabelControl();
            this.LblUltimoServicio = new DevExpress.XtraEditors.LabelControl();
            this.LblUltimoCliente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaUltimoServicio = new DevExpress.XtraEditors.LabelControl();
            this.LblUltimoServicioDelDia = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LblHorasEntreJornada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerHorasEntreJornada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SchedulerHorasEntreJornada
            // 
            this.SchedulerHorasEntreJornada.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.SchedulerHorasEntreJornada.DataStorage = this.schedulerDataStorage1;
            this.SchedulerHorasEntreJornada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulerHorasEntreJornada.Location = new System.Drawing.Point(0, 0);
            this.SchedulerHorasEntreJornada.Name = "SchedulerHorasEntreJornada";
            this.SchedulerHorasEntreJornada.Size = new System.Drawing.Size(1316, 172);
            this.SchedulerHorasEntreJornada.Start = new System.DateTime(2022, 1, 17, 0, 0, 0, 0);
            this.SchedulerHorasEntreJornada.TabIndex = 0;
            this.SchedulerHorasEntreJornada.Text = "SchedulerHorasEntreJornada";
            this.SchedulerHorasEntreJornada.Views.DayView.TimeRulers.Add(timeRuler1);
            this.SchedulerHorasEntreJornada.Views.FullWeekView.Enabled = true;
            this.SchedulerHorasEntreJornada.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            timeScaleHour1.Enabled = false;
            this.SchedulerHorasEntreJornada.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.SchedulerHorasEntreJornada.Views.WeekView.Enabled = false;
            this.SchedulerHorasEntreJornada.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            // 
            // schedulerDataStorage1
            // 
            this.schedulerDataStorage1.AppointmentDependencies.AutoReload = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl96);
            this.panel1.Controls.Add(this.LblHorasEntreJornada);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.LblPrimerHoraLlegada);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.LblPrimerHoraSalida);
            this.panel1.Controls.Add(this.LblPrimerServicio);
            this.panel1.Controls.Add(this.LblPrimerCliente);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.LblFechaPrimerServicio);
            this.panel1.Controls.Add(this.LblPrimerServicioDelDia);
            this.panel1.Controls.Add(this.LblUltimoHoraLlegada);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.LblUltimoHoraSalida);
            this.panel1.Controls.Add(this.LblUltimoServicio);
            this.panel1.Controls.Add(this.LblUltimoCliente);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.LblFechaUltimoServicio);
            this.panel1.Controls.Add(this.LblUltimoServicioDelDia);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1316, 110);
            this.panel1.TabIndex = 1;
            // 
            // LblPrimerHoraLlegada
            // 
            this.LblPrimerHoraLlegada.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrimerHoraLlegada.Appearance.Options.UseFont = true;
            this.LblPrimerHoraLlegada.Location = new System.Drawing.Point(890, 75);
            this.LblPrimerHoraLlegada.Name = "LblPrimerHoraLlegada";
            this.LblPrimerHoraLlegada.Size = new System.Drawing.Size(28, 13);
            this.LblPrimerHoraLlegada.TabIndex = 19;
            this.LblPrimerHoraLlegada.Text = "XX:XX";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(829, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Tag = "tHLlegada";
            this.labelControl6.Text = "tHLlegada";
            // 
            // LblPrimerHoraSalida
            // 
            this.LblPrimerHoraSalida.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrimerHoraSalida.Appearance.Options.UseFont = true;
            this.LblPrimerHoraSalida.Location = new System.Drawing.Point(748, 73);
            this.LblPrimerHoraSalida.Name = "LblPrimerHoraSalida";
            this.LblPrimerHoraSalida.Size = new System.Drawing.Size(51, 19);
            this.LblPrimerHoraSalida.TabIndex = 17;
            this.LblPrimerHoraSalida.Text = "XX:XX";
            // 
            // LblPrimerServicio
            // 
            this.LblPrimerServicio.Location = new System.Drawing.Point(748, 56);
            this.LblPrimerServicio.Name = "LblPrimerServicio";
            this.LblPrimerServicio.Size = new System.Drawing.Size(54, 13);
            this.LblPrimerServicio.TabIndex = 16;
            this.LblPrimerServicio.Text = "xxxxxxxxx";
            // 
            // LblPrimerCliente
            // 
            this.LblPrimerCliente.Location = new System.Drawing.Point(748, 37);
            this.LblPrimerCliente.Name = "LblPrimerCliente";
            this.LblPrimerCliente.Size = new System.Drawing.Size(54, 13);
            this.LblPrimerCliente.TabIndex = 15;
            this.LblPrimerCliente.Text = "xxxxxxxxx";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(687, 75);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(47, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Tag = "tHSalida";
            this.labelControl10.Text = "tHSalida";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(687, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(41, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Tag = "tServicio";
            this.labelControl11.Text = "tServicio";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(687, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(37, 13);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Tag = "tCliente";
            this.labelControl12.Text = "tCliente";
            // 
            // LblFechaPrimerServicio
            // 
            this.LblFechaPrimerServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaPrimerServicio.Appearance.Options.UseFont = true;
            this.LblFechaPrimerServicio.Location = new System.Drawing.Point(834, 15);
            this.LblFechaPrimerServicio.Name = "LblFechaPrimerServicio";
            this.LblFechaPrimerServicio.Size = new System.Drawing.Size(89, 16);
            this.LblFechaPrimerServicio.TabIndex = 11;
            this.LblFechaPrimerServicio.Tag = "";
            this.LblFechaPrimerServicio.Text = "XX/XX/XXXX";
            // 
            // LblPrimerServicioDelDia
            // 
            this.LblPrimerServicioDelDia.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrimerServicioDelDia.Appearance.Options.UseFont = true;
            this.LblPrimerServicioDelDia.Location = new System.Drawing.Point(687, 15);
            this.LblPrimerServicioDelDia.Name = "LblPrimerServicioDelDia";
            this.LblPrimerServicioDelDia.Size = new System.Drawing.Size(139, 16);
            this.LblPrimerServicioDelDia.TabIndex = 10;
            this.LblPrimerServicioDelDia.Tag = "tPrimerServicioDelDia";
            this.LblPrimerServicioDelDia.Text = "tPrimerServicioDelDia";
            // 
            // LblUltimoHoraLlegada
            // 
            this.LblUltimoHoraLlegada.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUltimoHoraLlegada.Appearance.Options.UseFont = true;
            this.LblUltimoHoraLlegada.Location = new System.Drawing.Point(283, 73);
            this.LblUltimoHoraLlegada.Name = "LblUltimoHoraLlegada";
            this.LblUltimoHoraLlegada.Size = new System.Drawing.Size(51, 19);
            this.LblUltimoHoraLlegada.TabIndex = 9;
            this.LblUltimoHoraLlegada.Text = "XX:XX";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(220, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Tag = "tHLlegada";
            this.labelControl5.Text = "tHLlegada";
            // 
            // LblUltimoHoraSalida
            // 
            this.LblUltimoHoraSalida.Location = new System.Drawing.Point(139, 75);
            this.LblUltimoHoraSalida.Name = "LblUltimoHoraSalida";
            this.LblUltimoHoraSalida.Size = new System.Drawing.Size(28, 13);
            this.LblUltimoHoraSalida.TabIndex = 7;
            this.LblUltimoHoraSalida.Text = "XX:XX";
            // 
            // LblUltimoServicio
            // 
            this.LblUltimoServicio.Location = new System.Drawing.Point(139, 56);
            this.LblUltimoServicio.Name = "LblUltimoServicio";
            this.LblUltimoServicio.Size = new System.Drawing.Size(54, 13);
            this.LblUltimoServicio.TabIndex = 6;
            this.LblUltimoServicio.Text = "xxxxxxxxx";
            // 
            // LblUltimoCliente
            // 
            this.LblUltimoCliente.Location = new System.Drawing.Point(139, 37);
            this.LblUltimoCliente.Name = "LblUltimoCliente";
            this.LblUltimoCliente.Size = new System.Drawing.Size(54, 13);
            this.LblUltimoCliente.TabIndex = 5;
            this.LblUltimoCliente.Text = "xxxxxxxxx";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(78, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tHSalida";
            this.labelControl3.Text = "tHSalida";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(78, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tServicio";
            this.labelControl2.Text = "tServicio";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(78, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tCliente";
            this.labelControl1.Text = "tCliente";
            // 
            // LblFechaUltimoServicio
            // 
            this.LblFechaUltimoServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaUltimoServicio.Appearance.Options.UseFont = true;
            this.LblFechaUltimoServicio.Location = new System.Drawing.Point(220, 15);
            this.LblFechaUltimoServicio.Name = "LblFechaUltimoServicio";
            this.LblFechaUltimoServicio.Size = new System.Drawing.Size(89, 16);
            this.LblFechaUltimoServicio.TabIndex = 1;
            this.LblFechaUltimoServicio.Tag = "";
            this.LblFechaUltimoServicio.Text = "XX/XX/XXXX";
            // 
            // LblUltimoServicioDelDia
            // 
            this.LblUltimoServicioDelDia.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUltimoServicioDelDia.Appearance.Options.UseFont = true;
            this.LblUltimoServicioDelDia.Location = new System.Drawing.Point(78, 15);
            this.LblUltimoServicioDelDia.Name = "LblUltimoServicioDelDia";
            this.LblUltimoServicioDelDia.Size = new System.Drawing.Size(136, 16);
            this.LblUltimoServicioDelDia.TabIndex = 0;
            this.LblUltimoServicioDelDia.Tag = "tUltimoServicioDelDia";
            this.LblUltimoServicioDelDia.Text = "tUltimoServicioDelDia";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(24, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 48);
            this.labelControl4.TabIndex = 20;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(633, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 48);
            this.labelControl7.TabIndex = 21;
            // 
            // LblHorasEntreJornada
            // 
            this.LblHorasEntreJornada.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHorasEntreJornada.Appearance.Options.UseFont = true;
            this.LblHorasEntreJornada.Location = new System.Drawing.Point(1179, 28);
            this.LblHorasEntreJornada.Name = "LblHorasEntreJornada";
            this.LblHorasEntreJornada.Size = new System.Drawing.Size(60, 23);
            this.LblHorasEntreJornada.TabIndex = 23;
            this.LblHorasEntreJornada.Text = "XX:XX";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(1179, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(93, 16);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Tag = "tHEntreJornadas";
            this.labelControl9.Text = "tHEntreJornadas";
            // 
            // labelControl96
            // 
            this.labelControl96.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl96.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.Appearance.Image")));
            this.labelControl96.Appearance.Options.UseImage = true;
            this.labelControl96.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl96.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.ImageOptions.Image")));
            this.labelControl96.Location = new System.Drawing.Point(1125, 6);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(48, 48);
            this.labelControl96.TabIndex = 686;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.Appearance.Options.UseImage = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(665, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 16);
            this.labelControl8.TabIndex = 687;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.Image")));
            this.labelControl13.Appearance.Options.UseImage = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(198, 73);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 16);
            this.labelControl13.TabIndex = 688;
            // 
            // Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 282);
            this.Controls.Add(this.SchedulerHorasEntreJornada);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada";
            this.Tag = "tDiasTrabajados";
            this.Text = "tDiasTrabajados";
            this.Shown += new System.EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerHorasEntreJornada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerControl SchedulerHorasEntreJornada;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl LblPrimerHoraLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl LblPrimerHoraSalida;
        private DevExpress.XtraEditors.LabelControl LblPrimerServicio;
        private DevExpress.XtraEditors.LabelControl LblPrimerCliente;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl LblFechaPrimerServicio;
        private DevExpress.XtraEditors.LabelControl LblPrimerServicioDelDia;
        private DevExpress.XtraEditors.LabelControl LblUltimoHoraLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl LblUltimoHoraSalida;
        private DevExpress.XtraEditors.LabelControl LblUltimoServicio;
        private DevExpress.XtraEditors.LabelControl LblUltimoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblFechaUltimoServicio;
        private DevExpress.XtraEditors.LabelControl LblUltimoServicioDelDia;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblHorasEntreJornada;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
