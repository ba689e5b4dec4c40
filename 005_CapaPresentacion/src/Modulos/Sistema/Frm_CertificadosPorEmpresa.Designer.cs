namespace Capa_Presentacion.Modulos.Sistema
{
    partial class Frm_CertificadosPorEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CertificadosPorEmpresa));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LbExplicacion = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtClavePublica = new DevExpress.XtraEditors.MemoEdit();
            this.TxtClavePrivada = new DevExpress.XtraEditors.MemoEdit();
            this.ImgUpdate = new DevExpress.XtraEditors.PictureEdit();
            this.ImgInsert = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClavePublica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClavePrivada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgInsert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(518, 167);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(416, 167);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 10;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(43, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tClavePublica";
            this.labelControl1.Text = "tClavePublica";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(25, 25);
            this.pictureEdit1.TabIndex = 0;
            // 
            // LbExplicacion
            // 
            this.LbExplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbExplicacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbExplicacion.Location = new System.Drawing.Point(43, 166);
            this.LbExplicacion.Name = "LbExplicacion";
            this.LbExplicacion.Size = new System.Drawing.Size(364, 13);
            this.LbExplicacion.TabIndex = 8;
            this.LbExplicacion.Tag = "MMensajeExplicacionCertificados";
            this.LbExplicacion.Text = "MMensajeExplicacionCertificados";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(318, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(25, 25);
            this.pictureEdit2.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(349, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tClavePrivada";
            this.labelControl3.Text = "tClavePrivada";
            // 
            // TxtClavePublica
            // 
            this.TxtClavePublica.Location = new System.Drawing.Point(12, 43);
            this.TxtClavePublica.Name = "TxtClavePublica";
            this.TxtClavePublica.Size = new System.Drawing.Size(300, 110);
            this.TxtClavePublica.TabIndex = 2;
            // 
            // TxtClavePrivada
            // 
            this.TxtClavePrivada.Location = new System.Drawing.Point(318, 43);
            this.TxtClavePrivada.Name = "TxtClavePrivada";
            this.TxtClavePrivada.Size = new System.Drawing.Size(300, 110);
            this.TxtClavePrivada.TabIndex = 5;
            // 
            // ImgUpdate
            // 
            this.ImgUpdate.EditValue = resources.GetObject("ImgUpdate.EditValue");
            this.ImgUpdate.Location = new System.Drawing.Point(12, 167);
            this.ImgUpdate.Name = "ImgUpdate";
            this.ImgUpdate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgUpdate.Properties.Appearance.Options.UseBackColor = true;
            this.ImgUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgUpdate.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgUpdate.Size = new System.Drawing.Size(25, 25);
            this.ImgUpdate.TabIndex = 6;
            this.ImgUpdate.Visible = false;
            // 
            // ImgInsert
            // 
            this.ImgInsert.EditValue = resources.GetObject("ImgInsert.EditValue");
            this.ImgInsert.Location = new System.Drawing.Point(12, 167);
            this.ImgInsert.Name = "ImgInsert";
            this.ImgInsert.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgInsert.Properties.Appearance.Options.UseBackColor = true;
            this.ImgInsert.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgInsert.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgInsert.Size = new System.Drawing.Size(25, 25);
            this.ImgInsert.TabIndex = 7;
            this.ImgInsert.Visible = false;
            // 
            // Frm_CertificadosPorEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 201);
            this.Controls.Add(this.ImgInsert);
            this.Controls.Add(this.ImgUpdate);
            this.Controls.Add(this.TxtClavePrivada);
            this.Controls.Add(this.TxtClavePublica);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.LbExplicacion);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Name = "Frm_CertificadosPorEmpresa";
            this.Tag = "tCertificados";
            this.Text = "tCertificados";
            this.Load += new System.EventHandler(this.Frm_CertificadosPorEmpresa_Fomento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClavePublica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClavePrivada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgInsert.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl LbExplicacion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtClavePublica;
        private DevExpress.XtraEditors.MemoEdit TxtClavePrivada;
        private DevExpress.XtraEditors.PictureEdit ImgUpdate;
        private DevExpress.XtraEditors.PictureEdit ImgInsert;
    }
}
