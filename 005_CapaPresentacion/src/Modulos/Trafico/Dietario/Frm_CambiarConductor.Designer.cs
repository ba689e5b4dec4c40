namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_CambiarConductor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CambiarConductor));
            this.LblVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.LblConductor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMantener = new DevExpress.XtraEditors.SimpleButton();
            this.BtCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LblVehiculo
            // 
            this.LblVehiculo.Location = new System.Drawing.Point(98, 12);
            this.LblVehiculo.Name = "LblVehiculo";
            this.LblVehiculo.Size = new System.Drawing.Size(186, 13);
            this.LblVehiculo.TabIndex = 0;
            this.LblVehiculo.Tag = "tElConductorRelacionadoConElVehiculo";
            this.LblVehiculo.Text = "tElConductorRelacionadoConElVehiculo";
            // 
            // LblConductor
            // 
            this.LblConductor.Location = new System.Drawing.Point(98, 31);
            this.LblConductor.Name = "LblConductor";
            this.LblConductor.Size = new System.Drawing.Size(85, 13);
            this.LblConductor.TabIndex = 1;
            this.LblConductor.Tag = "tEs_CONDUCTOR";
            this.LblConductor.Text = "tEs_CONDUCTOR";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(98, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(185, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tDeseaCambiarOMantenerElConductor";
            this.labelControl1.Text = "tDeseaCambiarOMantenerElConductor";
            // 
            // BtMantener
            // 
            this.BtMantener.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMantener.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMantener.Appearance.Options.UseBackColor = true;
            this.BtMantener.Appearance.Options.UseForeColor = true;
            this.BtMantener.Location = new System.Drawing.Point(361, 107);
            this.BtMantener.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMantener.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMantener.Name = "BtMantener";
            this.BtMantener.Size = new System.Drawing.Size(92, 23);
            this.BtMantener.TabIndex = 3;
            this.BtMantener.Tag = "tMantener";
            this.BtMantener.Text = "tMantener";
            this.BtMantener.Click += new System.EventHandler(this.BtMantener_Click);
            // 
            // BtCambiar
            // 
            this.BtCambiar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtCambiar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCambiar.Appearance.Options.UseBackColor = true;
            this.BtCambiar.Appearance.Options.UseForeColor = true;
            this.BtCambiar.Location = new System.Drawing.Point(263, 107);
            this.BtCambiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCambiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCambiar.Name = "BtCambiar";
            this.BtCambiar.Size = new System.Drawing.Size(92, 23);
            this.BtCambiar.TabIndex = 4;
            this.BtCambiar.Tag = "tCambiar";
            this.BtCambiar.Text = "tCambiar";
            this.BtCambiar.Click += new System.EventHandler(this.BtCambiar_Click);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit10.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Properties.ShowMenu = false;
            this.pictureEdit10.Size = new System.Drawing.Size(84, 76);
            this.pictureEdit10.TabIndex = 571;
            // 
            // Frm_CambiarConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 138);
            this.ControlBox = false;
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.BtCambiar);
            this.Controls.Add(this.BtMantener);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LblConductor);
            this.Controls.Add(this.LblVehiculo);
            this.Name = "Frm_CambiarConductor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAtencion";
            this.Text = "tAtencion";
            this.Load += new System.EventHandler(this.Frm_CambiarConductor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl LblVehiculo;
        private DevExpress.XtraEditors.LabelControl LblConductor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMantener;
        private DevExpress.XtraEditors.SimpleButton BtCambiar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
    }
}
