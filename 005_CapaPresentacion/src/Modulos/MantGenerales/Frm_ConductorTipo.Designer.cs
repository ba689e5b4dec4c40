namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_ConductorTipo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorTipo));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(312, 68);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 52;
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
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(417, 68);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 51;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(122, 35);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.IgnoreMaskBlank = false;
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.Mask.ShowPlaceHolders = false;
            this.TxtDescripcion.Size = new System.Drawing.Size(391, 20);
            this.TxtDescripcion.TabIndex = 50;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(122, 9);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 49;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // Frm_ConductorTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 102);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_ConductorTipo";
            this.Tag = "tConductorTipo";
            this.Text = "tConductorTipo";
            this.Load += new System.EventHandler(this.Frm_ConductorTipo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
