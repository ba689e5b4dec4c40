namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_ServRutaAsistente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ServRutaAsistente));
            this.BtBuscarAsistenteTAB = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAsistenteDescTAB = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodAsistenteTAB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPeriodoAsistente = new DevExpress.XtraEditors.DateEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistenteDescTAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistenteTAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoAsistente.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarAsistenteTAB
            // 
            this.BtBuscarAsistenteTAB.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarAsistenteTAB.Appearance.Options.UseBackColor = true;
            this.BtBuscarAsistenteTAB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarAsistenteTAB.ImageOptions.Image")));
            this.BtBuscarAsistenteTAB.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarAsistenteTAB.Location = new System.Drawing.Point(540, 38);
            this.BtBuscarAsistenteTAB.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarAsistenteTAB.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarAsistenteTAB.Name = "BtBuscarAsistenteTAB";
            this.BtBuscarAsistenteTAB.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarAsistenteTAB.TabIndex = 76;
            this.BtBuscarAsistenteTAB.Click += new System.EventHandler(this.BtBuscarAsistenteTAB_Click);
            // 
            // TxtAsistenteDescTAB
            // 
            this.TxtAsistenteDescTAB.Enabled = false;
            this.TxtAsistenteDescTAB.Location = new System.Drawing.Point(261, 38);
            this.TxtAsistenteDescTAB.Name = "TxtAsistenteDescTAB";
            this.TxtAsistenteDescTAB.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtAsistenteDescTAB.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsistenteDescTAB.Size = new System.Drawing.Size(273, 20);
            this.TxtAsistenteDescTAB.TabIndex = 79;
            // 
            // TxtCodAsistenteTAB
            // 
            this.TxtCodAsistenteTAB.Location = new System.Drawing.Point(155, 38);
            this.TxtCodAsistenteTAB.Name = "TxtCodAsistenteTAB";
            this.TxtCodAsistenteTAB.Size = new System.Drawing.Size(100, 20);
            this.TxtCodAsistenteTAB.TabIndex = 1;
            this.TxtCodAsistenteTAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAsistenteTAB_KeyDown);
            this.TxtCodAsistenteTAB.Leave += new System.EventHandler(this.TxtCodAsistenteTAB_Leave);
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(87, 41);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(49, 13);
            this.labelControl46.TabIndex = 77;
            this.labelControl46.Tag = "tAsistente";
            this.labelControl46.Text = "tAsistente";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(87, 15);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(33, 13);
            this.labelControl40.TabIndex = 75;
            this.labelControl40.Tag = "tFecha";
            this.labelControl40.Text = "tFecha";
            // 
            // TxtPeriodoAsistente
            // 
            this.TxtPeriodoAsistente.EditValue = null;
            this.TxtPeriodoAsistente.Location = new System.Drawing.Point(155, 12);
            this.TxtPeriodoAsistente.Name = "TxtPeriodoAsistente";
            this.TxtPeriodoAsistente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodoAsistente.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtPeriodoAsistente.Properties.Mask.BeepOnError = true;
            this.TxtPeriodoAsistente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtPeriodoAsistente.Size = new System.Drawing.Size(100, 20);
            this.TxtPeriodoAsistente.TabIndex = 0;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(354, 74);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(460, 74);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 667;
            // 
            // Frm_ServRutaAsistente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 111);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtBuscarAsistenteTAB);
            this.Controls.Add(this.TxtAsistenteDescTAB);
            this.Controls.Add(this.TxtCodAsistenteTAB);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.labelControl40);
            this.Controls.Add(this.TxtPeriodoAsistente);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ServRutaAsistente";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAsistente";
            this.Text = "tAsistente";
            this.Load += new System.EventHandler(this.Frm_ServRutaAsistente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistenteDescTAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistenteTAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoAsistente.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtBuscarAsistenteTAB;
        private DevExpress.XtraEditors.TextEdit TxtAsistenteDescTAB;
        private DevExpress.XtraEditors.TextEdit TxtCodAsistenteTAB;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.DateEdit TxtPeriodoAsistente;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
