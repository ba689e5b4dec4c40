namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_EmpresaAfiliado_Visualizacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaAfiliado_Visualizacion));
            this.TxtContactoMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContactoTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContactoNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPaisDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtWeb = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFlota = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtComentarios = new DevExpress.XtraEditors.MemoEdit();
            this.TxtPersonal = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtOtrosRequisitosEspeciales = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtExperiencia = new DevExpress.XtraEditors.MemoEdit();
            this.GridProvincias = new DevExpress.XtraGrid.GridControl();
            this.gvProvincias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactoMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactoTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFlota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtComentarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosRequisitosEspeciales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExperiencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridProvincias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProvincias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtContactoMail
            // 
            this.TxtContactoMail.Activar = true;
            this.TxtContactoMail.EnterMoveNextControl = true;
            this.TxtContactoMail.Location = new System.Drawing.Point(96, 105);
            this.TxtContactoMail.Name = "TxtContactoMail";
            this.TxtContactoMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContactoMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContactoMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContactoMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContactoMail.Properties.MaxLength = 50;
            this.TxtContactoMail.Size = new System.Drawing.Size(250, 20);
            this.TxtContactoMail.TabIndex = 7;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 108);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(22, 13);
            this.labelControl19.TabIndex = 6;
            this.labelControl19.Tag = "tMail";
            this.labelControl19.Text = "tMail";
            // 
            // TxtContactoTelefono
            // 
            this.TxtContactoTelefono.Activar = true;
            this.TxtContactoTelefono.EnterMoveNextControl = true;
            this.TxtContactoTelefono.Location = new System.Drawing.Point(96, 79);
            this.TxtContactoTelefono.Name = "TxtContactoTelefono";
            this.TxtContactoTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContactoTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContactoTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContactoTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContactoTelefono.Properties.MaxLength = 50;
            this.TxtContactoTelefono.Size = new System.Drawing.Size(250, 20);
            this.TxtContactoTelefono.TabIndex = 5;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 82);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(46, 13);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Tag = "tTelefono";
            this.labelControl18.Text = "tTelefono";
            // 
            // TxtContactoNombre
            // 
            this.TxtContactoNombre.Activar = true;
            this.TxtContactoNombre.EnterMoveNextControl = true;
            this.TxtContactoNombre.Location = new System.Drawing.Point(96, 53);
            this.TxtContactoNombre.Name = "TxtContactoNombre";
            this.TxtContactoNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContactoNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContactoNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContactoNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContactoNombre.Properties.MaxLength = 50;
            this.TxtContactoNombre.Size = new System.Drawing.Size(250, 20);
            this.TxtContactoNombre.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Tag = "tNombre";
            this.labelControl16.Text = "tNombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(96, 53);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 50;
            this.TxtNombre.Size = new System.Drawing.Size(250, 20);
            this.TxtNombre.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(96, 79);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 100;
            this.TxtDomicilio.Size = new System.Drawing.Size(250, 20);
            this.TxtDomicilio.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 82);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(96, 105);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 15;
            this.TxtCodPostal.Size = new System.Drawing.Size(55, 20);
            this.TxtCodPostal.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tPoblacion";
            this.labelControl8.Text = "tPoblacion";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(157, 105);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Size = new System.Drawing.Size(189, 20);
            this.TxtPoblacion.TabIndex = 8;
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(453, 131);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(250, 20);
            this.TxtProvincia.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(368, 134);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(10, 134);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 9;
            this.labelControl43.Tag = "tPais";
            this.labelControl43.Text = "tPais";
            // 
            // TxtPaisDesc
            // 
            this.TxtPaisDesc.Activar = true;
            this.TxtPaisDesc.EnterMoveNextControl = true;
            this.TxtPaisDesc.Location = new System.Drawing.Point(96, 131);
            this.TxtPaisDesc.Name = "TxtPaisDesc";
            this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDesc.Size = new System.Drawing.Size(250, 20);
            this.TxtPaisDesc.TabIndex = 10;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(368, 108);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(26, 13);
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Tag = "tWeb";
            this.labelControl13.Text = "tWeb";
            // 
            // TxtWeb
            // 
            this.TxtWeb.Activar = true;
            this.TxtWeb.EnterMoveNextControl = true;
            this.TxtWeb.Location = new System.Drawing.Point(453, 105);
            this.TxtWeb.Name = "TxtWeb";
            this.TxtWeb.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtWeb.Properties.Appearance.Options.UseBackColor = true;
            this.TxtWeb.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtWeb.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtWeb.Properties.MaxLength = 200;
            this.TxtWeb.Size = new System.Drawing.Size(250, 20);
            this.TxtWeb.TabIndex = 16;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(368, 82);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(22, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Tag = "tMail";
            this.labelControl12.Text = "tMail";
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(453, 53);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.MaxLength = 50;
            this.TxtTelefono1.Size = new System.Drawing.Size(250, 20);
            this.TxtTelefono1.TabIndex = 12;
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(453, 79);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Properties.MaxLength = 50;
            this.TxtMail.Size = new System.Drawing.Size(250, 20);
            this.TxtMail.TabIndex = 14;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(368, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Tag = "tTelefono";
            this.labelControl10.Text = "tTelefono";
            // 
            // TxtFlota
            // 
            this.TxtFlota.Location = new System.Drawing.Point(12, 75);
            this.TxtFlota.Name = "TxtFlota";
            this.TxtFlota.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFlota.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFlota.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFlota.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFlota.Size = new System.Drawing.Size(334, 145);
            this.TxtFlota.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Tag = "tFlota";
            this.labelControl3.Text = "tFlota";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(368, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Tag = "tPersonal";
            this.labelControl5.Text = "tPersonal";
            // 
            // TxtComentarios
            // 
            this.TxtComentarios.Location = new System.Drawing.Point(368, 245);
            this.TxtComentarios.Name = "TxtComentarios";
            this.TxtComentarios.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtComentarios.Properties.Appearance.Options.UseBackColor = true;
            this.TxtComentarios.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtComentarios.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtComentarios.Size = new System.Drawing.Size(334, 60);
            this.TxtComentarios.TabIndex = 13;
            // 
            // TxtPersonal
            // 
            this.TxtPersonal.Location = new System.Drawing.Point(368, 75);
            this.TxtPersonal.Name = "TxtPersonal";
            this.TxtPersonal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPersonal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPersonal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPersonal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPersonal.Size = new System.Drawing.Size(334, 60);
            this.TxtPersonal.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(368, 226);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 13);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Tag = "tComentarios";
            this.labelControl14.Text = "tComentarios";
            // 
            // TxtOtrosRequisitosEspeciales
            // 
            this.TxtOtrosRequisitosEspeciales.Location = new System.Drawing.Point(12, 245);
            this.TxtOtrosRequisitosEspeciales.Name = "TxtOtrosRequisitosEspeciales";
            this.TxtOtrosRequisitosEspeciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOtrosRequisitosEspeciales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOtrosRequisitosEspeciales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOtrosRequisitosEspeciales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOtrosRequisitosEspeciales.Size = new System.Drawing.Size(334, 60);
            this.TxtOtrosRequisitosEspeciales.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 226);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(129, 13);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Tag = "tOtrosRequisitosEspeciales";
            this.labelControl15.Text = "tOtrosRequisitosEspeciales";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(368, 141);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(59, 13);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Tag = "tExperiencia";
            this.labelControl9.Text = "tExperiencia";
            // 
            // TxtExperiencia
            // 
            this.TxtExperiencia.Location = new System.Drawing.Point(368, 160);
            this.TxtExperiencia.Name = "TxtExperiencia";
            this.TxtExperiencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtExperiencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtExperiencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtExperiencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtExperiencia.Size = new System.Drawing.Size(334, 60);
            this.TxtExperiencia.TabIndex = 11;
            // 
            // GridProvincias
            // 
            this.GridProvincias.Location = new System.Drawing.Point(731, 76);
            this.GridProvincias.MainView = this.gvProvincias;
            this.GridProvincias.Name = "GridProvincias";
            this.GridProvincias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridProvincias.Size = new System.Drawing.Size(331, 229);
            this.GridProvincias.TabIndex = 16;
            this.GridProvincias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProvincias});
            // 
            // gvProvincias
            // 
            this.gvProvincias.Appearance.EvenRow.Options.UseImage = true;
            this.gvProvincias.Appearance.SelectedRow.Options.UseImage = true;
            this.gvProvincias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvProvincias.GridControl = this.GridProvincias;
            this.gvProvincias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvProvincias.Name = "gvProvincias";
            this.gvProvincias.OptionsBehavior.Editable = false;
            this.gvProvincias.OptionsCustomization.AllowGroup = false;
            this.gvProvincias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProvincias.OptionsView.ShowAutoFilterRow = true;
            this.gvProvincias.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // BtCerrar
            // 
            this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(962, 315);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 17;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.TxtPaisDesc);
            this.panelControl1.Controls.Add(this.labelControl43);
            this.panelControl1.Controls.Add(this.TxtPoblacion);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.TxtCodPostal);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.TxtDomicilio);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.TxtNombre);
            this.panelControl1.Controls.Add(this.TxtTelefono1);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.TxtMail);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.TxtWeb);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.TxtProvincia);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(716, 164);
            this.panelControl1.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(60, 19);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(99, 16);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Tag = "tDatosEmpresa";
            this.labelControl20.Text = "tDatosEmpresa";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.pictureEdit2);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.TxtContactoNombre);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.TxtContactoTelefono);
            this.panelControl2.Controls.Add(this.labelControl19);
            this.panelControl2.Controls.Add(this.TxtContactoMail);
            this.panelControl2.Location = new System.Drawing.Point(716, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(361, 164);
            this.panelControl2.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(60, 19);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(103, 16);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Tag = "tDatosContacto";
            this.labelControl17.Text = "tDatosContacto";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.pictureEdit4);
            this.panelControl3.Controls.Add(this.labelControl21);
            this.panelControl3.Controls.Add(this.pictureEdit3);
            this.panelControl3.Controls.Add(this.BtCerrar);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.TxtExperiencia);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.TxtOtrosRequisitosEspeciales);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.TxtPersonal);
            this.panelControl3.Controls.Add(this.GridProvincias);
            this.panelControl3.Controls.Add(this.TxtComentarios);
            this.panelControl3.Controls.Add(this.TxtFlota);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Location = new System.Drawing.Point(0, 164);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1077, 350);
            this.panelControl3.TabIndex = 2;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(731, 13);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit4.TabIndex = 14;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(779, 21);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(162, 16);
            this.labelControl21.TabIndex = 15;
            this.labelControl21.Tag = "tProvinciasDondeTrabaja";
            this.labelControl21.Text = "tProvinciasDondeTrabaja";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit3.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(60, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(159, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tCaracteristicasEmpresa";
            this.labelControl2.Text = "tCaracteristicasEmpresa";
            // 
            // Frm_EmpresaAfiliado_Visualizacion
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 514);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_EmpresaAfiliado_Visualizacion";
            this.Tag = "tEmpresaAfiliado";
            this.Text = "tEmpresaAfiliado";
            this.Load += new System.EventHandler(this.Frm_EmpresaAfiliado_Visualizacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactoMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactoTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFlota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtComentarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosRequisitosEspeciales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExperiencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridProvincias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProvincias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private UserControls.Uc_TextBox TxtContactoMail;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private UserControls.Uc_TextBox TxtContactoTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private UserControls.Uc_TextBox TxtContactoNombre;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private UserControls.Uc_TextBox TxtPoblacion;
        private UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private UserControls.Uc_TextBox TxtPaisDesc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private UserControls.Uc_TextBox TxtWeb;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private UserControls.Uc_TextBox TxtTelefono1;
        private UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit TxtFlota;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit TxtComentarios;
        private DevExpress.XtraEditors.MemoEdit TxtPersonal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit TxtOtrosRequisitosEspeciales;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit TxtExperiencia;
        private DevExpress.XtraGrid.GridControl GridProvincias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProvincias;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
    }
}
