namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Frm_EmpresaConexionBancariaManual_Producto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaConexionBancariaManual_Producto));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtIban = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIban.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(92, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(168, 12);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.AllowFocused = false;
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(296, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // TxtIban
            // 
            this.TxtIban.Activar = true;
            this.TxtIban.EnterMoveNextControl = true;
            this.TxtIban.Location = new System.Drawing.Point(168, 38);
            this.TxtIban.Name = "TxtIban";
            this.TxtIban.Properties.AllowFocused = false;
            this.TxtIban.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIban.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIban.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIban.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIban.Size = new System.Drawing.Size(296, 20);
            this.TxtIban.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(92, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tIBAN";
            this.labelControl2.Text = "tIBAN";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 48);
            this.labelControl3.TabIndex = 0;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(364, 75);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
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
            this.BtCancelar.Location = new System.Drawing.Point(262, 75);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // Frm_EmpresaConexionBancariaManual_Producto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 109);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtIban);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_EmpresaConexionBancariaManual_Producto";
            this.Tag = "tProducto";
            this.Text = "tProducto";
            this.Load += new System.EventHandler(this.Frm_EmpresaConexionBancariaManual_Producto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIban.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtIban;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
    }
}
