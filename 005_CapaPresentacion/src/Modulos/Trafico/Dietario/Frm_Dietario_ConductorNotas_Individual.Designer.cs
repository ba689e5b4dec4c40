namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ConductorNotas_Individual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductorNotas_Individual));
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboJefeDeTrafico = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblJefeDeTrafico = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraAlarma = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFechaAlarma = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblConductor = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabAlarmas = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtAsignarAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.BtTextoPredefinidoIndividual = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotaIndividual = new DevExpress.XtraEditors.MemoEdit();
            this.TxtHoraPresentacionIndividual = new DevExpress.XtraEditors.TimeEdit();
            this.BtAsignacionIndividual = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboJefeDeTrafico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraAlarma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlarma.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlarma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabAlarmas.SuspendLayout();
            this.TabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotaIndividual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacionIndividual.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit7.TabIndex = 681;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(66, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(318, 30);
            this.labelControl2.TabIndex = 684;
            this.labelControl2.Tag = "tAsignacionIndividual";
            this.labelControl2.Text = "tAsignacionIndividual";
            // 
            // CboJefeDeTrafico
            // 
            this.CboJefeDeTrafico.Location = new System.Drawing.Point(114, 49);
            this.CboJefeDeTrafico.Name = "CboJefeDeTrafico";
            this.CboJefeDeTrafico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboJefeDeTrafico.Size = new System.Drawing.Size(252, 20);
            this.CboJefeDeTrafico.TabIndex = 694;
            // 
            // LblJefeDeTrafico
            // 
            this.LblJefeDeTrafico.Location = new System.Drawing.Point(30, 52);
            this.LblJefeDeTrafico.Name = "LblJefeDeTrafico";
            this.LblJefeDeTrafico.Size = new System.Drawing.Size(71, 13);
            this.LblJefeDeTrafico.TabIndex = 693;
            this.LblJefeDeTrafico.Tag = "tJefeDeTrafico";
            this.LblJefeDeTrafico.Text = "tJefeDeTrafico";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(279, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 23);
            this.labelControl3.TabIndex = 692;
            // 
            // TxtHoraAlarma
            // 
            this.TxtHoraAlarma.EditValue = new System.DateTime(2017, 9, 6, 0, 0, 0, 0);
            this.TxtHoraAlarma.Location = new System.Drawing.Point(221, 23);
            this.TxtHoraAlarma.Name = "TxtHoraAlarma";
            this.TxtHoraAlarma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraAlarma.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraAlarma.TabIndex = 692;
            // 
            // TxtFechaAlarma
            // 
            this.TxtFechaAlarma.EditValue = null;
            this.TxtFechaAlarma.Location = new System.Drawing.Point(114, 23);
            this.TxtFechaAlarma.Name = "TxtFechaAlarma";
            this.TxtFechaAlarma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAlarma.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAlarma.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAlarma.TabIndex = 692;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 692;
            this.labelControl1.Tag = "tAlarma";
            this.labelControl1.Text = "tAlarma";
            // 
            // LblConductor
            // 
            this.LblConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblConductor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LblConductor.Appearance.Options.UseFont = true;
            this.LblConductor.Appearance.Options.UseForeColor = true;
            this.LblConductor.Appearance.Options.UseTextOptions = true;
            this.LblConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblConductor.Location = new System.Drawing.Point(66, 48);
            this.LblConductor.Name = "LblConductor";
            this.LblConductor.Size = new System.Drawing.Size(318, 30);
            this.LblConductor.TabIndex = 692;
            this.LblConductor.Tag = "tConductor";
            this.LblConductor.Text = "CONDUCTOR";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 84);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabAlarmas;
            this.xtraTabControl1.Size = new System.Drawing.Size(487, 176);
            this.xtraTabControl1.TabIndex = 693;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabNotas,
            this.TabAlarmas});
            // 
            // TabAlarmas
            // 
            this.TabAlarmas.Controls.Add(this.BtEliminarAlarma);
            this.TabAlarmas.Controls.Add(this.labelControl7);
            this.TabAlarmas.Controls.Add(this.labelControl6);
            this.TabAlarmas.Controls.Add(this.BtAsignarAlarma);
            this.TabAlarmas.Controls.Add(this.CboJefeDeTrafico);
            this.TabAlarmas.Controls.Add(this.LblJefeDeTrafico);
            this.TabAlarmas.Controls.Add(this.labelControl3);
            this.TabAlarmas.Controls.Add(this.labelControl1);
            this.TabAlarmas.Controls.Add(this.TxtHoraAlarma);
            this.TabAlarmas.Controls.Add(this.TxtFechaAlarma);
            this.TabAlarmas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlarmas.ImageOptions.Image")));
            this.TabAlarmas.Name = "TabAlarmas";
            this.TabAlarmas.PageVisible = false;
            this.TabAlarmas.Size = new System.Drawing.Size(481, 145);
            this.TabAlarmas.Tag = "tAlarma";
            this.TabAlarmas.Text = "tAlarma";
            // 
            // BtEliminarAlarma
            // 
            this.BtEliminarAlarma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarAlarma.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtEliminarAlarma.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEliminarAlarma.Appearance.Options.UseBackColor = true;
            this.BtEliminarAlarma.Appearance.Options.UseForeColor = true;
            this.BtEliminarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAlarma.ImageOptions.Image")));
            this.BtEliminarAlarma.Location = new System.Drawing.Point(224, 118);
            this.BtEliminarAlarma.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminarAlarma.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminarAlarma.Name = "BtEliminarAlarma";
            this.BtEliminarAlarma.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarAlarma.TabIndex = 699;
            this.BtEliminarAlarma.Tag = "tEliminar";
            this.BtEliminarAlarma.Text = "tEliminar";
            this.BtEliminarAlarma.Click += new System.EventHandler(this.BtEliminarAlarma_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(101, 80);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(299, 16);
            this.labelControl7.TabIndex = 698;
            this.labelControl7.Tag = "tSeleccioneElJefeDeTraficoQueEstaraDeGuardia";
            this.labelControl7.Text = "tSeleccioneElJefeDeTraficoQueEstaraDeGuardia";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(30, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 16);
            this.labelControl6.TabIndex = 697;
            this.labelControl6.Tag = "tAtencion";
            this.labelControl6.Text = "tAtencion";
            // 
            // BtAsignarAlarma
            // 
            this.BtAsignarAlarma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAsignarAlarma.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAsignarAlarma.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignarAlarma.Appearance.Options.UseBackColor = true;
            this.BtAsignarAlarma.Appearance.Options.UseForeColor = true;
            this.BtAsignarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignarAlarma.ImageOptions.Image")));
            this.BtAsignarAlarma.Location = new System.Drawing.Point(330, 118);
            this.BtAsignarAlarma.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignarAlarma.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignarAlarma.Name = "BtAsignarAlarma";
            this.BtAsignarAlarma.Size = new System.Drawing.Size(148, 24);
            this.BtAsignarAlarma.TabIndex = 695;
            this.BtAsignarAlarma.Tag = "tAsignarAlarma";
            this.BtAsignarAlarma.Text = "tAsignarAlarma";
            this.BtAsignarAlarma.Click += new System.EventHandler(this.BtAsignarAlarma_Click);
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.BtTextoPredefinidoIndividual);
            this.TabNotas.Controls.Add(this.labelControl4);
            this.TabNotas.Controls.Add(this.TxtNotaIndividual);
            this.TabNotas.Controls.Add(this.TxtHoraPresentacionIndividual);
            this.TabNotas.Controls.Add(this.BtAsignacionIndividual);
            this.TabNotas.Controls.Add(this.labelControl5);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(481, 145);
            this.TabNotas.Tag = "tNotas";
            this.TabNotas.Text = "tNotas";
            // 
            // BtTextoPredefinidoIndividual
            // 
            this.BtTextoPredefinidoIndividual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTextoPredefinidoIndividual.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtTextoPredefinidoIndividual.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTextoPredefinidoIndividual.Appearance.Options.UseBackColor = true;
            this.BtTextoPredefinidoIndividual.Appearance.Options.UseForeColor = true;
            this.BtTextoPredefinidoIndividual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTextoPredefinidoIndividual.ImageOptions.Image")));
            this.BtTextoPredefinidoIndividual.Location = new System.Drawing.Point(122, 118);
            this.BtTextoPredefinidoIndividual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTextoPredefinidoIndividual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTextoPredefinidoIndividual.Name = "BtTextoPredefinidoIndividual";
            this.BtTextoPredefinidoIndividual.Size = new System.Drawing.Size(175, 24);
            this.BtTextoPredefinidoIndividual.TabIndex = 696;
            this.BtTextoPredefinidoIndividual.Tag = "tTextosPredefinidos";
            this.BtTextoPredefinidoIndividual.Text = "tTextosPredefinidos";
            this.BtTextoPredefinidoIndividual.Click += new System.EventHandler(this.BtTextoPredefinidoIndividual_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 695;
            this.labelControl4.Tag = "tNotas";
            this.labelControl4.Text = "tNotas";
            // 
            // TxtNotaIndividual
            // 
            this.TxtNotaIndividual.Location = new System.Drawing.Point(9, 38);
            this.TxtNotaIndividual.Name = "TxtNotaIndividual";
            this.TxtNotaIndividual.Size = new System.Drawing.Size(463, 75);
            this.TxtNotaIndividual.TabIndex = 694;
            // 
            // TxtHoraPresentacionIndividual
            // 
            this.TxtHoraPresentacionIndividual.EditValue = new System.DateTime(2014, 7, 22, 0, 0, 0, 0);
            this.TxtHoraPresentacionIndividual.Location = new System.Drawing.Point(417, 12);
            this.TxtHoraPresentacionIndividual.Name = "TxtHoraPresentacionIndividual";
            this.TxtHoraPresentacionIndividual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraPresentacionIndividual.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraPresentacionIndividual.TabIndex = 693;
            // 
            // BtAsignacionIndividual
            // 
            this.BtAsignacionIndividual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAsignacionIndividual.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAsignacionIndividual.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignacionIndividual.Appearance.Options.UseBackColor = true;
            this.BtAsignacionIndividual.Appearance.Options.UseForeColor = true;
            this.BtAsignacionIndividual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignacionIndividual.ImageOptions.Image")));
            this.BtAsignacionIndividual.Location = new System.Drawing.Point(303, 118);
            this.BtAsignacionIndividual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignacionIndividual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignacionIndividual.Name = "BtAsignacionIndividual";
            this.BtAsignacionIndividual.Size = new System.Drawing.Size(175, 24);
            this.BtAsignacionIndividual.TabIndex = 692;
            this.BtAsignacionIndividual.Tag = "tAsignacionIndividual";
            this.BtAsignacionIndividual.Text = "tAsignacionIndividual";
            this.BtAsignacionIndividual.Click += new System.EventHandler(this.BtAsignacionIndividual_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(318, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(89, 13);
            this.labelControl5.TabIndex = 691;
            this.labelControl5.Tag = "tHoraPresentacion";
            this.labelControl5.Text = "tHoraPresentacion";
            // 
            // Frm_Dietario_ConductorNotas_Individual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 273);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.LblConductor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pictureEdit7);
            this.Name = "Frm_Dietario_ConductorNotas_Individual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAsignacionIndividual";
            this.Text = "tAsignacionIndividual";
            this.Load += new System.EventHandler(this.Frm_Dietario_ConductorNotas_Individual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboJefeDeTrafico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraAlarma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlarma.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlarma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabAlarmas.ResumeLayout(false);
            this.TabAlarmas.PerformLayout();
            this.TabNotas.ResumeLayout(false);
            this.TabNotas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotaIndividual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacionIndividual.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit TxtHoraAlarma;
        private DevExpress.XtraEditors.DateEdit TxtFechaAlarma;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboJefeDeTrafico;
        private DevExpress.XtraEditors.LabelControl LblJefeDeTrafico;
        private DevExpress.XtraEditors.LabelControl LblConductor;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabAlarmas;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        private DevExpress.XtraEditors.SimpleButton BtTextoPredefinidoIndividual;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit TxtNotaIndividual;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacionIndividual;
        private DevExpress.XtraEditors.SimpleButton BtAsignacionIndividual;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtAsignarAlarma;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtEliminarAlarma;
    }
}
