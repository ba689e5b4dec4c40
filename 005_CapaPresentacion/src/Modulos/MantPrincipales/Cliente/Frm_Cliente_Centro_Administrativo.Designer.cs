namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_Cliente_Centro_Administrativo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Cliente_Centro_Administrativo));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbRol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtPersonaContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombreCentro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbRol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonaContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCentro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.pictureEdit1.TabIndex = 709;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(88, 197);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 708;
            this.labelControl43.Tag = "tPais";
            this.labelControl43.Text = "tPais";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(302, 262);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 10;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(404, 262);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(88, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(19, 13);
            this.labelControl2.TabIndex = 707;
            this.labelControl2.Tag = "tRol";
            this.labelControl2.Text = "tRol";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(88, 67);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(74, 13);
            this.labelControl10.TabIndex = 703;
            this.labelControl10.Tag = "tNombreCentro";
            this.labelControl10.Text = "tNombreCentro";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(510, 194);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 7;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(88, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 699;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(88, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 698;
            this.labelControl8.Tag = "tCodPostal";
            this.labelControl8.Text = "tCodPostal";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(88, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 697;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(88, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 696;
            this.labelControl4.Tag = "tCodigo";
            this.labelControl4.Text = "tCodigo";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(88, 145);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 710;
            this.labelControl1.Tag = "tPoblacion";
            this.labelControl1.Text = "tPoblacion";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(88, 223);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 13);
            this.labelControl3.TabIndex = 712;
            this.labelControl3.Tag = "tPersonaContacto";
            this.labelControl3.Text = "tPersonaContacto";
            // 
            // CmbRol
            // 
            this.CmbRol.Location = new System.Drawing.Point(201, 38);
            this.CmbRol.Name = "CmbRol";
            this.CmbRol.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbRol.Properties.Appearance.Options.UseBackColor = true;
            this.CmbRol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbRol.Size = new System.Drawing.Size(161, 20);
            this.CmbRol.TabIndex = 713;
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "bullet_go.png");
            this.Imagenes.Images.SetKeyName(1, "tags.png");
            // 
            // TxtPersonaContacto
            // 
            this.TxtPersonaContacto.Activar = true;
            this.TxtPersonaContacto.EnterMoveNextControl = true;
            this.TxtPersonaContacto.Location = new System.Drawing.Point(201, 220);
            this.TxtPersonaContacto.Name = "TxtPersonaContacto";
            this.TxtPersonaContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPersonaContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPersonaContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPersonaContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPersonaContacto.Properties.MaxLength = 50;
            this.TxtPersonaContacto.Size = new System.Drawing.Size(303, 20);
            this.TxtPersonaContacto.TabIndex = 8;
            // 
            // TxtNombreCentro
            // 
            this.TxtNombreCentro.Activar = true;
            this.TxtNombreCentro.EnterMoveNextControl = true;
            this.TxtNombreCentro.Location = new System.Drawing.Point(201, 64);
            this.TxtNombreCentro.Name = "TxtNombreCentro";
            this.TxtNombreCentro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreCentro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreCentro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreCentro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreCentro.Properties.MaxLength = 50;
            this.TxtNombreCentro.Size = new System.Drawing.Size(303, 20);
            this.TxtNombreCentro.TabIndex = 2;
            // 
            // TxtPais_Desc
            // 
            this.TxtPais_Desc.Activar = true;
            this.TxtPais_Desc.EnterMoveNextControl = true;
            this.TxtPais_Desc.Location = new System.Drawing.Point(201, 194);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais_Desc.Size = new System.Drawing.Size(303, 20);
            this.TxtPais_Desc.TabIndex = 701;
            // 
            // TxtCodPais
            // 
            this.TxtCodPais.Activar = true;
            this.TxtCodPais.EnterMoveNextControl = true;
            this.TxtCodPais.Location = new System.Drawing.Point(167, 194);
            this.TxtCodPais.Name = "TxtCodPais";
            this.TxtCodPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPais.Size = new System.Drawing.Size(16, 20);
            this.TxtCodPais.TabIndex = 700;
            this.TxtCodPais.Visible = false;
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(201, 168);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(303, 20);
            this.TxtProvincia.TabIndex = 6;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(201, 142);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(303, 20);
            this.TxtPoblacion.TabIndex = 5;
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(201, 116);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 50;
            this.TxtCodPostal.Size = new System.Drawing.Size(158, 20);
            this.TxtCodPostal.TabIndex = 4;
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(201, 90);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 250;
            this.TxtDomicilio.Size = new System.Drawing.Size(303, 20);
            this.TxtDomicilio.TabIndex = 3;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(201, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 150;
            this.TxtCodigo.Size = new System.Drawing.Size(161, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // Frm_Cliente_Centro_Administrativo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 296);
            this.Controls.Add(this.CmbRol);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtPersonaContacto);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtNombreCentro);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPais_Desc);
            this.Controls.Add(this.TxtCodPais);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCodigo);
            this.Name = "Frm_Cliente_Centro_Administrativo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tCentroAdministrativo";
            this.Text = "tCentroAdministrativo";
            this.Load += new System.EventHandler(this.Frm_Cliente_Centro_Administrativo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbRol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonaContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCentro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNombreCentro;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodPais;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPersonaContacto;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbRol;
        private DevExpress.Utils.ImageCollection Imagenes;
    }
}
