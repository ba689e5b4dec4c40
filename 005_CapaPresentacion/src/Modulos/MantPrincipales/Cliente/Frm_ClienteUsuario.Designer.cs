namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_ClienteUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ClienteUsuario));
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ChkNotificarSMS = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCurso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtColegio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtQR = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotificarSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCurso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColegio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(89, 68);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 55;
            this.labelControl10.Tag = "tTelefono";
            this.labelControl10.Text = "tTelefono";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(89, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(89, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Tag = "tTelefono_2";
            this.labelControl1.Text = "tTelefono_2";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(89, 119);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Tag = "tColegio";
            this.labelControl2.Text = "tColegio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(89, 145);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Tag = "tCurso";
            this.labelControl3.Text = "tCurso";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(179, 168);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(428, 188);
            this.TxtNotas.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(89, 169);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 63;
            this.labelControl5.Tag = "tNotas";
            this.labelControl5.Text = "tNotas";
            // 
            // TxtFechaNacimiento
            // 
            this.TxtFechaNacimiento.EditValue = null;
            this.TxtFechaNacimiento.Location = new System.Drawing.Point(507, 142);
            this.TxtFechaNacimiento.Name = "TxtFechaNacimiento";
            this.TxtFechaNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaNacimiento.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaNacimiento.TabIndex = 6;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(400, 146);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(62, 13);
            this.labelControl13.TabIndex = 82;
            this.labelControl13.Tag = "tFNacimiento";
            this.labelControl13.Text = "tFNacimiento";
            // 
            // ChkNotificarSMS
            // 
            this.ChkNotificarSMS.Location = new System.Drawing.Point(362, 65);
            this.ChkNotificarSMS.Name = "ChkNotificarSMS";
            this.ChkNotificarSMS.Properties.Caption = "tNotificarSMS";
            this.ChkNotificarSMS.Size = new System.Drawing.Size(242, 19);
            this.ChkNotificarSMS.TabIndex = 2;
            this.ChkNotificarSMS.Tag = "tNotificarSMS";
            this.ChkNotificarSMS.Visible = false;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(336, 64);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.ShowToolTips = false;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 85;
            this.pictureEdit2.Visible = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(405, 365);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(507, 365);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit1.TabIndex = 675;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(90, 43);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 678;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(587, 38);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 677;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(261, 38);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(320, 20);
            this.TxtDesCliente.TabIndex = 679;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(179, 38);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 676;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtCurso
            // 
            this.TxtCurso.Activar = true;
            this.TxtCurso.EnterMoveNextControl = true;
            this.TxtCurso.Location = new System.Drawing.Point(179, 142);
            this.TxtCurso.Name = "TxtCurso";
            this.TxtCurso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCurso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCurso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCurso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCurso.Properties.MaxLength = 50;
            this.TxtCurso.Size = new System.Drawing.Size(151, 20);
            this.TxtCurso.TabIndex = 5;
            // 
            // TxtColegio
            // 
            this.TxtColegio.Activar = true;
            this.TxtColegio.EnterMoveNextControl = true;
            this.TxtColegio.Location = new System.Drawing.Point(179, 116);
            this.TxtColegio.Name = "TxtColegio";
            this.TxtColegio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtColegio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtColegio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtColegio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtColegio.Properties.MaxLength = 200;
            this.TxtColegio.Size = new System.Drawing.Size(151, 20);
            this.TxtColegio.TabIndex = 4;
            // 
            // TxtTelefono2
            // 
            this.TxtTelefono2.Activar = true;
            this.TxtTelefono2.EnterMoveNextControl = true;
            this.TxtTelefono2.Location = new System.Drawing.Point(179, 90);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono2.Properties.MaxLength = 50;
            this.TxtTelefono2.Size = new System.Drawing.Size(151, 20);
            this.TxtTelefono2.TabIndex = 3;
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(179, 64);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.MaxLength = 50;
            this.TxtTelefono1.Size = new System.Drawing.Size(151, 20);
            this.TxtTelefono1.TabIndex = 1;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(179, 12);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(428, 20);
            this.TxtNombre.TabIndex = 0;
            // 
            // BtQR
            // 
            this.BtQR.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtQR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtQR.Appearance.Options.UseBackColor = true;
            this.BtQR.Appearance.Options.UseForeColor = true;
            this.BtQR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQR.ImageOptions.Image")));
            this.BtQR.Location = new System.Drawing.Point(273, 365);
            this.BtQR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtQR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtQR.Name = "BtQR";
            this.BtQR.Size = new System.Drawing.Size(128, 24);
            this.BtQR.TabIndex = 724;
            this.BtQR.Tag = "tVerQR";
            this.BtQR.Text = "tVerQR";
            this.BtQR.Visible = false;
            this.BtQR.Click += new System.EventHandler(this.BtQR_Click);
            // 
            // Frm_ClienteUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 398);
            this.Controls.Add(this.BtQR);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.ChkNotificarSMS);
            this.Controls.Add(this.TxtFechaNacimiento);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCurso);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtColegio);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ClienteUsuario";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tUsuariosVinculados";
            this.Text = "tUsuariosVinculados";
            this.Load += new System.EventHandler(this.Frm_ClienteUsuario_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_ClienteUsuario_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotificarSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCurso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColegio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtColegio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCurso;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit TxtFechaNacimiento;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit ChkNotificarSMS;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtQR;
    }
}
