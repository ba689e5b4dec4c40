namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario_Tipo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario_Tipo));
            this.ChkRelacionadoConductor = new DevExpress.XtraEditors.CheckEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcionES = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ChkRelacionadoVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.TxtDescripcionCA = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionEN = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionEU = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionDE = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionFR = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionPT = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionGA = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionCA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionEU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionFR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionGA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkRelacionadoConductor
            // 
            this.ChkRelacionadoConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkRelacionadoConductor.Location = new System.Drawing.Point(12, 293);
            this.ChkRelacionadoConductor.Name = "ChkRelacionadoConductor";
            this.ChkRelacionadoConductor.Properties.Caption = "tRelacionadoConConductor";
            this.ChkRelacionadoConductor.Size = new System.Drawing.Size(254, 19);
            this.ChkRelacionadoConductor.TabIndex = 17;
            this.ChkRelacionadoConductor.Tag = "tRelacionadoConConductor";
            this.ChkRelacionadoConductor.CheckedChanged += new System.EventHandler(this.ChkRelacionadoConductor_CheckedChanged);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(270, 287);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 19;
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
            this.BtAceptar.Location = new System.Drawing.Point(376, 287);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 18;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcionES
            // 
            this.TxtDescripcionES.Activar = true;
            this.TxtDescripcionES.EnterMoveNextControl = true;
            this.TxtDescripcionES.Location = new System.Drawing.Point(157, 25);
            this.TxtDescripcionES.Name = "TxtDescripcionES";
            this.TxtDescripcionES.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionES.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionES.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionES.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionES.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionES.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionES.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionES.Properties.MaxLength = 255;
            this.TxtDescripcionES.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionES.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(12, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tDescripcionES";
            this.labelControl6.Text = "tDescripcionES";
            // 
            // ChkRelacionadoVehiculo
            // 
            this.ChkRelacionadoVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkRelacionadoVehiculo.Location = new System.Drawing.Point(12, 268);
            this.ChkRelacionadoVehiculo.Name = "ChkRelacionadoVehiculo";
            this.ChkRelacionadoVehiculo.Properties.Caption = "tRelacionadoConVehiculo";
            this.ChkRelacionadoVehiculo.Size = new System.Drawing.Size(254, 19);
            this.ChkRelacionadoVehiculo.TabIndex = 16;
            this.ChkRelacionadoVehiculo.Tag = "tRelacionadoConVehiculo";
            this.ChkRelacionadoVehiculo.CheckedChanged += new System.EventHandler(this.ChkRelacionadoVehiculo_CheckedChanged);
            // 
            // TxtDescripcionCA
            // 
            this.TxtDescripcionCA.Activar = true;
            this.TxtDescripcionCA.EnterMoveNextControl = true;
            this.TxtDescripcionCA.Location = new System.Drawing.Point(157, 50);
            this.TxtDescripcionCA.Name = "TxtDescripcionCA";
            this.TxtDescripcionCA.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionCA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionCA.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionCA.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionCA.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionCA.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionCA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionCA.Properties.MaxLength = 255;
            this.TxtDescripcionCA.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionCA.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tDescripcionCA";
            this.labelControl1.Text = "tDescripcionCA";
            // 
            // TxtDescripcionEN
            // 
            this.TxtDescripcionEN.Activar = true;
            this.TxtDescripcionEN.EnterMoveNextControl = true;
            this.TxtDescripcionEN.Location = new System.Drawing.Point(157, 128);
            this.TxtDescripcionEN.Name = "TxtDescripcionEN";
            this.TxtDescripcionEN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionEN.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionEN.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionEN.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionEN.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionEN.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionEN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionEN.Properties.MaxLength = 255;
            this.TxtDescripcionEN.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionEN.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 132);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Tag = "tDescripcionEN";
            this.labelControl2.Text = "tDescripcionEN";
            // 
            // TxtDescripcionEU
            // 
            this.TxtDescripcionEU.Activar = true;
            this.TxtDescripcionEU.EnterMoveNextControl = true;
            this.TxtDescripcionEU.Location = new System.Drawing.Point(157, 77);
            this.TxtDescripcionEU.Name = "TxtDescripcionEU";
            this.TxtDescripcionEU.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionEU.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionEU.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionEU.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionEU.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionEU.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionEU.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionEU.Properties.MaxLength = 255;
            this.TxtDescripcionEU.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionEU.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tDescripcionEU";
            this.labelControl3.Text = "tDescripcionEU";
            // 
            // TxtDescripcionDE
            // 
            this.TxtDescripcionDE.Activar = true;
            this.TxtDescripcionDE.EnterMoveNextControl = true;
            this.TxtDescripcionDE.Location = new System.Drawing.Point(157, 155);
            this.TxtDescripcionDE.Name = "TxtDescripcionDE";
            this.TxtDescripcionDE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionDE.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionDE.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionDE.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionDE.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionDE.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionDE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionDE.Properties.MaxLength = 255;
            this.TxtDescripcionDE.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionDE.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 159);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Tag = "tDescripcionDE";
            this.labelControl4.Text = "tDescripcionDE";
            // 
            // TxtDescripcionFR
            // 
            this.TxtDescripcionFR.Activar = true;
            this.TxtDescripcionFR.EnterMoveNextControl = true;
            this.TxtDescripcionFR.Location = new System.Drawing.Point(157, 181);
            this.TxtDescripcionFR.Name = "TxtDescripcionFR";
            this.TxtDescripcionFR.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionFR.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionFR.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionFR.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionFR.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionFR.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionFR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionFR.Properties.MaxLength = 255;
            this.TxtDescripcionFR.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionFR.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 185);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Tag = "tDescripcionFR";
            this.labelControl5.Text = "tDescripcionFR";
            // 
            // TxtDescripcionPT
            // 
            this.TxtDescripcionPT.Activar = true;
            this.TxtDescripcionPT.EnterMoveNextControl = true;
            this.TxtDescripcionPT.Location = new System.Drawing.Point(157, 207);
            this.TxtDescripcionPT.Name = "TxtDescripcionPT";
            this.TxtDescripcionPT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionPT.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionPT.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionPT.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionPT.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionPT.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionPT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionPT.Properties.MaxLength = 255;
            this.TxtDescripcionPT.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionPT.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(12, 211);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Tag = "tDescripcionPT";
            this.labelControl7.Text = "tDescripcionPT";
            // 
            // TxtDescripcionGA
            // 
            this.TxtDescripcionGA.Activar = true;
            this.TxtDescripcionGA.EnterMoveNextControl = true;
            this.TxtDescripcionGA.Location = new System.Drawing.Point(157, 102);
            this.TxtDescripcionGA.Name = "TxtDescripcionGA";
            this.TxtDescripcionGA.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionGA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionGA.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionGA.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionGA.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionGA.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcionGA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcionGA.Properties.MaxLength = 255;
            this.TxtDescripcionGA.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcionGA.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(12, 106);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tDescripcionGA";
            this.labelControl8.Text = "tDescripcionGA";
            // 
            // Frm_EncuestaUsuario_Tipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 321);
            this.Controls.Add(this.TxtDescripcionGA);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtDescripcionPT);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDescripcionFR);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtDescripcionDE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDescripcionEU);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcionEN);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcionCA);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ChkRelacionadoConductor);
            this.Controls.Add(this.ChkRelacionadoVehiculo);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcionES);
            this.Controls.Add(this.labelControl6);
            this.Name = "Frm_EncuestaUsuario_Tipo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tGrupoPreguntas";
            this.Text = "tGrupoPreguntas";
            this.Load += new System.EventHandler(this.Frm_EncuestaUsuario_Tipo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionEU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionFR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionGA.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit ChkRelacionadoConductor;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionES;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ChkRelacionadoVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionCA;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionEN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionEU;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionDE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionFR;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionPT;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionGA;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
