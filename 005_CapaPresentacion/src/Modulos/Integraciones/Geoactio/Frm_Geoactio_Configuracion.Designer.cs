namespace Capa_Presentacion.Modulos.Integraciones.Geoactio
{
    partial class Frm_Geoactio_Configuracion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Geoactio_Configuracion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabWebService = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TxtProPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProURL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtPrePassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPreURL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.TabSMTP = new DevExpress.XtraTab.XtraTabPage();
            this.TxtCorreoDestino = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ChkEnableSSL = new DevExpress.XtraEditors.CheckEdit();
            this.TxtSMTPCorreo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSMTPPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSMTPUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSMTPPuerto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSMTPServidor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TabVehiculos = new DevExpress.XtraTab.XtraTabPage();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabWebService.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProURL.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreURL.Properties)).BeginInit();
            this.TabSMTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnableSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPPuerto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPServidor.Properties)).BeginInit();
            this.TabVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(300, 52);
            this.labelControl1.TabIndex = 0;
            // 
            // TabControl
            // 
            this.TabControl.Location = new System.Drawing.Point(12, 81);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabWebService;
            this.TabControl.Size = new System.Drawing.Size(776, 319);
            this.TabControl.TabIndex = 1;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabWebService,
            this.TabSMTP,
            this.TabVehiculos});
            // 
            // TabWebService
            // 
            this.TabWebService.Controls.Add(this.groupBox2);
            this.TabWebService.Controls.Add(this.groupBox1);
            this.TabWebService.Name = "TabWebService";
            this.TabWebService.Size = new System.Drawing.Size(770, 291);
            this.TabWebService.Tag = "tWebService";
            this.TabWebService.Text = "tWebService";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TxtProPassword);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.TxtProUser);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.TxtProURL);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Location = new System.Drawing.Point(394, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 213);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "tProduccion";
            this.groupBox2.Text = "tProduccion";
            // 
            // TxtProPassword
            // 
            this.TxtProPassword.Location = new System.Drawing.Point(28, 166);
            this.TxtProPassword.Name = "TxtProPassword";
            this.TxtProPassword.Properties.MaxLength = 255;
            this.TxtProPassword.Size = new System.Drawing.Size(330, 20);
            this.TxtProPassword.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(6, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 20);
            this.labelControl6.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(28, 147);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Tag = "tContrasena";
            this.labelControl7.Text = "tContrasena";
            // 
            // TxtProUser
            // 
            this.TxtProUser.Location = new System.Drawing.Point(28, 106);
            this.TxtProUser.Name = "TxtProUser";
            this.TxtProUser.Properties.MaxLength = 255;
            this.TxtProUser.Size = new System.Drawing.Size(330, 20);
            this.TxtProUser.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.Appearance.Options.UseImage = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(6, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 20);
            this.labelControl8.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(28, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Tag = "tUsuario";
            this.labelControl9.Text = "tUsuario";
            // 
            // TxtProURL
            // 
            this.TxtProURL.Location = new System.Drawing.Point(28, 46);
            this.TxtProURL.Name = "TxtProURL";
            this.TxtProURL.Properties.MaxLength = 255;
            this.TxtProURL.Size = new System.Drawing.Size(330, 20);
            this.TxtProURL.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.Image")));
            this.labelControl10.Appearance.Options.UseImage = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(6, 23);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(20, 20);
            this.labelControl10.TabIndex = 0;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(28, 27);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Tag = "URL";
            this.labelControl11.Text = "URL";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtPrePassword);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.TxtPreUser);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.TxtPreURL);
            this.groupBox1.Controls.Add(this.labelControl91);
            this.groupBox1.Controls.Add(this.labelControl92);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 213);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "tPreproduccion";
            this.groupBox1.Text = "tPreproduccion";
            // 
            // TxtPrePassword
            // 
            this.TxtPrePassword.Location = new System.Drawing.Point(28, 166);
            this.TxtPrePassword.Name = "TxtPrePassword";
            this.TxtPrePassword.Properties.MaxLength = 255;
            this.TxtPrePassword.Size = new System.Drawing.Size(330, 20);
            this.TxtPrePassword.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(6, 143);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(20, 20);
            this.labelControl4.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(28, 147);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Tag = "tContrasena";
            this.labelControl5.Text = "tContrasena";
            // 
            // TxtPreUser
            // 
            this.TxtPreUser.Location = new System.Drawing.Point(28, 106);
            this.TxtPreUser.Name = "TxtPreUser";
            this.TxtPreUser.Properties.MaxLength = 255;
            this.TxtPreUser.Size = new System.Drawing.Size(330, 20);
            this.TxtPreUser.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(6, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 20);
            this.labelControl2.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(28, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tUsuario";
            this.labelControl3.Text = "tUsuario";
            // 
            // TxtPreURL
            // 
            this.TxtPreURL.Location = new System.Drawing.Point(28, 46);
            this.TxtPreURL.Name = "TxtPreURL";
            this.TxtPreURL.Properties.MaxLength = 255;
            this.TxtPreURL.Size = new System.Drawing.Size(330, 20);
            this.TxtPreURL.TabIndex = 2;
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl91.Appearance.Image")));
            this.labelControl91.Appearance.Options.UseImage = true;
            this.labelControl91.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl91.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl91.ImageOptions.Image")));
            this.labelControl91.Location = new System.Drawing.Point(6, 23);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(20, 20);
            this.labelControl91.TabIndex = 0;
            // 
            // labelControl92
            // 
            this.labelControl92.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl92.Appearance.Options.UseFont = true;
            this.labelControl92.Location = new System.Drawing.Point(28, 27);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(22, 13);
            this.labelControl92.TabIndex = 1;
            this.labelControl92.Tag = "URL";
            this.labelControl92.Text = "URL";
            // 
            // TabSMTP
            // 
            this.TabSMTP.Controls.Add(this.TxtCorreoDestino);
            this.TabSMTP.Controls.Add(this.labelControl24);
            this.TabSMTP.Controls.Add(this.labelControl25);
            this.TabSMTP.Controls.Add(this.ChkEnableSSL);
            this.TabSMTP.Controls.Add(this.TxtSMTPCorreo);
            this.TabSMTP.Controls.Add(this.labelControl22);
            this.TabSMTP.Controls.Add(this.labelControl23);
            this.TabSMTP.Controls.Add(this.TxtSMTPPassword);
            this.TabSMTP.Controls.Add(this.labelControl18);
            this.TabSMTP.Controls.Add(this.labelControl19);
            this.TabSMTP.Controls.Add(this.TxtSMTPUser);
            this.TabSMTP.Controls.Add(this.labelControl20);
            this.TabSMTP.Controls.Add(this.labelControl21);
            this.TabSMTP.Controls.Add(this.labelControl16);
            this.TabSMTP.Controls.Add(this.labelControl17);
            this.TabSMTP.Controls.Add(this.TxtSMTPPuerto);
            this.TabSMTP.Controls.Add(this.labelControl14);
            this.TabSMTP.Controls.Add(this.labelControl15);
            this.TabSMTP.Controls.Add(this.TxtSMTPServidor);
            this.TabSMTP.Controls.Add(this.labelControl12);
            this.TabSMTP.Controls.Add(this.labelControl13);
            this.TabSMTP.Name = "TabSMTP";
            this.TabSMTP.Size = new System.Drawing.Size(770, 291);
            this.TabSMTP.Tag = "tSMTP";
            this.TabSMTP.Text = "tSMTP";
            // 
            // TxtCorreoDestino
            // 
            this.TxtCorreoDestino.Location = new System.Drawing.Point(420, 216);
            this.TxtCorreoDestino.Name = "TxtCorreoDestino";
            this.TxtCorreoDestino.Properties.MaxLength = 255;
            this.TxtCorreoDestino.Size = new System.Drawing.Size(330, 20);
            this.TxtCorreoDestino.TabIndex = 20;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl24.Appearance.Image")));
            this.labelControl24.Appearance.Options.UseImage = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl24.ImageOptions.Image")));
            this.labelControl24.Location = new System.Drawing.Point(394, 193);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(20, 20);
            this.labelControl24.TabIndex = 18;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(420, 197);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(86, 13);
            this.labelControl25.TabIndex = 19;
            this.labelControl25.Tag = "tCorreoDestino";
            this.labelControl25.Text = "tCorreoDestino";
            // 
            // ChkEnableSSL
            // 
            this.ChkEnableSSL.Location = new System.Drawing.Point(39, 156);
            this.ChkEnableSSL.Name = "ChkEnableSSL";
            this.ChkEnableSSL.Properties.Caption = "tHabilitarSSL";
            this.ChkEnableSSL.Size = new System.Drawing.Size(118, 19);
            this.ChkEnableSSL.TabIndex = 8;
            this.ChkEnableSSL.Tag = "tHabilitarSSL";
            // 
            // TxtSMTPCorreo
            // 
            this.TxtSMTPCorreo.Location = new System.Drawing.Point(420, 156);
            this.TxtSMTPCorreo.Name = "TxtSMTPCorreo";
            this.TxtSMTPCorreo.Properties.MaxLength = 255;
            this.TxtSMTPCorreo.Size = new System.Drawing.Size(330, 20);
            this.TxtSMTPCorreo.TabIndex = 17;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl22.Appearance.Image")));
            this.labelControl22.Appearance.Options.UseImage = true;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl22.ImageOptions.Image")));
            this.labelControl22.Location = new System.Drawing.Point(394, 133);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(20, 20);
            this.labelControl22.TabIndex = 15;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(420, 137);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(43, 13);
            this.labelControl23.TabIndex = 16;
            this.labelControl23.Tag = "tCorreo";
            this.labelControl23.Text = "tCorreo";
            // 
            // TxtSMTPPassword
            // 
            this.TxtSMTPPassword.Location = new System.Drawing.Point(420, 96);
            this.TxtSMTPPassword.Name = "TxtSMTPPassword";
            this.TxtSMTPPassword.Properties.Mask.EditMask = "*";
            this.TxtSMTPPassword.Properties.MaxLength = 255;
            this.TxtSMTPPassword.Properties.PasswordChar = '*';
            this.TxtSMTPPassword.Size = new System.Drawing.Size(330, 20);
            this.TxtSMTPPassword.TabIndex = 14;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.Appearance.Image")));
            this.labelControl18.Appearance.Options.UseImage = true;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
            this.labelControl18.Location = new System.Drawing.Point(398, 73);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(20, 20);
            this.labelControl18.TabIndex = 12;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(420, 77);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(70, 13);
            this.labelControl19.TabIndex = 13;
            this.labelControl19.Tag = "tContrasena";
            this.labelControl19.Text = "tContrasena";
            // 
            // TxtSMTPUser
            // 
            this.TxtSMTPUser.Location = new System.Drawing.Point(420, 36);
            this.TxtSMTPUser.Name = "TxtSMTPUser";
            this.TxtSMTPUser.Properties.MaxLength = 255;
            this.TxtSMTPUser.Size = new System.Drawing.Size(330, 20);
            this.TxtSMTPUser.TabIndex = 11;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl20.Appearance.Image")));
            this.labelControl20.Appearance.Options.UseImage = true;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl20.ImageOptions.Image")));
            this.labelControl20.Location = new System.Drawing.Point(394, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(20, 20);
            this.labelControl20.TabIndex = 9;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(420, 17);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 13);
            this.labelControl21.TabIndex = 10;
            this.labelControl21.Tag = "tUsuario";
            this.labelControl21.Text = "tUsuario";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(13, 133);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(20, 20);
            this.labelControl16.TabIndex = 6;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(39, 137);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(20, 13);
            this.labelControl17.TabIndex = 7;
            this.labelControl17.Tag = "SSL";
            this.labelControl17.Text = "SSL";
            // 
            // TxtSMTPPuerto
            // 
            this.TxtSMTPPuerto.Location = new System.Drawing.Point(39, 96);
            this.TxtSMTPPuerto.Name = "TxtSMTPPuerto";
            this.TxtSMTPPuerto.Properties.MaxLength = 255;
            this.TxtSMTPPuerto.Size = new System.Drawing.Size(330, 20);
            this.TxtSMTPPuerto.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.Appearance.Image")));
            this.labelControl14.Appearance.Options.UseImage = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(13, 73);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 20);
            this.labelControl14.TabIndex = 3;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(39, 77);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Tag = "tPuerto";
            this.labelControl15.Text = "tPuerto";
            // 
            // TxtSMTPServidor
            // 
            this.TxtSMTPServidor.Location = new System.Drawing.Point(39, 36);
            this.TxtSMTPServidor.Name = "TxtSMTPServidor";
            this.TxtSMTPServidor.Properties.MaxLength = 255;
            this.TxtSMTPServidor.Size = new System.Drawing.Size(330, 20);
            this.TxtSMTPServidor.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.Image")));
            this.labelControl12.Appearance.Options.UseImage = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(13, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(20, 20);
            this.labelControl12.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(39, 17);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(53, 13);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Tag = "tServidor";
            this.labelControl13.Text = "tServidor";
            // 
            // TabVehiculos
            // 
            this.TabVehiculos.Controls.Add(this.GridVehiculos);
            this.TabVehiculos.Name = "TabVehiculos";
            this.TabVehiculos.Size = new System.Drawing.Size(770, 291);
            this.TabVehiculos.Tag = "tVehiculos";
            this.TabVehiculos.Text = "tVehiculos";
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(770, 291);
            this.GridVehiculos.TabIndex = 0;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            this.gvVehiculos.DoubleClick += new System.EventHandler(this.gvVehiculos_DoubleClick);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(582, 414);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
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
            this.BtAceptar.Location = new System.Drawing.Point(688, 414);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // Frm_Geoactio_Configuracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Geoactio_Configuracion";
            this.Tag = "Geoactio";
            this.Text = "Geoactio";
            this.Load += new System.EventHandler(this.Frm_Geoactio_Configuracion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabWebService.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProURL.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPreURL.Properties)).EndInit();
            this.TabSMTP.ResumeLayout(false);
            this.TabSMTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnableSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPPuerto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSMTPServidor.Properties)).EndInit();
            this.TabVehiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabWebService;
        private DevExpress.XtraTab.XtraTabPage TabSMTP;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraTab.XtraTabPage TabVehiculos;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit TxtPreURL;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.TextEdit TxtPrePassword;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtPreUser;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit TxtProPassword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtProUser;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtProURL;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit TxtSMTPUser;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit TxtSMTPPuerto;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TxtSMTPServidor;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit TxtSMTPPassword;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit TxtSMTPCorreo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CheckEdit ChkEnableSSL;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.TextEdit TxtCorreoDestino;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
    }
}
