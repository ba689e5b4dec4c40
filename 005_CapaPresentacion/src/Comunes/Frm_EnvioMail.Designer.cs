namespace Capa_Presentacion.Comunes
{
    partial class Frm_EnvioMail
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnvioMail));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTexto = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarContactoPara = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarContactoConCopia = new DevExpress.XtraEditors.SimpleButton();
            this.BtPlantillasMails = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarContactoConCopiaOculta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LblAdjunto = new DevExpress.XtraEditors.LabelControl();
            this.BtAdjuntarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.IMG = new DevExpress.Utils.ImageCollection(this.components);
            this.BtEnviar2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnviar3 = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConCopiaOculta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtAsunto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConCopia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPara = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConCopiaOculta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsunto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConCopia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPara.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tPara";
            this.labelControl1.Text = "tPara";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(55, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tConCopia";
            this.labelControl2.Text = "tConCopia";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(55, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tAsunto";
            this.labelControl3.Text = "tAsunto";
            // 
            // TxtTexto
            // 
            this.TxtTexto.Location = new System.Drawing.Point(176, 152);
            this.TxtTexto.Name = "TxtTexto";
            this.TxtTexto.Size = new System.Drawing.Size(483, 298);
            this.TxtTexto.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(55, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tConCopiaOculta";
            this.labelControl4.Text = "tConCopiaOculta";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(55, 155);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Tag = "tTexto";
            this.labelControl5.Text = "tTexto";
            // 
            // BtBuscarContactoPara
            // 
            this.BtBuscarContactoPara.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarContactoPara.ImageOptions.Image")));
            this.BtBuscarContactoPara.Location = new System.Drawing.Point(665, 45);
            this.BtBuscarContactoPara.Name = "BtBuscarContactoPara";
            this.BtBuscarContactoPara.Size = new System.Drawing.Size(28, 23);
            this.BtBuscarContactoPara.TabIndex = 10;
            this.BtBuscarContactoPara.Visible = false;
            this.BtBuscarContactoPara.Click += new System.EventHandler(this.BtBuscarContactoPara_Click);
            // 
            // BtBuscarContactoConCopia
            // 
            this.BtBuscarContactoConCopia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarContactoConCopia.ImageOptions.Image")));
            this.BtBuscarContactoConCopia.Location = new System.Drawing.Point(665, 71);
            this.BtBuscarContactoConCopia.Name = "BtBuscarContactoConCopia";
            this.BtBuscarContactoConCopia.Size = new System.Drawing.Size(28, 23);
            this.BtBuscarContactoConCopia.TabIndex = 11;
            this.BtBuscarContactoConCopia.Visible = false;
            this.BtBuscarContactoConCopia.Click += new System.EventHandler(this.BtBuscarContactoConCopia_Click);
            // 
            // BtPlantillasMails
            // 
            this.BtPlantillasMails.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPlantillasMails.ImageOptions.Image")));
            this.BtPlantillasMails.Location = new System.Drawing.Point(665, 154);
            this.BtPlantillasMails.Name = "BtPlantillasMails";
            this.BtPlantillasMails.Size = new System.Drawing.Size(43, 43);
            this.BtPlantillasMails.TabIndex = 12;
            this.BtPlantillasMails.Click += new System.EventHandler(this.BtPlantillasMails_Click);
            // 
            // BtEnviar
            // 
            this.BtEnviar.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.BtEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnviar.ImageOptions.Image")));
            this.BtEnviar.Location = new System.Drawing.Point(526, 456);
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(127, 46);
            this.BtEnviar.TabIndex = 13;
            this.BtEnviar.Tag = "tEnviar";
            this.BtEnviar.Text = "tEnviar";
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(12, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 25);
            this.labelControl6.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(12, 71);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 25);
            this.labelControl7.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.Appearance.Options.UseImage = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(12, 97);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 25);
            this.labelControl8.TabIndex = 16;
            // 
            // BtBuscarContactoConCopiaOculta
            // 
            this.BtBuscarContactoConCopiaOculta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarContactoConCopiaOculta.ImageOptions.Image")));
            this.BtBuscarContactoConCopiaOculta.Location = new System.Drawing.Point(665, 99);
            this.BtBuscarContactoConCopiaOculta.Name = "BtBuscarContactoConCopiaOculta";
            this.BtBuscarContactoConCopiaOculta.Size = new System.Drawing.Size(28, 23);
            this.BtBuscarContactoConCopiaOculta.TabIndex = 17;
            this.BtBuscarContactoConCopiaOculta.Visible = false;
            this.BtBuscarContactoConCopiaOculta.Click += new System.EventHandler(this.BtBuscarContactoConCopiaOculta_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.Appearance.Image")));
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(12, 143);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(33, 40);
            this.labelControl9.TabIndex = 18;
            // 
            // LblAdjunto
            // 
            this.LblAdjunto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.LblAdjunto.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblAdjunto.Appearance.Image")));
            this.LblAdjunto.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblAdjunto.Appearance.Options.UseFont = true;
            this.LblAdjunto.Appearance.Options.UseImage = true;
            this.LblAdjunto.Appearance.Options.UseImageAlign = true;
            this.LblAdjunto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LblAdjunto.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblAdjunto.Location = new System.Drawing.Point(12, 456);
            this.LblAdjunto.Name = "LblAdjunto";
            this.LblAdjunto.Size = new System.Drawing.Size(309, 46);
            this.LblAdjunto.TabIndex = 19;
            this.LblAdjunto.Text = "XXXXX XX XXX X XXXXXX";
            this.LblAdjunto.Visible = false;
            this.LblAdjunto.Click += new System.EventHandler(this.LblAdjunto_Click);
            // 
            // BtAdjuntarArchivo
            // 
            this.BtAdjuntarArchivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAdjuntarArchivo.ImageOptions.Image")));
            this.BtAdjuntarArchivo.Location = new System.Drawing.Point(12, 427);
            this.BtAdjuntarArchivo.Name = "BtAdjuntarArchivo";
            this.BtAdjuntarArchivo.Size = new System.Drawing.Size(158, 23);
            this.BtAdjuntarArchivo.TabIndex = 20;
            this.BtAdjuntarArchivo.Tag = "tAdjuntarArchivo";
            this.BtAdjuntarArchivo.Text = "tAdjuntarArchivo";
            this.BtAdjuntarArchivo.Click += new System.EventHandler(this.BtAdjuntarArchivo_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(55, 21);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 13);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Tag = "tCuenta";
            this.labelControl10.Text = "tCuenta";
            // 
            // CboCuentaCorreo
            // 
            this.CboCuentaCorreo.Location = new System.Drawing.Point(176, 18);
            this.CboCuentaCorreo.Name = "CboCuentaCorreo";
            this.CboCuentaCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CboCuentaCorreo.Properties.Appearance.Options.UseFont = true;
            this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaCorreo.Size = new System.Drawing.Size(483, 20);
            this.CboCuentaCorreo.TabIndex = 22;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.Options.UseImage = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(12, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(33, 32);
            this.labelControl11.TabIndex = 23;
            // 
            // IMG
            // 
            this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.Images.SetKeyName(0, "user_earth.png");
            // 
            // BtEnviar2
            // 
            this.BtEnviar2.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.BtEnviar2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.BtEnviar2.Appearance.Options.UseBackColor = true;
            this.BtEnviar2.Location = new System.Drawing.Point(354, 463);
            this.BtEnviar2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar2.Name = "BtEnviar2";
            this.BtEnviar2.Size = new System.Drawing.Size(80, 29);
            this.BtEnviar2.TabIndex = 24;
            this.BtEnviar2.Tag = "tEnviar";
            this.BtEnviar2.Text = "tEnviar";
            this.BtEnviar2.Click += new System.EventHandler(this.BtEnviar2_Click);
            // 
            // BtEnviar3
            // 
            this.BtEnviar3.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.BtEnviar3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtEnviar3.Appearance.Options.UseBackColor = true;
            this.BtEnviar3.Location = new System.Drawing.Point(440, 463);
            this.BtEnviar3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar3.Name = "BtEnviar3";
            this.BtEnviar3.Size = new System.Drawing.Size(80, 29);
            this.BtEnviar3.TabIndex = 25;
            this.BtEnviar3.Tag = "tEnviar";
            this.BtEnviar3.Text = "tEnviar";
            this.BtEnviar3.Visible = false;
            this.BtEnviar3.Click += new System.EventHandler(this.BtEnviar3_Click);
            // 
            // TxtConCopiaOculta
            // 
            this.TxtConCopiaOculta.Activar = true;
            this.TxtConCopiaOculta.EnterMoveNextControl = true;
            this.TxtConCopiaOculta.Location = new System.Drawing.Point(176, 100);
            this.TxtConCopiaOculta.Name = "TxtConCopiaOculta";
            this.TxtConCopiaOculta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConCopiaOculta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConCopiaOculta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConCopiaOculta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConCopiaOculta.Size = new System.Drawing.Size(483, 20);
            this.TxtConCopiaOculta.TabIndex = 7;
            // 
            // TxtAsunto
            // 
            this.TxtAsunto.Activar = true;
            this.TxtAsunto.EnterMoveNextControl = true;
            this.TxtAsunto.Location = new System.Drawing.Point(176, 126);
            this.TxtAsunto.Name = "TxtAsunto";
            this.TxtAsunto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAsunto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsunto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAsunto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAsunto.Size = new System.Drawing.Size(483, 20);
            this.TxtAsunto.TabIndex = 4;
            // 
            // TxtConCopia
            // 
            this.TxtConCopia.Activar = true;
            this.TxtConCopia.EnterMoveNextControl = true;
            this.TxtConCopia.Location = new System.Drawing.Point(176, 74);
            this.TxtConCopia.Name = "TxtConCopia";
            this.TxtConCopia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConCopia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConCopia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConCopia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConCopia.Size = new System.Drawing.Size(483, 20);
            this.TxtConCopia.TabIndex = 2;
            // 
            // TxtPara
            // 
            this.TxtPara.Activar = true;
            this.TxtPara.EnterMoveNextControl = true;
            this.TxtPara.Location = new System.Drawing.Point(176, 48);
            this.TxtPara.Name = "TxtPara";
            this.TxtPara.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPara.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPara.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPara.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPara.Size = new System.Drawing.Size(483, 20);
            this.TxtPara.TabIndex = 0;
            // 
            // Frm_EnvioMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 504);
            this.Controls.Add(this.BtEnviar3);
            this.Controls.Add(this.BtEnviar2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.CboCuentaCorreo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtAdjuntarArchivo);
            this.Controls.Add(this.LblAdjunto);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.BtBuscarContactoConCopiaOculta);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtEnviar);
            this.Controls.Add(this.BtPlantillasMails);
            this.Controls.Add(this.BtBuscarContactoConCopia);
            this.Controls.Add(this.BtBuscarContactoPara);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtConCopiaOculta);
            this.Controls.Add(this.TxtTexto);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtAsunto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtConCopia);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtPara);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EnvioMail";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEnvioMail";
            this.Text = "tEnvioMail";
            this.Load += new System.EventHandler(this.Frm_EnvioMail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConCopiaOculta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsunto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConCopia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPara.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Capa_Presentacion.UserControls.Uc_TextBox TxtPara;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConCopia;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtAsunto;
        private DevExpress.XtraEditors.MemoEdit TxtTexto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConCopiaOculta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtBuscarContactoPara;
        private DevExpress.XtraEditors.SimpleButton BtBuscarContactoConCopia;
        private DevExpress.XtraEditors.SimpleButton BtPlantillasMails;
        private DevExpress.XtraEditors.SimpleButton BtEnviar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtBuscarContactoConCopiaOculta;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl LblAdjunto;
        private DevExpress.XtraEditors.SimpleButton BtAdjuntarArchivo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.Utils.ImageCollection IMG;
        private DevExpress.XtraEditors.SimpleButton BtEnviar2;
        private DevExpress.XtraEditors.SimpleButton BtEnviar3;
    }
}
