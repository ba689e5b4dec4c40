namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_TallerOrdenTrabajoArticulo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerOrdenTrabajoArticulo));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBusca = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtImporteUnidad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtUnidades = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteUnidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnidades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 56;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(76, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Tag = "tTotal";
            this.labelControl3.Text = "tTotal";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(76, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 60;
            this.labelControl4.Tag = "tUnidades";
            this.labelControl4.Text = "tUnidades";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(280, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 13);
            this.labelControl5.TabIndex = 62;
            this.labelControl5.Tag = "tImporteUnidad";
            this.labelControl5.Text = "tImporteUnidad";
            // 
            // BtBusca
            // 
            this.BtBusca.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBusca.Appearance.Options.UseBackColor = true;
            this.BtBusca.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBusca.ImageOptions.Image")));
            this.BtBusca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtBusca.Location = new System.Drawing.Point(550, 8);
            this.BtBusca.LookAndFeel.SkinName = "VS2010";
            this.BtBusca.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBusca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBusca.Name = "BtBusca";
            this.BtBusca.Size = new System.Drawing.Size(20, 20);
            this.BtBusca.TabIndex = 63;
            this.BtBusca.Text = "simpleButton1";
            this.BtBusca.Click += new System.EventHandler(this.BtBusca_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(379, 107);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(485, 107);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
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
            this.pictureEdit4.TabIndex = 180;
            // 
            // TxtImporteUnidad
            // 
            this.TxtImporteUnidad.Activar = true;
            this.TxtImporteUnidad.EnterMoveNextControl = true;
            this.TxtImporteUnidad.Location = new System.Drawing.Point(379, 35);
            this.TxtImporteUnidad.Name = "TxtImporteUnidad";
            this.TxtImporteUnidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteUnidad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteUnidad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteUnidad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteUnidad.Properties.Mask.BeepOnError = true;
            this.TxtImporteUnidad.Properties.Mask.EditMask = "n0";
            this.TxtImporteUnidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteUnidad.Size = new System.Drawing.Size(82, 20);
            this.TxtImporteUnidad.TabIndex = 2;
            this.TxtImporteUnidad.EditValueChanged += new System.EventHandler(this.TxtImporteUnidad_EditValueChanged);
            this.TxtImporteUnidad.Leave += new System.EventHandler(this.TxtImporteUnidad_Leave);
            // 
            // TxtTotal
            // 
            this.TxtTotal.Activar = true;
            this.TxtTotal.EnterMoveNextControl = true;
            this.TxtTotal.Location = new System.Drawing.Point(178, 61);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotal.Properties.Mask.BeepOnError = true;
            this.TxtTotal.Properties.Mask.EditMask = ".{0,50}";
            this.TxtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTotal.Size = new System.Drawing.Size(91, 20);
            this.TxtTotal.TabIndex = 3;
            // 
            // TxtUnidades
            // 
            this.TxtUnidades.Activar = true;
            this.TxtUnidades.EnterMoveNextControl = true;
            this.TxtUnidades.Location = new System.Drawing.Point(178, 35);
            this.TxtUnidades.Name = "TxtUnidades";
            this.TxtUnidades.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUnidades.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUnidades.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUnidades.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUnidades.Properties.Mask.BeepOnError = true;
            this.TxtUnidades.Properties.Mask.EditMask = "n0";
            this.TxtUnidades.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtUnidades.Size = new System.Drawing.Size(91, 20);
            this.TxtUnidades.TabIndex = 1;
            this.TxtUnidades.EditValueChanged += new System.EventHandler(this.TxtUnidades_EditValueChanged);
            this.TxtUnidades.Leave += new System.EventHandler(this.TxtUnidades_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(275, 9);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 150;
            this.TxtDescripcion.Size = new System.Drawing.Size(270, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(178, 9);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(91, 20);
            this.TxtCodigo.TabIndex = 0;
            this.TxtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodigo_KeyDown);
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // Frm_TallerOrdenTrabajoArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 143);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtBusca);
            this.Controls.Add(this.TxtImporteUnidad);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtUnidades);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TallerOrdenTrabajoArticulo";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTallerOrdenTrabajoArticulo";
            this.Text = "tTallerOrdenTrabajoArticulo";
            this.Load += new System.EventHandler(this.Frm_TallerOrdenTrabajoArticulo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteUnidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtUnidades;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteUnidad;
        private DevExpress.XtraEditors.SimpleButton BtBusca;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
    }
}
