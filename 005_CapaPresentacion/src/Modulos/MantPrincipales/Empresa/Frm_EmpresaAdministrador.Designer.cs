namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_EmpresaAdministrador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaAdministrador));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCargo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtEliminarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.BtLogo1 = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tNombre";
            this.labelControl1.Text = "tNombre";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(80, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Tag = "tCargo";
            this.labelControl2.Text = "tCargo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(80, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tNIF";
            this.labelControl3.Text = "tNIF";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(236, 259);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 32;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(338, 259);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 31;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(132, 64);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Size = new System.Drawing.Size(100, 20);
            this.TxtNIF.TabIndex = 2;
            // 
            // TxtCargo
            // 
            this.TxtCargo.Activar = true;
            this.TxtCargo.EnterMoveNextControl = true;
            this.TxtCargo.Location = new System.Drawing.Point(132, 38);
            this.TxtCargo.Name = "TxtCargo";
            this.TxtCargo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCargo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCargo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCargo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCargo.Size = new System.Drawing.Size(304, 20);
            this.TxtCargo.TabIndex = 1;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(132, 12);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Size = new System.Drawing.Size(304, 20);
            this.TxtNombre.TabIndex = 0;
            // 
            // BtEliminarImagen
            // 
            this.BtEliminarImagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImagen.ImageOptions.Image")));
            this.BtEliminarImagen.Location = new System.Drawing.Point(277, 229);
            this.BtEliminarImagen.Name = "BtEliminarImagen";
            this.BtEliminarImagen.Size = new System.Drawing.Size(25, 19);
            this.BtEliminarImagen.TabIndex = 684;
            this.BtEliminarImagen.Click += new System.EventHandler(this.BtEliminarImagen_Click);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(132, 93);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.AllowFocused = false;
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit10.TabIndex = 683;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(158, 97);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(37, 13);
            this.labelControl26.TabIndex = 682;
            this.labelControl26.Tag = "tFirma";
            this.labelControl26.Text = "tFirma";
            // 
            // BtLogo1
            // 
            this.BtLogo1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogo1.ImageOptions.Image")));
            this.BtLogo1.Location = new System.Drawing.Point(308, 229);
            this.BtLogo1.Name = "BtLogo1";
            this.BtLogo1.Size = new System.Drawing.Size(128, 19);
            this.BtLogo1.TabIndex = 681;
            this.BtLogo1.Tag = "tSeleccionarImg";
            this.BtLogo1.Text = "tSeleccionarImg";
            this.BtLogo1.Click += new System.EventHandler(this.BtLogo1_Click);
            // 
            // picLogo1
            // 
            this.picLogo1.Location = new System.Drawing.Point(132, 113);
            this.picLogo1.Name = "picLogo1";
            this.picLogo1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo1.Size = new System.Drawing.Size(304, 115);
            this.picLogo1.TabIndex = 680;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.Appearance.Image")));
            this.labelControl50.Appearance.Options.UseImage = true;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(1, 6);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(64, 64);
            this.labelControl50.TabIndex = 722;
            // 
            // Frm_EmpresaAdministrador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 293);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.BtEliminarImagen);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.BtLogo1);
            this.Controls.Add(this.picLogo1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.TxtCargo);
            this.Controls.Add(this.TxtNombre);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpresaAdministrador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEmpresaAdministrador";
            this.Text = "tEmpresaAdministrador";
            this.Load += new System.EventHandler(this.Frm_EmpresaAdministrador_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_EmpresaAdministrador_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCargo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImagen;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SimpleButton BtLogo1;
        private DevExpress.XtraEditors.PictureEdit picLogo1;
        private DevExpress.XtraEditors.LabelControl labelControl50;
    }
}
