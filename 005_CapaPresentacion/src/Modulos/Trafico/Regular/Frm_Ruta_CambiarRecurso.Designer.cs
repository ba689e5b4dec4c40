namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Ruta_CambiarRecurso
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Ruta_CambiarRecurso));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductorDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtVehiculoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 51);
            this.labelControl1.TabIndex = 0;
            // 
            // BtConductor
            // 
            this.BtConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtConductor.Appearance.Options.UseBackColor = true;
            this.BtConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductor.ImageOptions.Image")));
            this.BtConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtConductor.Location = new System.Drawing.Point(506, 38);
            this.BtConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductor.Name = "BtConductor";
            this.BtConductor.Size = new System.Drawing.Size(20, 20);
            this.BtConductor.TabIndex = 91;
            this.BtConductor.TabStop = false;
            this.BtConductor.Text = "31";
            // 
            // TxtConductorDesc
            // 
            this.TxtConductorDesc.Activar = true;
            this.TxtConductorDesc.Enabled = false;
            this.TxtConductorDesc.EnterMoveNextControl = true;
            this.TxtConductorDesc.Location = new System.Drawing.Point(262, 38);
            this.TxtConductorDesc.Name = "TxtConductorDesc";
            this.TxtConductorDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductorDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductorDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductorDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductorDesc.Size = new System.Drawing.Size(238, 20);
            this.TxtConductorDesc.TabIndex = 95;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(179, 38);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(77, 20);
            this.TxtCodConductor.TabIndex = 90;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(88, 41);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(54, 13);
            this.labelControl27.TabIndex = 92;
            this.labelControl27.Tag = "tConductor";
            this.labelControl27.Text = "tConductor";
            // 
            // BtVehiculo
            // 
            this.BtVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtVehiculo.Appearance.Options.UseBackColor = true;
            this.BtVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVehiculo.ImageOptions.Image")));
            this.BtVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtVehiculo.Location = new System.Drawing.Point(506, 12);
            this.BtVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVehiculo.Name = "BtVehiculo";
            this.BtVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtVehiculo.TabIndex = 89;
            this.BtVehiculo.TabStop = false;
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Activar = true;
            this.TxtVehiculoDesc.Enabled = false;
            this.TxtVehiculoDesc.EnterMoveNextControl = true;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(262, 12);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(238, 20);
            this.TxtVehiculoDesc.TabIndex = 94;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(179, 12);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(77, 20);
            this.TxtCodVehiculo.TabIndex = 88;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(88, 15);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(43, 13);
            this.labelControl24.TabIndex = 93;
            this.labelControl24.Tag = "tVehiculo";
            this.labelControl24.Text = "tVehiculo";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(322, 70);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 97;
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
            this.BtAceptar.Location = new System.Drawing.Point(428, 70);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 96;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Ruta_CambiarRecurso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 106);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtConductor);
            this.Controls.Add(this.TxtConductorDesc);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Ruta_CambiarRecurso";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cambiar Recursos";
            this.Load += new System.EventHandler(this.Frm_Ruta_CambiarRecurso_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtConductor;
        private UserControls.Uc_TextBox TxtConductorDesc;
        private UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtVehiculo;
        private UserControls.Uc_TextBox TxtVehiculoDesc;
        private UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
