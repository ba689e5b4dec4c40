namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoArticulo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtBusca;
        public UserControls.Uc_TextBox TxtDescripcionArticulo;
        public UserControls.Uc_TextBox TxtCodigoArticulo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoArticulo));
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBusca = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcionArticulo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigoArticulo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit4.TabIndex = 187;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(339, 141);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(445, 141);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtBusca
            // 
            this.BtBusca.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBusca.Appearance.Options.UseBackColor = true;
            this.BtBusca.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBusca.ImageOptions.Image")));
            this.BtBusca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtBusca.Location = new System.Drawing.Point(550, 8);
            this.BtBusca.LookAndFeel.SkinName = "VS2010";
            this.BtBusca.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBusca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBusca.Name = "BtBusca";
            this.BtBusca.Size = new System.Drawing.Size(20, 20);
            this.BtBusca.TabIndex = 186;
            this.BtBusca.Text = "simpleButton1";
            this.BtBusca.Click += new System.EventHandler(this.BtBusca_Click);
            // 
            // TxtDescripcionArticulo
            // 
            this.TxtDescripcionArticulo.Activar = true;
            this.TxtDescripcionArticulo.EnterMoveNextControl = true;
            this.TxtDescripcionArticulo.Location = new System.Drawing.Point(275, 9);
            this.TxtDescripcionArticulo.Name = "TxtDescripcionArticulo";
            this.TxtDescripcionArticulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionArticulo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionArticulo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionArticulo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionArticulo.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionArticulo.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcionArticulo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionArticulo.Properties.MaxLength = 150;
            this.TxtDescripcionArticulo.Size = new System.Drawing.Size(270, 20);
            this.TxtDescripcionArticulo.TabIndex = 182;
            // 
            // TxtCodigoArticulo
            // 
            this.TxtCodigoArticulo.Activar = true;
            this.TxtCodigoArticulo.EnterMoveNextControl = true;
            this.TxtCodigoArticulo.Location = new System.Drawing.Point(178, 9);
            this.TxtCodigoArticulo.Name = "TxtCodigoArticulo";
            this.TxtCodigoArticulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoArticulo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoArticulo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoArticulo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoArticulo.Properties.Mask.BeepOnError = true;
            this.TxtCodigoArticulo.Properties.Mask.EditMask = "n0";
            this.TxtCodigoArticulo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigoArticulo.Size = new System.Drawing.Size(91, 20);
            this.TxtCodigoArticulo.TabIndex = 0;
            this.TxtCodigoArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodigo_KeyDown);
            this.TxtCodigoArticulo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 185;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(76, 40);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 13);
            this.labelControl9.TabIndex = 688;
            this.labelControl9.Tag = "tNotas";
            this.labelControl9.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(178, 37);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(367, 82);
            this.TxtNotas.TabIndex = 1;
            // 
            // Frm_VehiculoArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 177);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtBusca);
            this.Controls.Add(this.TxtDescripcionArticulo);
            this.Controls.Add(this.TxtCodigoArticulo);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_VehiculoArticulo";
            this.Tag = "tArticulo";
            this.Text = "tArticulo";
            this.Load += new System.EventHandler(this.Frm_VehiculoArticulo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
