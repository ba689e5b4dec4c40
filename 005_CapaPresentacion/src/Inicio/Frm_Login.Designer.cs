namespace Capa_Presentacion.Inicio
{
    partial class Frm_Login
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
            this.LblCodEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.TxtUsuario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblContrasena = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrasena = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.LblVersion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LblCodEmpresa
            // 
            this.LblCodEmpresa.Location = new System.Drawing.Point(20, 23);
            this.LblCodEmpresa.Name = "LblCodEmpresa";
            this.LblCodEmpresa.Size = new System.Drawing.Size(110, 13);
            this.LblCodEmpresa.TabIndex = 0;
            this.LblCodEmpresa.Tag = "tCodigoEmpresa";
            this.LblCodEmpresa.Text = "tCodigoEmpresa";
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Location = new System.Drawing.Point(140, 20);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Size = new System.Drawing.Size(220, 20);
            this.TxtCodEmpresa.TabIndex = 1;
            this.TxtCodEmpresa.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // LblUsuario
            // 
            this.LblUsuario.Location = new System.Drawing.Point(20, 53);
            this.LblUsuario.Name = "LblUsuario";
            this.LblUsuario.Size = new System.Drawing.Size(110, 13);
            this.LblUsuario.TabIndex = 2;
            this.LblUsuario.Tag = "tUsuario";
            this.LblUsuario.Text = "tUsuario";
            // 
            // TxtUsuario
            // 
            this.TxtUsuario.Location = new System.Drawing.Point(140, 50);
            this.TxtUsuario.Name = "TxtUsuario";
            this.TxtUsuario.Size = new System.Drawing.Size(220, 20);
            this.TxtUsuario.TabIndex = 3;
            this.TxtUsuario.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // LblContrasena
            // 
            this.LblContrasena.Location = new System.Drawing.Point(20, 83);
            this.LblContrasena.Name = "LblContrasena";
            this.LblContrasena.Size = new System.Drawing.Size(110, 13);
            this.LblContrasena.TabIndex = 4;
            this.LblContrasena.Tag = "tContrasena";
            this.LblContrasena.Text = "tContrasena";
            // 
            // TxtContrasena
            // 
            this.TxtContrasena.Location = new System.Drawing.Point(140, 80);
            this.TxtContrasena.Name = "TxtContrasena";
            this.TxtContrasena.Properties.PasswordChar = '*';
            this.TxtContrasena.Size = new System.Drawing.Size(220, 20);
            this.TxtContrasena.TabIndex = 5;
            // 
            // LblEmpresa
            // 
            this.LblEmpresa.Location = new System.Drawing.Point(20, 113);
            this.LblEmpresa.Name = "LblEmpresa";
            this.LblEmpresa.Size = new System.Drawing.Size(110, 13);
            this.LblEmpresa.TabIndex = 6;
            this.LblEmpresa.Tag = "tEmpresa";
            this.LblEmpresa.Text = "tEmpresa";
            this.LblEmpresa.Visible = false;
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(140, 110);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CboEmpresa.Size = new System.Drawing.Size(220, 20);
            this.CboEmpresa.TabIndex = 7;
            this.CboEmpresa.Visible = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(260, 145);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancelar.Location = new System.Drawing.Point(150, 145);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            // 
            // LblVersion
            // 
            this.LblVersion.Location = new System.Drawing.Point(20, 151);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(100, 13);
            this.LblVersion.TabIndex = 10;
            // 
            // Frm_Login
            // 
            this.AcceptButton = this.BtAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancelar;
            this.ClientSize = new System.Drawing.Size(380, 185);
            this.Controls.Add(this.LblCodEmpresa);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.LblUsuario);
            this.Controls.Add(this.TxtUsuario);
            this.Controls.Add(this.LblContrasena);
            this.Controls.Add(this.TxtContrasena);
            this.Controls.Add(this.LblEmpresa);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.LblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tInicioSesion";
            this.Text = "tInicioSesion";
            this.Load += new System.EventHandler(this.Frm_Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl LblCodEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.LabelControl LblUsuario;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtUsuario;
        private DevExpress.XtraEditors.LabelControl LblContrasena;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContrasena;
        private DevExpress.XtraEditors.LabelControl LblEmpresa;
        private DevExpress.XtraEditors.ComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl LblVersion;
    }
}
