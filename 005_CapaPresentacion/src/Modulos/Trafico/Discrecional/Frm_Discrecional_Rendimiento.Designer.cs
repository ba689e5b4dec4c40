namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_Rendimiento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_Rendimiento));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.TxtGastos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRepostajes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColaborador = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtComisionista = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDietas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBeneficio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TxtBeneficioPorcentaje = new DevExpress.XtraEditors.TextEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGastos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRepostajes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtComisionista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDietas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeneficio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeneficioPorcentaje.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 70);
            this.labelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(83, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tSumaImportes";
            this.labelControl2.Text = "tSumaImportes";
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Location = new System.Drawing.Point(191, 28);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Size = new System.Drawing.Size(112, 20);
            this.TxtSumaImportes.TabIndex = 2;
            // 
            // TxtGastos
            // 
            this.TxtGastos.Location = new System.Drawing.Point(191, 54);
            this.TxtGastos.Name = "TxtGastos";
            this.TxtGastos.Size = new System.Drawing.Size(112, 20);
            this.TxtGastos.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(83, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tGastos";
            this.labelControl3.Text = "tGastos";
            // 
            // TxtRepostajes
            // 
            this.TxtRepostajes.Location = new System.Drawing.Point(191, 80);
            this.TxtRepostajes.Name = "TxtRepostajes";
            this.TxtRepostajes.Size = new System.Drawing.Size(112, 20);
            this.TxtRepostajes.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(83, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Tag = "tRepostajes";
            this.labelControl4.Text = "tRepostajes";
            // 
            // TxtColaborador
            // 
            this.TxtColaborador.Location = new System.Drawing.Point(191, 106);
            this.TxtColaborador.Name = "TxtColaborador";
            this.TxtColaborador.Size = new System.Drawing.Size(112, 20);
            this.TxtColaborador.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(83, 109);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(63, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Tag = "tColaborador";
            this.labelControl5.Text = "tColaborador";
            // 
            // TxtComisionista
            // 
            this.TxtComisionista.Location = new System.Drawing.Point(191, 132);
            this.TxtComisionista.Name = "TxtComisionista";
            this.TxtComisionista.Size = new System.Drawing.Size(112, 20);
            this.TxtComisionista.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(83, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Tag = "tComisionista";
            this.labelControl6.Text = "tComisionista";
            // 
            // TxtDietas
            // 
            this.TxtDietas.Location = new System.Drawing.Point(191, 158);
            this.TxtDietas.Name = "TxtDietas";
            this.TxtDietas.Size = new System.Drawing.Size(112, 20);
            this.TxtDietas.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(83, 161);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Tag = "tDietas";
            this.labelControl7.Text = "tDietas";
            // 
            // TxtBeneficio
            // 
            this.TxtBeneficio.Location = new System.Drawing.Point(191, 201);
            this.TxtBeneficio.Name = "TxtBeneficio";
            this.TxtBeneficio.Size = new System.Drawing.Size(112, 20);
            this.TxtBeneficio.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(83, 204);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(73, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Tag = "tSumaImportes";
            this.labelControl8.Text = "tSumaImportes";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(66, 273);
            this.panel1.TabIndex = 16;
            // 
            // TxtBeneficioPorcentaje
            // 
            this.TxtBeneficioPorcentaje.Location = new System.Drawing.Point(311, 201);
            this.TxtBeneficioPorcentaje.Name = "TxtBeneficioPorcentaje";
            this.TxtBeneficioPorcentaje.Size = new System.Drawing.Size(112, 20);
            this.TxtBeneficioPorcentaje.TabIndex = 17;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(311, 237);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(112, 24);
            this.BtAceptar.TabIndex = 21;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(72, 180);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(355, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Text = "___________________________________________________________";
            // 
            // Frm_Discrecional_Rendimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 273);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtBeneficioPorcentaje);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TxtBeneficio);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtDietas);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtComisionista);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtColaborador);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtRepostajes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtGastos);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtSumaImportes);
            this.Controls.Add(this.labelControl2);
            this.Name = "Frm_Discrecional_Rendimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tRendimiento";
            this.Text = "tRendimiento";
            this.Load += new System.EventHandler(this.Frm_Discrecional_Rendimiento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGastos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRepostajes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtComisionista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDietas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeneficio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtBeneficioPorcentaje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.TextEdit TxtGastos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtRepostajes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtColaborador;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtComisionista;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtDietas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtBeneficio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit TxtBeneficioPorcentaje;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
