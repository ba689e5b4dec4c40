namespace Capa_Presentacion.Modulos.Usuarios
{
    partial class Frm_Usuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Usuario));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContrasena = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtUsuario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkNotificarAlertas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAnulacionFacturas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkUsuarioAdministrador = new DevExpress.XtraEditors.CheckEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridPermisos = new DevExpress.XtraGrid.GridControl();
            this.gvPermisos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabEmpresas = new System.Windows.Forms.TabPage();
            this.GridEmpresaProhibida = new DevExpress.XtraGrid.GridControl();
            this.gvEmpresaProhibida = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCrearCuentaPersonal = new DevExpress.XtraEditors.SimpleButton();
            this.BtGuardarCuentaPredeterminada = new DevExpress.XtraEditors.SimpleButton();
            this.GridCuentasCorreo = new DevExpress.XtraGrid.GridControl();
            this.gvCuentasCorreo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPermisoCategoria = new System.Windows.Forms.TabPage();
            this.ChkTodosCategoria = new DevExpress.XtraEditors.CheckEdit();
            this.GridPermisoCategoria = new DevExpress.XtraGrid.GridControl();
            this.gvPermisoCategoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPermisoBase = new System.Windows.Forms.TabPage();
            this.ChkTodosBase = new DevExpress.XtraEditors.CheckEdit();
            this.GridPermisoBase = new DevExpress.XtraGrid.GridControl();
            this.gvPermisoBase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LbNotaFormatoPasswordUsuario = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVehiculosVisiblesDietario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerPass = new DevExpress.XtraEditors.PictureEdit();
            this.chkUsuarioDeshabilitado = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkMisFacturas = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkGestorDocumental = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgEmailValidado = new DevExpress.XtraEditors.PictureEdit();
            this.ToolTipMail = new DevExpress.Utils.ToolTipController(this.components);
            this.ImgEmailNoValidado = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotificarAlertas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAnulacionFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUsuarioAdministrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.TabEmpresas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmpresaProhibida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpresaProhibida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCuentasCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCuentasCorreo)).BeginInit();
            this.TabPermisoCategoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisoCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisoCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.TabPermisoBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisoBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisoBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculosVisiblesDietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtVerPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsuarioDeshabilitado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMisFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkGestorDocumental.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEmailValidado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEmailNoValidado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(77, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(636, 161);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            this.labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(77, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tUsuario";
            this.labelControl2.Text = "tUsuario";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(77, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tDescripcion";
            this.labelControl3.Text = "tDescripcion";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(77, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Tag = "tContraseña";
            this.labelControl5.Text = "tContraseña";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(284, 93);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Tag = "tMail";
            this.labelControl6.Text = "tMail";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(470, 580);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 33;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(576, 580);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 32;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(312, 90);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Properties.MaxLength = 200;
            this.TxtMail.Size = new System.Drawing.Size(182, 20);
            this.TxtMail.TabIndex = 11;
            // 
            // TxtContrasena
            // 
            this.TxtContrasena.Activar = true;
            this.TxtContrasena.EnterMoveNextControl = true;
            this.TxtContrasena.Location = new System.Drawing.Point(156, 90);
            this.TxtContrasena.Name = "TxtContrasena";
            this.TxtContrasena.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrasena.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrasena.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrasena.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrasena.Properties.MaxLength = 16;
            this.TxtContrasena.Properties.PasswordChar = '*';
            this.TxtContrasena.Size = new System.Drawing.Size(99, 20);
            this.TxtContrasena.TabIndex = 8;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(156, 64);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 200;
            this.TxtDescripcion.Size = new System.Drawing.Size(356, 20);
            this.TxtDescripcion.TabIndex = 6;
            // 
            // TxtUsuario
            // 
            this.TxtUsuario.Activar = true;
            this.TxtUsuario.EnterMoveNextControl = true;
            this.TxtUsuario.Location = new System.Drawing.Point(156, 12);
            this.TxtUsuario.Name = "TxtUsuario";
            this.TxtUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUsuario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUsuario.Properties.MaxLength = 20;
            this.TxtUsuario.Size = new System.Drawing.Size(356, 20);
            this.TxtUsuario.TabIndex = 2;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(156, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 50;
            this.TxtNombre.Size = new System.Drawing.Size(356, 20);
            this.TxtNombre.TabIndex = 4;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(602, 180);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(71, 20);
            this.TxtCodigo.TabIndex = 27;
            this.TxtCodigo.Visible = false;
            // 
            // ChkNotificarAlertas
            // 
            this.ChkNotificarAlertas.Location = new System.Drawing.Point(542, 38);
            this.ChkNotificarAlertas.Name = "ChkNotificarAlertas";
            this.ChkNotificarAlertas.Properties.Caption = "tNotificarAlertas";
            this.ChkNotificarAlertas.Size = new System.Drawing.Size(147, 20);
            this.ChkNotificarAlertas.TabIndex = 16;
            this.ChkNotificarAlertas.Tag = "tNotificarAlertas";
            // 
            // ChkAnulacionFacturas
            // 
            this.ChkAnulacionFacturas.Location = new System.Drawing.Point(542, 63);
            this.ChkAnulacionFacturas.Name = "ChkAnulacionFacturas";
            this.ChkAnulacionFacturas.Properties.Caption = "tAnulacionFacturas";
            this.ChkAnulacionFacturas.Size = new System.Drawing.Size(147, 20);
            this.ChkAnulacionFacturas.TabIndex = 18;
            this.ChkAnulacionFacturas.Tag = "tAnulacionFacturas";
            // 
            // ChkUsuarioAdministrador
            // 
            this.ChkUsuarioAdministrador.Location = new System.Drawing.Point(542, 13);
            this.ChkUsuarioAdministrador.Name = "ChkUsuarioAdministrador";
            this.ChkUsuarioAdministrador.Properties.Caption = "tUsuarioAdministrador";
            this.ChkUsuarioAdministrador.Size = new System.Drawing.Size(147, 20);
            this.ChkUsuarioAdministrador.TabIndex = 14;
            this.ChkUsuarioAdministrador.Tag = "tUsuarioAdministrador";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(5, "3_icons8_cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            this.ImgColumnas.Images.SetKeyName(8, "business_building_16px.png");
            this.ImgColumnas.Images.SetKeyName(9, "office_building.png");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.TabEmpresas);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.TabPermisoCategoria);
            this.tabControl1.Controls.Add(this.TabPermisoBase);
            this.tabControl1.Location = new System.Drawing.Point(12, 209);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(668, 358);
            this.tabControl1.TabIndex = 28;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelControl7);
            this.tabPage1.Controls.Add(this.gridPermisos);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(660, 332);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Tag = "tPermisos";
            this.tabPage1.Text = "tPermisos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(276, -34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 676;
            this.labelControl7.Tag = "tDescripcion";
            this.labelControl7.Text = "tDescripcion";
            // 
            // gridPermisos
            // 
            this.gridPermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPermisos.Location = new System.Drawing.Point(3, 3);
            this.gridPermisos.MainView = this.gvPermisos;
            this.gridPermisos.Name = "gridPermisos";
            this.gridPermisos.Size = new System.Drawing.Size(654, 326);
            this.gridPermisos.TabIndex = 0;
            this.gridPermisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisos,
            this.gridView1});
            this.gridPermisos.DoubleClick += new System.EventHandler(this.gridPermisos_DoubleClick);
            // 
            // gvPermisos
            // 
            this.gvPermisos.Appearance.EvenRow.Options.UseImage = true;
            this.gvPermisos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPermisos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPermisos.GridControl = this.gridPermisos;
            this.gvPermisos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPermisos.Name = "gvPermisos";
            this.gvPermisos.OptionsBehavior.Editable = false;
            this.gvPermisos.OptionsCustomization.AllowGroup = false;
            this.gvPermisos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPermisos.OptionsView.ShowAutoFilterRow = true;
            this.gvPermisos.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridPermisos;
            this.gridView1.Name = "gridView1";
            // 
            // TabEmpresas
            // 
            this.TabEmpresas.Controls.Add(this.GridEmpresaProhibida);
            this.TabEmpresas.Location = new System.Drawing.Point(4, 22);
            this.TabEmpresas.Name = "TabEmpresas";
            this.TabEmpresas.Padding = new System.Windows.Forms.Padding(3);
            this.TabEmpresas.Size = new System.Drawing.Size(660, 332);
            this.TabEmpresas.TabIndex = 3;
            this.TabEmpresas.Tag = "tEmpresa";
            this.TabEmpresas.Text = "tEmpresa";
            this.TabEmpresas.UseVisualStyleBackColor = true;
            // 
            // GridEmpresaProhibida
            // 
            this.GridEmpresaProhibida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEmpresaProhibida.Location = new System.Drawing.Point(3, 3);
            this.GridEmpresaProhibida.MainView = this.gvEmpresaProhibida;
            this.GridEmpresaProhibida.Name = "GridEmpresaProhibida";
            this.GridEmpresaProhibida.Size = new System.Drawing.Size(654, 326);
            this.GridEmpresaProhibida.TabIndex = 0;
            this.GridEmpresaProhibida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpresaProhibida,
            this.gridView3});
            this.GridEmpresaProhibida.DoubleClick += new System.EventHandler(this.GridEmpresaProhibida_DoubleClick);
            // 
            // gvEmpresaProhibida
            // 
            this.gvEmpresaProhibida.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmpresaProhibida.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmpresaProhibida.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmpresaProhibida.GridControl = this.GridEmpresaProhibida;
            this.gvEmpresaProhibida.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmpresaProhibida.Name = "gvEmpresaProhibida";
            this.gvEmpresaProhibida.OptionsBehavior.Editable = false;
            this.gvEmpresaProhibida.OptionsCustomization.AllowGroup = false;
            this.gvEmpresaProhibida.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmpresaProhibida.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpresaProhibida.OptionsView.ShowGroupPanel = false;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GridEmpresaProhibida;
            this.gridView3.Name = "gridView3";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.BtModificar);
            this.tabPage2.Controls.Add(this.BtEliminar);
            this.tabPage2.Controls.Add(this.BtCrearCuentaPersonal);
            this.tabPage2.Controls.Add(this.BtGuardarCuentaPredeterminada);
            this.tabPage2.Controls.Add(this.GridCuentasCorreo);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(660, 332);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "tOpcionesDeCorreoElectronico";
            this.tabPage2.Text = "tOpcionesDeCorreoElectronico";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // BtModificar
            // 
            this.BtModificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(343, 293);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(89, 23);
            this.BtModificar.TabIndex = 3;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(248, 293);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(89, 23);
            this.BtEliminar.TabIndex = 4;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtCrearCuentaPersonal
            // 
            this.BtCrearCuentaPersonal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtCrearCuentaPersonal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCrearCuentaPersonal.ImageOptions.Image")));
            this.BtCrearCuentaPersonal.Location = new System.Drawing.Point(438, 293);
            this.BtCrearCuentaPersonal.Name = "BtCrearCuentaPersonal";
            this.BtCrearCuentaPersonal.Size = new System.Drawing.Size(219, 23);
            this.BtCrearCuentaPersonal.TabIndex = 2;
            this.BtCrearCuentaPersonal.Tag = "tAnadirCuentaDeCorreoPersonal";
            this.BtCrearCuentaPersonal.Text = "tAnadirCuentaDeCorreoPersonal";
            this.BtCrearCuentaPersonal.Click += new System.EventHandler(this.BtCrearCuentaPersonal_Click);
            // 
            // BtGuardarCuentaPredeterminada
            // 
            this.BtGuardarCuentaPredeterminada.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtGuardarCuentaPredeterminada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardarCuentaPredeterminada.ImageOptions.Image")));
            this.BtGuardarCuentaPredeterminada.Location = new System.Drawing.Point(6, 293);
            this.BtGuardarCuentaPredeterminada.Name = "BtGuardarCuentaPredeterminada";
            this.BtGuardarCuentaPredeterminada.Size = new System.Drawing.Size(219, 23);
            this.BtGuardarCuentaPredeterminada.TabIndex = 1;
            this.BtGuardarCuentaPredeterminada.Tag = "tGuardarCuentaPredeterminada";
            this.BtGuardarCuentaPredeterminada.Text = "tGuardarCuentaPredeterminada";
            this.BtGuardarCuentaPredeterminada.Click += new System.EventHandler(this.BtGuardarCuentaPredeterminada_Click);
            // 
            // GridCuentasCorreo
            // 
            this.GridCuentasCorreo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridCuentasCorreo.Location = new System.Drawing.Point(3, 3);
            this.GridCuentasCorreo.MainView = this.gvCuentasCorreo;
            this.GridCuentasCorreo.Name = "GridCuentasCorreo";
            this.GridCuentasCorreo.Size = new System.Drawing.Size(654, 281);
            this.GridCuentasCorreo.TabIndex = 0;
            this.GridCuentasCorreo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCuentasCorreo});
            // 
            // gvCuentasCorreo
            // 
            this.gvCuentasCorreo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCuentasCorreo.GridControl = this.GridCuentasCorreo;
            this.gvCuentasCorreo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCuentasCorreo.Name = "gvCuentasCorreo";
            this.gvCuentasCorreo.OptionsBehavior.Editable = false;
            this.gvCuentasCorreo.OptionsCustomization.AllowGroup = false;
            this.gvCuentasCorreo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCuentasCorreo.OptionsView.ShowAutoFilterRow = true;
            this.gvCuentasCorreo.OptionsView.ShowGroupPanel = false;
            this.gvCuentasCorreo.DoubleClick += new System.EventHandler(this.gvCuentasCorreo_DoubleClick);
            // 
            // TabPermisoCategoria
            // 
            this.TabPermisoCategoria.Controls.Add(this.ChkTodosCategoria);
            this.TabPermisoCategoria.Controls.Add(this.GridPermisoCategoria);
            this.TabPermisoCategoria.Location = new System.Drawing.Point(4, 22);
            this.TabPermisoCategoria.Name = "TabPermisoCategoria";
            this.TabPermisoCategoria.Padding = new System.Windows.Forms.Padding(3);
            this.TabPermisoCategoria.Size = new System.Drawing.Size(660, 332);
            this.TabPermisoCategoria.TabIndex = 4;
            this.TabPermisoCategoria.Tag = "tPermisoCategorias";
            this.TabPermisoCategoria.Text = "tPermisoCategorias";
            this.TabPermisoCategoria.UseVisualStyleBackColor = true;
            // 
            // ChkTodosCategoria
            // 
            this.ChkTodosCategoria.Location = new System.Drawing.Point(19, 306);
            this.ChkTodosCategoria.Name = "ChkTodosCategoria";
            this.ChkTodosCategoria.Properties.Caption = "tTodos";
            this.ChkTodosCategoria.Size = new System.Drawing.Size(102, 20);
            this.ChkTodosCategoria.TabIndex = 1;
            this.ChkTodosCategoria.Tag = "tTodos";
            this.ChkTodosCategoria.CheckedChanged += new System.EventHandler(this.ChkTodosCategoria_CheckedChanged);
            // 
            // GridPermisoCategoria
            // 
            this.GridPermisoCategoria.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridPermisoCategoria.Location = new System.Drawing.Point(3, 3);
            this.GridPermisoCategoria.MainView = this.gvPermisoCategoria;
            this.GridPermisoCategoria.Name = "GridPermisoCategoria";
            this.GridPermisoCategoria.Size = new System.Drawing.Size(654, 297);
            this.GridPermisoCategoria.TabIndex = 0;
            this.GridPermisoCategoria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisoCategoria,
            this.gridView4});
            // 
            // gvPermisoCategoria
            // 
            this.gvPermisoCategoria.Appearance.EvenRow.Options.UseImage = true;
            this.gvPermisoCategoria.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPermisoCategoria.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPermisoCategoria.GridControl = this.GridPermisoCategoria;
            this.gvPermisoCategoria.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPermisoCategoria.Name = "gvPermisoCategoria";
            this.gvPermisoCategoria.OptionsBehavior.Editable = false;
            this.gvPermisoCategoria.OptionsCustomization.AllowGroup = false;
            this.gvPermisoCategoria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPermisoCategoria.OptionsView.ShowAutoFilterRow = true;
            this.gvPermisoCategoria.OptionsView.ShowGroupPanel = false;
            this.gvPermisoCategoria.DoubleClick += new System.EventHandler(this.gvPermisoCategoria_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridPermisoCategoria;
            this.gridView4.Name = "gridView4";
            // 
            // TabPermisoBase
            // 
            this.TabPermisoBase.Controls.Add(this.ChkTodosBase);
            this.TabPermisoBase.Controls.Add(this.GridPermisoBase);
            this.TabPermisoBase.Location = new System.Drawing.Point(4, 22);
            this.TabPermisoBase.Name = "TabPermisoBase";
            this.TabPermisoBase.Padding = new System.Windows.Forms.Padding(3);
            this.TabPermisoBase.Size = new System.Drawing.Size(660, 332);
            this.TabPermisoBase.TabIndex = 5;
            this.TabPermisoBase.Tag = "tPermisoBases";
            this.TabPermisoBase.Text = "tPermisoBases";
            this.TabPermisoBase.UseVisualStyleBackColor = true;
            // 
            // ChkTodosBase
            // 
            this.ChkTodosBase.Location = new System.Drawing.Point(19, 308);
            this.ChkTodosBase.Name = "ChkTodosBase";
            this.ChkTodosBase.Properties.Caption = "tTodos";
            this.ChkTodosBase.Size = new System.Drawing.Size(102, 20);
            this.ChkTodosBase.TabIndex = 1;
            this.ChkTodosBase.Tag = "tTodos";
            this.ChkTodosBase.CheckedChanged += new System.EventHandler(this.ChkTodosBase_CheckedChanged);
            // 
            // GridPermisoBase
            // 
            this.GridPermisoBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridPermisoBase.Location = new System.Drawing.Point(3, 3);
            this.GridPermisoBase.MainView = this.gvPermisoBase;
            this.GridPermisoBase.Name = "GridPermisoBase";
            this.GridPermisoBase.Size = new System.Drawing.Size(654, 297);
            this.GridPermisoBase.TabIndex = 0;
            this.GridPermisoBase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisoBase,
            this.gridView5});
            // 
            // gvPermisoBase
            // 
            this.gvPermisoBase.Appearance.EvenRow.Options.UseImage = true;
            this.gvPermisoBase.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPermisoBase.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPermisoBase.GridControl = this.GridPermisoBase;
            this.gvPermisoBase.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPermisoBase.Name = "gvPermisoBase";
            this.gvPermisoBase.OptionsBehavior.Editable = false;
            this.gvPermisoBase.OptionsCustomization.AllowGroup = false;
            this.gvPermisoBase.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPermisoBase.OptionsView.ShowAutoFilterRow = true;
            this.gvPermisoBase.OptionsView.ShowGroupPanel = false;
            this.gvPermisoBase.DoubleClick += new System.EventHandler(this.gvPermisoBase_DoubleClick);
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.GridPermisoBase;
            this.gridView5.Name = "gridView5";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 0;
            // 
            // LbNotaFormatoPasswordUsuario
            // 
            this.LbNotaFormatoPasswordUsuario.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbNotaFormatoPasswordUsuario.Location = new System.Drawing.Point(77, 119);
            this.LbNotaFormatoPasswordUsuario.Name = "LbNotaFormatoPasswordUsuario";
            this.LbNotaFormatoPasswordUsuario.Size = new System.Drawing.Size(435, 13);
            this.LbNotaFormatoPasswordUsuario.TabIndex = 12;
            this.LbNotaFormatoPasswordUsuario.Tag = "MNotaFormatoPasswordUsuario";
            this.LbNotaFormatoPasswordUsuario.Text = "MNotaFormatoPasswordUsuario";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(296, 183);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(119, 13);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Tag = "tVehiculosVisiblesDietario";
            this.labelControl9.Text = "tVehiculosVisiblesDietario";
            // 
            // TxtVehiculosVisiblesDietario
            // 
            this.TxtVehiculosVisiblesDietario.Activar = true;
            this.TxtVehiculosVisiblesDietario.EnterMoveNextControl = true;
            this.TxtVehiculosVisiblesDietario.Location = new System.Drawing.Point(458, 180);
            this.TxtVehiculosVisiblesDietario.Name = "TxtVehiculosVisiblesDietario";
            this.TxtVehiculosVisiblesDietario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculosVisiblesDietario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculosVisiblesDietario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculosVisiblesDietario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculosVisiblesDietario.Properties.MaxLength = 200;
            this.TxtVehiculosVisiblesDietario.Size = new System.Drawing.Size(54, 20);
            this.TxtVehiculosVisiblesDietario.TabIndex = 26;
            // 
            // BtVerPass
            // 
            this.BtVerPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtVerPass.EditValue = resources.GetObject("BtVerPass.EditValue");
            this.BtVerPass.Location = new System.Drawing.Point(257, 89);
            this.BtVerPass.Name = "BtVerPass";
            this.BtVerPass.Properties.AllowFocused = false;
            this.BtVerPass.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtVerPass.Properties.Appearance.Options.UseBackColor = true;
            this.BtVerPass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtVerPass.Properties.ShowMenu = false;
            this.BtVerPass.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.BtVerPass.Size = new System.Drawing.Size(21, 21);
            this.BtVerPass.TabIndex = 9;
            this.BtVerPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtVerPass_MouseDown);
            this.BtVerPass.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtVerPass_MouseUp);
            // 
            // chkUsuarioDeshabilitado
            // 
            this.chkUsuarioDeshabilitado.Location = new System.Drawing.Point(32, 587);
            this.chkUsuarioDeshabilitado.Name = "chkUsuarioDeshabilitado";
            this.chkUsuarioDeshabilitado.Properties.Caption = "tUsuarioDeshabilitado";
            this.chkUsuarioDeshabilitado.Size = new System.Drawing.Size(152, 20);
            this.chkUsuarioDeshabilitado.TabIndex = 30;
            this.chkUsuarioDeshabilitado.Tag = "tUsuarioDeshabilitado";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(520, 16);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 13;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(520, 40);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit3.TabIndex = 15;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(520, 65);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit4.TabIndex = 17;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(12, 588);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit5.TabIndex = 29;
            // 
            // ChkMisFacturas
            // 
            this.ChkMisFacturas.Location = new System.Drawing.Point(542, 113);
            this.ChkMisFacturas.Name = "ChkMisFacturas";
            this.ChkMisFacturas.Properties.Caption = "tMisFacturas";
            this.ChkMisFacturas.Size = new System.Drawing.Size(147, 20);
            this.ChkMisFacturas.TabIndex = 23;
            this.ChkMisFacturas.Tag = "tMisFacturas";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(520, 90);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit6.TabIndex = 19;
            // 
            // ChkGestorDocumental
            // 
            this.ChkGestorDocumental.Location = new System.Drawing.Point(542, 88);
            this.ChkGestorDocumental.Name = "ChkGestorDocumental";
            this.ChkGestorDocumental.Properties.Caption = "tGestorDocumental";
            this.ChkGestorDocumental.Size = new System.Drawing.Size(147, 20);
            this.ChkGestorDocumental.TabIndex = 20;
            this.ChkGestorDocumental.Tag = "tGestorDocumental";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(520, 116);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit8.TabIndex = 33;
            // 
            // ImgEmailValidado
            // 
            this.ImgEmailValidado.EditValue = resources.GetObject("ImgEmailValidado.EditValue");
            this.ImgEmailValidado.Location = new System.Drawing.Point(496, 92);
            this.ImgEmailValidado.Name = "ImgEmailValidado";
            this.ImgEmailValidado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgEmailValidado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgEmailValidado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgEmailValidado.Size = new System.Drawing.Size(16, 16);
            this.ImgEmailValidado.TabIndex = 34;
            this.ImgEmailValidado.ToolTipController = this.ToolTipMail;
            this.ImgEmailValidado.Visible = false;
            // 
            // ToolTipMail
            // 
            this.ToolTipMail.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipMail_GetActiveObjectInfo);
            // 
            // ImgEmailNoValidado
            // 
            this.ImgEmailNoValidado.EditValue = resources.GetObject("ImgEmailNoValidado.EditValue");
            this.ImgEmailNoValidado.Location = new System.Drawing.Point(496, 92);
            this.ImgEmailNoValidado.Name = "ImgEmailNoValidado";
            this.ImgEmailNoValidado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgEmailNoValidado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgEmailNoValidado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgEmailNoValidado.Size = new System.Drawing.Size(16, 16);
            this.ImgEmailNoValidado.TabIndex = 35;
            this.ImgEmailNoValidado.ToolTipController = this.ToolTipMail;
            this.ImgEmailNoValidado.Visible = false;
            // 
            // Frm_Usuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 616);
            this.Controls.Add(this.ImgEmailNoValidado);
            this.Controls.Add(this.ImgEmailValidado);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.ChkGestorDocumental);
            this.Controls.Add(this.ChkMisFacturas);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.chkUsuarioDeshabilitado);
            this.Controls.Add(this.BtVerPass);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtVehiculosVisiblesDietario);
            this.Controls.Add(this.LbNotaFormatoPasswordUsuario);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ChkUsuarioAdministrador);
            this.Controls.Add(this.ChkAnulacionFacturas);
            this.Controls.Add(this.ChkNotificarAlertas);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtContrasena);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtUsuario);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.tabControl1);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Usuario";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantenimientoUsuario";
            this.Text = "tMantenimientoUsuario";
            this.Load += new System.EventHandler(this.Frm_Usuario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotificarAlertas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAnulacionFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUsuarioAdministrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.TabEmpresas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEmpresaProhibida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpresaProhibida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCuentasCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCuentasCorreo)).EndInit();
            this.TabPermisoCategoria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisoCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisoCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabPermisoBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisoBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisoBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculosVisiblesDietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtVerPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsuarioDeshabilitado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMisFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkGestorDocumental.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEmailValidado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEmailNoValidado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContrasena;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit ChkNotificarAlertas;
        private DevExpress.XtraEditors.CheckEdit ChkAnulacionFacturas;
        private DevExpress.XtraEditors.CheckEdit ChkUsuarioAdministrador;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtGuardarCuentaPredeterminada;
        private DevExpress.XtraGrid.GridControl GridCuentasCorreo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCuentasCorreo;
        private DevExpress.XtraEditors.SimpleButton BtCrearCuentaPersonal;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl LbNotaFormatoPasswordUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculosVisiblesDietario;
        private DevExpress.XtraEditors.PictureEdit BtVerPass;
        private DevExpress.XtraEditors.CheckEdit chkUsuarioDeshabilitado;
        private System.Windows.Forms.TabPage TabEmpresas;
        private DevExpress.XtraGrid.GridControl GridEmpresaProhibida;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpresaProhibida;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.TabPage TabPermisoCategoria;
        private DevExpress.XtraGrid.GridControl GridPermisoCategoria;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisoCategoria;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.CheckEdit ChkTodosCategoria;
        private DevExpress.XtraEditors.CheckEdit ChkMisFacturas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.CheckEdit ChkGestorDocumental;
        private System.Windows.Forms.TabPage TabPermisoBase;
        private DevExpress.XtraEditors.CheckEdit ChkTodosBase;
        private DevExpress.XtraGrid.GridControl GridPermisoBase;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisoBase;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit ImgEmailValidado;
        private DevExpress.XtraEditors.PictureEdit ImgEmailNoValidado;
        private DevExpress.Utils.ToolTipController ToolTipMail;
    }
}
