namespace Capa_Presentacion.Inicio
{
    partial class Frm_SolicitudAcceso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SolicitudAcceso));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnviarSolicitud = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(50, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(462, 32);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tIntroduzcaDescripcionAcceso";
            this.labelControl2.Text = "tIntroduzcaDescripcionAcceso";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(12, 50);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(500, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(271, 79);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtEnviarSolicitud
            // 
            this.BtEnviarSolicitud.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtEnviarSolicitud.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnviarSolicitud.Appearance.Options.UseBackColor = true;
            this.BtEnviarSolicitud.Appearance.Options.UseForeColor = true;
            this.BtEnviarSolicitud.Location = new System.Drawing.Point(377, 79);
            this.BtEnviarSolicitud.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviarSolicitud.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviarSolicitud.Name = "BtEnviarSolicitud";
            this.BtEnviarSolicitud.Size = new System.Drawing.Size(135, 24);
            this.BtEnviarSolicitud.TabIndex = 3;
            this.BtEnviarSolicitud.Tag = "tEnviarSolicitud";
            this.BtEnviarSolicitud.Text = "tEnviarSolicitud";
            this.BtEnviarSolicitud.Click += new System.EventHandler(this.BtEnviarSolicitud_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // Frm_SolicitudAcceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 133);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtEnviarSolicitud);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_SolicitudAcceso";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tSolicitudDeAcceso";
            this.Text = "tSolicitudDeAcceso";
            this.Load += new System.EventHandler(this.Frm_SolicitudAcceso_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtEnviarSolicitud;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
