using System.ComponentModel;

namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoConfirmarServicioBuscarCliente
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoConfirmarServicioBuscarCliente));
            this.GridClientes = new DevExpress.XtraGrid.GridControl();
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtNombre = new UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilio = new UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono2 = new UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFax = new UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono1 = new UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtClienteExistente = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmail = new UserControls.Uc_TextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ChkNombre = new System.Windows.Forms.CheckBox();
            this.ChkNif = new System.Windows.Forms.CheckBox();
            this.ChkDomicilio = new System.Windows.Forms.CheckBox();
            this.ChkPoblacion = new System.Windows.Forms.CheckBox();
            this.ChkCP = new System.Windows.Forms.CheckBox();
            this.ChkEmail = new System.Windows.Forms.CheckBox();
            this.ChkTelefono2 = new System.Windows.Forms.CheckBox();
            this.ChkFax = new System.Windows.Forms.CheckBox();
            this.ChkTelefono1 = new System.Windows.Forms.CheckBox();
            this.ChkProvincia = new System.Windows.Forms.CheckBox();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.CboFormaPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboGrupoCliente = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.CboCuenta = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuenta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridClientes
            // 
            this.GridClientes.Location = new System.Drawing.Point(3, 197);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(872, 184);
            this.GridClientes.TabIndex = 93;
            this.GridClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            this.GridClientes.DoubleClick += new System.EventHandler(this.GridClientes_DoubleClick);
            // 
            // gvClientes
            // 
            this.gvClientes.Appearance.EvenRow.Options.UseImage = true;
            this.gvClientes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.GridClientes;
            this.gvClientes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsCustomization.AllowGroup = false;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(176, 36);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(227, 20);
            this.TxtNombre.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(88, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(61, 13);
            this.labelControl8.TabIndex = 542;
            this.labelControl8.Tag = "tRazonSocial";
            this.labelControl8.Text = "tRazonSocial";
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(176, 62);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.Mask.BeepOnError = true;
            this.TxtNIF.Properties.MaxLength = 255;
            this.TxtNIF.Size = new System.Drawing.Size(227, 20);
            this.TxtNIF.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(88, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 544;
            this.labelControl1.Tag = "tNIF";
            this.labelControl1.Text = "tNIF";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(176, 140);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.MaxLength = 255;
            this.TxtPoblacion.Size = new System.Drawing.Size(227, 20);
            this.TxtPoblacion.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(88, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 548;
            this.labelControl2.Tag = "tCodigoPostal";
            this.labelControl2.Text = "tCodigoPostal";
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(176, 88);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.Mask.BeepOnError = true;
            this.TxtDomicilio.Properties.MaxLength = 255;
            this.TxtDomicilio.Size = new System.Drawing.Size(227, 20);
            this.TxtDomicilio.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(88, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 546;
            this.labelControl3.Tag = "tDomicilio";
            this.labelControl3.Text = "tDomicilio";
            // 
            // TxtTelefono2
            // 
            this.TxtTelefono2.Activar = true;
            this.TxtTelefono2.EnterMoveNextControl = true;
            this.TxtTelefono2.Location = new System.Drawing.Point(592, 114);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono2.Properties.Mask.BeepOnError = true;
            this.TxtTelefono2.Properties.MaxLength = 255;
            this.TxtTelefono2.Size = new System.Drawing.Size(227, 20);
            this.TxtTelefono2.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(504, 117);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 13);
            this.labelControl4.TabIndex = 556;
            this.labelControl4.Tag = "tMovil";
            this.labelControl4.Text = "tMovil";
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(592, 88);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.Mask.BeepOnError = true;
            this.TxtFax.Properties.MaxLength = 255;
            this.TxtFax.Size = new System.Drawing.Size(227, 20);
            this.TxtFax.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(504, 91);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 13);
            this.labelControl5.TabIndex = 554;
            this.labelControl5.Tag = "tFax";
            this.labelControl5.Text = "tFax";
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(592, 62);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.Mask.BeepOnError = true;
            this.TxtTelefono1.Properties.MaxLength = 255;
            this.TxtTelefono1.Size = new System.Drawing.Size(227, 20);
            this.TxtTelefono1.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(504, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 552;
            this.labelControl6.Tag = "tTelefono";
            this.labelControl6.Text = "tTelefono";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(592, 36);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.Mask.BeepOnError = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(227, 20);
            this.TxtProvincia.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(504, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 550;
            this.labelControl7.Tag = "tProvincia";
            this.labelControl7.Text = "tProvincia";
            // 
            // BtClienteExistente
            // 
            this.BtClienteExistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtClienteExistente.ImageOptions.Image")));
            this.BtClienteExistente.Location = new System.Drawing.Point(38, 430);
            this.BtClienteExistente.Name = "BtClienteExistente";
            this.BtClienteExistente.Size = new System.Drawing.Size(224, 39);
            this.BtClienteExistente.TabIndex = 558;
            this.BtClienteExistente.Tag = "tAsignarAClienteExistente";
            this.BtClienteExistente.Text = "tAsignarAClienteExistente";
            this.BtClienteExistente.Click += new System.EventHandler(this.BtClienteExistente_Click);
            // 
            // BtNuevoCliente
            // 
            this.BtNuevoCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCliente.ImageOptions.Image")));
            this.BtNuevoCliente.Location = new System.Drawing.Point(698, 455);
            this.BtNuevoCliente.Name = "BtNuevoCliente";
            this.BtNuevoCliente.Size = new System.Drawing.Size(177, 39);
            this.BtNuevoCliente.TabIndex = 557;
            this.BtNuevoCliente.Tag = "tCrearNuevoCliente";
            this.BtNuevoCliente.Text = "tCrearNuevoCliente";
            this.BtNuevoCliente.Click += new System.EventHandler(this.BtNuevoCliente_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(88, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(270, 13);
            this.labelControl9.TabIndex = 559;
            this.labelControl9.Tag = "MIntroFormConfirmarServiciosPresupuestoBuscarCliente";
            this.labelControl9.Text = "MIntroFormConfirmarServiciosPresupuestoBuscarCliente";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(29, 389);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(295, 26);
            this.labelControl10.TabIndex = 560;
            this.labelControl10.Tag = "MFormPresupuestoConfirmarServicioBuscarClienteExplicacionAsignarCliente";
            this.labelControl10.Text = "MFormPresupuestoConfirmarServicioBuscarClienteExplicacionAsignarCliente";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(364, 392);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(376, 13);
            this.labelControl11.TabIndex = 561;
            this.labelControl11.Tag = "MFormPresupuestoConfirmarServicioBuscarClienteExplicacionNuevoCliente";
            this.labelControl11.Text = "MFormPresupuestoConfirmarServicioBuscarClienteExplicacionNuevoCliente";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(176, 114);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.Mask.BeepOnError = true;
            this.TxtCodPostal.Properties.MaxLength = 255;
            this.TxtCodPostal.Size = new System.Drawing.Size(227, 20);
            this.TxtCodPostal.TabIndex = 3;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(88, 143);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(49, 13);
            this.labelControl12.TabIndex = 564;
            this.labelControl12.Tag = "tPoblacion";
            this.labelControl12.Text = "tPoblacion";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(592, 140);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Properties.MaxLength = 255;
            this.TxtEmail.Size = new System.Drawing.Size(227, 20);
            this.TxtEmail.TabIndex = 9;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(504, 143);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(28, 13);
            this.labelControl13.TabIndex = 566;
            this.labelControl13.Tag = "tEmail";
            this.labelControl13.Text = "tEmail";
            // 
            // ChkNombre
            // 
            this.ChkNombre.AutoSize = true;
            this.ChkNombre.Location = new System.Drawing.Point(409, 39);
            this.ChkNombre.Name = "ChkNombre";
            this.ChkNombre.Size = new System.Drawing.Size(15, 14);
            this.ChkNombre.TabIndex = 567;
            this.ChkNombre.UseVisualStyleBackColor = true;
            // 
            // ChkNif
            // 
            this.ChkNif.AutoSize = true;
            this.ChkNif.Location = new System.Drawing.Point(409, 65);
            this.ChkNif.Name = "ChkNif";
            this.ChkNif.Size = new System.Drawing.Size(15, 14);
            this.ChkNif.TabIndex = 568;
            this.ChkNif.UseVisualStyleBackColor = true;
            // 
            // ChkDomicilio
            // 
            this.ChkDomicilio.AutoSize = true;
            this.ChkDomicilio.Location = new System.Drawing.Point(409, 91);
            this.ChkDomicilio.Name = "ChkDomicilio";
            this.ChkDomicilio.Size = new System.Drawing.Size(15, 14);
            this.ChkDomicilio.TabIndex = 569;
            this.ChkDomicilio.UseVisualStyleBackColor = true;
            // 
            // ChkPoblacion
            // 
            this.ChkPoblacion.AutoSize = true;
            this.ChkPoblacion.Location = new System.Drawing.Point(409, 143);
            this.ChkPoblacion.Name = "ChkPoblacion";
            this.ChkPoblacion.Size = new System.Drawing.Size(15, 14);
            this.ChkPoblacion.TabIndex = 571;
            this.ChkPoblacion.UseVisualStyleBackColor = true;
            // 
            // ChkCP
            // 
            this.ChkCP.AutoSize = true;
            this.ChkCP.Location = new System.Drawing.Point(409, 117);
            this.ChkCP.Name = "ChkCP";
            this.ChkCP.Size = new System.Drawing.Size(15, 14);
            this.ChkCP.TabIndex = 570;
            this.ChkCP.UseVisualStyleBackColor = true;
            // 
            // ChkEmail
            // 
            this.ChkEmail.AutoSize = true;
            this.ChkEmail.Location = new System.Drawing.Point(824, 143);
            this.ChkEmail.Name = "ChkEmail";
            this.ChkEmail.Size = new System.Drawing.Size(15, 14);
            this.ChkEmail.TabIndex = 576;
            this.ChkEmail.UseVisualStyleBackColor = true;
            // 
            // ChkTelefono2
            // 
            this.ChkTelefono2.AutoSize = true;
            this.ChkTelefono2.Location = new System.Drawing.Point(824, 117);
            this.ChkTelefono2.Name = "ChkTelefono2";
            this.ChkTelefono2.Size = new System.Drawing.Size(15, 14);
            this.ChkTelefono2.TabIndex = 575;
            this.ChkTelefono2.UseVisualStyleBackColor = true;
            // 
            // ChkFax
            // 
            this.ChkFax.AutoSize = true;
            this.ChkFax.Location = new System.Drawing.Point(824, 91);
            this.ChkFax.Name = "ChkFax";
            this.ChkFax.Size = new System.Drawing.Size(15, 14);
            this.ChkFax.TabIndex = 574;
            this.ChkFax.UseVisualStyleBackColor = true;
            // 
            // ChkTelefono1
            // 
            this.ChkTelefono1.AutoSize = true;
            this.ChkTelefono1.Location = new System.Drawing.Point(824, 65);
            this.ChkTelefono1.Name = "ChkTelefono1";
            this.ChkTelefono1.Size = new System.Drawing.Size(15, 14);
            this.ChkTelefono1.TabIndex = 573;
            this.ChkTelefono1.UseVisualStyleBackColor = true;
            // 
            // ChkProvincia
            // 
            this.ChkProvincia.AutoSize = true;
            this.ChkProvincia.Location = new System.Drawing.Point(824, 39);
            this.ChkProvincia.Name = "ChkProvincia";
            this.ChkProvincia.Size = new System.Drawing.Size(15, 14);
            this.ChkProvincia.TabIndex = 572;
            this.ChkProvincia.UseVisualStyleBackColor = true;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(704, 166);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(115, 25);
            this.BtBuscar.TabIndex = 577;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // CboFormaPago
            // 
            this.CboFormaPago.Location = new System.Drawing.Point(449, 412);
            this.CboFormaPago.Name = "CboFormaPago";
            this.CboFormaPago.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboFormaPago.Properties.Appearance.Options.UseBackColor = true;
            this.CboFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboFormaPago.Size = new System.Drawing.Size(243, 20);
            this.CboFormaPago.TabIndex = 578;
            // 
            // CboGrupoCliente
            // 
            this.CboGrupoCliente.Location = new System.Drawing.Point(449, 435);
            this.CboGrupoCliente.Name = "CboGrupoCliente";
            this.CboGrupoCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboGrupoCliente.Properties.Appearance.Options.UseBackColor = true;
            this.CboGrupoCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGrupoCliente.Size = new System.Drawing.Size(243, 20);
            this.CboGrupoCliente.TabIndex = 579;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(350, 438);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(71, 13);
            this.labelControl26.TabIndex = 581;
            this.labelControl26.Tag = "tGrupoClientes";
            this.labelControl26.Text = "tGrupoClientes";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(350, 415);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(71, 13);
            this.labelControl19.TabIndex = 580;
            this.labelControl19.Tag = "tFormaDePago";
            this.labelControl19.Text = "tFormaDePago";
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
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
            this.pictureEdit1.TabIndex = 668;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(3, 385);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 669;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(338, 389);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 670;
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(449, 458);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(243, 20);
            this.CboEmpresa.TabIndex = 671;
            this.CboEmpresa.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(350, 461);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(45, 13);
            this.labelControl14.TabIndex = 672;
            this.labelControl14.Tag = "tEmpresa";
            this.labelControl14.Text = "tEmpresa";
            // 
            // CboCuenta
            // 
            this.CboCuenta.Location = new System.Drawing.Point(449, 481);
            this.CboCuenta.Name = "CboCuenta";
            this.CboCuenta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboCuenta.Properties.Appearance.Options.UseBackColor = true;
            this.CboCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuenta.Size = new System.Drawing.Size(243, 20);
            this.CboCuenta.TabIndex = 673;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(350, 484);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(39, 13);
            this.labelControl15.TabIndex = 674;
            this.labelControl15.Tag = "tCuenta";
            this.labelControl15.Text = "tCuenta";
            // 
            // Frm_PresupuestoConfirmarServicioBuscarCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 507);
            this.Controls.Add(this.CboCuenta);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.CboFormaPago);
            this.Controls.Add(this.CboGrupoCliente);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.ChkEmail);
            this.Controls.Add(this.ChkTelefono2);
            this.Controls.Add(this.ChkFax);
            this.Controls.Add(this.ChkTelefono1);
            this.Controls.Add(this.ChkProvincia);
            this.Controls.Add(this.ChkPoblacion);
            this.Controls.Add(this.ChkCP);
            this.Controls.Add(this.ChkDomicilio);
            this.Controls.Add(this.ChkNif);
            this.Controls.Add(this.ChkNombre);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.BtClienteExistente);
            this.Controls.Add(this.BtNuevoCliente);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.GridClientes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(646, 539);
            this.Name = "Frm_PresupuestoConfirmarServicioBuscarCliente";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAltaCliente";
            this.Text = "tAltaCliente";
            this.Load += new System.EventHandler(this.Frm_PresupuestoConfirmarServicioBuscarCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuenta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        public UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtTelefono2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtFax;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public UserControls.Uc_TextBox TxtTelefono1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton BtClienteExistente;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.CheckBox ChkNombre;
        private System.Windows.Forms.CheckBox ChkNif;
        private System.Windows.Forms.CheckBox ChkDomicilio;
        private System.Windows.Forms.CheckBox ChkPoblacion;
        private System.Windows.Forms.CheckBox ChkCP;
        private System.Windows.Forms.CheckBox ChkEmail;
        private System.Windows.Forms.CheckBox ChkTelefono2;
        private System.Windows.Forms.CheckBox ChkFax;
        private System.Windows.Forms.CheckBox ChkTelefono1;
        private System.Windows.Forms.CheckBox ChkProvincia;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboFormaPago;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGrupoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
