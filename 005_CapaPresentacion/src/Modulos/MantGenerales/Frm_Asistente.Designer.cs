namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Asistente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Asistente));
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new DevExpress.XtraEditors.TextEdit();
            this.TxtPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMovil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDireccion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DateFechaNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabIncidencias = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.gridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabInfo = new DevExpress.XtraTab.XtraTabPage();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.DateBajaEmpresa = new DevExpress.XtraEditors.DateEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtCuentaBancaria = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.DateAltaEmpresa = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaCaducidadDNI = new DevExpress.XtraEditors.DateEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.DateFinalizacionContrato = new DevExpress.XtraEditors.DateEdit();
            this.DateRevisionMedica = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtFechaCaducidadPenales = new DevExpress.XtraEditors.DateEdit();
            this.DatePeriodoPruebas = new DevExpress.XtraEditors.DateEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.labPeriodoPruebas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.tabDocumentacionAsociada = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tabRutasAsignadas = new DevExpress.XtraTab.XtraTabPage();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtConsultarRuta = new DevExpress.XtraEditors.SimpleButton();
            this.tabMaterialEntregado = new DevExpress.XtraTab.XtraTabPage();
            this.DropDownButtonDocumento = new DevExpress.XtraEditors.DropDownButton();
            this.BtDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.GridMaterial = new DevExpress.XtraGrid.GridControl();
            this.gvMaterialEntregado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabAlarmas = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.GridAlarmas = new DevExpress.XtraGrid.GridControl();
            this.gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.BtPanelExterior = new DevExpress.XtraEditors.SimpleButton();
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            this.BtEliminarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.FotoAsistente = new DevExpress.XtraEditors.LabelControl();
            this.BtFoto = new DevExpress.XtraEditors.SimpleButton();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtNumSeguridadSocial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            this.TabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBajaEmpresa.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBajaEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateAltaEmpresa.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateAltaEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadDNI.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadDNI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFinalizacionContrato.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFinalizacionContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateRevisionMedica.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateRevisionMedica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePeriodoPruebas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePeriodoPruebas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            this.tabDocumentacionAsociada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.tabRutasAsignadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.tabMaterialEntregado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterialEntregado)).BeginInit();
            this.TabAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumSeguridadSocial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(163, 118);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(689, 233);
            this.TxtNotas.TabIndex = 22;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(31, 118);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 13);
            this.labelControl13.TabIndex = 21;
            this.labelControl13.Tag = "tNotas";
            this.labelControl13.Text = "tNotas";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl12.Location = new System.Drawing.Point(447, 104);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(85, 13);
            this.labelControl12.TabIndex = 26;
            this.labelControl12.Tag = "tFechaNacimiento";
            this.labelControl12.Text = "tFechaNacimiento";
            // 
            // TxtMail
            // 
            this.TxtMail.Location = new System.Drawing.Point(580, 78);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.MaxLength = 200;
            this.TxtMail.Size = new System.Drawing.Size(156, 20);
            this.TxtMail.TabIndex = 25;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Location = new System.Drawing.Point(447, 84);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Tag = "tMail";
            this.labelControl10.Text = "tMail";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(64, 108);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(47, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Tag = "tProvincia";
            this.labelControl9.Text = "tProvincia";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Location = new System.Drawing.Point(153, 104);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(276, 20);
            this.TxtProvincia.TabIndex = 15;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Location = new System.Drawing.Point(226, 81);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.MaxLength = 50;
            this.TxtPoblacion.Size = new System.Drawing.Size(203, 20);
            this.TxtPoblacion.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(64, 85);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Tag = "tCP_Poblacion";
            this.labelControl8.Text = "tCP_Poblacion";
            // 
            // TxtMovil
            // 
            this.TxtMovil.Location = new System.Drawing.Point(580, 55);
            this.TxtMovil.Name = "TxtMovil";
            this.TxtMovil.Properties.MaxLength = 15;
            this.TxtMovil.Size = new System.Drawing.Size(156, 20);
            this.TxtMovil.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(447, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tMovil";
            this.labelControl7.Text = "tMovil";
            // 
            // TxtDireccion
            // 
            this.TxtDireccion.Location = new System.Drawing.Point(153, 58);
            this.TxtDireccion.Name = "TxtDireccion";
            this.TxtDireccion.Properties.MaxLength = 100;
            this.TxtDireccion.Size = new System.Drawing.Size(276, 20);
            this.TxtDireccion.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(64, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Tag = "tDireccion";
            this.labelControl6.Text = "tDireccion";
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Location = new System.Drawing.Point(580, 33);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.MaxLength = 15;
            this.TxtTelefono.Size = new System.Drawing.Size(156, 20);
            this.TxtTelefono.TabIndex = 21;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(447, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Tag = "tTelefono";
            this.labelControl5.Text = "tTelefono";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(272, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Tag = "tEstado";
            this.labelControl4.Text = "tEstado";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(64, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tNIF";
            this.labelControl3.Text = "tNIF";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Location = new System.Drawing.Point(328, 12);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.MaxLength = 50;
            this.TxtNombre.Size = new System.Drawing.Size(408, 20);
            this.TxtNombre.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(272, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tNombre";
            this.labelControl2.Text = "tNombre";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(64, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // DateFechaNacimiento
            // 
            this.DateFechaNacimiento.EditValue = null;
            this.DateFechaNacimiento.Location = new System.Drawing.Point(580, 101);
            this.DateFechaNacimiento.Name = "DateFechaNacimiento";
            this.DateFechaNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateFechaNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateFechaNacimiento.Properties.Mask.BeepOnError = true;
            this.DateFechaNacimiento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateFechaNacimiento.Size = new System.Drawing.Size(100, 20);
            this.DateFechaNacimiento.TabIndex = 27;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(700, 595);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 36;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(806, 595);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 35;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(329, 36);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(100, 20);
            this.CboEstado.TabIndex = 8;
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(405, 127);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 19;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(64, 131);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 16;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // TxtPais_Desc
            // 
            this.TxtPais_Desc.Activar = true;
            this.TxtPais_Desc.EnterMoveNextControl = true;
            this.TxtPais_Desc.Location = new System.Drawing.Point(153, 127);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais_Desc.Size = new System.Drawing.Size(246, 20);
            this.TxtPais_Desc.TabIndex = 18;
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(131, 127);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Properties.MaxLength = 3;
            this.TxtPais.Size = new System.Drawing.Size(16, 20);
            this.TxtPais.TabIndex = 17;
            this.TxtPais.Visible = false;
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(153, 35);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.MaxLength = 12;
            this.TxtNIF.Size = new System.Drawing.Size(100, 20);
            this.TxtNIF.TabIndex = 6;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(153, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 2;
            // 
            // TabControl
            // 
            this.TabControl.Location = new System.Drawing.Point(11, 175);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.tabIncidencias;
            this.TabControl.Size = new System.Drawing.Size(899, 414);
            this.TabControl.TabIndex = 33;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabInfo,
            this.tabIncidencias,
            this.tabDocumentacionAsociada,
            this.tabRutasAsignadas,
            this.tabMaterialEntregado,
            this.TabAlarmas});
            this.TabControl.Tag = "tabIncidencias";
            this.TabControl.Click += new System.EventHandler(this.TabControl_Click);
            // 
            // tabIncidencias
            // 
            this.tabIncidencias.Controls.Add(this.BtEliminarIncidencia);
            this.tabIncidencias.Controls.Add(this.BtModificarIncidencia);
            this.tabIncidencias.Controls.Add(this.BtNuevaIncidencia);
            this.tabIncidencias.Controls.Add(this.gridIncidencias);
            this.tabIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabIncidencias.ImageOptions.Image")));
            this.tabIncidencias.Name = "tabIncidencias";
            this.tabIncidencias.Size = new System.Drawing.Size(893, 383);
            this.tabIncidencias.Tag = "tIncidencias";
            this.tabIncidencias.Text = "tIncidencias";
            // 
            // BtEliminarIncidencia
            // 
            this.BtEliminarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarIncidencia.ImageOptions.Image")));
            this.BtEliminarIncidencia.Location = new System.Drawing.Point(552, 356);
            this.BtEliminarIncidencia.Name = "BtEliminarIncidencia";
            this.BtEliminarIncidencia.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarIncidencia.TabIndex = 3;
            this.BtEliminarIncidencia.Tag = "tEliminar";
            this.BtEliminarIncidencia.Text = "tEliminar";
            this.BtEliminarIncidencia.Click += new System.EventHandler(this.BtEliminarIncidencia_Click);
            // 
            // BtModificarIncidencia
            // 
            this.BtModificarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarIncidencia.ImageOptions.Image")));
            this.BtModificarIncidencia.Location = new System.Drawing.Point(661, 356);
            this.BtModificarIncidencia.Name = "BtModificarIncidencia";
            this.BtModificarIncidencia.Size = new System.Drawing.Size(102, 23);
            this.BtModificarIncidencia.TabIndex = 2;
            this.BtModificarIncidencia.Tag = "tModificar";
            this.BtModificarIncidencia.Text = "tModificar";
            this.BtModificarIncidencia.Click += new System.EventHandler(this.BtModificarIncidencia_Click);
            // 
            // BtNuevaIncidencia
            // 
            this.BtNuevaIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaIncidencia.ImageOptions.Image")));
            this.BtNuevaIncidencia.Location = new System.Drawing.Point(769, 356);
            this.BtNuevaIncidencia.Name = "BtNuevaIncidencia";
            this.BtNuevaIncidencia.Size = new System.Drawing.Size(121, 23);
            this.BtNuevaIncidencia.TabIndex = 1;
            this.BtNuevaIncidencia.Tag = "tNuevaIncidencia";
            this.BtNuevaIncidencia.Text = "tNuevaIncidencia";
            this.BtNuevaIncidencia.Click += new System.EventHandler(this.BtNuevaIncidencia_Click);
            // 
            // gridIncidencias
            // 
            this.gridIncidencias.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridIncidencias.Location = new System.Drawing.Point(0, 0);
            this.gridIncidencias.MainView = this.gvIncidencias;
            this.gridIncidencias.Name = "gridIncidencias";
            this.gridIncidencias.Size = new System.Drawing.Size(893, 351);
            this.gridIncidencias.TabIndex = 0;
            this.gridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            this.gridIncidencias.DoubleClick += new System.EventHandler(this.gridIncidencias_DoubleClick);
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.Appearance.EvenRow.Options.UseImage = true;
            this.gvIncidencias.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidencias.GridControl = this.gridIncidencias;
            this.gvIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            // 
            // TabInfo
            // 
            this.TabInfo.Controls.Add(this.CmbEmpresa);
            this.TabInfo.Controls.Add(this.labelControl20);
            this.TabInfo.Controls.Add(this.DateBajaEmpresa);
            this.TabInfo.Controls.Add(this.pictureEdit3);
            this.TabInfo.Controls.Add(this.TxtCuentaBancaria);
            this.TabInfo.Controls.Add(this.labelControl18);
            this.TabInfo.Controls.Add(this.DateAltaEmpresa);
            this.TabInfo.Controls.Add(this.TxtFechaCaducidadDNI);
            this.TabInfo.Controls.Add(this.labelControl19);
            this.TabInfo.Controls.Add(this.labelControl11);
            this.TabInfo.Controls.Add(this.labelControl14);
            this.TabInfo.Controls.Add(this.DateFinalizacionContrato);
            this.TabInfo.Controls.Add(this.DateRevisionMedica);
            this.TabInfo.Controls.Add(this.labelControl15);
            this.TabInfo.Controls.Add(this.TxtNotas);
            this.TabInfo.Controls.Add(this.labelControl13);
            this.TabInfo.Controls.Add(this.labelControl16);
            this.TabInfo.Controls.Add(this.pictureEdit2);
            this.TabInfo.Controls.Add(this.TxtFechaCaducidadPenales);
            this.TabInfo.Controls.Add(this.DatePeriodoPruebas);
            this.TabInfo.Controls.Add(this.pictureEdit8);
            this.TabInfo.Controls.Add(this.labPeriodoPruebas);
            this.TabInfo.Controls.Add(this.labelControl17);
            this.TabInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabInfo.ImageOptions.Image")));
            this.TabInfo.Name = "TabInfo";
            this.TabInfo.Size = new System.Drawing.Size(893, 383);
            this.TabInfo.Tag = "tInformacion";
            this.TabInfo.Text = "tInformacion";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(569, 92);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(283, 20);
            this.CmbEmpresa.TabIndex = 20;
            this.CmbEmpresa.Tag = "";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(489, 95);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(45, 13);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Tag = "tEmpresa";
            this.labelControl20.Text = "tEmpresa";
            // 
            // DateBajaEmpresa
            // 
            this.DateBajaEmpresa.EditValue = null;
            this.DateBajaEmpresa.Location = new System.Drawing.Point(163, 42);
            this.DateBajaEmpresa.Name = "DateBajaEmpresa";
            this.DateBajaEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBajaEmpresa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateBajaEmpresa.Properties.Mask.BeepOnError = true;
            this.DateBajaEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateBajaEmpresa.Size = new System.Drawing.Size(100, 20);
            this.DateBajaEmpresa.TabIndex = 3;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(266, 66);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.AllowFocused = false;
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 16;
            // 
            // TxtCuentaBancaria
            // 
            this.TxtCuentaBancaria.Location = new System.Drawing.Point(163, 92);
            this.TxtCuentaBancaria.Name = "TxtCuentaBancaria";
            this.TxtCuentaBancaria.Properties.MaxLength = 49;
            this.TxtCuentaBancaria.Size = new System.Drawing.Size(276, 20);
            this.TxtCuentaBancaria.TabIndex = 18;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.Location = new System.Drawing.Point(31, 69);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(101, 13);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Tag = "tFechaCaducidadDNI";
            this.labelControl18.Text = "tFechaCaducidadDNI";
            // 
            // DateAltaEmpresa
            // 
            this.DateAltaEmpresa.EditValue = null;
            this.DateAltaEmpresa.Location = new System.Drawing.Point(163, 18);
            this.DateAltaEmpresa.Name = "DateAltaEmpresa";
            this.DateAltaEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateAltaEmpresa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateAltaEmpresa.Properties.Mask.BeepOnError = true;
            this.DateAltaEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateAltaEmpresa.Size = new System.Drawing.Size(100, 20);
            this.DateAltaEmpresa.TabIndex = 1;
            // 
            // TxtFechaCaducidadDNI
            // 
            this.TxtFechaCaducidadDNI.EditValue = null;
            this.TxtFechaCaducidadDNI.Location = new System.Drawing.Point(163, 66);
            this.TxtFechaCaducidadDNI.Name = "TxtFechaCaducidadDNI";
            this.TxtFechaCaducidadDNI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCaducidadDNI.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaCaducidadDNI.Properties.Mask.BeepOnError = true;
            this.TxtFechaCaducidadDNI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaCaducidadDNI.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaCaducidadDNI.TabIndex = 15;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(31, 94);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(80, 13);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Tag = "tCuentaBancaria";
            this.labelControl19.Text = "tCuentaBancaria";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.Location = new System.Drawing.Point(31, 21);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Tag = "tAltaEmpresa";
            this.labelControl11.Text = "tAltaEmpresa";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.Location = new System.Drawing.Point(31, 45);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(66, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Tag = "tBajaEmpresa";
            this.labelControl14.Text = "tBajaEmpresa";
            // 
            // DateFinalizacionContrato
            // 
            this.DateFinalizacionContrato.EditValue = null;
            this.DateFinalizacionContrato.Location = new System.Drawing.Point(464, 38);
            this.DateFinalizacionContrato.Name = "DateFinalizacionContrato";
            this.DateFinalizacionContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateFinalizacionContrato.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateFinalizacionContrato.Properties.Mask.BeepOnError = true;
            this.DateFinalizacionContrato.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateFinalizacionContrato.Size = new System.Drawing.Size(100, 20);
            this.DateFinalizacionContrato.TabIndex = 7;
            // 
            // DateRevisionMedica
            // 
            this.DateRevisionMedica.EditValue = null;
            this.DateRevisionMedica.Location = new System.Drawing.Point(464, 14);
            this.DateRevisionMedica.Name = "DateRevisionMedica";
            this.DateRevisionMedica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateRevisionMedica.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateRevisionMedica.Properties.Mask.BeepOnError = true;
            this.DateRevisionMedica.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateRevisionMedica.Size = new System.Drawing.Size(100, 20);
            this.DateRevisionMedica.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.Location = new System.Drawing.Point(331, 17);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(77, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Tag = "tRevisionMedica";
            this.labelControl15.Text = "tRevisionMedica";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.Location = new System.Drawing.Point(331, 41);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(101, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Tag = "tFinalizacionContrato";
            this.labelControl16.Text = "tFinalizacionContrato";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(567, 38);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 8;
            // 
            // TxtFechaCaducidadPenales
            // 
            this.TxtFechaCaducidadPenales.EditValue = null;
            this.TxtFechaCaducidadPenales.Location = new System.Drawing.Point(752, 38);
            this.TxtFechaCaducidadPenales.Name = "TxtFechaCaducidadPenales";
            this.TxtFechaCaducidadPenales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCaducidadPenales.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaCaducidadPenales.Properties.Mask.BeepOnError = true;
            this.TxtFechaCaducidadPenales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaCaducidadPenales.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaCaducidadPenales.TabIndex = 12;
            // 
            // DatePeriodoPruebas
            // 
            this.DatePeriodoPruebas.EditValue = null;
            this.DatePeriodoPruebas.Location = new System.Drawing.Point(752, 14);
            this.DatePeriodoPruebas.Name = "DatePeriodoPruebas";
            this.DatePeriodoPruebas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatePeriodoPruebas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DatePeriodoPruebas.Properties.Mask.BeepOnError = true;
            this.DatePeriodoPruebas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DatePeriodoPruebas.Size = new System.Drawing.Size(100, 20);
            this.DatePeriodoPruebas.TabIndex = 10;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(855, 38);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.AllowFocused = false;
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.ShowMenu = false;
            this.pictureEdit8.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit8.TabIndex = 13;
            // 
            // labPeriodoPruebas
            // 
            this.labPeriodoPruebas.Appearance.Options.UseTextOptions = true;
            this.labPeriodoPruebas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labPeriodoPruebas.Location = new System.Drawing.Point(619, 17);
            this.labPeriodoPruebas.Name = "labPeriodoPruebas";
            this.labPeriodoPruebas.Size = new System.Drawing.Size(79, 13);
            this.labPeriodoPruebas.TabIndex = 9;
            this.labPeriodoPruebas.Tag = "tPeriodoPruebas";
            this.labPeriodoPruebas.Text = "tPeriodoPruebas";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.Location = new System.Drawing.Point(619, 41);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(91, 13);
            this.labelControl17.TabIndex = 11;
            this.labelControl17.Tag = "tCaducidadPenales";
            this.labelControl17.Text = "tCaducidadPenales";
            // 
            // tabDocumentacionAsociada
            // 
            this.tabDocumentacionAsociada.Controls.Add(this.BtModificarDocumento);
            this.tabDocumentacionAsociada.Controls.Add(this.BtEliminarDocumento);
            this.tabDocumentacionAsociada.Controls.Add(this.BtNuevoDocumento);
            this.tabDocumentacionAsociada.Controls.Add(this.GridDocumentacion);
            this.tabDocumentacionAsociada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDocumentacionAsociada.ImageOptions.Image")));
            this.tabDocumentacionAsociada.Name = "tabDocumentacionAsociada";
            this.tabDocumentacionAsociada.Size = new System.Drawing.Size(893, 383);
            this.tabDocumentacionAsociada.Tag = "tDocumentacionAsociada";
            this.tabDocumentacionAsociada.Text = "tDocumentacionAsociada";
            // 
            // BtModificarDocumento
            // 
            this.BtModificarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumento.ImageOptions.Image")));
            this.BtModificarDocumento.Location = new System.Drawing.Point(687, 356);
            this.BtModificarDocumento.Name = "BtModificarDocumento";
            this.BtModificarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtModificarDocumento.TabIndex = 2;
            this.BtModificarDocumento.Tag = "tModificar";
            this.BtModificarDocumento.Text = "tModificar";
            this.BtModificarDocumento.Click += new System.EventHandler(this.BtModificarDocumento_Click);
            // 
            // BtEliminarDocumento
            // 
            this.BtEliminarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumento.ImageOptions.Image")));
            this.BtEliminarDocumento.Location = new System.Drawing.Point(585, 356);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarDocumento.TabIndex = 3;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.ImageOptions.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(788, 356);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumento.TabIndex = 1;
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
            this.GridDocumentacion.Size = new System.Drawing.Size(893, 351);
            this.GridDocumentacion.TabIndex = 0;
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
            // tabRutasAsignadas
            // 
            this.tabRutasAsignadas.Controls.Add(this.GridRutas);
            this.tabRutasAsignadas.Controls.Add(this.BtConsultarRuta);
            this.tabRutasAsignadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabRutasAsignadas.ImageOptions.Image")));
            this.tabRutasAsignadas.Name = "tabRutasAsignadas";
            this.tabRutasAsignadas.Size = new System.Drawing.Size(893, 383);
            this.tabRutasAsignadas.Tag = "tRutasAsignadas";
            this.tabRutasAsignadas.Text = "tRutasAsignadas";
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridRutas.Location = new System.Drawing.Point(0, 0);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridRutas.Size = new System.Drawing.Size(893, 351);
            this.GridRutas.TabIndex = 0;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            this.GridRutas.DoubleClick += new System.EventHandler(this.GridRutas_DoubleClick);
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // BtConsultarRuta
            // 
            this.BtConsultarRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultarRuta.ImageOptions.Image")));
            this.BtConsultarRuta.Location = new System.Drawing.Point(788, 357);
            this.BtConsultarRuta.Name = "BtConsultarRuta";
            this.BtConsultarRuta.Size = new System.Drawing.Size(102, 23);
            this.BtConsultarRuta.TabIndex = 1;
            this.BtConsultarRuta.Tag = "tConsultarRuta";
            this.BtConsultarRuta.Text = "tConsultarRuta";
            this.BtConsultarRuta.Click += new System.EventHandler(this.BtConsultarRuta_Click);
            // 
            // tabMaterialEntregado
            // 
            this.tabMaterialEntregado.Controls.Add(this.DropDownButtonDocumento);
            this.tabMaterialEntregado.Controls.Add(this.BtDocumento);
            this.tabMaterialEntregado.Controls.Add(this.BtEliminar);
            this.tabMaterialEntregado.Controls.Add(this.BtModificar);
            this.tabMaterialEntregado.Controls.Add(this.BtNuevoMaterial);
            this.tabMaterialEntregado.Controls.Add(this.GridMaterial);
            this.tabMaterialEntregado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabMaterialEntregado.ImageOptions.Image")));
            this.tabMaterialEntregado.Name = "tabMaterialEntregado";
            this.tabMaterialEntregado.Size = new System.Drawing.Size(893, 383);
            this.tabMaterialEntregado.Tag = "tMaterialEntregado";
            this.tabMaterialEntregado.Text = "tMaterialEntregado";
            // 
            // DropDownButtonDocumento
            // 
            this.DropDownButtonDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonDocumento.Appearance.Options.UseBackColor = true;
            this.DropDownButtonDocumento.Appearance.Options.UseForeColor = true;
            this.DropDownButtonDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonDocumento.ImageOptions.Image")));
            this.DropDownButtonDocumento.ImageOptions.ImageIndex = 3;
            this.DropDownButtonDocumento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DropDownButtonDocumento.Location = new System.Drawing.Point(4, 356);
            this.DropDownButtonDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonDocumento.Name = "DropDownButtonDocumento";
            this.DropDownButtonDocumento.Size = new System.Drawing.Size(159, 24);
            this.DropDownButtonDocumento.TabIndex = 5;
            this.DropDownButtonDocumento.Tag = "tDocumento";
            this.DropDownButtonDocumento.Text = "tDocumento";
            this.DropDownButtonDocumento.Click += new System.EventHandler(this.DropDownButtonDocumento_Click);
            // 
            // BtDocumento
            // 
            this.BtDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDocumento.ImageOptions.Image")));
            this.BtDocumento.Location = new System.Drawing.Point(169, 356);
            this.BtDocumento.Name = "BtDocumento";
            this.BtDocumento.Size = new System.Drawing.Size(121, 23);
            this.BtDocumento.TabIndex = 4;
            this.BtDocumento.Tag = "tDocumento";
            this.BtDocumento.Text = "tDocumento";
            this.BtDocumento.Click += new System.EventHandler(this.BtDocumento_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(515, 355);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(121, 23);
            this.BtEliminar.TabIndex = 3;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(642, 355);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(121, 23);
            this.BtModificar.TabIndex = 2;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtNuevoMaterial
            // 
            this.BtNuevoMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoMaterial.ImageOptions.Image")));
            this.BtNuevoMaterial.Location = new System.Drawing.Point(769, 355);
            this.BtNuevoMaterial.Name = "BtNuevoMaterial";
            this.BtNuevoMaterial.Size = new System.Drawing.Size(121, 23);
            this.BtNuevoMaterial.TabIndex = 1;
            this.BtNuevoMaterial.Tag = "tNuevoMaterial";
            this.BtNuevoMaterial.Text = "tNuevoMaterial";
            this.BtNuevoMaterial.Click += new System.EventHandler(this.BtNuevoMaterial_Click);
            // 
            // GridMaterial
            // 
            this.GridMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridMaterial.Location = new System.Drawing.Point(0, 0);
            this.GridMaterial.MainView = this.gvMaterialEntregado;
            this.GridMaterial.Name = "GridMaterial";
            this.GridMaterial.Size = new System.Drawing.Size(893, 351);
            this.GridMaterial.TabIndex = 0;
            this.GridMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaterialEntregado});
            this.GridMaterial.DoubleClick += new System.EventHandler(this.GridMaterial_DoubleClick);
            // 
            // gvMaterialEntregado
            // 
            this.gvMaterialEntregado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMaterialEntregado.GridControl = this.GridMaterial;
            this.gvMaterialEntregado.Name = "gvMaterialEntregado";
            this.gvMaterialEntregado.OptionsBehavior.Editable = false;
            this.gvMaterialEntregado.OptionsCustomization.AllowGroup = false;
            this.gvMaterialEntregado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMaterialEntregado.OptionsView.ShowAutoFilterRow = true;
            this.gvMaterialEntregado.OptionsView.ShowGroupPanel = false;
            // 
            // TabAlarmas
            // 
            this.TabAlarmas.Controls.Add(this.BtEliminarAlarma);
            this.TabAlarmas.Controls.Add(this.BtModificarAlarma);
            this.TabAlarmas.Controls.Add(this.BtNuevaAlarma);
            this.TabAlarmas.Controls.Add(this.GridAlarmas);
            this.TabAlarmas.Controls.Add(this.pictureEdit18);
            this.TabAlarmas.Controls.Add(this.labelControl41);
            this.TabAlarmas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlarmas.ImageOptions.Image")));
            this.TabAlarmas.Name = "TabAlarmas";
            this.TabAlarmas.Size = new System.Drawing.Size(893, 383);
            this.TabAlarmas.Tag = "tAlarmas";
            this.TabAlarmas.Text = "tAlarmas";
            // 
            // BtEliminarAlarma
            // 
            this.BtEliminarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAlarma.ImageOptions.Image")));
            this.BtEliminarAlarma.Location = new System.Drawing.Point(515, 355);
            this.BtEliminarAlarma.Name = "BtEliminarAlarma";
            this.BtEliminarAlarma.Size = new System.Drawing.Size(121, 23);
            this.BtEliminarAlarma.TabIndex = 3;
            this.BtEliminarAlarma.Tag = "tEliminar";
            this.BtEliminarAlarma.Text = "tEliminar";
            this.BtEliminarAlarma.Click += new System.EventHandler(this.BtEliminarAlarma_Click);
            // 
            // BtModificarAlarma
            // 
            this.BtModificarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAlarma.ImageOptions.Image")));
            this.BtModificarAlarma.Location = new System.Drawing.Point(642, 355);
            this.BtModificarAlarma.Name = "BtModificarAlarma";
            this.BtModificarAlarma.Size = new System.Drawing.Size(121, 23);
            this.BtModificarAlarma.TabIndex = 2;
            this.BtModificarAlarma.Tag = "tModificar";
            this.BtModificarAlarma.Text = "tModificar";
            this.BtModificarAlarma.Click += new System.EventHandler(this.BtModificarAlarma_Click);
            // 
            // BtNuevaAlarma
            // 
            this.BtNuevaAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaAlarma.ImageOptions.Image")));
            this.BtNuevaAlarma.Location = new System.Drawing.Point(769, 355);
            this.BtNuevaAlarma.Name = "BtNuevaAlarma";
            this.BtNuevaAlarma.Size = new System.Drawing.Size(121, 23);
            this.BtNuevaAlarma.TabIndex = 1;
            this.BtNuevaAlarma.Tag = "tNuevo";
            this.BtNuevaAlarma.Text = "tNuevo";
            this.BtNuevaAlarma.Click += new System.EventHandler(this.BtNuevaAlarma_Click);
            // 
            // GridAlarmas
            // 
            this.GridAlarmas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridAlarmas.Location = new System.Drawing.Point(0, 0);
            this.GridAlarmas.MainView = this.gvAlarmas;
            this.GridAlarmas.Name = "GridAlarmas";
            this.GridAlarmas.Size = new System.Drawing.Size(893, 351);
            this.GridAlarmas.TabIndex = 0;
            this.GridAlarmas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmas});
            // 
            // gvAlarmas
            // 
            this.gvAlarmas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlarmas.GridControl = this.GridAlarmas;
            this.gvAlarmas.Name = "gvAlarmas";
            this.gvAlarmas.OptionsBehavior.Editable = false;
            this.gvAlarmas.OptionsCustomization.AllowGroup = false;
            this.gvAlarmas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlarmas.OptionsView.ShowAutoFilterRow = true;
            this.gvAlarmas.OptionsView.ShowGroupPanel = false;
            this.gvAlarmas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvAlarmas_CustomUnboundColumnData);
            this.gvAlarmas.DoubleClick += new System.EventHandler(this.gvAlarmas_DoubleClick);
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = resources.GetObject("pictureEdit18.EditValue");
            this.pictureEdit18.Location = new System.Drawing.Point(3, 261);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit18.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit18.TabIndex = 4;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(39, 323);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(34, 13);
            this.labelControl41.TabIndex = 5;
            this.labelControl41.Tag = "tActiva";
            this.labelControl41.Text = "tActiva";
            // 
            // TxtCodigoPostal
            // 
            this.TxtCodigoPostal.Location = new System.Drawing.Point(153, 81);
            this.TxtCodigoPostal.Name = "TxtCodigoPostal";
            this.TxtCodigoPostal.Properties.MaxLength = 5;
            this.TxtCodigoPostal.Size = new System.Drawing.Size(67, 20);
            this.TxtCodigoPostal.TabIndex = 12;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(5, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 0;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "empty_flag.png");
            this.imageCollection1.Images.SetKeyName(1, "filled_flag.png");
            this.imageCollection1.Images.SetKeyName(2, "error.png");
            // 
            // BtPanelExterior
            // 
            this.BtPanelExterior.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtPanelExterior.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPanelExterior.Appearance.Options.UseBackColor = true;
            this.BtPanelExterior.Appearance.Options.UseForeColor = true;
            this.BtPanelExterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPanelExterior.ImageOptions.Image")));
            this.BtPanelExterior.Location = new System.Drawing.Point(11, 595);
            this.BtPanelExterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPanelExterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPanelExterior.Name = "BtPanelExterior";
            this.BtPanelExterior.Size = new System.Drawing.Size(124, 24);
            this.BtPanelExterior.TabIndex = 34;
            this.BtPanelExterior.Tag = "tAppAsistente";
            this.BtPanelExterior.Text = "tAppAsistente";
            this.BtPanelExterior.Click += new System.EventHandler(this.BtPanelExterior_Click);
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "document_footer.png");
            // 
            // BtEliminarImagen
            // 
            this.BtEliminarImagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImagen.ImageOptions.Image")));
            this.BtEliminarImagen.Location = new System.Drawing.Point(764, 150);
            this.BtEliminarImagen.Name = "BtEliminarImagen";
            this.BtEliminarImagen.Size = new System.Drawing.Size(25, 19);
            this.BtEliminarImagen.TabIndex = 31;
            this.BtEliminarImagen.Click += new System.EventHandler(this.BtEliminarImagen_Click);
            // 
            // FotoAsistente
            // 
            this.FotoAsistente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FotoAsistente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.FotoAsistente.Location = new System.Drawing.Point(764, 12);
            this.FotoAsistente.Name = "FotoAsistente";
            this.FotoAsistente.Size = new System.Drawing.Size(159, 132);
            this.FotoAsistente.TabIndex = 30;
            // 
            // BtFoto
            // 
            this.BtFoto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFoto.ImageOptions.Image")));
            this.BtFoto.Location = new System.Drawing.Point(795, 150);
            this.BtFoto.Name = "BtFoto";
            this.BtFoto.Size = new System.Drawing.Size(128, 19);
            this.BtFoto.TabIndex = 32;
            this.BtFoto.Tag = "tSeleccionarImg";
            this.BtFoto.Text = "tSeleccionarImg";
            this.BtFoto.Click += new System.EventHandler(this.BtFoto_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // TxtNumSeguridadSocial
            // 
            this.TxtNumSeguridadSocial.Location = new System.Drawing.Point(580, 124);
            this.TxtNumSeguridadSocial.Name = "TxtNumSeguridadSocial";
            this.TxtNumSeguridadSocial.Properties.MaxLength = 200;
            this.TxtNumSeguridadSocial.Size = new System.Drawing.Size(156, 20);
            this.TxtNumSeguridadSocial.TabIndex = 29;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Location = new System.Drawing.Point(447, 127);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 13);
            this.labelControl21.TabIndex = 28;
            this.labelControl21.Tag = "tNumSeguridadSocial";
            this.labelControl21.Text = "tNumSeguridadSocial";
            // 
            // Frm_Asistente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 631);
            this.Controls.Add(this.TxtNumSeguridadSocial);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.BtEliminarImagen);
            this.Controls.Add(this.FotoAsistente);
            this.Controls.Add(this.BtFoto);
            this.Controls.Add(this.BtPanelExterior);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtCodigoPostal);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPais_Desc);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtMovil);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDireccion);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.DateFechaNacimiento);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.TxtCodigo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Asistente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAsistente";
            this.Text = "tAsistente";
            this.Load += new System.EventHandler(this.Frm_Asistente_Load);
            this.Shown += new System.EventHandler(this.Frm_Asistente_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            this.TabInfo.ResumeLayout(false);
            this.TabInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBajaEmpresa.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBajaEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateAltaEmpresa.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateAltaEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadDNI.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadDNI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFinalizacionContrato.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFinalizacionContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateRevisionMedica.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateRevisionMedica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePeriodoPruebas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePeriodoPruebas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            this.tabDocumentacionAsociada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.tabRutasAsignadas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.tabMaterialEntregado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterialEntregado)).EndInit();
            this.TabAlarmas.ResumeLayout(false);
            this.TabAlarmas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumSeguridadSocial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtProvincia;
        private DevExpress.XtraEditors.TextEdit TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtMovil;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtDireccion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DateFechaNacimiento;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage tabDocumentacionAsociada;
        private DevExpress.XtraTab.XtraTabPage tabRutasAsignadas;
        private DevExpress.XtraTab.XtraTabPage tabMaterialEntregado;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit DateBajaEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit DateAltaEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit DateFinalizacionContrato;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit DateRevisionMedica;
        private DevExpress.XtraEditors.DateEdit DatePeriodoPruebas;
        private DevExpress.XtraEditors.TextEdit TxtCodigoPostal;
        private DevExpress.XtraGrid.GridControl GridMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaterialEntregado;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtNuevoMaterial;
        private DevExpress.XtraEditors.SimpleButton BtDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtConsultarRuta;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        internal DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTab.XtraTabPage tabIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtEliminarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtModificarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtNuevaIncidencia;
        private DevExpress.XtraGrid.GridControl gridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraEditors.LabelControl labPeriodoPruebas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit TxtFechaCaducidadPenales;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraTab.XtraTabPage TabAlarmas;
        private DevExpress.XtraEditors.SimpleButton BtEliminarAlarma;
        private DevExpress.XtraEditors.SimpleButton BtModificarAlarma;
        private DevExpress.XtraEditors.SimpleButton BtNuevaAlarma;
        private DevExpress.XtraGrid.GridControl GridAlarmas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlarmas;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.PictureEdit pictureEdit18;
        protected DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtPanelExterior;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.DateEdit TxtFechaCaducidadDNI;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonDocumento;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImagen;
        private DevExpress.XtraEditors.LabelControl FotoAsistente;
        private DevExpress.XtraEditors.SimpleButton BtFoto;
        private DevExpress.XtraEditors.TextEdit TxtCuentaBancaria;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraTab.XtraTabPage TabInfo;
        private DevExpress.XtraEditors.TextEdit TxtNumSeguridadSocial;
        private DevExpress.XtraEditors.LabelControl labelControl21;
    }
}
