namespace Capa_Presentacion.Administracion
{
    partial class Frm_EnvioMailDatosDemo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ChkDatosDemo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.TxtMail = new DevExpress.XtraEditors.TextEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDatosDemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkDatosDemo
            // 
            this.ChkDatosDemo.EditValue = true;
            this.ChkDatosDemo.Location = new System.Drawing.Point(12, 12);
            this.ChkDatosDemo.Name = "ChkDatosDemo";
            this.ChkDatosDemo.Properties.Caption = "con datos de PRUEBA";
            this.ChkDatosDemo.Size = new System.Drawing.Size(261, 19);
            this.ChkDatosDemo.TabIndex = 0;
            this.ChkDatosDemo.CheckedChanged += new System.EventHandler(this.ChkDatosDemo_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(12, 34);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "con datos VACÍO";
            this.checkEdit2.Size = new System.Drawing.Size(261, 19);
            this.checkEdit2.TabIndex = 1;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // TxtMail
            // 
            this.TxtMail.Location = new System.Drawing.Point(14, 59);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.NullText = "Email para enviar el enlace";
            this.TxtMail.Size = new System.Drawing.Size(554, 20);
            this.TxtMail.TabIndex = 2;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Location = new System.Drawing.Point(362, 98);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 67;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(468, 98);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 66;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_EnvioMailDatosDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 134);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.ChkDatosDemo);
            this.Name = "Frm_EnvioMailDatosDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Envío mail datos DEMO";
            ((System.ComponentModel.ISupportInitialize)(this.ChkDatosDemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit ChkDatosDemo;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit TxtMail;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
