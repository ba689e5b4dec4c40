using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer.Native;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds every control. The witness, action and document tabs start disabled, and each
        /// BeginInit must keep its matching EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Siniestro));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCalle = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCiudad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugar = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabSiniestro = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCorreoElectronico = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPersonaContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoSeguro = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumPoliza = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarCompaniaSeguro = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCompaniaSeguro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCompaniaSeguro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtDescripcionDanos = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ChkDanos = new DevExpress.XtraEditors.CheckEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabContrario = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioPermiso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContrarioTelefonoPersonal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioDireccion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContrarioDescripcionDanos = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ChkContrarioDanos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioPoliza = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioCompania = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioTipoSeguro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioModelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrarioMarca = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabTestigos = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarTestigo = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarTestigo = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoTestigo = new DevExpress.XtraEditors.SimpleButton();
            this.GridTestigos = new DevExpress.XtraGrid.GridControl();
            this.gvTestigos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.CboImputacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CboSituacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.CboGravedad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.CboCausa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCalle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabSiniestro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonaContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPoliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCompaniaSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCompaniaSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionDanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            this.TabContrario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioPermiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioTelefonoPersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioDescripcionDanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContrarioDanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioPoliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioCompania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioTipoSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMarca.Properties)).BeginInit();
            this.TabTestigos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTestigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.TabAcciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboImputacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboSituacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGravedad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCausa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(273, 12);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(336, 20);
            this.TxtReferencia.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(200, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tReferencia";
            this.labelControl2.Text = "tReferencia";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(113, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.MaxLength = 200;
            this.TxtCodigo.Size = new System.Drawing.Size(81, 20);
            this.TxtCodigo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(61, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(615, 38);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 7;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(379, 38);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(230, 20);
            this.TxtDesVehiculo.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(200, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(273, 38);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 5;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(718, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(766, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 11;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(766, 38);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(100, 20);
            this.TxtHora.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(718, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Tag = "tHora";
            this.labelControl4.Text = "tHora";
            // 
            // TxtCalle
            // 
            this.TxtCalle.Activar = true;
            this.TxtCalle.EnterMoveNextControl = true;
            this.TxtCalle.Location = new System.Drawing.Point(100, 14);
            this.TxtCalle.Name = "TxtCalle";
            this.TxtCalle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCalle.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCalle.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCalle.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCalle.Properties.Mask.BeepOnError = true;
            this.TxtCalle.Properties.MaxLength = 200;
            this.TxtCalle.Size = new System.Drawing.Size(408, 20);
            this.TxtCalle.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Tag = "tCalle";
            this.labelControl3.Text = "tCalle";
            // 
            // TxtCiudad
            // 
            this.TxtCiudad.Activar = true;
            this.TxtCiudad.EnterMoveNextControl = true;
            this.TxtCiudad.Location = new System.Drawing.Point(100, 40);
            this.TxtCiudad.Name = "TxtCiudad";
            this.TxtCiudad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCiudad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCiudad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCiudad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCiudad.Properties.Mask.BeepOnError = true;
            this.TxtCiudad.Properties.MaxLength = 200;
            this.TxtCiudad.Size = new System.Drawing.Size(408, 20);
            this.TxtCiudad.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Tag = "tCiudad";
            this.labelControl5.Text = "tCiudad";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(100, 66);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.Mask.BeepOnError = true;
            this.TxtProvincia.Properties.MaxLength = 200;
            this.TxtProvincia.Size = new System.Drawing.Size(408, 20);
            this.TxtProvincia.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(100, 92);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Properties.Mask.BeepOnError = true;
            this.TxtPais.Properties.MaxLength = 200;
            this.TxtPais.Size = new System.Drawing.Size(408, 20);
            this.TxtPais.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 95);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(23, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Tag = "tPais";
            this.labelControl7.Text = "tPais";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 121);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Tag = "tLugar";
            this.labelControl8.Text = "tLugar";
            // 
            // TxtLugar
            // 
            this.TxtLugar.Location = new System.Drawing.Point(100, 118);
            this.TxtLugar.Name = "TxtLugar";
            this.TxtLugar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugar.Size = new System.Drawing.Size(408, 106);
            this.TxtLugar.TabIndex = 9;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(13, 271);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(495, 220);
            this.TxtDescripcion.TabIndex = 36;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 252);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(136, 13);
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Tag = "tDescripcionGeneralSiniestro";
            this.labelControl10.Text = "tDescripcionGeneralSiniestro";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 90);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabSiniestro;
            this.xtraTabControl1.Size = new System.Drawing.Size(1160, 530);
            this.xtraTabControl1.TabIndex = 21;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabSiniestro,
            this.TabContrario,
            this.TabTestigos,
            this.TabAcciones,
            this.TabDocumentacion});
            // 
            // TabSiniestro
            // 
            this.TabSiniestro.Controls.Add(this.pictureEdit4);
            this.TabSiniestro.Controls.Add(this.labelControl32);
            this.TabSiniestro.Controls.Add(this.TxtCorreoElectronico);
            this.TabSiniestro.Controls.Add(this.labelControl37);
            this.TabSiniestro.Controls.Add(this.TxtPersonaContacto);
            this.TabSiniestro.Controls.Add(this.labelControl38);
            this.TabSiniestro.Controls.Add(this.TxtFechaFin);
            this.TabSiniestro.Controls.Add(this.labelControl39);
            this.TabSiniestro.Controls.Add(this.TxtFechaDesde);
            this.TabSiniestro.Controls.Add(this.labelControl40);
            this.TabSiniestro.Controls.Add(this.CboTipoSeguro);
            this.TabSiniestro.Controls.Add(this.labelControl41);
            this.TabSiniestro.Controls.Add(this.TxtNumPoliza);
            this.TabSiniestro.Controls.Add(this.BtBuscarCompaniaSeguro);
            this.TabSiniestro.Controls.Add(this.TxtDesCompaniaSeguro);
            this.TabSiniestro.Controls.Add(this.labelControl11);
            this.TabSiniestro.Controls.Add(this.TxtCodCompaniaSeguro);
            this.TabSiniestro.Controls.Add(this.pictureEdit2);
            this.TabSiniestro.Controls.Add(this.pictureEdit1);
            this.TabSiniestro.Controls.Add(this.TxtDescripcionDanos);
            this.TabSiniestro.Controls.Add(this.labelControl12);
            this.TabSiniestro.Controls.Add(this.ChkDanos);
            this.TabSiniestro.Controls.Add(this.BtBuscarConductor);
            this.TabSiniestro.Controls.Add(this.TxtDesConductor);
            this.TabSiniestro.Controls.Add(this.labelControl29);
            this.TabSiniestro.Controls.Add(this.TxtCodConductor);
            this.TabSiniestro.Controls.Add(this.TxtLugar);
            this.TabSiniestro.Controls.Add(this.TxtDescripcion);
            this.TabSiniestro.Controls.Add(this.labelControl10);
            this.TabSiniestro.Controls.Add(this.labelControl3);
            this.TabSiniestro.Controls.Add(this.TxtCalle);
            this.TabSiniestro.Controls.Add(this.labelControl5);
            this.TabSiniestro.Controls.Add(this.labelControl8);
            this.TabSiniestro.Controls.Add(this.TxtCiudad);
            this.TabSiniestro.Controls.Add(this.TxtPais);
            this.TabSiniestro.Controls.Add(this.labelControl6);
            this.TabSiniestro.Controls.Add(this.labelControl7);
            this.TabSiniestro.Controls.Add(this.TxtProvincia);
            this.TabSiniestro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabSiniestro.ImageOptions.Image")));
            this.TabSiniestro.Name = "TabSiniestro";
            this.TabSiniestro.Size = new System.Drawing.Size(1154, 499);
            this.TabSiniestro.Tag = "tSiniestro";
            this.TabSiniestro.Text = "tSiniestro";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(598, 69);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit4.TabIndex = 19;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(874, 164);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(89, 13);
            this.labelControl32.TabIndex = 31;
            this.labelControl32.Tag = "tCorreoElectronico";
            this.labelControl32.Text = "tCorreoElectronico";
            // 
            // TxtCorreoElectronico
            // 
            this.TxtCorreoElectronico.Activar = true;
            this.TxtCorreoElectronico.EnterMoveNextControl = true;
            this.TxtCorreoElectronico.Location = new System.Drawing.Point(874, 182);
            this.TxtCorreoElectronico.Name = "TxtCorreoElectronico";
            this.TxtCorreoElectronico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoElectronico.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoElectronico.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoElectronico.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoElectronico.Size = new System.Drawing.Size(226, 20);
            this.TxtCorreoElectronico.TabIndex = 32;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(661, 164);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(87, 13);
            this.labelControl37.TabIndex = 29;
            this.labelControl37.Tag = "tPersonaContacto";
            this.labelControl37.Text = "tPersonaContacto";
            // 
            // TxtPersonaContacto
            // 
            this.TxtPersonaContacto.Activar = true;
            this.TxtPersonaContacto.EnterMoveNextControl = true;
            this.TxtPersonaContacto.Location = new System.Drawing.Point(661, 182);
            this.TxtPersonaContacto.Name = "TxtPersonaContacto";
            this.TxtPersonaContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPersonaContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPersonaContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPersonaContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPersonaContacto.Size = new System.Drawing.Size(207, 20);
            this.TxtPersonaContacto.TabIndex = 30;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(986, 119);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(26, 13);
            this.labelControl38.TabIndex = 27;
            this.labelControl38.Tag = "tFinal";
            this.labelControl38.Text = "tFinal";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(986, 137);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(114, 20);
            this.TxtFechaFin.TabIndex = 28;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(874, 119);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(29, 13);
            this.labelControl39.TabIndex = 25;
            this.labelControl39.Tag = "tInicio";
            this.labelControl39.Text = "tInicio";
            // 
            // TxtFechaDesde
            // 
            this.TxtFechaDesde.EditValue = null;
            this.TxtFechaDesde.Location = new System.Drawing.Point(874, 137);
            this.TxtFechaDesde.Name = "TxtFechaDesde";
            this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaDesde.Size = new System.Drawing.Size(106, 20);
            this.TxtFechaDesde.TabIndex = 26;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(661, 121);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(58, 13);
            this.labelControl40.TabIndex = 22;
            this.labelControl40.Tag = "tTipoSeguro";
            this.labelControl40.Text = "tTipoSeguro";
            // 
            // CboTipoSeguro
            // 
            this.CboTipoSeguro.Location = new System.Drawing.Point(661, 137);
            this.CboTipoSeguro.Name = "CboTipoSeguro";
            this.CboTipoSeguro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoSeguro.Size = new System.Drawing.Size(207, 20);
            this.CboTipoSeguro.TabIndex = 23;
            this.CboTipoSeguro.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(661, 69);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(68, 13);
            this.labelControl41.TabIndex = 20;
            this.labelControl41.Tag = "tNumeroPoliza";
            this.labelControl41.Text = "tNumeroPoliza";
            // 
            // TxtNumPoliza
            // 
            this.TxtNumPoliza.Activar = true;
            this.TxtNumPoliza.EnterMoveNextControl = true;
            this.TxtNumPoliza.Location = new System.Drawing.Point(661, 88);
            this.TxtNumPoliza.Name = "TxtNumPoliza";
            this.TxtNumPoliza.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPoliza.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPoliza.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPoliza.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPoliza.Properties.MaxLength = 50;
            this.TxtNumPoliza.Size = new System.Drawing.Size(439, 20);
            this.TxtNumPoliza.TabIndex = 21;
            // 
            // BtBuscarCompaniaSeguro
            // 
            this.BtBuscarCompaniaSeguro.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCompaniaSeguro.Appearance.Options.UseBackColor = true;
            this.BtBuscarCompaniaSeguro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCompaniaSeguro.ImageOptions.Image")));
            this.BtBuscarCompaniaSeguro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCompaniaSeguro.Location = new System.Drawing.Point(1104, 40);
            this.BtBuscarCompaniaSeguro.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCompaniaSeguro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCompaniaSeguro.Name = "BtBuscarCompaniaSeguro";
            this.BtBuscarCompaniaSeguro.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCompaniaSeguro.TabIndex = 18;
            this.BtBuscarCompaniaSeguro.Text = "simpleButton1";
            this.BtBuscarCompaniaSeguro.Click += new System.EventHandler(this.BtBuscarCompaniaSeguro_Click);
            // 
            // TxtDesCompaniaSeguro
            // 
            this.TxtDesCompaniaSeguro.Activar = true;
            this.TxtDesCompaniaSeguro.EnterMoveNextControl = true;
            this.TxtDesCompaniaSeguro.Location = new System.Drawing.Point(661, 40);
            this.TxtDesCompaniaSeguro.Name = "TxtDesCompaniaSeguro";
            this.TxtDesCompaniaSeguro.Properties.AllowFocused = false;
            this.TxtDesCompaniaSeguro.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCompaniaSeguro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCompaniaSeguro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCompaniaSeguro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCompaniaSeguro.Size = new System.Drawing.Size(439, 20);
            this.TxtDesCompaniaSeguro.TabIndex = 16;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(574, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(38, 13);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Tag = "tSeguro";
            this.labelControl11.Text = "tSeguro";
            // 
            // TxtCodCompaniaSeguro
            // 
            this.TxtCodCompaniaSeguro.Activar = true;
            this.TxtCodCompaniaSeguro.EnterMoveNextControl = true;
            this.TxtCodCompaniaSeguro.Location = new System.Drawing.Point(937, 40);
            this.TxtCodCompaniaSeguro.Name = "TxtCodCompaniaSeguro";
            this.TxtCodCompaniaSeguro.Properties.AllowFocused = false;
            this.TxtCodCompaniaSeguro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCompaniaSeguro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCompaniaSeguro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCompaniaSeguro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCompaniaSeguro.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCompaniaSeguro.TabIndex = 17;
            this.TxtCodCompaniaSeguro.Visible = false;
            this.TxtCodCompaniaSeguro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCompaniaSeguro_KeyDown);
            this.TxtCodCompaniaSeguro.Leave += new System.EventHandler(this.TxtCodCompaniaSeguro_Leave);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(528, 222);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 33;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(528, 14);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 10;
            // 
            // TxtDescripcionDanos
            // 
            this.TxtDescripcionDanos.Location = new System.Drawing.Point(573, 271);
            this.TxtDescripcionDanos.Name = "TxtDescripcionDanos";
            this.TxtDescripcionDanos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionDanos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionDanos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionDanos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionDanos.Size = new System.Drawing.Size(566, 218);
            this.TxtDescripcionDanos.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(574, 252);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(88, 13);
            this.labelControl12.TabIndex = 37;
            this.labelControl12.Tag = "tDescripcionDanos";
            this.labelControl12.Text = "tDescripcionDanos";
            // 
            // ChkDanos
            // 
            this.ChkDanos.Location = new System.Drawing.Point(572, 227);
            this.ChkDanos.Name = "ChkDanos";
            this.ChkDanos.Properties.Caption = "tDanos_Heridos";
            this.ChkDanos.Size = new System.Drawing.Size(189, 19);
            this.ChkDanos.TabIndex = 34;
            this.ChkDanos.Tag = "tDanos_Heridos";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(1104, 14);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 14;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(767, 14);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(333, 20);
            this.TxtDesConductor.TabIndex = 13;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(574, 17);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 11;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(661, 14);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 12;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TabContrario
            // 
            this.TabContrario.Controls.Add(this.pictureEdit8);
            this.TabContrario.Controls.Add(this.pictureEdit6);
            this.TabContrario.Controls.Add(this.labelControl31);
            this.TabContrario.Controls.Add(this.TxtContrarioObservaciones);
            this.TabContrario.Controls.Add(this.labelControl36);
            this.TabContrario.Controls.Add(this.labelControl35);
            this.TabContrario.Controls.Add(this.TxtContrarioPermiso);
            this.TabContrario.Controls.Add(this.labelControl34);
            this.TabContrario.Controls.Add(this.TxtContrarioNIF);
            this.TabContrario.Controls.Add(this.labelControl33);
            this.TabContrario.Controls.Add(this.TxtContrarioMail);
            this.TabContrario.Controls.Add(this.TxtContrarioTelefonoPersonal);
            this.TabContrario.Controls.Add(this.labelControl30);
            this.TabContrario.Controls.Add(this.TxtContrarioFax);
            this.TabContrario.Controls.Add(this.labelControl28);
            this.TabContrario.Controls.Add(this.TxtContrarioMovil);
            this.TabContrario.Controls.Add(this.labelControl27);
            this.TabContrario.Controls.Add(this.TxtContrarioTelefono);
            this.TabContrario.Controls.Add(this.labelControl26);
            this.TabContrario.Controls.Add(this.TxtContrarioPoblacion);
            this.TabContrario.Controls.Add(this.labelControl25);
            this.TabContrario.Controls.Add(this.TxtContrarioDireccion);
            this.TabContrario.Controls.Add(this.labelControl24);
            this.TabContrario.Controls.Add(this.TxtContrarioNombre);
            this.TabContrario.Controls.Add(this.labelControl23);
            this.TabContrario.Controls.Add(this.TxtContrarioEmpresa);
            this.TabContrario.Controls.Add(this.TxtContrarioDescripcionDanos);
            this.TabContrario.Controls.Add(this.labelControl22);
            this.TabContrario.Controls.Add(this.ChkContrarioDanos);
            this.TabContrario.Controls.Add(this.labelControl20);
            this.TabContrario.Controls.Add(this.TxtContrarioPoliza);
            this.TabContrario.Controls.Add(this.labelControl19);
            this.TabContrario.Controls.Add(this.TxtContrarioCompania);
            this.TabContrario.Controls.Add(this.labelControl18);
            this.TabContrario.Controls.Add(this.TxtContrarioTipoSeguro);
            this.TabContrario.Controls.Add(this.labelControl17);
            this.TabContrario.Controls.Add(this.TxtContrarioMatricula);
            this.TabContrario.Controls.Add(this.labelControl16);
            this.TabContrario.Controls.Add(this.TxtContrarioModelo);
            this.TabContrario.Controls.Add(this.labelControl14);
            this.TabContrario.Controls.Add(this.TxtContrarioMarca);
            this.TabContrario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabContrario.ImageOptions.Image")));
            this.TabContrario.Name = "TabContrario";
            this.TabContrario.Size = new System.Drawing.Size(1154, 499);
            this.TabContrario.Tag = "tParteContrario";
            this.TabContrario.Text = "tParteContrario";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(552, 265);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit8.TabIndex = 675;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(552, 19);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit6.TabIndex = 674;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(886, 149);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(69, 13);
            this.labelControl31.TabIndex = 146;
            this.labelControl31.Tag = "tMovilPersonal";
            this.labelControl31.Text = "tMovilPersonal";
            // 
            // TxtContrarioObservaciones
            // 
            this.TxtContrarioObservaciones.Location = new System.Drawing.Point(613, 263);
            this.TxtContrarioObservaciones.Name = "TxtContrarioObservaciones";
            this.TxtContrarioObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioObservaciones.Size = new System.Drawing.Size(527, 215);
            this.TxtContrarioObservaciones.TabIndex = 145;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(613, 244);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(120, 13);
            this.labelControl36.TabIndex = 144;
            this.labelControl36.Tag = "tObservacionesContrario";
            this.labelControl36.Text = "tObservacionesContrario";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(901, 205);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(41, 13);
            this.labelControl35.TabIndex = 143;
            this.labelControl35.Tag = "tPermiso";
            this.labelControl35.Text = "tPermiso";
            // 
            // TxtContrarioPermiso
            // 
            this.TxtContrarioPermiso.Activar = true;
            this.TxtContrarioPermiso.EnterMoveNextControl = true;
            this.TxtContrarioPermiso.Location = new System.Drawing.Point(971, 202);
            this.TxtContrarioPermiso.Name = "TxtContrarioPermiso";
            this.TxtContrarioPermiso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioPermiso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioPermiso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioPermiso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioPermiso.Properties.Mask.BeepOnError = true;
            this.TxtContrarioPermiso.Properties.MaxLength = 200;
            this.TxtContrarioPermiso.Size = new System.Drawing.Size(169, 20);
            this.TxtContrarioPermiso.TabIndex = 142;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(613, 201);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(21, 13);
            this.labelControl34.TabIndex = 141;
            this.labelControl34.Tag = "tNIF";
            this.labelControl34.Text = "tNIF";
            // 
            // TxtContrarioNIF
            // 
            this.TxtContrarioNIF.Activar = true;
            this.TxtContrarioNIF.EnterMoveNextControl = true;
            this.TxtContrarioNIF.Location = new System.Drawing.Point(700, 198);
            this.TxtContrarioNIF.Name = "TxtContrarioNIF";
            this.TxtContrarioNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioNIF.Properties.Mask.BeepOnError = true;
            this.TxtContrarioNIF.Properties.MaxLength = 200;
            this.TxtContrarioNIF.Size = new System.Drawing.Size(169, 20);
            this.TxtContrarioNIF.TabIndex = 140;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(613, 175);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(22, 13);
            this.labelControl33.TabIndex = 139;
            this.labelControl33.Tag = "tMail";
            this.labelControl33.Text = "tMail";
            // 
            // TxtContrarioMail
            // 
            this.TxtContrarioMail.Activar = true;
            this.TxtContrarioMail.EnterMoveNextControl = true;
            this.TxtContrarioMail.Location = new System.Drawing.Point(700, 172);
            this.TxtContrarioMail.Name = "TxtContrarioMail";
            this.TxtContrarioMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioMail.Properties.Mask.BeepOnError = true;
            this.TxtContrarioMail.Properties.MaxLength = 200;
            this.TxtContrarioMail.Size = new System.Drawing.Size(440, 20);
            this.TxtContrarioMail.TabIndex = 138;
            // 
            // TxtContrarioTelefonoPersonal
            // 
            this.TxtContrarioTelefonoPersonal.Activar = true;
            this.TxtContrarioTelefonoPersonal.EnterMoveNextControl = true;
            this.TxtContrarioTelefonoPersonal.Location = new System.Drawing.Point(971, 146);
            this.TxtContrarioTelefonoPersonal.Name = "TxtContrarioTelefonoPersonal";
            this.TxtContrarioTelefonoPersonal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioTelefonoPersonal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioTelefonoPersonal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioTelefonoPersonal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioTelefonoPersonal.Properties.Mask.BeepOnError = true;
            this.TxtContrarioTelefonoPersonal.Properties.MaxLength = 200;
            this.TxtContrarioTelefonoPersonal.Size = new System.Drawing.Size(169, 20);
            this.TxtContrarioTelefonoPersonal.TabIndex = 136;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(613, 149);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(22, 13);
            this.labelControl30.TabIndex = 135;
            this.labelControl30.Tag = "tFax";
            this.labelControl30.Text = "tFax";
            // 
            // TxtContrarioFax
            // 
            this.TxtContrarioFax.Activar = true;
            this.TxtContrarioFax.EnterMoveNextControl = true;
            this.TxtContrarioFax.Location = new System.Drawing.Point(700, 146);
            this.TxtContrarioFax.Name = "TxtContrarioFax";
            this.TxtContrarioFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioFax.Properties.Mask.BeepOnError = true;
            this.TxtContrarioFax.Properties.MaxLength = 200;
            this.TxtContrarioFax.Size = new System.Drawing.Size(169, 20);
            this.TxtContrarioFax.TabIndex = 134;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(901, 123);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(28, 13);
            this.labelControl28.TabIndex = 133;
            this.labelControl28.Tag = "tMovil";
            this.labelControl28.Text = "tMovil";
            // 
            // TxtContrarioMovil
            // 
            this.TxtContrarioMovil.Activar = true;
            this.TxtContrarioMovil.EnterMoveNextControl = true;
            this.TxtContrarioMovil.Location = new System.Drawing.Point(971, 120);
            this.TxtContrarioMovil.Name = "TxtContrarioMovil";
            this.TxtContrarioMovil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioMovil.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioMovil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioMovil.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioMovil.Properties.Mask.BeepOnError = true;
            this.TxtContrarioMovil.Properties.MaxLength = 200;
            this.TxtContrarioMovil.Size = new System.Drawing.Size(169, 20);
            this.TxtContrarioMovil.TabIndex = 132;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(613, 123);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(46, 13);
            this.labelControl27.TabIndex = 131;
            this.labelControl27.Tag = "tTelefono";
            this.labelControl27.Text = "tTelefono";
            // 
            // TxtContrarioTelefono
            // 
            this.TxtContrarioTelefono.Activar = true;
            this.TxtContrarioTelefono.EnterMoveNextControl = true;
            this.TxtContrarioTelefono.Location = new System.Drawing.Point(700, 120);
            this.TxtContrarioTelefono.Name = "TxtContrarioTelefono";
            this.TxtContrarioTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioTelefono.Properties.Mask.BeepOnError = true;
            this.TxtContrarioTelefono.Properties.MaxLength = 200;
            this.TxtContrarioTelefono.Size = new System.Drawing.Size(169, 20);
            this.TxtContrarioTelefono.TabIndex = 130;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(613, 97);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(49, 13);
            this.labelControl26.TabIndex = 129;
            this.labelControl26.Tag = "tPoblacion";
            this.labelControl26.Text = "tPoblacion";
            // 
            // TxtContrarioPoblacion
            // 
            this.TxtContrarioPoblacion.Activar = true;
            this.TxtContrarioPoblacion.EnterMoveNextControl = true;
            this.TxtContrarioPoblacion.Location = new System.Drawing.Point(700, 94);
            this.TxtContrarioPoblacion.Name = "TxtContrarioPoblacion";
            this.TxtContrarioPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtContrarioPoblacion.Properties.MaxLength = 200;
            this.TxtContrarioPoblacion.Size = new System.Drawing.Size(440, 20);
            this.TxtContrarioPoblacion.TabIndex = 128;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(613, 71);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(47, 13);
            this.labelControl25.TabIndex = 127;
            this.labelControl25.Tag = "tDireccion";
            this.labelControl25.Text = "tDireccion";
            // 
            // TxtContrarioDireccion
            // 
            this.TxtContrarioDireccion.Activar = true;
            this.TxtContrarioDireccion.EnterMoveNextControl = true;
            this.TxtContrarioDireccion.Location = new System.Drawing.Point(700, 68);
            this.TxtContrarioDireccion.Name = "TxtContrarioDireccion";
            this.TxtContrarioDireccion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioDireccion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioDireccion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioDireccion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioDireccion.Properties.Mask.BeepOnError = true;
            this.TxtContrarioDireccion.Properties.MaxLength = 200;
            this.TxtContrarioDireccion.Size = new System.Drawing.Size(440, 20);
            this.TxtContrarioDireccion.TabIndex = 126;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(613, 45);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(41, 13);
            this.labelControl24.TabIndex = 125;
            this.labelControl24.Tag = "tNombre";
            this.labelControl24.Text = "tNombre";
            // 
            // TxtContrarioNombre
            // 
            this.TxtContrarioNombre.Activar = true;
            this.TxtContrarioNombre.EnterMoveNextControl = true;
            this.TxtContrarioNombre.Location = new System.Drawing.Point(700, 42);
            this.TxtContrarioNombre.Name = "TxtContrarioNombre";
            this.TxtContrarioNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioNombre.Properties.Mask.BeepOnError = true;
            this.TxtContrarioNombre.Properties.MaxLength = 200;
            this.TxtContrarioNombre.Size = new System.Drawing.Size(440, 20);
            this.TxtContrarioNombre.TabIndex = 124;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(613, 19);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(45, 13);
            this.labelControl23.TabIndex = 123;
            this.labelControl23.Tag = "tEmpresa";
            this.labelControl23.Text = "tEmpresa";
            // 
            // TxtContrarioEmpresa
            // 
            this.TxtContrarioEmpresa.Activar = true;
            this.TxtContrarioEmpresa.EnterMoveNextControl = true;
            this.TxtContrarioEmpresa.Location = new System.Drawing.Point(700, 16);
            this.TxtContrarioEmpresa.Name = "TxtContrarioEmpresa";
            this.TxtContrarioEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioEmpresa.Properties.Mask.BeepOnError = true;
            this.TxtContrarioEmpresa.Properties.MaxLength = 200;
            this.TxtContrarioEmpresa.Size = new System.Drawing.Size(440, 20);
            this.TxtContrarioEmpresa.TabIndex = 122;
            // 
            // TxtContrarioDescripcionDanos
            // 
            this.TxtContrarioDescripcionDanos.Location = new System.Drawing.Point(13, 265);
            this.TxtContrarioDescripcionDanos.Name = "TxtContrarioDescripcionDanos";
            this.TxtContrarioDescripcionDanos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioDescripcionDanos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioDescripcionDanos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioDescripcionDanos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioDescripcionDanos.Size = new System.Drawing.Size(527, 213);
            this.TxtContrarioDescripcionDanos.TabIndex = 121;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(13, 244);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(88, 13);
            this.labelControl22.TabIndex = 120;
            this.labelControl22.Tag = "tDescripcionDanos";
            this.labelControl22.Text = "tDescripcionDanos";
            // 
            // ChkContrarioDanos
            // 
            this.ChkContrarioDanos.Location = new System.Drawing.Point(11, 180);
            this.ChkContrarioDanos.Name = "ChkContrarioDanos";
            this.ChkContrarioDanos.Properties.Caption = "tDanos_Heridos";
            this.ChkContrarioDanos.Size = new System.Drawing.Size(263, 19);
            this.ChkContrarioDanos.TabIndex = 119;
            this.ChkContrarioDanos.Tag = "tDanos_Heridos";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(13, 149);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(31, 13);
            this.labelControl20.TabIndex = 108;
            this.labelControl20.Tag = "tPoliza";
            this.labelControl20.Text = "tPoliza";
            // 
            // TxtContrarioPoliza
            // 
            this.TxtContrarioPoliza.Activar = true;
            this.TxtContrarioPoliza.EnterMoveNextControl = true;
            this.TxtContrarioPoliza.Location = new System.Drawing.Point(100, 146);
            this.TxtContrarioPoliza.Name = "TxtContrarioPoliza";
            this.TxtContrarioPoliza.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioPoliza.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioPoliza.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioPoliza.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioPoliza.Properties.Mask.BeepOnError = true;
            this.TxtContrarioPoliza.Properties.MaxLength = 200;
            this.TxtContrarioPoliza.Size = new System.Drawing.Size(384, 20);
            this.TxtContrarioPoliza.TabIndex = 107;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(13, 123);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(51, 13);
            this.labelControl19.TabIndex = 106;
            this.labelControl19.Tag = "tCompania";
            this.labelControl19.Text = "tCompania";
            // 
            // TxtContrarioCompania
            // 
            this.TxtContrarioCompania.Activar = true;
            this.TxtContrarioCompania.EnterMoveNextControl = true;
            this.TxtContrarioCompania.Location = new System.Drawing.Point(100, 120);
            this.TxtContrarioCompania.Name = "TxtContrarioCompania";
            this.TxtContrarioCompania.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioCompania.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioCompania.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioCompania.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioCompania.Properties.Mask.BeepOnError = true;
            this.TxtContrarioCompania.Properties.MaxLength = 200;
            this.TxtContrarioCompania.Size = new System.Drawing.Size(384, 20);
            this.TxtContrarioCompania.TabIndex = 105;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(13, 97);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(58, 13);
            this.labelControl18.TabIndex = 104;
            this.labelControl18.Tag = "tTipoSeguro";
            this.labelControl18.Text = "tTipoSeguro";
            // 
            // TxtContrarioTipoSeguro
            // 
            this.TxtContrarioTipoSeguro.Activar = true;
            this.TxtContrarioTipoSeguro.EnterMoveNextControl = true;
            this.TxtContrarioTipoSeguro.Location = new System.Drawing.Point(100, 94);
            this.TxtContrarioTipoSeguro.Name = "TxtContrarioTipoSeguro";
            this.TxtContrarioTipoSeguro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioTipoSeguro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioTipoSeguro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioTipoSeguro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioTipoSeguro.Properties.Mask.BeepOnError = true;
            this.TxtContrarioTipoSeguro.Properties.MaxLength = 200;
            this.TxtContrarioTipoSeguro.Size = new System.Drawing.Size(384, 20);
            this.TxtContrarioTipoSeguro.TabIndex = 103;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 71);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(47, 13);
            this.labelControl17.TabIndex = 102;
            this.labelControl17.Tag = "tMatricula";
            this.labelControl17.Text = "tMatricula";
            // 
            // TxtContrarioMatricula
            // 
            this.TxtContrarioMatricula.Activar = true;
            this.TxtContrarioMatricula.EnterMoveNextControl = true;
            this.TxtContrarioMatricula.Location = new System.Drawing.Point(100, 68);
            this.TxtContrarioMatricula.Name = "TxtContrarioMatricula";
            this.TxtContrarioMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioMatricula.Properties.Mask.BeepOnError = true;
            this.TxtContrarioMatricula.Properties.MaxLength = 200;
            this.TxtContrarioMatricula.Size = new System.Drawing.Size(384, 20);
            this.TxtContrarioMatricula.TabIndex = 101;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(13, 45);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(38, 13);
            this.labelControl16.TabIndex = 100;
            this.labelControl16.Tag = "tModelo";
            this.labelControl16.Text = "tModelo";
            // 
            // TxtContrarioModelo
            // 
            this.TxtContrarioModelo.Activar = true;
            this.TxtContrarioModelo.EnterMoveNextControl = true;
            this.TxtContrarioModelo.Location = new System.Drawing.Point(100, 42);
            this.TxtContrarioModelo.Name = "TxtContrarioModelo";
            this.TxtContrarioModelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioModelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioModelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioModelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioModelo.Properties.Mask.BeepOnError = true;
            this.TxtContrarioModelo.Properties.MaxLength = 200;
            this.TxtContrarioModelo.Size = new System.Drawing.Size(384, 20);
            this.TxtContrarioModelo.TabIndex = 99;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 19);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(33, 13);
            this.labelControl14.TabIndex = 98;
            this.labelControl14.Tag = "tMarca";
            this.labelControl14.Text = "tMarca";
            // 
            // TxtContrarioMarca
            // 
            this.TxtContrarioMarca.Activar = true;
            this.TxtContrarioMarca.EnterMoveNextControl = true;
            this.TxtContrarioMarca.Location = new System.Drawing.Point(100, 16);
            this.TxtContrarioMarca.Name = "TxtContrarioMarca";
            this.TxtContrarioMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrarioMarca.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrarioMarca.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrarioMarca.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrarioMarca.Properties.Mask.BeepOnError = true;
            this.TxtContrarioMarca.Properties.MaxLength = 200;
            this.TxtContrarioMarca.Size = new System.Drawing.Size(384, 20);
            this.TxtContrarioMarca.TabIndex = 97;
            // 
            // TabTestigos
            // 
            this.TabTestigos.Controls.Add(this.BtModificarTestigo);
            this.TabTestigos.Controls.Add(this.BtEliminarTestigo);
            this.TabTestigos.Controls.Add(this.BtNuevoTestigo);
            this.TabTestigos.Controls.Add(this.GridTestigos);
            this.TabTestigos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabTestigos.ImageOptions.Image")));
            this.TabTestigos.Name = "TabTestigos";
            this.TabTestigos.PageEnabled = false;
            this.TabTestigos.Size = new System.Drawing.Size(1154, 499);
            this.TabTestigos.Tag = "tTestigos";
            this.TabTestigos.Text = "tTestigos";
            // 
            // BtModificarTestigo
            // 
            this.BtModificarTestigo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarTestigo.ImageOptions.Image")));
            this.BtModificarTestigo.Location = new System.Drawing.Point(942, 468);
            this.BtModificarTestigo.Name = "BtModificarTestigo";
            this.BtModificarTestigo.Size = new System.Drawing.Size(96, 23);
            this.BtModificarTestigo.TabIndex = 116;
            this.BtModificarTestigo.Tag = "tModificar";
            this.BtModificarTestigo.Text = "tModificar";
            this.BtModificarTestigo.Click += new System.EventHandler(this.BtModificarTestigo_Click);
            // 
            // BtEliminarTestigo
            // 
            this.BtEliminarTestigo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarTestigo.ImageOptions.Image")));
            this.BtEliminarTestigo.Location = new System.Drawing.Point(840, 468);
            this.BtEliminarTestigo.Name = "BtEliminarTestigo";
            this.BtEliminarTestigo.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarTestigo.TabIndex = 115;
            this.BtEliminarTestigo.Tag = "tEliminar";
            this.BtEliminarTestigo.Text = "tEliminar";
            this.BtEliminarTestigo.Click += new System.EventHandler(this.BtEliminarTestigo_Click);
            // 
            // BtNuevoTestigo
            // 
            this.BtNuevoTestigo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoTestigo.ImageOptions.Image")));
            this.BtNuevoTestigo.Location = new System.Drawing.Point(1044, 468);
            this.BtNuevoTestigo.Name = "BtNuevoTestigo";
            this.BtNuevoTestigo.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoTestigo.TabIndex = 114;
            this.BtNuevoTestigo.Tag = "tNuevo";
            this.BtNuevoTestigo.Text = "tNuevo";
            this.BtNuevoTestigo.Click += new System.EventHandler(this.BtNuevoTestigo_Click);
            // 
            // GridTestigos
            // 
            this.GridTestigos.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            gridLevelNode3.RelationName = "Level3";
            this.GridTestigos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
            this.GridTestigos.Location = new System.Drawing.Point(0, 0);
            this.GridTestigos.MainView = this.gvTestigos;
            this.GridTestigos.Name = "GridTestigos";
            this.GridTestigos.Size = new System.Drawing.Size(1154, 462);
            this.GridTestigos.TabIndex = 113;
            this.GridTestigos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTestigos,
            this.gridView2});
            this.GridTestigos.DoubleClick += new System.EventHandler(this.GridTestigos_DoubleClick);
            // 
            // gvTestigos
            // 
            this.gvTestigos.Appearance.EvenRow.Options.UseImage = true;
            this.gvTestigos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTestigos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvTestigos.GridControl = this.GridTestigos;
            this.gvTestigos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTestigos.Name = "gvTestigos";
            this.gvTestigos.OptionsBehavior.Editable = false;
            this.gvTestigos.OptionsCustomization.AllowGroup = false;
            this.gvTestigos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTestigos.OptionsView.ShowAutoFilterRow = true;
            this.gvTestigos.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GridTestigos;
            this.gridView2.Name = "gridView2";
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
            this.TabAcciones.Size = new System.Drawing.Size(1154, 499);
            this.TabAcciones.Tag = "tAcciones";
            this.TabAcciones.Text = "tAcciones";
            // 
            // BtModificarAccion
            // 
            this.BtModificarAccion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAccion.ImageOptions.Image")));
            this.BtModificarAccion.Location = new System.Drawing.Point(942, 467);
            this.BtModificarAccion.Name = "BtModificarAccion";
            this.BtModificarAccion.Size = new System.Drawing.Size(96, 23);
            this.BtModificarAccion.TabIndex = 120;
            this.BtModificarAccion.Tag = "tModificar";
            this.BtModificarAccion.Text = "tModificar";
            this.BtModificarAccion.Click += new System.EventHandler(this.BtModificarAccion_Click);
            // 
            // BtEliminarAccion
            // 
            this.BtEliminarAccion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAccion.ImageOptions.Image")));
            this.BtEliminarAccion.Location = new System.Drawing.Point(840, 467);
            this.BtEliminarAccion.Name = "BtEliminarAccion";
            this.BtEliminarAccion.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarAccion.TabIndex = 119;
            this.BtEliminarAccion.Tag = "tEliminar";
            this.BtEliminarAccion.Text = "tEliminar";
            this.BtEliminarAccion.Click += new System.EventHandler(this.BtEliminarAccion_Click);
            // 
            // BtNuevaAccion
            // 
            this.BtNuevaAccion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaAccion.ImageOptions.Image")));
            this.BtNuevaAccion.Location = new System.Drawing.Point(1044, 467);
            this.BtNuevaAccion.Name = "BtNuevaAccion";
            this.BtNuevaAccion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaAccion.TabIndex = 118;
            this.BtNuevaAccion.Tag = "tNuevo";
            this.BtNuevaAccion.Text = "tNuevo";
            this.BtNuevaAccion.Click += new System.EventHandler(this.BtNuevaAccion_Click);
            // 
            // GridAcciones
            // 
            this.GridAcciones.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode4.RelationName = "Level1";
            this.GridAcciones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.GridAcciones.Location = new System.Drawing.Point(0, 0);
            this.GridAcciones.MainView = this.gvAcciones;
            this.GridAcciones.Name = "GridAcciones";
            this.GridAcciones.Size = new System.Drawing.Size(1154, 461);
            this.GridAcciones.TabIndex = 117;
            this.GridAcciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcciones,
            this.gridView4});
            this.GridAcciones.DoubleClick += new System.EventHandler(this.GridAcciones_DoubleClick);
            // 
            // gvAcciones
            // 
            this.gvAcciones.Appearance.EvenRow.Options.UseImage = true;
            this.gvAcciones.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAcciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
            this.TabDocumentacion.Size = new System.Drawing.Size(1154, 499);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // BtModificarDocumento
            // 
            this.BtModificarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumento.ImageOptions.Image")));
            this.BtModificarDocumento.Location = new System.Drawing.Point(947, 468);
            this.BtModificarDocumento.Name = "BtModificarDocumento";
            this.BtModificarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtModificarDocumento.TabIndex = 86;
            this.BtModificarDocumento.Tag = "tModificar";
            this.BtModificarDocumento.Text = "tModificar";
            this.BtModificarDocumento.Click += new System.EventHandler(this.BtModificarDocumento_Click);
            // 
            // BtEliminarDocumento
            // 
            this.BtEliminarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumento.ImageOptions.Image")));
            this.BtEliminarDocumento.Location = new System.Drawing.Point(845, 468);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarDocumento.TabIndex = 85;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.ImageOptions.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(1049, 468);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumento.TabIndex = 84;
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
            this.GridDocumentacion.Size = new System.Drawing.Size(1154, 462);
            this.GridDocumentacion.TabIndex = 83;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            this.gvDocumentacion.DoubleClick += new System.EventHandler(this.gvDocumentacion_DoubleClick);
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
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(664, 15);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 14;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(906, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(57, 13);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Tag = "tImputacion";
            this.labelControl13.Text = "tImputacion";
            // 
            // CboImputacion
            // 
            this.CboImputacion.Location = new System.Drawing.Point(979, 38);
            this.CboImputacion.Name = "CboImputacion";
            this.CboImputacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboImputacion.Properties.Appearance.Options.UseBackColor = true;
            this.CboImputacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboImputacion.Size = new System.Drawing.Size(188, 20);
            this.CboImputacion.TabIndex = 18;
            this.CboImputacion.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(906, 15);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(47, 13);
            this.labelControl21.TabIndex = 15;
            this.labelControl21.Tag = "tSituacion";
            this.labelControl21.Text = "tSituacion";
            // 
            // CboSituacion
            // 
            this.CboSituacion.Location = new System.Drawing.Point(979, 12);
            this.CboSituacion.Name = "CboSituacion";
            this.CboSituacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboSituacion.Properties.Appearance.Options.UseBackColor = true;
            this.CboSituacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboSituacion.Size = new System.Drawing.Size(188, 20);
            this.CboSituacion.TabIndex = 16;
            this.CboSituacion.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1067, 629);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 22;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(961, 629);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 23;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "tags.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "empty_flag.png");
            this.ImgColumnas.Images.SetKeyName(1, "filled_flag.png");
            this.ImgColumnas.Images.SetKeyName(2, "error.png");
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(7, 7);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit7.TabIndex = 0;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(10, 629);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(137, 24);
            this.BtImprimir.TabIndex = 24;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(200, 67);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(51, 13);
            this.labelControl42.TabIndex = 8;
            this.labelControl42.Tag = "tGravedad";
            this.labelControl42.Text = "tGravedad";
            // 
            // CboGravedad
            // 
            this.CboGravedad.Location = new System.Drawing.Point(273, 64);
            this.CboGravedad.Name = "CboGravedad";
            this.CboGravedad.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboGravedad.Properties.Appearance.Options.UseBackColor = true;
            this.CboGravedad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGravedad.Size = new System.Drawing.Size(336, 20);
            this.CboGravedad.TabIndex = 9;
            this.CboGravedad.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(906, 67);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(39, 13);
            this.labelControl43.TabIndex = 19;
            this.labelControl43.Tag = "tCausas";
            this.labelControl43.Text = "tCausas";
            // 
            // CboCausa
            // 
            this.CboCausa.Location = new System.Drawing.Point(979, 64);
            this.CboCausa.Name = "CboCausa";
            this.CboCausa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboCausa.Properties.Appearance.Options.UseBackColor = true;
            this.CboCausa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCausa.Size = new System.Drawing.Size(188, 20);
            this.CboCausa.TabIndex = 20;
            this.CboCausa.Tag = "";
            // 
            // Frm_Siniestro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 665);
            this.Controls.Add(this.CboCausa);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.CboGravedad);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.CboImputacion);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.CboSituacion);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Siniestro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tSiniestro";
            this.Text = "tSiniestro";
            this.Load += new System.EventHandler(this.Frm_Siniestro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabSiniestro.ResumeLayout(false);
            this.TabSiniestro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonaContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPoliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCompaniaSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCompaniaSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionDanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            this.TabContrario.ResumeLayout(false);
            this.TabContrario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioPermiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioTelefonoPersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioDescripcionDanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContrarioDanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioPoliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioCompania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioTipoSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrarioMarca.Properties)).EndInit();
            this.TabTestigos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTestigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.TabAcciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboImputacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboSituacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGravedad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCausa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
