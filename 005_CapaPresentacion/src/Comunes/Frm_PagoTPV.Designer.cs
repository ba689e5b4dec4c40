namespace Capa_Presentacion.Comunes
{
    partial class Frm_PagoTPV
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PagoTPV));
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.CboIdiomaComunicacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCif = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCif.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(82, 166);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(101, 13);
            this.labelControl33.TabIndex = 67;
            this.labelControl33.Tag = "tIdiomaComunicacion";
            this.labelControl33.Text = "tIdiomaComunicacion";
            // 
            // CboIdiomaComunicacion
            // 
            this.CboIdiomaComunicacion.Location = new System.Drawing.Point(223, 163);
            this.CboIdiomaComunicacion.Name = "CboIdiomaComunicacion";
            this.CboIdiomaComunicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.CboIdiomaComunicacion.Size = new System.Drawing.Size(161, 20);
            this.CboIdiomaComunicacion.TabIndex = 6;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAceptar.Location = new System.Drawing.Point(426, 224);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 7;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(324, 225);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 8;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 71;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Tag = "tEmail";
            this.labelControl1.Text = "tEmail";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 76;
            this.labelControl2.Tag = "tReferencia";
            this.labelControl2.Text = "tReferencia";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 77;
            this.labelControl3.Tag = "tConcepto";
            this.labelControl3.Text = "tConcepto";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(82, 140);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 79;
            this.labelControl5.Tag = "tImporte";
            this.labelControl5.Text = "tImporte";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 676;
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Activar = true;
            this.TxtConcepto.EnterMoveNextControl = true;
            this.TxtConcepto.Location = new System.Drawing.Point(223, 111);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConcepto.Properties.MaxLength = 200;
            this.TxtConcepto.Size = new System.Drawing.Size(303, 20);
            this.TxtConcepto.TabIndex = 4;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(223, 137);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Properties.MaxLength = 200;
            this.TxtImporte.Size = new System.Drawing.Size(161, 20);
            this.TxtImporte.TabIndex = 5;
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(223, 85);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(303, 20);
            this.TxtReferencia.TabIndex = 3;
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(223, 61);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.MaxLength = 200;
            this.TxtEmail.Size = new System.Drawing.Size(303, 20);
            this.TxtEmail.TabIndex = 2;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(223, 9);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 200;
            this.TxtNombre.Size = new System.Drawing.Size(303, 20);
            this.TxtNombre.TabIndex = 0;
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "us_flag.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(82, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(21, 13);
            this.labelControl6.TabIndex = 678;
            this.labelControl6.Tag = "tCIF";
            this.labelControl6.Text = "tCIF";
            // 
            // TxtCif
            // 
            this.TxtCif.Activar = true;
            this.TxtCif.EnterMoveNextControl = true;
            this.TxtCif.Location = new System.Drawing.Point(223, 35);
            this.TxtCif.Name = "TxtCif";
            this.TxtCif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCif.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCif.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCif.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCif.Properties.MaxLength = 200;
            this.TxtCif.Size = new System.Drawing.Size(303, 20);
            this.TxtCif.TabIndex = 1;
            // 
            // Frm_PagoTPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 257);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtCif);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.CboIdiomaComunicacion);
            this.Name = "Frm_PagoTPV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tPagoOnline";
            this.Text = "tPagoOnline";
            this.Load += new System.EventHandler(this.Frm_PagoTPV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCif.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboIdiomaComunicacion;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtNombre;
        public UserControls.Uc_TextBox TxtEmail;
        public UserControls.Uc_TextBox TxtReferencia;
        public UserControls.Uc_TextBox TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public UserControls.Uc_TextBox TxtCif;
    }
}
