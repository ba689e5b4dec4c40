namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_RVTC_LogDetalle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_RVTC_LogDetalle));
            this.TxtInformacion = new DevExpress.XtraEditors.MemoEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInformacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtInformacion
            // 
            this.TxtInformacion.Location = new System.Drawing.Point(5, 12);
            this.TxtInformacion.Name = "TxtInformacion";
            this.TxtInformacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtInformacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtInformacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtInformacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtInformacion.Size = new System.Drawing.Size(560, 454);
            this.TxtInformacion.TabIndex = 0;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(460, 484);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 1;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Discrecional_RVTC_LogDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 518);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtInformacion);
            this.Name = "Frm_Discrecional_RVTC_LogDetalle";
            this.Text = "RVTC";
            ((System.ComponentModel.ISupportInitialize)(this.TxtInformacion.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit TxtInformacion;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
