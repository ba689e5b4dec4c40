namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_FormaPago
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FormaPago));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPriVencimiento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumVencimiento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PnlTipoFacturaE = new System.Windows.Forms.Panel();
            this.CmbCodFacturaeTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCuentaContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblAvisoAlterarDescripcion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPriVencimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVencimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.PnlTipoFacturaE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCodFacturaeTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(400, 294);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 5;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(506, 294);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(103, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(103, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(413, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 13);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Tag = "tNumVencimientos";
            this.labelControl3.Text = "tNumVencimientos";
            this.labelControl3.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(103, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(91, 13);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Tag = "tPrimerVencimiento";
            this.labelControl4.Text = "tPrimerVencimiento";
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
            this.pictureEdit1.TabIndex = 678;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(72, 116);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(25, 25);
            this.labelControl5.TabIndex = 679;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(103, 116);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(503, 87);
            this.labelControl6.TabIndex = 680;
            this.labelControl6.Tag = "tInfoPrimerVencimiento";
            this.labelControl6.Text = "tInfoPrimerVencimiento";
            // 
            // TxtPriVencimiento
            // 
            this.TxtPriVencimiento.Activar = true;
            this.TxtPriVencimiento.EnterMoveNextControl = true;
            this.TxtPriVencimiento.Location = new System.Drawing.Point(243, 64);
            this.TxtPriVencimiento.Name = "TxtPriVencimiento";
            this.TxtPriVencimiento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPriVencimiento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPriVencimiento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPriVencimiento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPriVencimiento.Properties.Mask.BeepOnError = true;
            this.TxtPriVencimiento.Properties.Mask.EditMask = "n0";
            this.TxtPriVencimiento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtPriVencimiento.Properties.MaxLength = 4;
            this.TxtPriVencimiento.Size = new System.Drawing.Size(49, 20);
            this.TxtPriVencimiento.TabIndex = 3;
            // 
            // TxtNumVencimiento
            // 
            this.TxtNumVencimiento.Activar = true;
            this.TxtNumVencimiento.EnterMoveNextControl = true;
            this.TxtNumVencimiento.Location = new System.Drawing.Point(557, 64);
            this.TxtNumVencimiento.Name = "TxtNumVencimiento";
            this.TxtNumVencimiento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumVencimiento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumVencimiento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumVencimiento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumVencimiento.Properties.Mask.BeepOnError = true;
            this.TxtNumVencimiento.Properties.Mask.EditMask = "n0";
            this.TxtNumVencimiento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtNumVencimiento.Properties.MaxLength = 4;
            this.TxtNumVencimiento.Size = new System.Drawing.Size(49, 20);
            this.TxtNumVencimiento.TabIndex = 2;
            this.TxtNumVencimiento.Visible = false;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(243, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 50;
            this.TxtDescripcion.Size = new System.Drawing.Size(363, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(243, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 10;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // PnlTipoFacturaE
            // 
            this.PnlTipoFacturaE.Controls.Add(this.CmbCodFacturaeTipo);
            this.PnlTipoFacturaE.Controls.Add(this.labelControl7);
            this.PnlTipoFacturaE.Location = new System.Drawing.Point(349, 5);
            this.PnlTipoFacturaE.Name = "PnlTipoFacturaE";
            this.PnlTipoFacturaE.Size = new System.Drawing.Size(283, 31);
            this.PnlTipoFacturaE.TabIndex = 681;
            this.PnlTipoFacturaE.Visible = false;
            // 
            // CmbCodFacturaeTipo
            // 
            this.CmbCodFacturaeTipo.Location = new System.Drawing.Point(55, 6);
            this.CmbCodFacturaeTipo.Name = "CmbCodFacturaeTipo";
            this.CmbCodFacturaeTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbCodFacturaeTipo.Size = new System.Drawing.Size(202, 20);
            this.CmbCodFacturaeTipo.TabIndex = 41;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(3, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Tag = "tTipo";
            this.labelControl7.Text = "tTipo";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(103, 93);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(82, 13);
            this.labelControl8.TabIndex = 683;
            this.labelControl8.Tag = "tCuentaContable";
            this.labelControl8.Text = "tCuentaContable";
            // 
            // TxtCuentaContable
            // 
            this.TxtCuentaContable.Activar = true;
            this.TxtCuentaContable.EnterMoveNextControl = true;
            this.TxtCuentaContable.Location = new System.Drawing.Point(243, 90);
            this.TxtCuentaContable.Name = "TxtCuentaContable";
            this.TxtCuentaContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaContable.Properties.Mask.BeepOnError = true;
            this.TxtCuentaContable.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCuentaContable.Properties.Mask.IgnoreMaskBlank = false;
            this.TxtCuentaContable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCuentaContable.Properties.Mask.ShowPlaceHolders = false;
            this.TxtCuentaContable.Size = new System.Drawing.Size(363, 20);
            this.TxtCuentaContable.TabIndex = 682;
            // 
            // LblAvisoAlterarDescripcion
            // 
            this.LblAvisoAlterarDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblAvisoAlterarDescripcion.Location = new System.Drawing.Point(103, 209);
            this.LblAvisoAlterarDescripcion.Name = "LblAvisoAlterarDescripcion";
            this.LblAvisoAlterarDescripcion.Size = new System.Drawing.Size(503, 79);
            this.LblAvisoAlterarDescripcion.TabIndex = 684;
            this.LblAvisoAlterarDescripcion.Tag = "MTengaEnCuentaQueCambiarLaDescripionDeLaFormaDePago";
            this.LblAvisoAlterarDescripcion.Text = "MTengaEnCuentaQueCambiarLaDescripionDeLaFormaDePago";
            this.LblAvisoAlterarDescripcion.Visible = false;
            // 
            // Frm_FormaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 330);
            this.Controls.Add(this.LblAvisoAlterarDescripcion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCuentaContable);
            this.Controls.Add(this.PnlTipoFacturaE);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtPriVencimiento);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNumVencimiento);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_FormaPago";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFormaPago";
            this.Text = "tFormaPago";
            this.Load += new System.EventHandler(this.Frm_FormaPago_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_FormaPago_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPriVencimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVencimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.PnlTipoFacturaE.ResumeLayout(false);
            this.PnlTipoFacturaE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCodFacturaeTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtNumVencimiento;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtPriVencimiento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel PnlTipoFacturaE;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbCodFacturaeTipo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public UserControls.Uc_TextBox TxtCuentaContable;
        private DevExpress.XtraEditors.LabelControl LblAvisoAlterarDescripcion;
    }
}
