namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Asistente_PanelExterior
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Asistente_PanelExterior));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit19 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtContrasena = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtUsuario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.ChkActivarAcceso = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkActivarAcceso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(357, 62);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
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
            this.BtCancelar.Location = new System.Drawing.Point(253, 62);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // pictureEdit19
            // 
            this.pictureEdit19.EditValue = ((object)(resources.GetObject("pictureEdit19.EditValue")));
            this.pictureEdit19.Location = new System.Drawing.Point(1, 3);
            this.pictureEdit19.Name = "pictureEdit19";
            this.pictureEdit19.Properties.AllowFocused = false;
            this.pictureEdit19.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit19.Properties.ShowMenu = false;
            this.pictureEdit19.Size = new System.Drawing.Size(46, 45);
            this.pictureEdit19.TabIndex = 354;
            // 
            // TxtContrasena
            // 
            this.TxtContrasena.Activar = true;
            this.TxtContrasena.Enabled = false;
            this.TxtContrasena.EnterMoveNextControl = true;
            this.TxtContrasena.Location = new System.Drawing.Point(357, 12);
            this.TxtContrasena.Name = "TxtContrasena";
            this.TxtContrasena.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrasena.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrasena.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrasena.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrasena.Properties.MaxLength = 5;
            this.TxtContrasena.Size = new System.Drawing.Size(100, 20);
            this.TxtContrasena.TabIndex = 1;
            // 
            // TxtUsuario
            // 
            this.TxtUsuario.Activar = true;
            this.TxtUsuario.Enabled = false;
            this.TxtUsuario.EnterMoveNextControl = true;
            this.TxtUsuario.Location = new System.Drawing.Point(134, 12);
            this.TxtUsuario.Name = "TxtUsuario";
            this.TxtUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUsuario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUsuario.Properties.MaxLength = 5;
            this.TxtUsuario.Size = new System.Drawing.Size(100, 20);
            this.TxtUsuario.TabIndex = 0;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(270, 15);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(60, 13);
            this.labelControl43.TabIndex = 353;
            this.labelControl43.Tag = "tContrasena";
            this.labelControl43.Text = "tContrasena";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(68, 15);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(40, 13);
            this.labelControl42.TabIndex = 352;
            this.labelControl42.Tag = "tUsuario";
            this.labelControl42.Text = "tUsuario";
            // 
            // ChkActivarAcceso
            // 
            this.ChkActivarAcceso.Location = new System.Drawing.Point(68, 40);
            this.ChkActivarAcceso.Name = "ChkActivarAcceso";
            this.ChkActivarAcceso.Properties.Caption = "tActivarAcceso";
            this.ChkActivarAcceso.Size = new System.Drawing.Size(136, 19);
            this.ChkActivarAcceso.TabIndex = 336;
            this.ChkActivarAcceso.Tag = "tActivarAcceso";
            this.ChkActivarAcceso.CheckedChanged += new System.EventHandler(this.ChkActivarAcceso_CheckedChanged);
            // 
            // Frm_Asistente_PanelExterior
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 95);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.pictureEdit19);
            this.Controls.Add(this.TxtContrasena);
            this.Controls.Add(this.TxtUsuario);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.ChkActivarAcceso);
            this.Name = "Frm_Asistente_PanelExterior";
            this.Tag = "tAppAsistente";
            this.Text = "tAppAsistente";
            this.Load += new System.EventHandler(this.Frm_Asistente_PanelExterior_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkActivarAcceso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit19;
        private UserControls.Uc_TextBox TxtContrasena;
        private UserControls.Uc_TextBox TxtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.CheckEdit ChkActivarAcceso;
    }
}
