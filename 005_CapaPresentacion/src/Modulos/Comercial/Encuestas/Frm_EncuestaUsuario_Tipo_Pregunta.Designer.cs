namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario_Tipo_Pregunta
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario_Tipo_Pregunta));
            this.TxtPreguntaPT = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreguntaFR = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreguntaGA = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreguntaEU = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreguntaEN = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreguntaCA = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPreguntaES = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreguntaDE = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaFR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaGA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaEU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaCA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaDE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtPreguntaPT
            // 
            this.TxtPreguntaPT.Activar = true;
            this.TxtPreguntaPT.EnterMoveNextControl = true;
            this.TxtPreguntaPT.Location = new System.Drawing.Point(159, 194);
            this.TxtPreguntaPT.Name = "TxtPreguntaPT";
            this.TxtPreguntaPT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaPT.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaPT.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaPT.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaPT.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaPT.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaPT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaPT.Properties.MaxLength = 255;
            this.TxtPreguntaPT.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaPT.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(14, 198);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Tag = "tPreguntaPT";
            this.labelControl7.Text = "tPreguntaPT";
            // 
            // TxtPreguntaFR
            // 
            this.TxtPreguntaFR.Activar = true;
            this.TxtPreguntaFR.EnterMoveNextControl = true;
            this.TxtPreguntaFR.Location = new System.Drawing.Point(159, 168);
            this.TxtPreguntaFR.Name = "TxtPreguntaFR";
            this.TxtPreguntaFR.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaFR.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaFR.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaFR.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaFR.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaFR.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaFR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaFR.Properties.MaxLength = 255;
            this.TxtPreguntaFR.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaFR.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(14, 172);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Tag = "tPreguntaFR";
            this.labelControl5.Text = "tPreguntaFR";
            // 
            // TxtPreguntaGA
            // 
            this.TxtPreguntaGA.Activar = true;
            this.TxtPreguntaGA.EnterMoveNextControl = true;
            this.TxtPreguntaGA.Location = new System.Drawing.Point(159, 89);
            this.TxtPreguntaGA.Name = "TxtPreguntaGA";
            this.TxtPreguntaGA.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaGA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaGA.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaGA.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaGA.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaGA.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaGA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaGA.Properties.MaxLength = 255;
            this.TxtPreguntaGA.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaGA.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tPreguntaGA";
            this.labelControl4.Text = "tPreguntaGA";
            // 
            // TxtPreguntaEU
            // 
            this.TxtPreguntaEU.Activar = true;
            this.TxtPreguntaEU.EnterMoveNextControl = true;
            this.TxtPreguntaEU.Location = new System.Drawing.Point(159, 64);
            this.TxtPreguntaEU.Name = "TxtPreguntaEU";
            this.TxtPreguntaEU.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaEU.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaEU.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaEU.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaEU.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaEU.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaEU.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaEU.Properties.MaxLength = 255;
            this.TxtPreguntaEU.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaEU.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tPreguntaEU";
            this.labelControl3.Text = "tPreguntaEU";
            // 
            // TxtPreguntaEN
            // 
            this.TxtPreguntaEN.Activar = true;
            this.TxtPreguntaEN.EnterMoveNextControl = true;
            this.TxtPreguntaEN.Location = new System.Drawing.Point(159, 115);
            this.TxtPreguntaEN.Name = "TxtPreguntaEN";
            this.TxtPreguntaEN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaEN.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaEN.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaEN.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaEN.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaEN.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaEN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaEN.Properties.MaxLength = 255;
            this.TxtPreguntaEN.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaEN.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(14, 119);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Tag = "tPreguntaEN";
            this.labelControl2.Text = "tPreguntaEN";
            // 
            // TxtPreguntaCA
            // 
            this.TxtPreguntaCA.Activar = true;
            this.TxtPreguntaCA.EnterMoveNextControl = true;
            this.TxtPreguntaCA.Location = new System.Drawing.Point(159, 37);
            this.TxtPreguntaCA.Name = "TxtPreguntaCA";
            this.TxtPreguntaCA.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaCA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaCA.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaCA.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaCA.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaCA.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaCA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaCA.Properties.MaxLength = 255;
            this.TxtPreguntaCA.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaCA.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tPreguntaCA";
            this.labelControl1.Text = "tPreguntaCA";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(562, 241);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 17;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(668, 241);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 16;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtPreguntaES
            // 
            this.TxtPreguntaES.Activar = true;
            this.TxtPreguntaES.EnterMoveNextControl = true;
            this.TxtPreguntaES.Location = new System.Drawing.Point(159, 12);
            this.TxtPreguntaES.Name = "TxtPreguntaES";
            this.TxtPreguntaES.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaES.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaES.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaES.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaES.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaES.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaES.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaES.Properties.MaxLength = 255;
            this.TxtPreguntaES.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaES.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(14, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tPreguntaES";
            this.labelControl6.Text = "tPreguntaES";
            // 
            // TxtPreguntaDE
            // 
            this.TxtPreguntaDE.Activar = true;
            this.TxtPreguntaDE.EnterMoveNextControl = true;
            this.TxtPreguntaDE.Location = new System.Drawing.Point(159, 142);
            this.TxtPreguntaDE.Name = "TxtPreguntaDE";
            this.TxtPreguntaDE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPreguntaDE.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPreguntaDE.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPreguntaDE.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPreguntaDE.Properties.Mask.BeepOnError = true;
            this.TxtPreguntaDE.Properties.Mask.EditMask = ".{0,200}";
            this.TxtPreguntaDE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPreguntaDE.Properties.MaxLength = 255;
            this.TxtPreguntaDE.Size = new System.Drawing.Size(609, 20);
            this.TxtPreguntaDE.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(14, 146);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(61, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Tag = "tPreguntaDE";
            this.labelControl8.Text = "tPreguntaDE";
            // 
            // Frm_EncuestaUsuario_Tipo_Pregunta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 275);
            this.Controls.Add(this.TxtPreguntaDE);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtPreguntaPT);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtPreguntaFR);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtPreguntaGA);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtPreguntaEU);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtPreguntaEN);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtPreguntaCA);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtPreguntaES);
            this.Controls.Add(this.labelControl6);
            this.Name = "Frm_EncuestaUsuario_Tipo_Pregunta";
            this.Tag = "tPregunta";
            this.Text = "tPregunta";
            this.Load += new System.EventHandler(this.Frm_EncuestaUsuario_Tipo_Pregunta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaFR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaGA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaEU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreguntaDE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public UserControls.Uc_TextBox TxtPreguntaPT;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public UserControls.Uc_TextBox TxtPreguntaFR;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public UserControls.Uc_TextBox TxtPreguntaGA;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtPreguntaEU;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtPreguntaEN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtPreguntaCA;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtPreguntaES;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public UserControls.Uc_TextBox TxtPreguntaDE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
