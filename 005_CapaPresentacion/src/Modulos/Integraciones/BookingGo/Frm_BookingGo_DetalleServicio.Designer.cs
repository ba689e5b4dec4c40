namespace Capa_Presentacion.Modulos.Integraciones.BookingGo
{
    partial class Frm_BookingGo_DetalleServicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_BookingGo_DetalleServicio));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtInformacion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInformacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAceptar.Location = new System.Drawing.Point(468, 481);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 715;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtInformacion
            // 
            this.TxtInformacion.Location = new System.Drawing.Point(8, 54);
            this.TxtInformacion.Name = "TxtInformacion";
            this.TxtInformacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtInformacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtInformacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtInformacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtInformacion.Size = new System.Drawing.Size(560, 414);
            this.TxtInformacion.TabIndex = 716;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(-2, -1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 49);
            this.labelControl1.TabIndex = 721;
            // 
            // Frm_BookingGo_DetalleServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 515);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtInformacion);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_BookingGo_DetalleServicio";
            this.Tag = "tDetalle";
            this.Text = "tDetalle";
            ((System.ComponentModel.ISupportInitialize)(this.TxtInformacion.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.MemoEdit TxtInformacion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
