namespace Capa_Presentacion.Modulos.Siniestros
{
    partial class Frm_Siniestro_Testigo
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Siniestro_Testigo));
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.TxtMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDireccion = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(76, 171);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(21, 13);
			this.labelControl34.TabIndex = 163;
			this.labelControl34.Tag = "tNIF";
			this.labelControl34.Text = "tNIF";
			// 
			// TxtNIF
			// 
			this.TxtNIF.Activar = true;
			this.TxtNIF.EnterMoveNextControl = true;
			this.TxtNIF.Location = new System.Drawing.Point(163, 168);
			this.TxtNIF.Name = "TxtNIF";
			this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
			this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtNIF.Properties.Mask.BeepOnError = true;
			this.TxtNIF.Properties.MaxLength = 200;
			this.TxtNIF.Size = new System.Drawing.Size(169, 20);
			this.TxtNIF.TabIndex = 162;
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(76, 145);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(22, 13);
			this.labelControl33.TabIndex = 161;
			this.labelControl33.Tag = "tMail";
			this.labelControl33.Text = "tMail";
			// 
			// TxtMail
			// 
			this.TxtMail.Activar = true;
			this.TxtMail.EnterMoveNextControl = true;
			this.TxtMail.Location = new System.Drawing.Point(163, 142);
			this.TxtMail.Name = "TxtMail";
			this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
			this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtMail.Properties.Mask.BeepOnError = true;
			this.TxtMail.Properties.MaxLength = 200;
			this.TxtMail.Size = new System.Drawing.Size(440, 20);
			this.TxtMail.TabIndex = 160;
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(76, 119);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(22, 13);
			this.labelControl30.TabIndex = 158;
			this.labelControl30.Tag = "tFax";
			this.labelControl30.Text = "tFax";
			// 
			// TxtFax
			// 
			this.TxtFax.Activar = true;
			this.TxtFax.EnterMoveNextControl = true;
			this.TxtFax.Location = new System.Drawing.Point(163, 116);
			this.TxtFax.Name = "TxtFax";
			this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
			this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtFax.Properties.Mask.BeepOnError = true;
			this.TxtFax.Properties.MaxLength = 200;
			this.TxtFax.Size = new System.Drawing.Size(169, 20);
			this.TxtFax.TabIndex = 157;
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(364, 93);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(28, 13);
			this.labelControl28.TabIndex = 156;
			this.labelControl28.Tag = "tMovil";
			this.labelControl28.Text = "tMovil";
			// 
			// TxtMovil
			// 
			this.TxtMovil.Activar = true;
			this.TxtMovil.EnterMoveNextControl = true;
			this.TxtMovil.Location = new System.Drawing.Point(434, 90);
			this.TxtMovil.Name = "TxtMovil";
			this.TxtMovil.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtMovil.Properties.Appearance.Options.UseBackColor = true;
			this.TxtMovil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtMovil.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtMovil.Properties.Mask.BeepOnError = true;
			this.TxtMovil.Properties.MaxLength = 200;
			this.TxtMovil.Size = new System.Drawing.Size(169, 20);
			this.TxtMovil.TabIndex = 155;
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(76, 93);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(46, 13);
			this.labelControl27.TabIndex = 154;
			this.labelControl27.Tag = "tTelefono";
			this.labelControl27.Text = "tTelefono";
			// 
			// TxtTelefono
			// 
			this.TxtTelefono.Activar = true;
			this.TxtTelefono.EnterMoveNextControl = true;
			this.TxtTelefono.Location = new System.Drawing.Point(163, 90);
			this.TxtTelefono.Name = "TxtTelefono";
			this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
			this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtTelefono.Properties.Mask.BeepOnError = true;
			this.TxtTelefono.Properties.MaxLength = 200;
			this.TxtTelefono.Size = new System.Drawing.Size(169, 20);
			this.TxtTelefono.TabIndex = 153;
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(76, 67);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(49, 13);
			this.labelControl26.TabIndex = 152;
			this.labelControl26.Tag = "tPoblacion";
			this.labelControl26.Text = "tPoblacion";
			// 
			// TxtPoblacion
			// 
			this.TxtPoblacion.Activar = true;
			this.TxtPoblacion.EnterMoveNextControl = true;
			this.TxtPoblacion.Location = new System.Drawing.Point(163, 64);
			this.TxtPoblacion.Name = "TxtPoblacion";
			this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
			this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtPoblacion.Properties.Mask.BeepOnError = true;
			this.TxtPoblacion.Properties.MaxLength = 200;
			this.TxtPoblacion.Size = new System.Drawing.Size(440, 20);
			this.TxtPoblacion.TabIndex = 151;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(76, 41);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(47, 13);
			this.labelControl25.TabIndex = 150;
			this.labelControl25.Tag = "tDireccion";
			this.labelControl25.Text = "tDireccion";
			// 
			// TxtDireccion
			// 
			this.TxtDireccion.Activar = true;
			this.TxtDireccion.EnterMoveNextControl = true;
			this.TxtDireccion.Location = new System.Drawing.Point(163, 38);
			this.TxtDireccion.Name = "TxtDireccion";
			this.TxtDireccion.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtDireccion.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDireccion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDireccion.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDireccion.Properties.Mask.BeepOnError = true;
			this.TxtDireccion.Properties.MaxLength = 200;
			this.TxtDireccion.Size = new System.Drawing.Size(440, 20);
			this.TxtDireccion.TabIndex = 149;
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(76, 15);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(41, 13);
			this.labelControl24.TabIndex = 148;
			this.labelControl24.Tag = "tNombre";
			this.labelControl24.Text = "tNombre";
			// 
			// TxtNombre
			// 
			this.TxtNombre.Activar = true;
			this.TxtNombre.EnterMoveNextControl = true;
			this.TxtNombre.Location = new System.Drawing.Point(163, 12);
			this.TxtNombre.Name = "TxtNombre";
			this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
			this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtNombre.Properties.Mask.BeepOnError = true;
			this.TxtNombre.Properties.MaxLength = 200;
			this.TxtNombre.Size = new System.Drawing.Size(440, 20);
			this.TxtNombre.TabIndex = 147;
			// 
			// TxtObservaciones
			// 
			this.TxtObservaciones.Location = new System.Drawing.Point(76, 222);
			this.TxtObservaciones.Name = "TxtObservaciones";
			this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
			this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtObservaciones.Size = new System.Drawing.Size(527, 149);
			this.TxtObservaciones.TabIndex = 165;
			// 
			// labelControl36
			// 
			this.labelControl36.Location = new System.Drawing.Point(76, 203);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(75, 13);
			this.labelControl36.TabIndex = 164;
			this.labelControl36.Tag = "tObservaciones";
			this.labelControl36.Text = "tObservaciones";
			// 
			// BtAceptar
			// 
			this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
			this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.Options.UseBackColor = true;
			this.BtAceptar.Appearance.Options.UseForeColor = true;
			this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
			this.BtAceptar.Location = new System.Drawing.Point(503, 377);
			this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptar.Name = "BtAceptar";
			this.BtAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAceptar.TabIndex = 166;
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
			this.BtCancelar.Location = new System.Drawing.Point(397, 377);
			this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelar.Name = "BtCancelar";
			this.BtCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtCancelar.TabIndex = 167;
			this.BtCancelar.Tag = "tCancelar";
			this.BtCancelar.Text = "tCancelar";
			this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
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
			this.pictureEdit1.TabIndex = 672;
			// 
			// Frm_Siniestro_Testigo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(609, 407);
			this.Controls.Add(this.pictureEdit1);
			this.Controls.Add(this.BtAceptar);
			this.Controls.Add(this.BtCancelar);
			this.Controls.Add(this.TxtObservaciones);
			this.Controls.Add(this.labelControl36);
			this.Controls.Add(this.labelControl34);
			this.Controls.Add(this.TxtNIF);
			this.Controls.Add(this.labelControl33);
			this.Controls.Add(this.TxtMail);
			this.Controls.Add(this.labelControl30);
			this.Controls.Add(this.TxtFax);
			this.Controls.Add(this.labelControl28);
			this.Controls.Add(this.TxtMovil);
			this.Controls.Add(this.labelControl27);
			this.Controls.Add(this.TxtTelefono);
			this.Controls.Add(this.labelControl26);
			this.Controls.Add(this.TxtPoblacion);
			this.Controls.Add(this.labelControl25);
			this.Controls.Add(this.TxtDireccion);
			this.Controls.Add(this.labelControl24);
			this.Controls.Add(this.TxtNombre);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Siniestro_Testigo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "tTestigo";
			this.Text = "tTestigo";
			this.Load += new System.EventHandler(this.Frm_Siniestro_Testigo_Load);
			((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl34;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFax;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMovil;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDireccion;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
