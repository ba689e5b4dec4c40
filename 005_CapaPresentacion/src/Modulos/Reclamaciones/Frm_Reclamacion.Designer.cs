namespace Capa_Presentacion.Modulos.Reclamaciones
{
    partial class Frm_Reclamacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Reclamacion));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodServicio = new DevExpress.XtraEditors.TextEdit();
            this.TxtDesServicio = new DevExpress.XtraEditors.TextEdit();
            this.BtBuscarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductorDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtVehiculoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLibro = new DevExpress.XtraEditors.TextEdit();
            this.TxtHoja = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDNI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumMovil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabMotivo = new DevExpress.XtraTab.XtraTabPage();
            this.TxtMotivo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarReclamacionTipo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesReclamacionTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodReclamacionTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TabAcciones = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarAccion = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarAccion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaAccion = new DevExpress.XtraEditors.SimpleButton();
            this.GridAcciones = new DevExpress.XtraGrid.GridControl();
            this.gvAcciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabResolucion = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.CboIdiomaComunicacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtFechaResolucion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImportarTextoPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtResolucion = new DevExpress.XtraEditors.MemoEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEmpresaDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLibro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDNI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabMotivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesReclamacionTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodReclamacionTipo.Properties)).BeginInit();
            this.TabAcciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.TabResolucion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaResolucion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaResolucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResolucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(71, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 48);
            this.labelControl2.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Location = new System.Drawing.Point(132, 16);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(71, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tFecha";
            this.labelControl3.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(132, 42);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(71, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Tag = "tEstado";
            this.labelControl4.Text = "tEstado";
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(132, 68);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(100, 20);
            this.CboEstado.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(260, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Tag = "tServicio";
            this.labelControl5.Text = "tServicio";
            // 
            // TxtCodServicio
            // 
            this.TxtCodServicio.Location = new System.Drawing.Point(326, 16);
            this.TxtCodServicio.Name = "TxtCodServicio";
            this.TxtCodServicio.Size = new System.Drawing.Size(93, 20);
            this.TxtCodServicio.TabIndex = 3;
            this.TxtCodServicio.Leave += new System.EventHandler(this.TxtCodServicio_Leave);
            // 
            // TxtDesServicio
            // 
            this.TxtDesServicio.Location = new System.Drawing.Point(425, 16);
            this.TxtDesServicio.Name = "TxtDesServicio";
            this.TxtDesServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesServicio.Size = new System.Drawing.Size(380, 20);
            this.TxtDesServicio.TabIndex = 9;
            // 
            // BtBuscarServicio
            // 
            this.BtBuscarServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarServicio.ImageOptions.Image")));
            this.BtBuscarServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarServicio.Location = new System.Drawing.Point(810, 16);
            this.BtBuscarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarServicio.Name = "BtBuscarServicio";
            this.BtBuscarServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarServicio.TabIndex = 10;
            this.BtBuscarServicio.Text = "simpleButton1";
            this.BtBuscarServicio.Click += new System.EventHandler(this.BtBuscarServicio_Click);
            // 
            // BtConductor
            // 
            this.BtConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtConductor.Appearance.Options.UseBackColor = true;
            this.BtConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductor.ImageOptions.Image")));
            this.BtConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtConductor.Location = new System.Drawing.Point(810, 68);
            this.BtConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductor.Name = "BtConductor";
            this.BtConductor.Size = new System.Drawing.Size(20, 20);
            this.BtConductor.TabIndex = 91;
            this.BtConductor.TabStop = false;
            this.BtConductor.Text = "31";
            this.BtConductor.Click += new System.EventHandler(this.BtConductor_Click);
            // 
            // TxtConductorDesc
            // 
            this.TxtConductorDesc.Activar = true;
            this.TxtConductorDesc.Enabled = false;
            this.TxtConductorDesc.EnterMoveNextControl = true;
            this.TxtConductorDesc.Location = new System.Drawing.Point(425, 68);
            this.TxtConductorDesc.Name = "TxtConductorDesc";
            this.TxtConductorDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductorDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductorDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductorDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductorDesc.Size = new System.Drawing.Size(380, 20);
            this.TxtConductorDesc.TabIndex = 95;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(326, 68);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(93, 20);
            this.TxtCodConductor.TabIndex = 5;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(260, 71);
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
            this.BtVehiculo.Location = new System.Drawing.Point(810, 42);
            this.BtVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVehiculo.Name = "BtVehiculo";
            this.BtVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtVehiculo.TabIndex = 89;
            this.BtVehiculo.TabStop = false;
            this.BtVehiculo.Click += new System.EventHandler(this.BtVehiculo_Click);
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Activar = true;
            this.TxtVehiculoDesc.Enabled = false;
            this.TxtVehiculoDesc.EnterMoveNextControl = true;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(425, 42);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(380, 20);
            this.TxtVehiculoDesc.TabIndex = 94;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(326, 42);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(93, 20);
            this.TxtCodVehiculo.TabIndex = 4;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(260, 45);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(43, 13);
            this.labelControl24.TabIndex = 93;
            this.labelControl24.Tag = "tVehiculo";
            this.labelControl24.Text = "tVehiculo";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(71, 131);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 96;
            this.labelControl6.Tag = "tLibro";
            this.labelControl6.Text = "tLibro";
            // 
            // TxtLibro
            // 
            this.TxtLibro.Location = new System.Drawing.Point(132, 128);
            this.TxtLibro.Name = "TxtLibro";
            this.TxtLibro.Size = new System.Drawing.Size(285, 20);
            this.TxtLibro.TabIndex = 7;
            // 
            // TxtHoja
            // 
            this.TxtHoja.Location = new System.Drawing.Point(520, 128);
            this.TxtHoja.Name = "TxtHoja";
            this.TxtHoja.Size = new System.Drawing.Size(285, 20);
            this.TxtHoja.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(459, 131);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 98;
            this.labelControl7.Tag = "tHoja";
            this.labelControl7.Text = "tHoja";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Location = new System.Drawing.Point(132, 156);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Size = new System.Drawing.Size(285, 20);
            this.TxtNombre.TabIndex = 9;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(71, 159);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 100;
            this.labelControl8.Tag = "tNombre";
            this.labelControl8.Text = "tNombre";
            // 
            // TxtDNI
            // 
            this.TxtDNI.Location = new System.Drawing.Point(520, 156);
            this.TxtDNI.Name = "TxtDNI";
            this.TxtDNI.Size = new System.Drawing.Size(285, 20);
            this.TxtDNI.TabIndex = 10;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(459, 159);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(22, 13);
            this.labelControl9.TabIndex = 102;
            this.labelControl9.Tag = "tDNI";
            this.labelControl9.Text = "tDNI";
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Location = new System.Drawing.Point(132, 182);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Size = new System.Drawing.Size(285, 20);
            this.TxtDomicilio.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(71, 185);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(44, 13);
            this.labelControl10.TabIndex = 104;
            this.labelControl10.Tag = "tDomicilio";
            this.labelControl10.Text = "tDomicilio";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Location = new System.Drawing.Point(520, 182);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Size = new System.Drawing.Size(60, 20);
            this.TxtCodPostal.TabIndex = 12;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(459, 185);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(52, 13);
            this.labelControl11.TabIndex = 106;
            this.labelControl11.Tag = "tCodPostal";
            this.labelControl11.Text = "tCodPostal";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Location = new System.Drawing.Point(653, 182);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Size = new System.Drawing.Size(152, 20);
            this.TxtPoblacion.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(592, 185);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(49, 13);
            this.labelControl12.TabIndex = 108;
            this.labelControl12.Tag = "tPoblacion";
            this.labelControl12.Text = "tPoblacion";
            // 
            // TxtMail
            // 
            this.TxtMail.Location = new System.Drawing.Point(132, 208);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Size = new System.Drawing.Size(285, 20);
            this.TxtMail.TabIndex = 14;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(71, 211);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(22, 13);
            this.labelControl13.TabIndex = 110;
            this.labelControl13.Tag = "tMail";
            this.labelControl13.Text = "tMail";
            // 
            // TxtNumMovil
            // 
            this.TxtNumMovil.Location = new System.Drawing.Point(520, 208);
            this.TxtNumMovil.Name = "TxtNumMovil";
            this.TxtNumMovil.Size = new System.Drawing.Size(285, 20);
            this.TxtNumMovil.TabIndex = 15;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(459, 211);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 13);
            this.labelControl14.TabIndex = 112;
            this.labelControl14.Tag = "tTelefono";
            this.labelControl14.Text = "tTelefono";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.Image")));
            this.labelControl15.Appearance.Options.UseImage = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(12, 157);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 69);
            this.labelControl15.TabIndex = 114;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 249);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabMotivo;
            this.xtraTabControl1.Size = new System.Drawing.Size(833, 341);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabMotivo,
            this.TabAcciones,
            this.TabDocumentacion,
            this.TabResolucion});
            // 
            // TabMotivo
            // 
            this.TabMotivo.Controls.Add(this.TxtMotivo);
            this.TabMotivo.Controls.Add(this.labelControl17);
            this.TabMotivo.Controls.Add(this.BtBuscarReclamacionTipo);
            this.TabMotivo.Controls.Add(this.TxtDesReclamacionTipo);
            this.TabMotivo.Controls.Add(this.TxtCodReclamacionTipo);
            this.TabMotivo.Controls.Add(this.labelControl16);
            this.TabMotivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabMotivo.ImageOptions.Image")));
            this.TabMotivo.Name = "TabMotivo";
            this.TabMotivo.Size = new System.Drawing.Size(827, 310);
            this.TabMotivo.Tag = "tMotivo";
            this.TabMotivo.Text = "tMotivo";
            // 
            // TxtMotivo
            // 
            this.TxtMotivo.Location = new System.Drawing.Point(11, 69);
            this.TxtMotivo.Name = "TxtMotivo";
            this.TxtMotivo.Size = new System.Drawing.Size(806, 225);
            this.TxtMotivo.TabIndex = 2;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(16, 50);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 13);
            this.labelControl17.TabIndex = 99;
            this.labelControl17.Tag = "tMotivo";
            this.labelControl17.Text = "tMotivo";
            // 
            // BtBuscarReclamacionTipo
            // 
            this.BtBuscarReclamacionTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarReclamacionTipo.Appearance.Options.UseBackColor = true;
            this.BtBuscarReclamacionTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarReclamacionTipo.ImageOptions.Image")));
            this.BtBuscarReclamacionTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarReclamacionTipo.Location = new System.Drawing.Point(552, 12);
            this.BtBuscarReclamacionTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarReclamacionTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarReclamacionTipo.Name = "BtBuscarReclamacionTipo";
            this.BtBuscarReclamacionTipo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarReclamacionTipo.TabIndex = 1;
            this.BtBuscarReclamacionTipo.TabStop = false;
            this.BtBuscarReclamacionTipo.Text = "31";
            this.BtBuscarReclamacionTipo.Click += new System.EventHandler(this.BtBuscarReclamacionTipo_Click);
            // 
            // TxtDesReclamacionTipo
            // 
            this.TxtDesReclamacionTipo.Activar = true;
            this.TxtDesReclamacionTipo.Enabled = false;
            this.TxtDesReclamacionTipo.EnterMoveNextControl = true;
            this.TxtDesReclamacionTipo.Location = new System.Drawing.Point(167, 12);
            this.TxtDesReclamacionTipo.Name = "TxtDesReclamacionTipo";
            this.TxtDesReclamacionTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesReclamacionTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesReclamacionTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesReclamacionTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesReclamacionTipo.Size = new System.Drawing.Size(380, 20);
            this.TxtDesReclamacionTipo.TabIndex = 98;
            // 
            // TxtCodReclamacionTipo
            // 
            this.TxtCodReclamacionTipo.Activar = true;
            this.TxtCodReclamacionTipo.EnterMoveNextControl = true;
            this.TxtCodReclamacionTipo.Location = new System.Drawing.Point(68, 12);
            this.TxtCodReclamacionTipo.Name = "TxtCodReclamacionTipo";
            this.TxtCodReclamacionTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodReclamacionTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodReclamacionTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodReclamacionTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodReclamacionTipo.Size = new System.Drawing.Size(93, 20);
            this.TxtCodReclamacionTipo.TabIndex = 0;
            this.TxtCodReclamacionTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodReclamacionTipo_KeyDown);
            this.TxtCodReclamacionTipo.Leave += new System.EventHandler(this.TxtCodReclamacionTipo_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(16, 15);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Tag = "tTipo";
            this.labelControl16.Text = "tTipo";
            // 
            // TabAcciones
            // 
            this.TabAcciones.Controls.Add(this.BtModificarAccion);
            this.TabAcciones.Controls.Add(this.BtEliminarAccion);
            this.TabAcciones.Controls.Add(this.BtNuevaAccion);
            this.TabAcciones.Controls.Add(this.GridAcciones);
            this.TabAcciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAcciones.ImageOptions.Image")));
            this.TabAcciones.Name = "TabAcciones";
            this.TabAcciones.PageEnabled = false;
            this.TabAcciones.Size = new System.Drawing.Size(827, 310);
            this.TabAcciones.Tag = "tAcciones";
            this.TabAcciones.Text = "tAcciones";
            // 
            // BtModificarAccion
            // 
            this.BtModificarAccion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAccion.ImageOptions.Image")));
            this.BtModificarAccion.Location = new System.Drawing.Point(620, 284);
            this.BtModificarAccion.Name = "BtModificarAccion";
            this.BtModificarAccion.Size = new System.Drawing.Size(96, 23);
            this.BtModificarAccion.TabIndex = 123;
            this.BtModificarAccion.Tag = "tModificar";
            this.BtModificarAccion.Text = "tModificar";
            this.BtModificarAccion.Click += new System.EventHandler(this.BtModificarAccion_Click);
            // 
            // BtEliminarAccion
            // 
            this.BtEliminarAccion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAccion.ImageOptions.Image")));
            this.BtEliminarAccion.Location = new System.Drawing.Point(518, 284);
            this.BtEliminarAccion.Name = "BtEliminarAccion";
            this.BtEliminarAccion.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarAccion.TabIndex = 122;
            this.BtEliminarAccion.Tag = "tEliminar";
            this.BtEliminarAccion.Text = "tEliminar";
            this.BtEliminarAccion.Click += new System.EventHandler(this.BtEliminarAccion_Click);
            // 
            // BtNuevaAccion
            // 
            this.BtNuevaAccion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaAccion.ImageOptions.Image")));
            this.BtNuevaAccion.Location = new System.Drawing.Point(722, 284);
            this.BtNuevaAccion.Name = "BtNuevaAccion";
            this.BtNuevaAccion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaAccion.TabIndex = 121;
            this.BtNuevaAccion.Tag = "tNuevo";
            this.BtNuevaAccion.Text = "tNuevo";
            this.BtNuevaAccion.Click += new System.EventHandler(this.BtNuevaAccion_Click);
            // 
            // GridAcciones
            // 
            this.GridAcciones.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode1.RelationName = "Level1";
            this.GridAcciones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridAcciones.Location = new System.Drawing.Point(0, 0);
            this.GridAcciones.MainView = this.gvAcciones;
            this.GridAcciones.Name = "GridAcciones";
            this.GridAcciones.Size = new System.Drawing.Size(827, 278);
            this.GridAcciones.TabIndex = 118;
            this.GridAcciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcciones,
            this.gridView4});
            this.GridAcciones.DoubleClick += new System.EventHandler(this.GridAcciones_DoubleClick);
            // 
            // gvAcciones
            // 
            this.gvAcciones.Appearance.EvenRow.Options.UseImage = true;
            this.gvAcciones.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAcciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcciones.GridControl = this.GridAcciones;
            this.gvAcciones.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAcciones.Name = "gvAcciones";
            this.gvAcciones.OptionsBehavior.Editable = false;
            this.gvAcciones.OptionsCustomization.AllowGroup = false;
            this.gvAcciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcciones.OptionsView.ShowAutoFilterRow = true;
            this.gvAcciones.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridAcciones;
            this.gridView4.Name = "gridView4";
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.BtModificarDocumento);
            this.TabDocumentacion.Controls.Add(this.BtEliminarDocumento);
            this.TabDocumentacion.Controls.Add(this.BtNuevoDocumento);
            this.TabDocumentacion.Controls.Add(this.GridDocumentacion);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.PageEnabled = false;
            this.TabDocumentacion.Size = new System.Drawing.Size(827, 310);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // BtModificarDocumento
            // 
            this.BtModificarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumento.ImageOptions.Image")));
            this.BtModificarDocumento.Location = new System.Drawing.Point(620, 284);
            this.BtModificarDocumento.Name = "BtModificarDocumento";
            this.BtModificarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtModificarDocumento.TabIndex = 89;
            this.BtModificarDocumento.Tag = "tModificar";
            this.BtModificarDocumento.Text = "tModificar";
            this.BtModificarDocumento.Click += new System.EventHandler(this.BtModificarDocumento_Click);
            // 
            // BtEliminarDocumento
            // 
            this.BtEliminarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumento.ImageOptions.Image")));
            this.BtEliminarDocumento.Location = new System.Drawing.Point(518, 284);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarDocumento.TabIndex = 88;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.ImageOptions.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(722, 284);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumento.TabIndex = 87;
            this.BtNuevoDocumento.Tag = "tNuevo";
            this.BtNuevoDocumento.Text = "tNuevo";
            this.BtNuevoDocumento.Click += new System.EventHandler(this.BtNuevoDocumento_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridDocumentacion.Size = new System.Drawing.Size(827, 278);
            this.GridDocumentacion.TabIndex = 84;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // TabResolucion
            // 
            this.TabResolucion.Controls.Add(this.labelControl33);
            this.TabResolucion.Controls.Add(this.CboIdiomaComunicacion);
            this.TabResolucion.Controls.Add(this.TxtFechaResolucion);
            this.TabResolucion.Controls.Add(this.labelControl18);
            this.TabResolucion.Controls.Add(this.BtImprimir);
            this.TabResolucion.Controls.Add(this.pictureEdit3);
            this.TabResolucion.Controls.Add(this.BtImportarTextoPresupuesto);
            this.TabResolucion.Controls.Add(this.labelControl22);
            this.TabResolucion.Controls.Add(this.TxtResolucion);
            this.TabResolucion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabResolucion.ImageOptions.Image")));
            this.TabResolucion.Name = "TabResolucion";
            this.TabResolucion.PageEnabled = false;
            this.TabResolucion.Size = new System.Drawing.Size(827, 310);
            this.TabResolucion.Tag = "tResolucion";
            this.TabResolucion.Text = "tResolucion";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(214, 286);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(101, 13);
            this.labelControl33.TabIndex = 696;
            this.labelControl33.Tag = "tIdiomaComunicacion";
            this.labelControl33.Text = "tIdiomaComunicacion";
            // 
            // CboIdiomaComunicacion
            // 
            this.CboIdiomaComunicacion.Location = new System.Drawing.Point(330, 283);
            this.CboIdiomaComunicacion.Name = "CboIdiomaComunicacion";
            this.CboIdiomaComunicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIdiomaComunicacion.Size = new System.Drawing.Size(138, 20);
            this.CboIdiomaComunicacion.TabIndex = 695;
            // 
            // TxtFechaResolucion
            // 
            this.TxtFechaResolucion.EditValue = null;
            this.TxtFechaResolucion.Location = new System.Drawing.Point(78, 283);
            this.TxtFechaResolucion.Name = "TxtFechaResolucion";
            this.TxtFechaResolucion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaResolucion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaResolucion.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaResolucion.TabIndex = 694;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(17, 286);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(33, 13);
            this.labelControl18.TabIndex = 693;
            this.labelControl18.Tag = "tFecha";
            this.labelControl18.Text = "tFecha";
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(676, 283);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(148, 24);
            this.BtImprimir.TabIndex = 691;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(15, 7);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 692;
            // 
            // BtImportarTextoPresupuesto
            // 
            this.BtImportarTextoPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarTextoPresupuesto.ImageOptions.Image")));
            this.BtImportarTextoPresupuesto.Location = new System.Drawing.Point(676, 11);
            this.BtImportarTextoPresupuesto.Name = "BtImportarTextoPresupuesto";
            this.BtImportarTextoPresupuesto.Size = new System.Drawing.Size(141, 24);
            this.BtImportarTextoPresupuesto.TabIndex = 691;
            this.BtImportarTextoPresupuesto.Tag = "tImportar";
            this.BtImportarTextoPresupuesto.Text = "tImportar";
            this.BtImportarTextoPresupuesto.Click += new System.EventHandler(this.BtImportarTextoPresupuesto_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(58, 16);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(55, 13);
            this.labelControl22.TabIndex = 690;
            this.labelControl22.Tag = "tResolucion";
            this.labelControl22.Text = "tResolucion";
            // 
            // TxtResolucion
            // 
            this.TxtResolucion.Location = new System.Drawing.Point(15, 41);
            this.TxtResolucion.Name = "TxtResolucion";
            this.TxtResolucion.Size = new System.Drawing.Size(802, 236);
            this.TxtResolucion.TabIndex = 689;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(639, 596);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 17;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(745, 596);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 18;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "tags.png");
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "United States of America.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.ImageOptions.Image")));
            this.BtBuscarEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(810, 94);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEmpresa.TabIndex = 119;
            this.BtBuscarEmpresa.TabStop = false;
            this.BtBuscarEmpresa.Text = "31";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // TxtEmpresaDesc
            // 
            this.TxtEmpresaDesc.Activar = true;
            this.TxtEmpresaDesc.Enabled = false;
            this.TxtEmpresaDesc.EnterMoveNextControl = true;
            this.TxtEmpresaDesc.Location = new System.Drawing.Point(425, 94);
            this.TxtEmpresaDesc.Name = "TxtEmpresaDesc";
            this.TxtEmpresaDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmpresaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaDesc.Size = new System.Drawing.Size(380, 20);
            this.TxtEmpresaDesc.TabIndex = 121;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(326, 94);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(93, 20);
            this.TxtCodEmpresa.TabIndex = 6;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(260, 97);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(45, 13);
            this.labelControl19.TabIndex = 120;
            this.labelControl19.Tag = "tEmpresa";
            this.labelControl19.Text = "tEmpresa";
            // 
            // Frm_Reclamacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 632);
            this.Controls.Add(this.BtBuscarEmpresa);
            this.Controls.Add(this.TxtEmpresaDesc);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtNumMovil);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtDNI);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtHoja);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtLibro);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtConductor);
            this.Controls.Add(this.TxtConductorDesc);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.BtBuscarServicio);
            this.Controls.Add(this.TxtDesServicio);
            this.Controls.Add(this.TxtCodServicio);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Reclamacion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tReclamaciones";
            this.Text = "tReclamaciones";
            this.Load += new System.EventHandler(this.Frm_Reclamacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLibro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDNI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabMotivo.ResumeLayout(false);
            this.TabMotivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesReclamacionTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodReclamacionTipo.Properties)).EndInit();
            this.TabAcciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.TabResolucion.ResumeLayout(false);
            this.TabResolucion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaResolucion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaResolucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResolucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtCodServicio;
        private DevExpress.XtraEditors.TextEdit TxtDesServicio;
        private DevExpress.XtraEditors.SimpleButton BtBuscarServicio;
        private DevExpress.XtraEditors.SimpleButton BtConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductorDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculoDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtLibro;
        private DevExpress.XtraEditors.TextEdit TxtHoja;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtDNI;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit TxtNumMovil;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabMotivo;
        private DevExpress.XtraTab.XtraTabPage TabAcciones;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.MemoEdit TxtMotivo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton BtBuscarReclamacionTipo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesReclamacionTipo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodReclamacionTipo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraGrid.GridControl GridAcciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtModificarAccion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarAccion;
        private DevExpress.XtraEditors.SimpleButton BtNuevaAccion;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraTab.XtraTabPage TabResolucion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtImportarTextoPresupuesto;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.MemoEdit TxtResolucion;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.DateEdit TxtFechaResolucion;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboIdiomaComunicacion;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
