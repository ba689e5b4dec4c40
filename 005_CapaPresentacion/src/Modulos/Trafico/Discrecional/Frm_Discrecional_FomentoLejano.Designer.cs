namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_FomentoLejano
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_FomentoLejano));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBorrarProvinciaMunicipio = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarMunicipio = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtLugar = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodMunicipio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(53, 107);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tPoblacion";
            this.labelControl1.Text = "tPoblacion";
            // 
            // BtBorrarProvinciaMunicipio
            // 
            this.BtBorrarProvinciaMunicipio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBorrarProvinciaMunicipio.Appearance.Options.UseBackColor = true;
            this.BtBorrarProvinciaMunicipio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrarProvinciaMunicipio.ImageOptions.Image")));
            this.BtBorrarProvinciaMunicipio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarProvinciaMunicipio.Location = new System.Drawing.Point(308, 126);
            this.BtBorrarProvinciaMunicipio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrarProvinciaMunicipio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarProvinciaMunicipio.Name = "BtBorrarProvinciaMunicipio";
            this.BtBorrarProvinciaMunicipio.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarProvinciaMunicipio.TabIndex = 7;
            this.BtBorrarProvinciaMunicipio.Click += new System.EventHandler(this.BtBorrarProvinciaMunicipio_Click);
            // 
            // BtBuscarMunicipio
            // 
            this.BtBuscarMunicipio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarMunicipio.Appearance.Options.UseBackColor = true;
            this.BtBuscarMunicipio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarMunicipio.ImageOptions.Image")));
            this.BtBuscarMunicipio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarMunicipio.Location = new System.Drawing.Point(282, 126);
            this.BtBuscarMunicipio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarMunicipio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarMunicipio.Name = "BtBuscarMunicipio";
            this.BtBuscarMunicipio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarMunicipio.TabIndex = 6;
            this.BtBuscarMunicipio.Click += new System.EventHandler(this.BtBuscarMunicipio_Click);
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
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // TxtLugar
            // 
            this.TxtLugar.Location = new System.Drawing.Point(53, 31);
            this.TxtLugar.Name = "TxtLugar";
            this.TxtLugar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugar.Size = new System.Drawing.Size(275, 70);
            this.TxtLugar.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(53, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tDireccion";
            this.labelControl2.Text = "tDireccion";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(228, 162);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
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
            this.BtCancelar.Location = new System.Drawing.Point(122, 162);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // TxtCodMunicipio
            // 
            this.TxtCodMunicipio.Activar = true;
            this.TxtCodMunicipio.EnterMoveNextControl = true;
            this.TxtCodMunicipio.Location = new System.Drawing.Point(53, 126);
            this.TxtCodMunicipio.Name = "TxtCodMunicipio";
            this.TxtCodMunicipio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodMunicipio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodMunicipio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipio.Size = new System.Drawing.Size(58, 20);
            this.TxtCodMunicipio.TabIndex = 4;
            this.TxtCodMunicipio.Visible = false;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(53, 126);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Size = new System.Drawing.Size(223, 20);
            this.TxtPoblacion.TabIndex = 5;
            // 
            // Frm_Discrecional_FomentoLejano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 198);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtLugar);
            this.Controls.Add(this.TxtCodMunicipio);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.BtBorrarProvinciaMunicipio);
            this.Controls.Add(this.BtBuscarMunicipio);
            this.Name = "Frm_Discrecional_FomentoLejano";
            this.Tag = "tPuntoMasLejano";
            this.Text = "tPuntoMasLejano";
            this.Load += new System.EventHandler(this.Frm_Discrecional_FomentoLejano_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodMunicipio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.SimpleButton BtBorrarProvinciaMunicipio;
        private DevExpress.XtraEditors.SimpleButton BtBuscarMunicipio;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.MemoEdit TxtLugar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
    }
}
