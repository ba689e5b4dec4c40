namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_EmpresaNuevoEjercicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaNuevoEjercicio));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEjercicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEjercicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(89, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(43, 13);
            this.labelControl5.TabIndex = 692;
            this.labelControl5.Tag = "tEjercicio";
            this.labelControl5.Text = "tEjercicio";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(89, 71);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 694;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(195, 71);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 693;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtEjercicio
            // 
            this.TxtEjercicio.Activar = true;
            this.TxtEjercicio.EnterMoveNextControl = true;
            this.TxtEjercicio.Location = new System.Drawing.Point(207, 24);
            this.TxtEjercicio.Name = "TxtEjercicio";
            this.TxtEjercicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEjercicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEjercicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEjercicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEjercicio.Properties.MaxLength = 4;
            this.TxtEjercicio.Size = new System.Drawing.Size(88, 20);
            this.TxtEjercicio.TabIndex = 691;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.Appearance.Image")));
            this.labelControl50.Appearance.Options.UseImage = true;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(12, 12);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(64, 64);
            this.labelControl50.TabIndex = 722;
            // 
            // Frm_EmpresaNuevoEjercicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 107);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtEjercicio);
            this.Name = "Frm_EmpresaNuevoEjercicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tNuevoEjercicio";
            this.Text = "tNuevoEjercicio";
            this.Load += new System.EventHandler(this.Frm_EmpresaNuevoEjercicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEjercicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Capa_Presentacion.UserControls.Uc_TextBox TxtEjercicio;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl50;
    }
}
