namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_Presupuesto
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Presupuesto));
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabItinerarios = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.BtAmpliar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkMostrarSumaTotal = new DevExpress.XtraEditors.CheckEdit();
            this.GridImportesTotales = new DevExpress.XtraGrid.GridControl();
            this.gvImportesTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtModificarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtDuplicarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnularServicio = new DevExpress.XtraEditors.SimpleButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCotizacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtProforma = new DevExpress.XtraEditors.SimpleButton();
            this.TabTextosPresupuestos = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImportarTextoPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPieTextoPresupuesto = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTextoPresupuesto = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TabServicios = new DevExpress.XtraTab.XtraTabPage();
            this.BtAmpliarServicios = new DevExpress.XtraEditors.SimpleButton();
            this.GridServDiscre = new DevExpress.XtraGrid.GridControl();
            this.gvSerDiscre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtConsultarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TabReserva = new DevExpress.XtraTab.XtraTabPage();
            this.BtReserva = new DevExpress.XtraEditors.SimpleButton();
            this.BtReservaDesglosada = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImportarTextoReserva = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPieTextoReserva = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTextoReserva = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.MeNotas = new DevExpress.XtraEditors.MemoEdit();
            this.TabDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabAnotaciones = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAnotacionesCliente = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDesComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodComisionista = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarComisionista = new DevExpress.XtraEditors.SimpleButton();
            this.TabVersionesAnteriores = new DevExpress.XtraTab.XtraTabPage();
            this.BtAbrirVersionesAnteriores = new DevExpress.XtraEditors.SimpleButton();
            this.GridVersionesAnteriores = new DevExpress.XtraGrid.GridControl();
            this.gvVersionesAnteriores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabActividad = new DevExpress.XtraTab.XtraTabPage();
            this.BtActividadModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonImprimirPresupuesto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImprimirFactProforma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSolicitarCotizacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAnularPresupuesto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConfirmarServicios = new DevExpress.XtraBars.BarButtonItem();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaAlta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAlaAtencion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtAddContacto = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.BtConfirmarServicios = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnularPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCod_Estado = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboIdiomaComunicacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPais_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboOrigen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.CboConocido = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.CmbUsuario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgColEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtIdContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.ChkSeguimiento = new DevExpress.XtraEditors.CheckEdit();
            this.labEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.BtVisionGlobal = new DevExpress.XtraEditors.SimpleButton();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtTPVVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListIdiomaComunicacion_Flechitas = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAuditoria = new DevExpress.Utils.ImageCollection(this.components);
            this.txtFechaEnvio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabItinerarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSumaTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            this.TabTextosPresupuestos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPieTextoPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoPresupuesto.Properties)).BeginInit();
            this.TabServicios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServDiscre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerDiscre)).BeginInit();
            this.TabReserva.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPieTextoReserva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoReserva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeNotas.Properties)).BeginInit();
            this.TabDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.TabAnotaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotacionesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesComisionista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodComisionista.Properties)).BeginInit();
            this.TabVersionesAnteriores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVersionesAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersionesAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).BeginInit();
            this.TabActividad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlaAtencion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Estado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboConocido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeguimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaEnvio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl.Appearance.Options.UseFont = true;
            this.TabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl.AppearancePage.Header.Options.UseFont = true;
            this.TabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.TabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.TabControl.Location = new System.Drawing.Point(16, 235);
            this.TabControl.Margin = new System.Windows.Forms.Padding(1);
            this.TabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabItinerarios;
            this.TabControl.Size = new System.Drawing.Size(1038, 401);
            this.TabControl.TabIndex = 59;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabItinerarios,
            this.TabTextosPresupuestos,
            this.TabServicios,
            this.TabReserva,
            this.TabDocumentos,
            this.TabAnotaciones,
            this.TabVersionesAnteriores,
            this.TabActividad});
            this.TabControl.Click += new System.EventHandler(this.TabControl_Click);
            // 
            // TabItinerarios
            // 
            this.TabItinerarios.Controls.Add(this.pictureEdit13);
            this.TabItinerarios.Controls.Add(this.pictureEdit12);
            this.TabItinerarios.Controls.Add(this.pictureEdit11);
            this.TabItinerarios.Controls.Add(this.TxtSumaImportes);
            this.TabItinerarios.Controls.Add(this.labelControl34);
            this.TabItinerarios.Controls.Add(this.BtAmpliar);
            this.TabItinerarios.Controls.Add(this.ChkMostrarSumaTotal);
            this.TabItinerarios.Controls.Add(this.GridImportesTotales);
            this.TabItinerarios.Controls.Add(this.TxtTotal);
            this.TabItinerarios.Controls.Add(this.labelControl1);
            this.TabItinerarios.Controls.Add(this.TxtTotalIVA);
            this.TabItinerarios.Controls.Add(this.labelControl2);
            this.TabItinerarios.Controls.Add(this.TxtTotalBaseImponible);
            this.TabItinerarios.Controls.Add(this.labelControl4);
            this.TabItinerarios.Controls.Add(this.BtModificarServicio);
            this.TabItinerarios.Controls.Add(this.BtEliminarServicio);
            this.TabItinerarios.Controls.Add(this.BtNuevoServicio);
            this.TabItinerarios.Controls.Add(this.BtDuplicarServicio);
            this.TabItinerarios.Controls.Add(this.BtAnularServicio);
            this.TabItinerarios.Controls.Add(this.GridServicios);
            this.TabItinerarios.Controls.Add(this.BtCotizacion);
            this.TabItinerarios.Controls.Add(this.BtProforma);
            this.TabItinerarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabItinerarios.ImageOptions.Image")));
            this.TabItinerarios.Name = "TabItinerarios";
            this.TabItinerarios.Size = new System.Drawing.Size(1032, 370);
            this.TabItinerarios.Tag = "tItinerarios";
            this.TabItinerarios.Text = "tItinerarios";
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
            this.pictureEdit13.Location = new System.Drawing.Point(471, 339);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Size = new System.Drawing.Size(18, 16);
            this.pictureEdit13.TabIndex = 18;
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            this.pictureEdit12.Location = new System.Drawing.Point(457, 301);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit12.TabIndex = 9;
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
            this.pictureEdit11.Location = new System.Drawing.Point(13, 303);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit11.TabIndex = 7;
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSumaImportes.Location = new System.Drawing.Point(505, 313);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(127, 20);
            this.TxtSumaImportes.TabIndex = 11;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl34.Location = new System.Drawing.Point(504, 294);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 10;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // BtAmpliar
            // 
            this.BtAmpliar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAmpliar.ImageOptions.Image")));
            this.BtAmpliar.Location = new System.Drawing.Point(271, 238);
            this.BtAmpliar.Name = "BtAmpliar";
            this.BtAmpliar.Size = new System.Drawing.Size(125, 24);
            this.BtAmpliar.TabIndex = 3;
            this.BtAmpliar.Tag = "tAmpliar";
            this.BtAmpliar.Text = "tAmpliar";
            this.BtAmpliar.Click += new System.EventHandler(this.BtAmpliar_Click);
            // 
            // ChkMostrarSumaTotal
            // 
            this.ChkMostrarSumaTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkMostrarSumaTotal.Location = new System.Drawing.Point(503, 338);
            this.ChkMostrarSumaTotal.Name = "ChkMostrarSumaTotal";
            this.ChkMostrarSumaTotal.Properties.Caption = "tMostrarSumaTotal";
            this.ChkMostrarSumaTotal.Size = new System.Drawing.Size(214, 19);
            this.ChkMostrarSumaTotal.TabIndex = 19;
            this.ChkMostrarSumaTotal.Tag = "tMostrarSumaTotal";
            // 
            // GridImportesTotales
            // 
            this.GridImportesTotales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridImportesTotales.Location = new System.Drawing.Point(60, 275);
            this.GridImportesTotales.MainView = this.gvImportesTotales;
            this.GridImportesTotales.Name = "GridImportesTotales";
            this.GridImportesTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridImportesTotales.Size = new System.Drawing.Size(319, 88);
            this.GridImportesTotales.TabIndex = 8;
            this.GridImportesTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportesTotales});
            // 
            // gvImportesTotales
            // 
            this.gvImportesTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvImportesTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvImportesTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvImportesTotales.GridControl = this.GridImportesTotales;
            this.gvImportesTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvImportesTotales.Name = "gvImportesTotales";
            this.gvImportesTotales.OptionsBehavior.Editable = false;
            this.gvImportesTotales.OptionsCustomization.AllowGroup = false;
            this.gvImportesTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvImportesTotales.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit6
            // 
            this.repositoryItemImageEdit6.AutoHeight = false;
            this.repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit6.Name = "repositoryItemImageEdit6";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Location = new System.Drawing.Point(904, 313);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(127, 22);
            this.TxtTotal.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(904, 294);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Tag = "tTotal";
            this.labelControl1.Text = "tTotal";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalIVA.Location = new System.Drawing.Point(771, 313);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(127, 20);
            this.TxtTotalIVA.TabIndex = 15;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(771, 294);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Tag = "tIVA";
            this.labelControl2.Text = "tIVA";
            // 
            // TxtTotalBaseImponible
            // 
            this.TxtTotalBaseImponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalBaseImponible.Location = new System.Drawing.Point(638, 313);
            this.TxtTotalBaseImponible.Name = "TxtTotalBaseImponible";
            this.TxtTotalBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalBaseImponible.Size = new System.Drawing.Size(127, 20);
            this.TxtTotalBaseImponible.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(638, 294);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Tag = "tBaseImponible";
            this.labelControl4.Text = "tBaseImponible";
            // 
            // BtModificarServicio
            // 
            this.BtModificarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarServicio.ImageOptions.Image")));
            this.BtModificarServicio.Location = new System.Drawing.Point(817, 238);
            this.BtModificarServicio.Name = "BtModificarServicio";
            this.BtModificarServicio.Size = new System.Drawing.Size(100, 24);
            this.BtModificarServicio.TabIndex = 5;
            this.BtModificarServicio.Tag = "tModificar";
            this.BtModificarServicio.Text = "tModificar";
            this.BtModificarServicio.Click += new System.EventHandler(this.BtModificarServicio_Click);
            // 
            // BtEliminarServicio
            // 
            this.BtEliminarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarServicio.ImageOptions.Image")));
            this.BtEliminarServicio.Location = new System.Drawing.Point(711, 238);
            this.BtEliminarServicio.Name = "BtEliminarServicio";
            this.BtEliminarServicio.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarServicio.TabIndex = 6;
            this.BtEliminarServicio.Tag = "tEliminar";
            this.BtEliminarServicio.Text = "tEliminar";
            this.BtEliminarServicio.Visible = false;
            this.BtEliminarServicio.Click += new System.EventHandler(this.BtEliminarServicio_Click);
            // 
            // BtNuevoServicio
            // 
            this.BtNuevoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoServicio.ImageOptions.Image")));
            this.BtNuevoServicio.Location = new System.Drawing.Point(923, 238);
            this.BtNuevoServicio.Name = "BtNuevoServicio";
            this.BtNuevoServicio.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoServicio.TabIndex = 4;
            this.BtNuevoServicio.Tag = "tNuevo";
            this.BtNuevoServicio.Text = "tNuevo";
            this.BtNuevoServicio.Click += new System.EventHandler(this.BtNuevoServicio_Click);
            // 
            // BtDuplicarServicio
            // 
            this.BtDuplicarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDuplicarServicio.ImageOptions.Image")));
            this.BtDuplicarServicio.Location = new System.Drawing.Point(9, 238);
            this.BtDuplicarServicio.Name = "BtDuplicarServicio";
            this.BtDuplicarServicio.Size = new System.Drawing.Size(100, 24);
            this.BtDuplicarServicio.TabIndex = 1;
            this.BtDuplicarServicio.Tag = "tDuplicar";
            this.BtDuplicarServicio.Text = "tDuplicar";
            this.BtDuplicarServicio.Click += new System.EventHandler(this.BtDuplicarServicio_Click);
            // 
            // BtAnularServicio
            // 
            this.BtAnularServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnularServicio.ImageOptions.Image")));
            this.BtAnularServicio.Location = new System.Drawing.Point(115, 238);
            this.BtAnularServicio.Name = "BtAnularServicio";
            this.BtAnularServicio.Size = new System.Drawing.Size(150, 24);
            this.BtAnularServicio.TabIndex = 2;
            this.BtAnularServicio.Tag = "tAnularItinerario";
            this.BtAnularServicio.Text = "tAnularItinerario";
            this.BtAnularServicio.Visible = false;
            this.BtAnularServicio.Click += new System.EventHandler(this.BtAnularServicio_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1032, 232);
            this.GridServicios.TabIndex = 0;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvServicios_FocusedRowChanged);
            this.gvServicios.RowCountChanged += new System.EventHandler(this.gvServicios_RowCountChanged);
            // 
            // BtCotizacion
            // 
            this.BtCotizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCotizacion.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtCotizacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCotizacion.Appearance.Options.UseBackColor = true;
            this.BtCotizacion.Appearance.Options.UseForeColor = true;
            this.BtCotizacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCotizacion.ImageOptions.Image")));
            this.BtCotizacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCotizacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCotizacion.Location = new System.Drawing.Point(888, 340);
            this.BtCotizacion.Name = "BtCotizacion";
            this.BtCotizacion.Size = new System.Drawing.Size(141, 24);
            this.BtCotizacion.TabIndex = 21;
            this.BtCotizacion.Tag = "tSolicitarCotizacion";
            this.BtCotizacion.Text = "tSolicitarCotizacion";
            this.BtCotizacion.Visible = false;
            this.BtCotizacion.Click += new System.EventHandler(this.BtCotizacion_Click);
            // 
            // BtProforma
            // 
            this.BtProforma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtProforma.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtProforma.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtProforma.Appearance.Options.UseBackColor = true;
            this.BtProforma.Appearance.Options.UseForeColor = true;
            this.BtProforma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtProforma.ImageOptions.Image")));
            this.BtProforma.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtProforma.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtProforma.Location = new System.Drawing.Point(757, 340);
            this.BtProforma.Name = "BtProforma";
            this.BtProforma.Size = new System.Drawing.Size(125, 24);
            this.BtProforma.TabIndex = 20;
            this.BtProforma.Tag = "tFactProforma";
            this.BtProforma.Text = "tFactProforma";
            this.BtProforma.Visible = false;
            this.BtProforma.Click += new System.EventHandler(this.BtProforma_Click);
            // 
            // TabTextosPresupuestos
            // 
            this.TabTextosPresupuestos.Controls.Add(this.pictureEdit3);
            this.TabTextosPresupuestos.Controls.Add(this.BtImportarTextoPresupuesto);
            this.TabTextosPresupuestos.Controls.Add(this.TxtPieTextoPresupuesto);
            this.TabTextosPresupuestos.Controls.Add(this.labelControl22);
            this.TabTextosPresupuestos.Controls.Add(this.TxtTextoPresupuesto);
            this.TabTextosPresupuestos.Controls.Add(this.labelControl19);
            this.TabTextosPresupuestos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabTextosPresupuestos.ImageOptions.Image")));
            this.TabTextosPresupuestos.Name = "TabTextosPresupuestos";
            this.TabTextosPresupuestos.Size = new System.Drawing.Size(1032, 370);
            this.TabTextosPresupuestos.Tag = "tTextosPresupuestos";
            this.TabTextosPresupuestos.Text = "tTextosPresupuestos";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(10, 6);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 0;
            // 
            // BtImportarTextoPresupuesto
            // 
            this.BtImportarTextoPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarTextoPresupuesto.ImageOptions.Image")));
            this.BtImportarTextoPresupuesto.Location = new System.Drawing.Point(882, 6);
            this.BtImportarTextoPresupuesto.Name = "BtImportarTextoPresupuesto";
            this.BtImportarTextoPresupuesto.Size = new System.Drawing.Size(141, 24);
            this.BtImportarTextoPresupuesto.TabIndex = 5;
            this.BtImportarTextoPresupuesto.Tag = "tImportar";
            this.BtImportarTextoPresupuesto.Text = "tImportar";
            this.BtImportarTextoPresupuesto.Click += new System.EventHandler(this.BtImportarTextoPresupuesto_Click);
            // 
            // TxtPieTextoPresupuesto
            // 
            this.TxtPieTextoPresupuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPieTextoPresupuesto.Location = new System.Drawing.Point(48, 176);
            this.TxtPieTextoPresupuesto.Name = "TxtPieTextoPresupuesto";
            this.TxtPieTextoPresupuesto.Size = new System.Drawing.Size(971, 182);
            this.TxtPieTextoPresupuesto.TabIndex = 4;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(48, 11);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(110, 13);
            this.labelControl22.TabIndex = 1;
            this.labelControl22.Tag = "tCabeceraPresupuesto";
            this.labelControl22.Text = "tCabeceraPresupuesto";
            // 
            // TxtTextoPresupuesto
            // 
            this.TxtTextoPresupuesto.Location = new System.Drawing.Point(48, 36);
            this.TxtTextoPresupuesto.Name = "TxtTextoPresupuesto";
            this.TxtTextoPresupuesto.Size = new System.Drawing.Size(975, 115);
            this.TxtTextoPresupuesto.TabIndex = 2;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(48, 157);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(78, 13);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Tag = "tPiePresupuesto";
            this.labelControl19.Text = "tPiePresupuesto";
            // 
            // TabServicios
            // 
            this.TabServicios.Controls.Add(this.BtAmpliarServicios);
            this.TabServicios.Controls.Add(this.GridServDiscre);
            this.TabServicios.Controls.Add(this.BtConsultarServicio);
            this.TabServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabServicios.ImageOptions.Image")));
            this.TabServicios.Name = "TabServicios";
            this.TabServicios.Size = new System.Drawing.Size(1032, 370);
            this.TabServicios.Tag = "tServicios";
            this.TabServicios.Text = "tServicios";
            // 
            // BtAmpliarServicios
            // 
            this.BtAmpliarServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAmpliarServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAmpliarServicios.ImageOptions.Image")));
            this.BtAmpliarServicios.Location = new System.Drawing.Point(742, 341);
            this.BtAmpliarServicios.Name = "BtAmpliarServicios";
            this.BtAmpliarServicios.Size = new System.Drawing.Size(125, 24);
            this.BtAmpliarServicios.TabIndex = 1;
            this.BtAmpliarServicios.Tag = "tAmpliar";
            this.BtAmpliarServicios.Text = "tAmpliar";
            this.BtAmpliarServicios.Click += new System.EventHandler(this.BtAmpliarServicios_Click);
            // 
            // GridServDiscre
            // 
            this.GridServDiscre.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridServDiscre.Location = new System.Drawing.Point(0, 0);
            this.GridServDiscre.MainView = this.gvSerDiscre;
            this.GridServDiscre.Name = "GridServDiscre";
            this.GridServDiscre.Size = new System.Drawing.Size(1032, 335);
            this.GridServDiscre.TabIndex = 0;
            this.GridServDiscre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSerDiscre});
            this.GridServDiscre.DoubleClick += new System.EventHandler(this.GridServDiscre_DoubleClick);
            // 
            // gvSerDiscre
            // 
            this.gvSerDiscre.Appearance.EvenRow.Options.UseImage = true;
            this.gvSerDiscre.Appearance.SelectedRow.Options.UseImage = true;
            this.gvSerDiscre.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSerDiscre.GridControl = this.GridServDiscre;
            this.gvSerDiscre.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvSerDiscre.Name = "gvSerDiscre";
            this.gvSerDiscre.OptionsBehavior.Editable = false;
            this.gvSerDiscre.OptionsCustomization.AllowGroup = false;
            this.gvSerDiscre.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSerDiscre.OptionsView.ShowAutoFilterRow = true;
            this.gvSerDiscre.OptionsView.ShowGroupPanel = false;
            // 
            // BtConsultarServicio
            // 
            this.BtConsultarServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConsultarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultarServicio.ImageOptions.Image")));
            this.BtConsultarServicio.Location = new System.Drawing.Point(873, 341);
            this.BtConsultarServicio.Name = "BtConsultarServicio";
            this.BtConsultarServicio.Size = new System.Drawing.Size(150, 24);
            this.BtConsultarServicio.TabIndex = 2;
            this.BtConsultarServicio.Tag = "tConsultarServicio";
            this.BtConsultarServicio.Text = "tConsultarServicio";
            this.BtConsultarServicio.Click += new System.EventHandler(this.BtConsultarServicio_Click);
            // 
            // TabReserva
            // 
            this.TabReserva.Controls.Add(this.BtReserva);
            this.TabReserva.Controls.Add(this.BtReservaDesglosada);
            this.TabReserva.Controls.Add(this.pictureEdit4);
            this.TabReserva.Controls.Add(this.BtImportarTextoReserva);
            this.TabReserva.Controls.Add(this.TxtPieTextoReserva);
            this.TabReserva.Controls.Add(this.labelControl27);
            this.TabReserva.Controls.Add(this.TxtTextoReserva);
            this.TabReserva.Controls.Add(this.labelControl28);
            this.TabReserva.Controls.Add(this.MeNotas);
            this.TabReserva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabReserva.ImageOptions.Image")));
            this.TabReserva.Name = "TabReserva";
            this.TabReserva.Size = new System.Drawing.Size(1032, 370);
            this.TabReserva.Tag = "tReserva";
            this.TabReserva.Text = "tReserva";
            // 
            // BtReserva
            // 
            this.BtReserva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtReserva.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtReserva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtReserva.Appearance.Options.UseBackColor = true;
            this.BtReserva.Appearance.Options.UseForeColor = true;
            this.BtReserva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtReserva.ImageOptions.Image")));
            this.BtReserva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtReserva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtReserva.Location = new System.Drawing.Point(48, 341);
            this.BtReserva.Name = "BtReserva";
            this.BtReserva.Size = new System.Drawing.Size(125, 24);
            this.BtReserva.TabIndex = 6;
            this.BtReserva.Tag = "tReserva";
            this.BtReserva.Text = "tReserva";
            this.BtReserva.Click += new System.EventHandler(this.BtReserva_Click);
            // 
            // BtReservaDesglosada
            // 
            this.BtReservaDesglosada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtReservaDesglosada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtReservaDesglosada.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtReservaDesglosada.Appearance.Options.UseBackColor = true;
            this.BtReservaDesglosada.Appearance.Options.UseForeColor = true;
            this.BtReservaDesglosada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtReservaDesglosada.ImageOptions.Image")));
            this.BtReservaDesglosada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtReservaDesglosada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtReservaDesglosada.Location = new System.Drawing.Point(179, 341);
            this.BtReservaDesglosada.Name = "BtReservaDesglosada";
            this.BtReservaDesglosada.Size = new System.Drawing.Size(155, 24);
            this.BtReservaDesglosada.TabIndex = 7;
            this.BtReservaDesglosada.Tag = "tReservaDesglosada";
            this.BtReservaDesglosada.Text = "tReservaDesglosada";
            this.BtReservaDesglosada.Click += new System.EventHandler(this.BtReservaDesglosada_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(10, 6);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 0;
            // 
            // BtImportarTextoReserva
            // 
            this.BtImportarTextoReserva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarTextoReserva.ImageOptions.Image")));
            this.BtImportarTextoReserva.Location = new System.Drawing.Point(882, 6);
            this.BtImportarTextoReserva.Name = "BtImportarTextoReserva";
            this.BtImportarTextoReserva.Size = new System.Drawing.Size(141, 24);
            this.BtImportarTextoReserva.TabIndex = 8;
            this.BtImportarTextoReserva.Tag = "tImportar";
            this.BtImportarTextoReserva.Text = "tImportar";
            this.BtImportarTextoReserva.Click += new System.EventHandler(this.BtImportarTextoReserva_Click);
            // 
            // TxtPieTextoReserva
            // 
            this.TxtPieTextoReserva.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPieTextoReserva.Location = new System.Drawing.Point(48, 176);
            this.TxtPieTextoReserva.Name = "TxtPieTextoReserva";
            this.TxtPieTextoReserva.Size = new System.Drawing.Size(975, 159);
            this.TxtPieTextoReserva.TabIndex = 4;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(48, 11);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(50, 13);
            this.labelControl27.TabIndex = 1;
            this.labelControl27.Tag = "tCabecera";
            this.labelControl27.Text = "tCabecera";
            // 
            // TxtTextoReserva
            // 
            this.TxtTextoReserva.Location = new System.Drawing.Point(48, 36);
            this.TxtTextoReserva.Name = "TxtTextoReserva";
            this.TxtTextoReserva.Size = new System.Drawing.Size(975, 115);
            this.TxtTextoReserva.TabIndex = 2;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(48, 157);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(18, 13);
            this.labelControl28.TabIndex = 3;
            this.labelControl28.Tag = "tPie";
            this.labelControl28.Text = "tPie";
            // 
            // MeNotas
            // 
            this.MeNotas.Location = new System.Drawing.Point(15, 218);
            this.MeNotas.Margin = new System.Windows.Forms.Padding(1);
            this.MeNotas.Name = "MeNotas";
            this.MeNotas.Size = new System.Drawing.Size(29, 68);
            this.MeNotas.TabIndex = 5;
            this.MeNotas.Visible = false;
            // 
            // TabDocumentos
            // 
            this.TabDocumentos.Controls.Add(this.BtModificarDocumentacion);
            this.TabDocumentos.Controls.Add(this.BtEliminarDocumentacion);
            this.TabDocumentos.Controls.Add(this.BtNuevoDocumentacion);
            this.TabDocumentos.Controls.Add(this.GridDocumentacion);
            this.TabDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentos.ImageOptions.Image")));
            this.TabDocumentos.Name = "TabDocumentos";
            this.TabDocumentos.Size = new System.Drawing.Size(1032, 370);
            this.TabDocumentos.Tag = "tDocumentos";
            this.TabDocumentos.Text = "tDocumentos";
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(817, 341);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtModificarDocumentacion.TabIndex = 2;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(711, 341);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDocumentacion.TabIndex = 3;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtNuevoDocumentacion
            // 
            this.BtNuevoDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.ImageOptions.Image")));
            this.BtNuevoDocumentacion.Location = new System.Drawing.Point(923, 341);
            this.BtNuevoDocumentacion.Name = "BtNuevoDocumentacion";
            this.BtNuevoDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoDocumentacion.TabIndex = 1;
            this.BtNuevoDocumentacion.Tag = "tNuevo";
            this.BtNuevoDocumentacion.Text = "tNuevo";
            this.BtNuevoDocumentacion.Click += new System.EventHandler(this.BtNuevoDocumentacion_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(1032, 335);
            this.GridDocumentacion.TabIndex = 0;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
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
            // TabAnotaciones
            // 
            this.TabAnotaciones.Controls.Add(this.pictureEdit5);
            this.TabAnotaciones.Controls.Add(this.labelControl29);
            this.TabAnotaciones.Controls.Add(this.TxtAnotacionesCliente);
            this.TabAnotaciones.Controls.Add(this.TxtDesComisionista);
            this.TabAnotaciones.Controls.Add(this.labelControl23);
            this.TabAnotaciones.Controls.Add(this.TxtCodComisionista);
            this.TabAnotaciones.Controls.Add(this.BtBuscarComisionista);
            this.TabAnotaciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAnotaciones.ImageOptions.Image")));
            this.TabAnotaciones.Name = "TabAnotaciones";
            this.TabAnotaciones.Size = new System.Drawing.Size(1032, 370);
            this.TabAnotaciones.Tag = "tAnotaciones";
            this.TabAnotaciones.Text = "tAnotaciones";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(10, 6);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit5.TabIndex = 0;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(48, 42);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(63, 13);
            this.labelControl29.TabIndex = 5;
            this.labelControl29.Tag = "tAnotaciones";
            this.labelControl29.Text = "tAnotaciones";
            // 
            // TxtAnotacionesCliente
            // 
            this.TxtAnotacionesCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAnotacionesCliente.Location = new System.Drawing.Point(48, 61);
            this.TxtAnotacionesCliente.Name = "TxtAnotacionesCliente";
            this.TxtAnotacionesCliente.Size = new System.Drawing.Size(975, 304);
            this.TxtAnotacionesCliente.TabIndex = 6;
            // 
            // TxtDesComisionista
            // 
            this.TxtDesComisionista.Activar = true;
            this.TxtDesComisionista.EnterMoveNextControl = true;
            this.TxtDesComisionista.Location = new System.Drawing.Point(194, 12);
            this.TxtDesComisionista.Name = "TxtDesComisionista";
            this.TxtDesComisionista.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesComisionista.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesComisionista.Size = new System.Drawing.Size(231, 20);
            this.TxtDesComisionista.TabIndex = 3;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(48, 15);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(63, 13);
            this.labelControl23.TabIndex = 1;
            this.labelControl23.Tag = "tComisionista";
            this.labelControl23.Text = "tComisionista";
            // 
            // TxtCodComisionista
            // 
            this.TxtCodComisionista.Activar = true;
            this.TxtCodComisionista.EnterMoveNextControl = true;
            this.TxtCodComisionista.Location = new System.Drawing.Point(124, 12);
            this.TxtCodComisionista.Name = "TxtCodComisionista";
            this.TxtCodComisionista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodComisionista.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodComisionista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodComisionista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodComisionista.Size = new System.Drawing.Size(64, 20);
            this.TxtCodComisionista.TabIndex = 2;
            this.TxtCodComisionista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodComisionista_KeyDown);
            this.TxtCodComisionista.Leave += new System.EventHandler(this.TxtCodComisionista_Leave);
            // 
            // BtBuscarComisionista
            // 
            this.BtBuscarComisionista.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarComisionista.Appearance.Options.UseBackColor = true;
            this.BtBuscarComisionista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarComisionista.ImageOptions.Image")));
            this.BtBuscarComisionista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarComisionista.Location = new System.Drawing.Point(431, 12);
            this.BtBuscarComisionista.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarComisionista.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarComisionista.Name = "BtBuscarComisionista";
            this.BtBuscarComisionista.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarComisionista.TabIndex = 4;
            this.BtBuscarComisionista.Text = "simpleButton1";
            this.BtBuscarComisionista.Click += new System.EventHandler(this.BtBuscarComisionista_Click);
            // 
            // TabVersionesAnteriores
            // 
            this.TabVersionesAnteriores.Controls.Add(this.BtAbrirVersionesAnteriores);
            this.TabVersionesAnteriores.Controls.Add(this.GridVersionesAnteriores);
            this.TabVersionesAnteriores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVersionesAnteriores.ImageOptions.Image")));
            this.TabVersionesAnteriores.Name = "TabVersionesAnteriores";
            this.TabVersionesAnteriores.PageVisible = false;
            this.TabVersionesAnteriores.Size = new System.Drawing.Size(1032, 370);
            this.TabVersionesAnteriores.Tag = "tVersionesAnteriores";
            this.TabVersionesAnteriores.Text = "tVersionesAnteriores";
            // 
            // BtAbrirVersionesAnteriores
            // 
            this.BtAbrirVersionesAnteriores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAbrirVersionesAnteriores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirVersionesAnteriores.ImageOptions.Image")));
            this.BtAbrirVersionesAnteriores.Location = new System.Drawing.Point(923, 341);
            this.BtAbrirVersionesAnteriores.Name = "BtAbrirVersionesAnteriores";
            this.BtAbrirVersionesAnteriores.Size = new System.Drawing.Size(100, 24);
            this.BtAbrirVersionesAnteriores.TabIndex = 1;
            this.BtAbrirVersionesAnteriores.Tag = "tAbrir";
            this.BtAbrirVersionesAnteriores.Text = "tAbrir";
            // 
            // GridVersionesAnteriores
            // 
            this.GridVersionesAnteriores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVersionesAnteriores.Location = new System.Drawing.Point(0, 0);
            this.GridVersionesAnteriores.MainView = this.gvVersionesAnteriores;
            this.GridVersionesAnteriores.Name = "GridVersionesAnteriores";
            this.GridVersionesAnteriores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit9,
            this.repositoryItemPictureEdit9});
            this.GridVersionesAnteriores.Size = new System.Drawing.Size(1032, 335);
            this.GridVersionesAnteriores.TabIndex = 0;
            this.GridVersionesAnteriores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVersionesAnteriores});
            // 
            // gvVersionesAnteriores
            // 
            this.gvVersionesAnteriores.Appearance.EvenRow.Options.UseImage = true;
            this.gvVersionesAnteriores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVersionesAnteriores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVersionesAnteriores.GridControl = this.GridVersionesAnteriores;
            this.gvVersionesAnteriores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVersionesAnteriores.Name = "gvVersionesAnteriores";
            this.gvVersionesAnteriores.OptionsBehavior.Editable = false;
            this.gvVersionesAnteriores.OptionsCustomization.AllowGroup = false;
            this.gvVersionesAnteriores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVersionesAnteriores.OptionsView.ShowAutoFilterRow = true;
            this.gvVersionesAnteriores.OptionsView.ShowGroupPanel = false;
            this.gvVersionesAnteriores.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvVersionesAnteriores_CustomUnboundColumnData);
            this.gvVersionesAnteriores.DoubleClick += new System.EventHandler(this.gvVersionesAnteriores_DoubleClick);
            // 
            // repositoryItemImageEdit9
            // 
            this.repositoryItemImageEdit9.AutoHeight = false;
            this.repositoryItemImageEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit9.Name = "repositoryItemImageEdit9";
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // TabActividad
            // 
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.TabActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabActividad.ImageOptions.Image")));
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Size = new System.Drawing.Size(1032, 370);
            this.TabActividad.Tag = "tActividad";
            this.TabActividad.Text = "tActividad";
            // 
            // BtActividadModificar
            // 
            this.BtActividadModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadModificar.ImageOptions.Image")));
            this.BtActividadModificar.Location = new System.Drawing.Point(817, 341);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadModificar.TabIndex = 102;
            this.BtActividadModificar.Tag = "tModificar";
            this.BtActividadModificar.Text = "tModificar";
            this.BtActividadModificar.Click += new System.EventHandler(this.BtActividadModificar_Click);
            // 
            // BtActividadEliminar
            // 
            this.BtActividadEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadEliminar.ImageOptions.Image")));
            this.BtActividadEliminar.Location = new System.Drawing.Point(711, 341);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadEliminar.TabIndex = 101;
            this.BtActividadEliminar.Tag = "tEliminar";
            this.BtActividadEliminar.Text = "tEliminar";
            this.BtActividadEliminar.Click += new System.EventHandler(this.BtActividadEliminar_Click);
            // 
            // BtActividadNuevo
            // 
            this.BtActividadNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadNuevo.ImageOptions.Image")));
            this.BtActividadNuevo.Location = new System.Drawing.Point(923, 341);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(100, 24);
            this.BtActividadNuevo.TabIndex = 100;
            this.BtActividadNuevo.Tag = "tNuevo";
            this.BtActividadNuevo.Text = "tNuevo";
            this.BtActividadNuevo.Click += new System.EventHandler(this.BtActividadNuevo_Click);
            // 
            // GridActividad
            // 
            this.GridActividad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridActividad.Location = new System.Drawing.Point(0, 0);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridActividad.Size = new System.Drawing.Size(1032, 335);
            this.GridActividad.TabIndex = 85;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // 
            // gvActividad
            // 
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            this.gvActividad.DoubleClick += new System.EventHandler(this.gvActividad_DoubleClick);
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
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonImprimirPresupuesto,
            this.barButtonImprimirFactProforma,
            this.barButtonSolicitarCotizacion,
            this.barButtonAnularPresupuesto,
            this.barButtonConfirmarServicios});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1059, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 671);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1059, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 671);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1059, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 671);
            // 
            // barButtonImprimirPresupuesto
            // 
            this.barButtonImprimirPresupuesto.Caption = "barButtonImprimirPresupuesto";
            this.barButtonImprimirPresupuesto.Id = 0;
            this.barButtonImprimirPresupuesto.Name = "barButtonImprimirPresupuesto";
            this.barButtonImprimirPresupuesto.Tag = "tImprimirPresupuesto";
            // 
            // barButtonImprimirFactProforma
            // 
            this.barButtonImprimirFactProforma.Caption = "barButtonImprimirFactProforma";
            this.barButtonImprimirFactProforma.Id = 1;
            this.barButtonImprimirFactProforma.Name = "barButtonImprimirFactProforma";
            this.barButtonImprimirFactProforma.Tag = "tImprimirFactProforma";
            // 
            // barButtonSolicitarCotizacion
            // 
            this.barButtonSolicitarCotizacion.Caption = "barButtonSolicitarCotizacion";
            this.barButtonSolicitarCotizacion.Id = 2;
            this.barButtonSolicitarCotizacion.Name = "barButtonSolicitarCotizacion";
            this.barButtonSolicitarCotizacion.Tag = "tSolicitarCotizacion";
            // 
            // barButtonAnularPresupuesto
            // 
            this.barButtonAnularPresupuesto.Caption = "barButtonAnularPresupuesto";
            this.barButtonAnularPresupuesto.Id = 3;
            this.barButtonAnularPresupuesto.Name = "barButtonAnularPresupuesto";
            this.barButtonAnularPresupuesto.Tag = "tAnularPresupuesto";
            // 
            // barButtonConfirmarServicios
            // 
            this.barButtonConfirmarServicios.Caption = "barButtonConfirmarServicios";
            this.barButtonConfirmarServicios.Id = 4;
            this.barButtonConfirmarServicios.Name = "barButtonConfirmarServicios";
            this.barButtonConfirmarServicios.Tag = "tConfirmarServicios";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.Enabled = false;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(150, 11);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "d";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(96, 20);
            this.TxtCodigo.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(62, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Tag = "tPresupuesto";
            this.labelControl16.Text = "tPresupuesto";
            // 
            // TxtFechaAlta
            // 
            this.TxtFechaAlta.EditValue = null;
            this.TxtFechaAlta.Location = new System.Drawing.Point(150, 32);
            this.TxtFechaAlta.Name = "TxtFechaAlta";
            this.TxtFechaAlta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaAlta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaAlta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAlta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaAlta.Properties.Mask.BeepOnError = true;
            this.TxtFechaAlta.Size = new System.Drawing.Size(96, 20);
            this.TxtFechaAlta.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(62, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tFechaAlta";
            this.labelControl3.Text = "tFechaAlta";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(261, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Tag = "tIdioma";
            this.labelControl5.Text = "tIdioma";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(62, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Tag = "tEstado";
            this.labelControl7.Text = "tEstado";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(261, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Tag = "tAtendidoPor";
            this.labelControl8.Text = "tAtendidoPor";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(62, 127);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 13);
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Tag = "tDomicilio";
            this.labelControl9.Text = "tDomicilio";
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(150, 103);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Properties.Mask.BeepOnError = true;
            this.TxtDesCliente.Properties.Mask.EditMask = ".{0,255}";
            this.TxtDesCliente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDesCliente.Properties.MaxLength = 255;
            this.TxtDesCliente.Size = new System.Drawing.Size(281, 20);
            this.TxtDesCliente.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(62, 106);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(61, 13);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Tag = "tRazonSocial";
            this.labelControl10.Text = "tRazonSocial";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(62, 169);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(47, 13);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Tag = "tProvincia";
            this.labelControl11.Text = "tProvincia";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(281, 145);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtPoblacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPoblacion.Properties.MaxLength = 150;
            this.TxtPoblacion.Size = new System.Drawing.Size(219, 20);
            this.TxtPoblacion.TabIndex = 26;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(219, 148);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(49, 13);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Tag = "tPoblacion";
            this.labelControl12.Text = "tPoblacion";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(588, 169);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(28, 13);
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Tag = "tEmail";
            this.labelControl13.Text = "tEmail";
            // 
            // TxtMovil
            // 
            this.TxtMovil.Activar = true;
            this.TxtMovil.EnterMoveNextControl = true;
            this.TxtMovil.Location = new System.Drawing.Point(693, 145);
            this.TxtMovil.Name = "TxtMovil";
            this.TxtMovil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMovil.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMovil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMovil.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMovil.Properties.Mask.BeepOnError = true;
            this.TxtMovil.Properties.Mask.EditMask = ".{0,50}";
            this.TxtMovil.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtMovil.Properties.MaxLength = 50;
            this.TxtMovil.Size = new System.Drawing.Size(141, 20);
            this.TxtMovil.TabIndex = 51;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(588, 148);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(28, 13);
            this.labelControl14.TabIndex = 50;
            this.labelControl14.Tag = "tMovil";
            this.labelControl14.Text = "tMovil";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(588, 127);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(46, 13);
            this.labelControl15.TabIndex = 46;
            this.labelControl15.Tag = "tTelefono";
            this.labelControl15.Text = "tTelefono";
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(693, 103);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.Mask.BeepOnError = true;
            this.TxtNIF.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNIF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNIF.Properties.MaxLength = 50;
            this.TxtNIF.Size = new System.Drawing.Size(141, 20);
            this.TxtNIF.TabIndex = 43;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(590, 106);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(21, 13);
            this.labelControl17.TabIndex = 42;
            this.labelControl17.Tag = "tNIF";
            this.labelControl17.Text = "tNIF";
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(886, 126);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.Mask.BeepOnError = true;
            this.TxtFax.Properties.Mask.EditMask = ".{0,50}";
            this.TxtFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtFax.Properties.MaxLength = 50;
            this.TxtFax.Size = new System.Drawing.Size(168, 20);
            this.TxtFax.TabIndex = 49;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(858, 129);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(22, 13);
            this.labelControl18.TabIndex = 48;
            this.labelControl18.Tag = "tFax";
            this.labelControl18.Text = "tFax";
            // 
            // TxtAlaAtencion
            // 
            this.TxtAlaAtencion.Activar = true;
            this.TxtAlaAtencion.EnterMoveNextControl = true;
            this.TxtAlaAtencion.Location = new System.Drawing.Point(693, 187);
            this.TxtAlaAtencion.Name = "TxtAlaAtencion";
            this.TxtAlaAtencion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAlaAtencion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAlaAtencion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAlaAtencion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAlaAtencion.Properties.Mask.BeepOnError = true;
            this.TxtAlaAtencion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtAlaAtencion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtAlaAtencion.Properties.MaxLength = 100;
            this.TxtAlaAtencion.Size = new System.Drawing.Size(175, 20);
            this.TxtAlaAtencion.TabIndex = 56;
            this.TxtAlaAtencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtAlaAtencion_KeyDown);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(588, 190);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(64, 13);
            this.labelControl20.TabIndex = 54;
            this.labelControl20.Tag = "tALaAtencion";
            this.labelControl20.Text = "tALaAtencion";
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Location = new System.Drawing.Point(17, 641);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(118, 24);
            this.BtImprimir.TabIndex = 60;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtAddContacto
            // 
            this.BtAddContacto.Enabled = false;
            this.BtAddContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAddContacto.ImageOptions.Image")));
            this.BtAddContacto.Location = new System.Drawing.Point(895, 187);
            this.BtAddContacto.Name = "BtAddContacto";
            this.BtAddContacto.Size = new System.Drawing.Size(159, 20);
            this.BtAddContacto.TabIndex = 58;
            this.BtAddContacto.Tag = "tAddContacto";
            this.BtAddContacto.Text = "tAddContacto";
            this.BtAddContacto.Click += new System.EventHandler(this.BtAddContacto_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Location = new System.Drawing.Point(843, 641);
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 65;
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
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Location = new System.Drawing.Point(949, 641);
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 64;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(150, 145);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.Mask.BeepOnError = true;
            this.TxtCodPostal.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCodPostal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCodPostal.Properties.MaxLength = 50;
            this.TxtCodPostal.Size = new System.Drawing.Size(67, 20);
            this.TxtCodPostal.TabIndex = 24;
            this.TxtCodPostal.Leave += new System.EventHandler(this.TxtCodPostal_Leave);
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(693, 124);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.Mask.BeepOnError = true;
            this.TxtTelefono.Properties.Mask.EditMask = ".{0,50}";
            this.TxtTelefono.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTelefono.Properties.MaxLength = 50;
            this.TxtTelefono.Size = new System.Drawing.Size(141, 20);
            this.TxtTelefono.TabIndex = 47;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(350, 792);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "tMostrarSumaTotal";
            this.checkEdit1.Size = new System.Drawing.Size(118, 19);
            this.checkEdit1.TabIndex = 178;
            this.checkEdit1.Tag = "tMostrarSumaTotal";
            // 
            // BtConfirmarServicios
            // 
            this.BtConfirmarServicios.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtConfirmarServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConfirmarServicios.Appearance.Options.UseBackColor = true;
            this.BtConfirmarServicios.Appearance.Options.UseForeColor = true;
            this.BtConfirmarServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConfirmarServicios.ImageOptions.Image")));
            this.BtConfirmarServicios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConfirmarServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConfirmarServicios.Location = new System.Drawing.Point(141, 641);
            this.BtConfirmarServicios.Name = "BtConfirmarServicios";
            this.BtConfirmarServicios.Size = new System.Drawing.Size(128, 24);
            this.BtConfirmarServicios.TabIndex = 61;
            this.BtConfirmarServicios.Tag = "tConfirmarServicios";
            this.BtConfirmarServicios.Text = "tConfirmarServicios";
            this.BtConfirmarServicios.Visible = false;
            this.BtConfirmarServicios.Click += new System.EventHandler(this.BtConfirmarServicios_Click);
            // 
            // BtAnularPresupuesto
            // 
            this.BtAnularPresupuesto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtAnularPresupuesto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnularPresupuesto.Appearance.Options.UseBackColor = true;
            this.BtAnularPresupuesto.Appearance.Options.UseForeColor = true;
            this.BtAnularPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnularPresupuesto.ImageOptions.Image")));
            this.BtAnularPresupuesto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnularPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnularPresupuesto.Location = new System.Drawing.Point(275, 641);
            this.BtAnularPresupuesto.Name = "BtAnularPresupuesto";
            this.BtAnularPresupuesto.Size = new System.Drawing.Size(137, 24);
            this.BtAnularPresupuesto.TabIndex = 62;
            this.BtAnularPresupuesto.Tag = "tAnularPresupuesto";
            this.BtAnularPresupuesto.Text = "tAnularPresupuesto";
            this.BtAnularPresupuesto.Visible = false;
            this.BtAnularPresupuesto.Click += new System.EventHandler(this.BtAnularPresupuesto_Click);
            // 
            // TxtCod_Estado
            // 
            this.TxtCod_Estado.Activar = true;
            this.TxtCod_Estado.EnterMoveNextControl = true;
            this.TxtCod_Estado.Location = new System.Drawing.Point(686, 32);
            this.TxtCod_Estado.Name = "TxtCod_Estado";
            this.TxtCod_Estado.Properties.Appearance.BackColor = System.Drawing.Color.Crimson;
            this.TxtCod_Estado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Estado.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Estado.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Estado.Properties.Mask.BeepOnError = true;
            this.TxtCod_Estado.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCod_Estado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCod_Estado.Size = new System.Drawing.Size(11, 20);
            this.TxtCod_Estado.TabIndex = 38;
            this.TxtCod_Estado.Visible = false;
            // 
            // CboIdiomaComunicacion
            // 
            this.CboIdiomaComunicacion.Location = new System.Drawing.Point(333, 10);
            this.CboIdiomaComunicacion.Name = "CboIdiomaComunicacion";
            this.CboIdiomaComunicacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboIdiomaComunicacion.Properties.Appearance.Options.UseBackColor = true;
            this.CboIdiomaComunicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIdiomaComunicacion.Size = new System.Drawing.Size(167, 20);
            this.CboIdiomaComunicacion.TabIndex = 4;
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(150, 53);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(147, 20);
            this.CboEstado.TabIndex = 11;
            this.CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);
            this.CboEstado.EditValueChanged += new System.EventHandler(this.CboEstado_EditValueChanged);
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(150, 124);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.Mask.BeepOnError = true;
            this.TxtDomicilio.Properties.Mask.EditMask = ".{0,255}";
            this.TxtDomicilio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDomicilio.Properties.MaxLength = 255;
            this.TxtDomicilio.Size = new System.Drawing.Size(350, 20);
            this.TxtDomicilio.TabIndex = 22;
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(150, 166);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.Mask.BeepOnError = true;
            this.TxtProvincia.Properties.Mask.EditMask = ".{0,50}";
            this.TxtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtProvincia.Properties.MaxLength = 150;
            this.TxtProvincia.Size = new System.Drawing.Size(350, 20);
            this.TxtProvincia.TabIndex = 28;
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(693, 166);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Properties.Mask.EditMask = ".{0,200}";
            this.TxtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtEmail.Properties.MaxLength = 99;
            this.TxtEmail.Size = new System.Drawing.Size(361, 20);
            this.TxtEmail.TabIndex = 53;
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.AllowFocus = false;
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(505, 187);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 32;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // TxtPais_Desc
            // 
            this.TxtPais_Desc.Activar = true;
            this.TxtPais_Desc.EnterMoveNextControl = true;
            this.TxtPais_Desc.Location = new System.Drawing.Point(150, 187);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais_Desc.Size = new System.Drawing.Size(350, 20);
            this.TxtPais_Desc.TabIndex = 31;
            this.TxtPais_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPais_Desc_KeyDown);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(62, 187);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(23, 13);
            this.labelControl24.TabIndex = 29;
            this.labelControl24.Tag = "tPais";
            this.labelControl24.Text = "tPais";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(134, 184);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.Crimson;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(14, 20);
            this.TxtPais.TabIndex = 30;
            this.TxtPais.Visible = false;
            // 
            // CboOrigen
            // 
            this.CboOrigen.Location = new System.Drawing.Point(693, 31);
            this.CboOrigen.Name = "CboOrigen";
            this.CboOrigen.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboOrigen.Properties.Appearance.Options.UseBackColor = true;
            this.CboOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboOrigen.Size = new System.Drawing.Size(361, 20);
            this.CboOrigen.TabIndex = 39;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(588, 34);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(78, 13);
            this.labelControl25.TabIndex = 37;
            this.labelControl25.Tag = "tFormaContacto";
            this.labelControl25.Text = "tFormaContacto";
            // 
            // CboConocido
            // 
            this.CboConocido.Location = new System.Drawing.Point(693, 10);
            this.CboConocido.Name = "CboConocido";
            this.CboConocido.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboConocido.Properties.Appearance.Options.UseBackColor = true;
            this.CboConocido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboConocido.Size = new System.Drawing.Size(361, 20);
            this.CboConocido.TabIndex = 36;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(588, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 13);
            this.labelControl26.TabIndex = 35;
            this.labelControl26.Tag = "tConocido";
            this.labelControl26.Text = "tConocido";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.AllowFocus = false;
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(505, 103);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 20;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(62, 148);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(52, 13);
            this.labelControl31.TabIndex = 23;
            this.labelControl31.Tag = "tCodPostal";
            this.labelControl31.Text = "tCodPostal";
            // 
            // CmbUsuario
            // 
            this.CmbUsuario.Location = new System.Drawing.Point(333, 31);
            this.CmbUsuario.Name = "CmbUsuario";
            this.CmbUsuario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.CmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUsuario.Size = new System.Drawing.Size(167, 20);
            this.CmbUsuario.TabIndex = 9;
            // 
            // ImgColEstados
            // 
            this.ImgColEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColEstados.ImageStream")));
            this.ImgColEstados.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColEstados.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            this.ImgColEstados.Images.SetKeyName(2, "10_schedule_16px.png");
            this.ImgColEstados.Images.SetKeyName(3, "10_schedule_16px.png");
            this.ImgColEstados.Images.SetKeyName(4, "33_location_16px.png");
            // 
            // TxtIdContacto
            // 
            this.TxtIdContacto.Activar = true;
            this.TxtIdContacto.EnterMoveNextControl = true;
            this.TxtIdContacto.Location = new System.Drawing.Point(680, 187);
            this.TxtIdContacto.Name = "TxtIdContacto";
            this.TxtIdContacto.Properties.Appearance.BackColor = System.Drawing.Color.Crimson;
            this.TxtIdContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIdContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIdContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIdContacto.Properties.Mask.BeepOnError = true;
            this.TxtIdContacto.Properties.Mask.EditMask = ".{0,50}";
            this.TxtIdContacto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtIdContacto.Size = new System.Drawing.Size(11, 20);
            this.TxtIdContacto.TabIndex = 55;
            this.TxtIdContacto.Visible = false;
            // 
            // BtBuscarContacto
            // 
            this.BtBuscarContacto.AllowFocus = false;
            this.BtBuscarContacto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarContacto.Appearance.Options.UseBackColor = true;
            this.BtBuscarContacto.Enabled = false;
            this.BtBuscarContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarContacto.ImageOptions.Image")));
            this.BtBuscarContacto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarContacto.Location = new System.Drawing.Point(873, 187);
            this.BtBuscarContacto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarContacto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarContacto.Name = "BtBuscarContacto";
            this.BtBuscarContacto.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarContacto.TabIndex = 57;
            this.BtBuscarContacto.Text = "simpleButton1";
            this.BtBuscarContacto.Click += new System.EventHandler(this.BtBuscarContacto_Click);
            // 
            // ChkSeguimiento
            // 
            this.ChkSeguimiento.Location = new System.Drawing.Point(874, 101);
            this.ChkSeguimiento.Name = "ChkSeguimiento";
            this.ChkSeguimiento.Properties.Caption = "tSeguimiento";
            this.ChkSeguimiento.Size = new System.Drawing.Size(156, 19);
            this.ChkSeguimiento.TabIndex = 45;
            this.ChkSeguimiento.Tag = "tSeguimiento";
            // 
            // labEmpresa
            // 
            this.labEmpresa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEmpresa.Appearance.Options.UseFont = true;
            this.labEmpresa.Location = new System.Drawing.Point(588, 56);
            this.labEmpresa.Name = "labEmpresa";
            this.labEmpresa.Size = new System.Drawing.Size(45, 13);
            this.labEmpresa.TabIndex = 40;
            this.labEmpresa.Tag = "tEmpresa";
            this.labEmpresa.Text = "tEmpresa";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(693, 53);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(361, 20);
            this.CmbEmpresa.TabIndex = 41;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.dropDownButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.dropDownButton1.Appearance.Options.UseBackColor = true;
            this.dropDownButton1.Appearance.Options.UseForeColor = true;
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.ImageOptions.Image")));
            this.dropDownButton1.Location = new System.Drawing.Point(515, 10);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(22, 21);
            this.dropDownButton1.TabIndex = 5;
            this.dropDownButton1.Visible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonImprimirPresupuesto, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonImprimirFactProforma, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonSolicitarCotizacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonAnularPresupuesto, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonConfirmarServicios, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(540, 14);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 34;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit7.TabIndex = 0;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(12, 98);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit8.TabIndex = 16;
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(852, 103);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit10.TabIndex = 44;
            // 
            // BtVisionGlobal
            // 
            this.BtVisionGlobal.Appearance.BorderColor = System.Drawing.Color.Black;
            this.BtVisionGlobal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtVisionGlobal.Appearance.Options.UseBorderColor = true;
            this.BtVisionGlobal.Appearance.Options.UseForeColor = true;
            this.BtVisionGlobal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVisionGlobal.ImageOptions.Image")));
            this.BtVisionGlobal.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtVisionGlobal.Location = new System.Drawing.Point(150, 208);
            this.BtVisionGlobal.Margin = new System.Windows.Forms.Padding(1);
            this.BtVisionGlobal.Name = "BtVisionGlobal";
            this.BtVisionGlobal.Size = new System.Drawing.Size(122, 24);
            this.BtVisionGlobal.TabIndex = 33;
            this.BtVisionGlobal.Tag = "tVisionGlobal";
            this.BtVisionGlobal.Text = "tVisionGlobal";
            this.BtVisionGlobal.Visible = false;
            this.BtVisionGlobal.Click += new System.EventHandler(this.BtVisionGlobal_Click);
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(150, 74);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.Mask.EditMask = ".{0,200}";
            this.TxtReferencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(350, 20);
            this.TxtReferencia.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(62, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Tag = "tReferencia";
            this.labelControl6.Text = "tReferencia";
            // 
            // BtTPVVirtual
            // 
            this.BtTPVVirtual.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtTPVVirtual.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTPVVirtual.Appearance.Options.UseBackColor = true;
            this.BtTPVVirtual.Appearance.Options.UseForeColor = true;
            this.BtTPVVirtual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTPVVirtual.ImageOptions.Image")));
            this.BtTPVVirtual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTPVVirtual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTPVVirtual.Location = new System.Drawing.Point(418, 640);
            this.BtTPVVirtual.Name = "BtTPVVirtual";
            this.BtTPVVirtual.Size = new System.Drawing.Size(121, 25);
            this.BtTPVVirtual.TabIndex = 63;
            this.BtTPVVirtual.Text = "TPV Virtual";
            this.BtTPVVirtual.Click += new System.EventHandler(this.BtTPVVirtual_Click);
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "icons8_edit_property_16px.png");
            this.ImgEstados.Images.SetKeyName(1, "icons8_cash_16px_1.png");
            this.ImgEstados.Images.SetKeyName(2, "20_icons8_received_16px_1.png");
            this.ImgEstados.Images.SetKeyName(3, "icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "icons8_cancel_16px_1.png");
            this.ImgEstados.Images.SetKeyName(5, "icons8_checked_16px.png");
            this.ImgEstados.Images.SetKeyName(6, "icons8_unavailable_16px_1.png");
            this.ImgEstados.Images.SetKeyName(7, "icons8_add_folder_16px.png");
            this.ImgEstados.Images.SetKeyName(8, "icons8_fire_16px.png");
            // 
            // ImgListIdiomaComunicacion_Flechitas
            // 
            this.ImgListIdiomaComunicacion_Flechitas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion_Flechitas.ImageStream")));
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(1, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(2, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(3, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(4, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(5, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(6, "flechita_transparente.png");
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(433, 103);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(67, 20);
            this.TxtCodCliente.TabIndex = 19;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "icons8_error_16px.png");
            // 
            // ImgAuditoria
            // 
            this.ImgAuditoria.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAuditoria.ImageStream")));
            this.ImgAuditoria.Images.SetKeyName(0, "inbox_into.png");
            this.ImgAuditoria.Images.SetKeyName(1, "invoice_dollar.png");
            this.ImgAuditoria.Images.SetKeyName(2, "opened_folder_16px.png");
            this.ImgAuditoria.Images.SetKeyName(3, "garbage_can.png");
            this.ImgAuditoria.Images.SetKeyName(4, "inbox_out.png");
            this.ImgAuditoria.Images.SetKeyName(5, "delete.png");
            this.ImgAuditoria.Images.SetKeyName(6, "document_orientation_portrait.png");
            this.ImgAuditoria.Images.SetKeyName(7, "graph.png");
            // 
            // txtFechaEnvio
            // 
            this.txtFechaEnvio.EditValue = null;
            this.txtFechaEnvio.Location = new System.Drawing.Point(404, 53);
            this.txtFechaEnvio.Name = "txtFechaEnvio";
            this.txtFechaEnvio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFechaEnvio.Properties.Appearance.Options.UseBackColor = true;
            this.txtFechaEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFechaEnvio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFechaEnvio.Properties.Mask.BeepOnError = true;
            this.txtFechaEnvio.Size = new System.Drawing.Size(96, 20);
            this.txtFechaEnvio.TabIndex = 13;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(319, 56);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(59, 13);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Tag = "tFechaEnvio";
            this.labelControl21.Text = "tFechaEnvio";
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            this.ImgTipoActividad.Images.SetKeyName(5, "nota_selected");
            // 
            // Frm_Presupuesto
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 671);
            this.Controls.Add(this.txtFechaEnvio);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtTPVVirtual);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtVisionGlobal);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labEmpresa);
            this.Controls.Add(this.ChkSeguimiento);
            this.Controls.Add(this.BtBuscarContacto);
            this.Controls.Add(this.TxtIdContacto);
            this.Controls.Add(this.CmbUsuario);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.CboConocido);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.CboOrigen);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtAnularPresupuesto);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPais_Desc);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.CboIdiomaComunicacion);
            this.Controls.Add(this.TxtCod_Estado);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.BtConfirmarServicios);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtAddContacto);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.TxtAlaAtencion);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtMovil);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtFechaAlta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Presupuesto";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantenimientoPresupuesto";
            this.Text = "tMantenimientoPresupuesto";
            this.Load += new System.EventHandler(this.Frm_Presupuesto_Load);
            this.Shown += new System.EventHandler(this.Frm_Presupuesto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabItinerarios.ResumeLayout(false);
            this.TabItinerarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSumaTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            this.TabTextosPresupuestos.ResumeLayout(false);
            this.TabTextosPresupuestos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPieTextoPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoPresupuesto.Properties)).EndInit();
            this.TabServicios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServDiscre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerDiscre)).EndInit();
            this.TabReserva.ResumeLayout(false);
            this.TabReserva.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPieTextoReserva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoReserva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeNotas.Properties)).EndInit();
            this.TabDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.TabAnotaciones.ResumeLayout(false);
            this.TabAnotaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotacionesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesComisionista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodComisionista.Properties)).EndInit();
            this.TabVersionesAnteriores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVersionesAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersionesAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();
            this.TabActividad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlaAtencion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Estado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboConocido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeguimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaEnvio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
