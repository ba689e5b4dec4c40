namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discre_GmapsInfoDirecciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discre_GmapsInfoDirecciones));
            this.TxtDistanciaKms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDuracionHoras = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtLugarSalida = new DevExpress.XtraEditors.MemoEdit();
            this.TxtLugarLlegada = new DevExpress.XtraEditors.MemoEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDistanciaKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDuracionHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtDistanciaKms
            // 
            this.TxtDistanciaKms.EditValue = "";
            this.TxtDistanciaKms.Enabled = false;
            this.TxtDistanciaKms.Location = new System.Drawing.Point(82, 31);
            this.TxtDistanciaKms.Name = "TxtDistanciaKms";
            this.TxtDistanciaKms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TxtDistanciaKms.Properties.Appearance.Options.UseFont = true;
            this.TxtDistanciaKms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TxtDistanciaKms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.TxtDistanciaKms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TxtDistanciaKms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtDistanciaKms.Properties.Mask.BeepOnError = true;
            this.TxtDistanciaKms.Properties.MaxLength = 50;
            this.TxtDistanciaKms.Size = new System.Drawing.Size(100, 26);
            this.TxtDistanciaKms.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(66, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Tag = "tDistanciaKms";
            this.labelControl4.Text = "tDistanciaKms";
            // 
            // TxtDuracionHoras
            // 
            this.TxtDuracionHoras.Enabled = false;
            this.TxtDuracionHoras.Location = new System.Drawing.Point(234, 31);
            this.TxtDuracionHoras.Name = "TxtDuracionHoras";
            this.TxtDuracionHoras.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TxtDuracionHoras.Properties.Appearance.Options.UseFont = true;
            this.TxtDuracionHoras.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TxtDuracionHoras.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.TxtDuracionHoras.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TxtDuracionHoras.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtDuracionHoras.Properties.Mask.BeepOnError = true;
            this.TxtDuracionHoras.Properties.MaxLength = 50;
            this.TxtDuracionHoras.Size = new System.Drawing.Size(100, 26);
            this.TxtDuracionHoras.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(234, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tDuracionHoras";
            this.labelControl1.Text = "tDuracionHoras";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(234, 254);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(138, 24);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tTraspasarKilometros";
            this.BtAceptar.Text = "tTraspasarKilometros";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(82, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(124, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Tag = "tLugarSalidaGeolocalizado";
            this.labelControl13.Text = "tLugarSalidaGeolocalizado";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 162);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(133, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Tag = "tLugarLlegadaGeolocalizado";
            this.labelControl2.Text = "tLugarLlegadaGeolocalizado";
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(30, 129);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit9.TabIndex = 4;
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Enabled = false;
            this.TxtLugarSalida.Location = new System.Drawing.Point(82, 100);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarSalida.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.TxtLugarSalida.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtLugarSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarSalida.Size = new System.Drawing.Size(290, 50);
            this.TxtLugarSalida.TabIndex = 6;
            // 
            // TxtLugarLlegada
            // 
            this.TxtLugarLlegada.Enabled = false;
            this.TxtLugarLlegada.Location = new System.Drawing.Point(82, 181);
            this.TxtLugarLlegada.Name = "TxtLugarLlegada";
            this.TxtLugarLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarLlegada.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.TxtLugarLlegada.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtLugarLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarLlegada.Size = new System.Drawing.Size(290, 50);
            this.TxtLugarLlegada.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(128, 254);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 10;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // Frm_Discre_GmapsInfoDirecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 290);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TxtLugarLlegada);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDuracionHoras);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtDistanciaKms);
            this.Controls.Add(this.labelControl4);
            this.Name = "Frm_Discre_GmapsInfoDirecciones";
            this.Tag = "tGmapsInfoDirecciones";
            this.Text = "tGmapsInfoDirecciones";
            this.Load += new System.EventHandler(this.Frm_Discre_GmapsInfoDirecciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDistanciaKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDuracionHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit TxtDistanciaKms;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtDuracionHoras;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.MemoEdit TxtLugarSalida;
        private DevExpress.XtraEditors.MemoEdit TxtLugarLlegada;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
    }
}
