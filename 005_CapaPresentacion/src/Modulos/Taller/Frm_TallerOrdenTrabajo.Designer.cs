using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajo : DevExpress.XtraEditors.XtraForm
    {
        #region WIDGETS

        /// <summary>
        /// Each BeginInit or SuspendLayout above is paired with an EndInit or ResumeLayout at the
        /// end; captions keep their key in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerOrdenTrabajo));
            this.BtImprimirParte = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCerrarParte = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBusca = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodOrden = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboTipoTaller = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TabInfo = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.GridArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtMatriculacion = new DevExpress.XtraEditors.DateEdit();
            this.TxtGarantiaChasis = new DevExpress.XtraEditors.DateEdit();
            this.TxtGarantiaCarroceria = new DevExpress.XtraEditors.DateEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.LblAnyosVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmsVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumObra = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtModelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPlazas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumVestidor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMarca = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.gridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminarDoc = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDoc = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDoc = new DevExpress.XtraEditors.SimpleButton();
            this.TabMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.BtAbrirRevision = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.gridMaterial = new DevExpress.XtraGrid.GridControl();
            this.gvMaterial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LblMaterial = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.TabMecanicos = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.BtEliminarMecanico = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarMecanico = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoMecanico = new DevExpress.XtraEditors.SimpleButton();
            this.gridMecanicos = new DevExpress.XtraGrid.GridControl();
            this.gvMecancios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LblMecanicos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinutosMecanicos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtHorasMecanicos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabOperaciones = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.BtAnadir = new DevExpress.XtraEditors.SimpleButton();
            this.gridOperacion = new DevExpress.XtraGrid.GridControl();
            this.gvOperacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtMarcarTodoRealizado = new DevExpress.XtraEditors.SimpleButton();
            this.BtSeleccionarMant = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarOperacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoOperacion = new DevExpress.XtraEditors.SimpleButton();
            this.tMantOperacion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinutosOperacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.txtHorasOperacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabDescripcion = new DevExpress.XtraTab.XtraTabPage();
            this.TxtDescReparacion = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelCerrarParte = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtKmsCerrarParte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraCerrarParte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFehcaCerrarParte = new DevExpress.XtraEditors.DateEdit();
            this.BtCancelarCerrarParte = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptarCerrarParte = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lbCerrarParte = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.GridGastos = new DevExpress.XtraGrid.GridControl();
            this.gvGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificarGasto = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarGasto = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoGasto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lbImporte = new DevExpress.XtraEditors.LabelControl();
            this.lbEstadoParte = new DevExpress.XtraEditors.LabelControl();
            this.lbPrioridad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboPrioridad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgVisualOManual = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImprimirDesglose = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.CboOrigenAveria = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ChkAsistenciaGrua = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSalidaMecanico = new DevExpress.XtraEditors.CheckEdit();
            this.LblMotivoOrigenAveria = new DevExpress.XtraEditors.LabelControl();
            this.BtCrearOtrosConceptos = new DevExpress.XtraEditors.SimpleButton();
            this.IcoChkSalidaMecanico = new DevExpress.XtraEditors.PictureEdit();
            this.IcoChkAsistenciaGrua = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodOrden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoTaller.Properties)).BeginInit();
            this.TabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatriculacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatriculacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaChasis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaChasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaCarroceria.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaCarroceria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVestidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.TabMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.TabMecanicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMecancios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosMecanicos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHorasMecanicos.Properties)).BeginInit();
            this.TabOperaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutosOperacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasOperacion.Properties)).BeginInit();
            this.TabDescripcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescReparacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCerrarParte)).BeginInit();
            this.panelCerrarParte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsCerrarParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraCerrarParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFehcaCerrarParte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFehcaCerrarParte.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPrioridad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVisualOManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrigenAveria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistenciaGrua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSalidaMecanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoChkSalidaMecanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoChkAsistenciaGrua.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtImprimirParte
            // 
            this.BtImprimirParte.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirParte.Appearance.Options.UseBackColor = true;
            this.BtImprimirParte.Appearance.Options.UseForeColor = true;
            this.BtImprimirParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirParte.ImageOptions.Image")));
            this.BtImprimirParte.Location = new System.Drawing.Point(573, 573);
            this.BtImprimirParte.LookAndFeel.SkinName = "VS2010";
            this.BtImprimirParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtImprimirParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirParte.Name = "BtImprimirParte";
            this.BtImprimirParte.Size = new System.Drawing.Size(118, 24);
            this.BtImprimirParte.TabIndex = 16;
            this.BtImprimirParte.Tag = "tImprimirParte";
            this.BtImprimirParte.Text = "tImprimirParte";
            this.BtImprimirParte.Click += new System.EventHandler(this.BtImprimirParte_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // BtCerrarParte
            // 
            this.BtCerrarParte.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtCerrarParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrarParte.Appearance.Options.UseBackColor = true;
            this.BtCerrarParte.Appearance.Options.UseForeColor = true;
            this.BtCerrarParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrarParte.ImageOptions.Image")));
            this.BtCerrarParte.Location = new System.Drawing.Point(461, 573);
            this.BtCerrarParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtCerrarParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrarParte.Name = "BtCerrarParte";
            this.BtCerrarParte.Size = new System.Drawing.Size(106, 24);
            this.BtCerrarParte.TabIndex = 17;
            this.BtCerrarParte.Tag = "tCerrarParte";
            this.BtCerrarParte.Text = "tCerrarParte";
            this.BtCerrarParte.Click += new System.EventHandler(this.BtCerrarParte_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(71, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 147;
            this.labelControl7.Tag = "tVehiculo";
            this.labelControl7.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(137, 35);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Properties.MaxLength = 9;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(84, 20);
            this.TxtCodVehiculo.TabIndex = 0;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Activar = true;
            this.TxtVehiculoDesc.EnterMoveNextControl = true;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(227, 35);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoDesc.Properties.MaxLength = 100;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(300, 20);
            this.TxtVehiculoDesc.TabIndex = 2;
            // 
            // BtBusca
            // 
            this.BtBusca.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBusca.Appearance.Options.UseBackColor = true;
            this.BtBusca.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBusca.ImageOptions.Image")));
            this.BtBusca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBusca.Location = new System.Drawing.Point(533, 35);
            this.BtBusca.LookAndFeel.SkinName = "VS2010";
            this.BtBusca.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtBusca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBusca.Name = "BtBusca";
            this.BtBusca.Size = new System.Drawing.Size(20, 20);
            this.BtBusca.TabIndex = 1;
            this.BtBusca.Text = "simpleButton1";
            this.BtBusca.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(70, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 150;
            this.labelControl4.Tag = "tCodigo";
            this.labelControl4.Text = "tCodigo";
            // 
            // TxtCodOrden
            // 
            this.TxtCodOrden.Activar = true;
            this.TxtCodOrden.Enabled = false;
            this.TxtCodOrden.EnterMoveNextControl = true;
            this.TxtCodOrden.Location = new System.Drawing.Point(137, 9);
            this.TxtCodOrden.Name = "TxtCodOrden";
            this.TxtCodOrden.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodOrden.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodOrden.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodOrden.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodOrden.Properties.MaxLength = 9;
            this.TxtCodOrden.Size = new System.Drawing.Size(84, 20);
            this.TxtCodOrden.TabIndex = 0;
            // 
            // CboTipoTaller
            // 
            this.CboTipoTaller.Location = new System.Drawing.Point(137, 61);
            this.CboTipoTaller.Name = "CboTipoTaller";
            this.CboTipoTaller.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CboTipoTaller.Properties.Appearance.Options.UseBackColor = true;
            this.CboTipoTaller.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoTaller.Size = new System.Drawing.Size(390, 20);
            this.CboTipoTaller.TabIndex = 2;
            this.CboTipoTaller.SelectedIndexChanged += new System.EventHandler(this.CboTipoTaller_SelectedIndexChanged);
            // 
            // TabInfo
            // 
            this.TabInfo.Controls.Add(this.pictureEdit14);
            this.TabInfo.Controls.Add(this.GridArticulos);
            this.TabInfo.Controls.Add(this.pictureEdit10);
            this.TabInfo.Controls.Add(this.TxtMatriculacion);
            this.TabInfo.Controls.Add(this.TxtGarantiaChasis);
            this.TabInfo.Controls.Add(this.TxtGarantiaCarroceria);
            this.TabInfo.Controls.Add(this.labelControl19);
            this.TabInfo.Controls.Add(this.LblAnyosVehiculo);
            this.TabInfo.Controls.Add(this.labelControl17);
            this.TabInfo.Controls.Add(this.TxtKmsVehiculo);
            this.TabInfo.Controls.Add(this.labelControl16);
            this.TabInfo.Controls.Add(this.labelControl15);
            this.TabInfo.Controls.Add(this.labelControl14);
            this.TabInfo.Controls.Add(this.labelControl13);
            this.TabInfo.Controls.Add(this.labelControl12);
            this.TabInfo.Controls.Add(this.labelControl11);
            this.TabInfo.Controls.Add(this.labelControl10);
            this.TabInfo.Controls.Add(this.labelControl9);
            this.TabInfo.Controls.Add(this.labelControl8);
            this.TabInfo.Controls.Add(this.TxtNumObra);
            this.TabInfo.Controls.Add(this.TxtModelo);
            this.TabInfo.Controls.Add(this.TxtPlazas);
            this.TabInfo.Controls.Add(this.TxtNumVestidor);
            this.TabInfo.Controls.Add(this.TxtMarca);
            this.TabInfo.Controls.Add(this.TxtMatricula);
            this.TabInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabInfo.ImageOptions.Image")));
            this.TabInfo.Name = "TabInfo";
            this.TabInfo.Size = new System.Drawing.Size(890, 363);
            this.TabInfo.Tag = "tInfoVehiculo";
            this.TabInfo.Text = "tInfoVehiculo";
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
            this.pictureEdit14.Location = new System.Drawing.Point(7, 217);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit14.TabIndex = 205;
            // 
            // GridArticulos
            // 
            this.GridArticulos.Location = new System.Drawing.Point(134, 217);
            this.GridArticulos.MainView = this.gvArticulos;
            this.GridArticulos.Name = "GridArticulos";
            this.GridArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridArticulos.Size = new System.Drawing.Size(753, 136);
            this.GridArticulos.TabIndex = 204;
            this.GridArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos,
            this.gridView6});
            // 
            // gvArticulos
            // 
            this.gvArticulos.Appearance.EvenRow.Options.UseImage = true;
            this.gvArticulos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvArticulos.GridControl = this.GridArticulos;
            this.gvArticulos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsBehavior.Editable = false;
            this.gvArticulos.OptionsCustomization.AllowGroup = false;
            this.gvArticulos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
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
            // gridView6
            // 
            this.gridView6.GridControl = this.GridArticulos;
            this.gridView6.Name = "gridView6";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(7, 16);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit10.TabIndex = 203;
            // 
            // TxtMatriculacion
            // 
            this.TxtMatriculacion.EditValue = null;
            this.TxtMatriculacion.Location = new System.Drawing.Point(134, 132);
            this.TxtMatriculacion.Name = "TxtMatriculacion";
            this.TxtMatriculacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtMatriculacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtMatriculacion.Size = new System.Drawing.Size(100, 20);
            this.TxtMatriculacion.TabIndex = 180;
            // 
            // TxtGarantiaChasis
            // 
            this.TxtGarantiaChasis.EditValue = null;
            this.TxtGarantiaChasis.Location = new System.Drawing.Point(509, 173);
            this.TxtGarantiaChasis.Name = "TxtGarantiaChasis";
            this.TxtGarantiaChasis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtGarantiaChasis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtGarantiaChasis.Size = new System.Drawing.Size(100, 20);
            this.TxtGarantiaChasis.TabIndex = 179;
            // 
            // TxtGarantiaCarroceria
            // 
            this.TxtGarantiaCarroceria.EditValue = null;
            this.TxtGarantiaCarroceria.Location = new System.Drawing.Point(509, 128);
            this.TxtGarantiaCarroceria.Name = "TxtGarantiaCarroceria";
            this.TxtGarantiaCarroceria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtGarantiaCarroceria.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtGarantiaCarroceria.Size = new System.Drawing.Size(100, 20);
            this.TxtGarantiaCarroceria.TabIndex = 178;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(243, 135);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(12, 13);
            this.labelControl19.TabIndex = 6;
            this.labelControl19.Text = "...";
            // 
            // LblAnyosVehiculo
            // 
            this.LblAnyosVehiculo.Location = new System.Drawing.Point(262, 135);
            this.LblAnyosVehiculo.Name = "LblAnyosVehiculo";
            this.LblAnyosVehiculo.Size = new System.Drawing.Size(28, 13);
            this.LblAnyosVehiculo.TabIndex = 177;
            this.LblAnyosVehiculo.Tag = "tAnos";
            this.LblAnyosVehiculo.Text = "tAnos";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(134, 158);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(62, 13);
            this.labelControl17.TabIndex = 176;
            this.labelControl17.Tag = "tKmsVehiculo";
            this.labelControl17.Text = "tKmsVehiculo";
            // 
            // TxtKmsVehiculo
            // 
            this.TxtKmsVehiculo.Activar = true;
            this.TxtKmsVehiculo.EnterMoveNextControl = true;
            this.TxtKmsVehiculo.Location = new System.Drawing.Point(134, 177);
            this.TxtKmsVehiculo.Name = "TxtKmsVehiculo";
            this.TxtKmsVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsVehiculo.Properties.MaxLength = 10;
            this.TxtKmsVehiculo.Size = new System.Drawing.Size(103, 20);
            this.TxtKmsVehiculo.TabIndex = 7;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(509, 154);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(90, 13);
            this.labelControl16.TabIndex = 174;
            this.labelControl16.Tag = "tFinGarantiaChasis";
            this.labelControl16.Text = "tFinGarantiaChasis";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(509, 109);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(109, 13);
            this.labelControl15.TabIndex = 172;
            this.labelControl15.Tag = "tFinGarantiaCarroceria";
            this.labelControl15.Text = "tFinGarantiaCarroceria";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(134, 113);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(102, 13);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Tag = "tPrimeraMatriculacion";
            this.labelControl14.Text = "tPrimeraMatriculacion";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(454, 68);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(49, 13);
            this.labelControl13.TabIndex = 169;
            this.labelControl13.Tag = "tNumObra";
            this.labelControl13.Text = "tNumObra";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(454, 42);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(38, 13);
            this.labelControl12.TabIndex = 168;
            this.labelControl12.Tag = "tModelo";
            this.labelControl12.Text = "tModelo";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(455, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(34, 13);
            this.labelControl11.TabIndex = 167;
            this.labelControl11.Tag = "tPlazas";
            this.labelControl11.Text = "tPlazas";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(57, 72);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Tag = "tNumBastidor";
            this.labelControl10.Text = "tNumBastidor";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(58, 47);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(33, 13);
            this.labelControl9.TabIndex = 165;
            this.labelControl9.Tag = "tMarca";
            this.labelControl9.Text = "tMarca";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(57, 20);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 164;
            this.labelControl8.Tag = "tMatricula";
            this.labelControl8.Text = "tMatricula";
            // 
            // TxtNumObra
            // 
            this.TxtNumObra.Activar = true;
            this.TxtNumObra.EnterMoveNextControl = true;
            this.TxtNumObra.Location = new System.Drawing.Point(509, 65);
            this.TxtNumObra.Name = "TxtNumObra";
            this.TxtNumObra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumObra.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumObra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumObra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumObra.Properties.MaxLength = 10;
            this.TxtNumObra.Size = new System.Drawing.Size(182, 20);
            this.TxtNumObra.TabIndex = 5;
            // 
            // TxtModelo
            // 
            this.TxtModelo.Activar = true;
            this.TxtModelo.EnterMoveNextControl = true;
            this.TxtModelo.Location = new System.Drawing.Point(509, 39);
            this.TxtModelo.Name = "TxtModelo";
            this.TxtModelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtModelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtModelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtModelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtModelo.Properties.MaxLength = 10;
            this.TxtModelo.Size = new System.Drawing.Size(182, 20);
            this.TxtModelo.TabIndex = 4;
            // 
            // TxtPlazas
            // 
            this.TxtPlazas.Activar = true;
            this.TxtPlazas.EnterMoveNextControl = true;
            this.TxtPlazas.Location = new System.Drawing.Point(509, 13);
            this.TxtPlazas.Name = "TxtPlazas";
            this.TxtPlazas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazas.Properties.MaxLength = 10;
            this.TxtPlazas.Size = new System.Drawing.Size(46, 20);
            this.TxtPlazas.TabIndex = 3;
            // 
            // TxtNumVestidor
            // 
            this.TxtNumVestidor.Activar = true;
            this.TxtNumVestidor.EnterMoveNextControl = true;
            this.TxtNumVestidor.Location = new System.Drawing.Point(134, 69);
            this.TxtNumVestidor.Name = "TxtNumVestidor";
            this.TxtNumVestidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumVestidor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumVestidor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumVestidor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumVestidor.Properties.MaxLength = 10;
            this.TxtNumVestidor.Size = new System.Drawing.Size(262, 20);
            this.TxtNumVestidor.TabIndex = 2;
            // 
            // TxtMarca
            // 
            this.TxtMarca.Activar = true;
            this.TxtMarca.EnterMoveNextControl = true;
            this.TxtMarca.Location = new System.Drawing.Point(134, 43);
            this.TxtMarca.Name = "TxtMarca";
            this.TxtMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMarca.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMarca.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMarca.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMarca.Properties.MaxLength = 10;
            this.TxtMarca.Size = new System.Drawing.Size(262, 20);
            this.TxtMarca.TabIndex = 1;
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(134, 17);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Properties.MaxLength = 10;
            this.TxtMatricula.Size = new System.Drawing.Size(262, 20);
            this.TxtMatricula.TabIndex = 0;
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.gridDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtEliminarDoc);
            this.TabDocumentacion.Controls.Add(this.BtModificarDoc);
            this.TabDocumentacion.Controls.Add(this.BtAnadirDoc);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Size = new System.Drawing.Size(890, 363);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // gridDocumentacion
            // 
            this.gridDocumentacion.Location = new System.Drawing.Point(3, 3);
            this.gridDocumentacion.MainView = this.gvDocumentacion;
            this.gridDocumentacion.Name = "gridDocumentacion";
            this.gridDocumentacion.Size = new System.Drawing.Size(884, 328);
            this.gridDocumentacion.TabIndex = 173;
            this.gridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion,
            this.gridView1});
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.gridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            this.gvDocumentacion.DoubleClick += new System.EventHandler(this.gvDocumentacion_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridDocumentacion;
            this.gridView1.Name = "gridView1";
            // 
            // BtEliminarDoc
            // 
            this.BtEliminarDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDoc.ImageOptions.Image")));
            this.BtEliminarDoc.Location = new System.Drawing.Point(569, 337);
            this.BtEliminarDoc.Name = "BtEliminarDoc";
            this.BtEliminarDoc.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDoc.TabIndex = 172;
            this.BtEliminarDoc.Tag = "tEliminar";
            this.BtEliminarDoc.Text = "tEliminar";
            this.BtEliminarDoc.Click += new System.EventHandler(this.BtEliminarDoc_Click);
            // 
            // BtModificarDoc
            // 
            this.BtModificarDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDoc.ImageOptions.Image")));
            this.BtModificarDoc.Location = new System.Drawing.Point(677, 337);
            this.BtModificarDoc.Name = "BtModificarDoc";
            this.BtModificarDoc.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDoc.TabIndex = 171;
            this.BtModificarDoc.Tag = "tModificar";
            this.BtModificarDoc.Text = "tModificar";
            this.BtModificarDoc.Click += new System.EventHandler(this.BtModificarDoc_Click);
            // 
            // BtAnadirDoc
            // 
            this.BtAnadirDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDoc.ImageOptions.Image")));
            this.BtAnadirDoc.Location = new System.Drawing.Point(785, 337);
            this.BtAnadirDoc.Name = "BtAnadirDoc";
            this.BtAnadirDoc.Size = new System.Drawing.Size(102, 23);
            this.BtAnadirDoc.TabIndex = 170;
            this.BtAnadirDoc.Tag = "tAnadir";
            this.BtAnadirDoc.Text = "tAnadir";
            this.BtAnadirDoc.Click += new System.EventHandler(this.BtAnadirDoc_Click);
            // 
            // TabMaterial
            // 
            this.TabMaterial.Controls.Add(this.BtAbrirRevision);
            this.TabMaterial.Controls.Add(this.pictureEdit9);
            this.TabMaterial.Controls.Add(this.gridMaterial);
            this.TabMaterial.Controls.Add(this.LblMaterial);
            this.TabMaterial.Controls.Add(this.BtEliminarMaterial);
            this.TabMaterial.Controls.Add(this.BtNuevoMaterial);
            this.TabMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabMaterial.ImageOptions.Image")));
            this.TabMaterial.Name = "TabMaterial";
            this.TabMaterial.Size = new System.Drawing.Size(890, 363);
            this.TabMaterial.Tag = "tMaterial";
            this.TabMaterial.Text = "tMaterial";
            // 
            // BtAbrirRevision
            // 
            this.BtAbrirRevision.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAbrirRevision.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAbrirRevision.Appearance.Options.UseBackColor = true;
            this.BtAbrirRevision.Appearance.Options.UseForeColor = true;
            this.BtAbrirRevision.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirRevision.ImageOptions.Image")));
            this.BtAbrirRevision.Location = new System.Drawing.Point(5, 336);
            this.BtAbrirRevision.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtAbrirRevision.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirRevision.Name = "BtAbrirRevision";
            this.BtAbrirRevision.Size = new System.Drawing.Size(124, 24);
            this.BtAbrirRevision.TabIndex = 677;
            this.BtAbrirRevision.Tag = "tAbrirRevision";
            this.BtAbrirRevision.Text = "tAbrirRevision";
            this.BtAbrirRevision.Visible = false;
            this.BtAbrirRevision.Click += new System.EventHandler(this.BtAbrirRevision_Click);
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(7, 2);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit9.TabIndex = 206;
            // 
            // gridMaterial
            // 
            this.gridMaterial.Location = new System.Drawing.Point(4, 35);
            this.gridMaterial.MainView = this.gvMaterial;
            this.gridMaterial.Name = "gridMaterial";
            this.gridMaterial.Size = new System.Drawing.Size(883, 296);
            this.gridMaterial.TabIndex = 170;
            this.gridMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaterial,
            this.gridView2});
            // 
            // gvMaterial
            // 
            this.gvMaterial.Appearance.EvenRow.Options.UseImage = true;
            this.gvMaterial.Appearance.SelectedRow.Options.UseImage = true;
            this.gvMaterial.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMaterial.GridControl = this.gridMaterial;
            this.gvMaterial.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvMaterial.Name = "gvMaterial";
            this.gvMaterial.OptionsBehavior.Editable = false;
            this.gvMaterial.OptionsCustomization.AllowGroup = false;
            this.gvMaterial.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMaterial.OptionsView.ShowAutoFilterRow = true;
            this.gvMaterial.OptionsView.ShowGroupPanel = false;
            this.gvMaterial.DoubleClick += new System.EventHandler(this.gvMaterial_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridMaterial;
            this.gridView2.Name = "gridView2";
            // 
            // LblMaterial
            // 
            this.LblMaterial.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.LblMaterial.Appearance.Options.UseFont = true;
            this.LblMaterial.Location = new System.Drawing.Point(37, 7);
            this.LblMaterial.Name = "LblMaterial";
            this.LblMaterial.Size = new System.Drawing.Size(36, 16);
            this.LblMaterial.TabIndex = 169;
            this.LblMaterial.Text = "000 €";
            // 
            // BtEliminarMaterial
            // 
            this.BtEliminarMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarMaterial.ImageOptions.Image")));
            this.BtEliminarMaterial.Location = new System.Drawing.Point(677, 337);
            this.BtEliminarMaterial.Name = "BtEliminarMaterial";
            this.BtEliminarMaterial.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarMaterial.TabIndex = 168;
            this.BtEliminarMaterial.Tag = "tEliminar";
            this.BtEliminarMaterial.Text = "tEliminar";
            this.BtEliminarMaterial.Click += new System.EventHandler(this.BtEliminarMaterial_Click);
            // 
            // BtNuevoMaterial
            // 
            this.BtNuevoMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoMaterial.ImageOptions.Image")));
            this.BtNuevoMaterial.Location = new System.Drawing.Point(785, 337);
            this.BtNuevoMaterial.Name = "BtNuevoMaterial";
            this.BtNuevoMaterial.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoMaterial.TabIndex = 167;
            this.BtNuevoMaterial.Tag = "tNuevo";
            this.BtNuevoMaterial.Text = "tNuevo";
            this.BtNuevoMaterial.Click += new System.EventHandler(this.BtNuevoMaterial_Click);
            // 
            // TabMecanicos
            // 
            this.TabMecanicos.Controls.Add(this.pictureEdit8);
            this.TabMecanicos.Controls.Add(this.pictureEdit7);
            this.TabMecanicos.Controls.Add(this.BtEliminarMecanico);
            this.TabMecanicos.Controls.Add(this.BtModificarMecanico);
            this.TabMecanicos.Controls.Add(this.BtNuevoMecanico);
            this.TabMecanicos.Controls.Add(this.gridMecanicos);
            this.TabMecanicos.Controls.Add(this.LblMecanicos);
            this.TabMecanicos.Controls.Add(this.labelControl25);
            this.TabMecanicos.Controls.Add(this.labelControl26);
            this.TabMecanicos.Controls.Add(this.TxtMinutosMecanicos);
            this.TabMecanicos.Controls.Add(this.TxtHorasMecanicos);
            this.TabMecanicos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabMecanicos.ImageOptions.Image")));
            this.TabMecanicos.Name = "TabMecanicos";
            this.TabMecanicos.Size = new System.Drawing.Size(890, 363);
            this.TabMecanicos.Tag = "tMecanicos";
            this.TabMecanicos.Text = "tMecanicos";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(7, 2);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit8.TabIndex = 205;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(638, 11);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit7.TabIndex = 204;
            // 
            // BtEliminarMecanico
            // 
            this.BtEliminarMecanico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarMecanico.ImageOptions.Image")));
            this.BtEliminarMecanico.Location = new System.Drawing.Point(569, 337);
            this.BtEliminarMecanico.Name = "BtEliminarMecanico";
            this.BtEliminarMecanico.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarMecanico.TabIndex = 4;
            this.BtEliminarMecanico.Tag = "tEliminar";
            this.BtEliminarMecanico.Text = "tEliminar";
            this.BtEliminarMecanico.Click += new System.EventHandler(this.BtEliminarMecanico_Click);
            // 
            // BtModificarMecanico
            // 
            this.BtModificarMecanico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarMecanico.ImageOptions.Image")));
            this.BtModificarMecanico.Location = new System.Drawing.Point(677, 337);
            this.BtModificarMecanico.Name = "BtModificarMecanico";
            this.BtModificarMecanico.Size = new System.Drawing.Size(102, 23);
            this.BtModificarMecanico.TabIndex = 3;
            this.BtModificarMecanico.Tag = "tModificar";
            this.BtModificarMecanico.Text = "tModificar";
            this.BtModificarMecanico.Click += new System.EventHandler(this.BtModificarMecanico_Click);
            // 
            // BtNuevoMecanico
            // 
            this.BtNuevoMecanico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoMecanico.ImageOptions.Image")));
            this.BtNuevoMecanico.Location = new System.Drawing.Point(785, 337);
            this.BtNuevoMecanico.Name = "BtNuevoMecanico";
            this.BtNuevoMecanico.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoMecanico.TabIndex = 2;
            this.BtNuevoMecanico.Tag = "tNuevo";
            this.BtNuevoMecanico.Text = "tNuevo";
            this.BtNuevoMecanico.Click += new System.EventHandler(this.BtNuevoMecanico_Click);
            // 
            // gridMecanicos
            // 
            this.gridMecanicos.Location = new System.Drawing.Point(4, 35);
            this.gridMecanicos.MainView = this.gvMecancios;
            this.gridMecanicos.Name = "gridMecanicos";
            this.gridMecanicos.Size = new System.Drawing.Size(883, 296);
            this.gridMecanicos.TabIndex = 169;
            this.gridMecanicos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMecancios,
            this.gridView3});
            // 
            // gvMecancios
            // 
            this.gvMecancios.Appearance.EvenRow.Options.UseImage = true;
            this.gvMecancios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvMecancios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMecancios.GridControl = this.gridMecanicos;
            this.gvMecancios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvMecancios.Name = "gvMecancios";
            this.gvMecancios.OptionsBehavior.Editable = false;
            this.gvMecancios.OptionsCustomization.AllowGroup = false;
            this.gvMecancios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMecancios.OptionsView.ShowAutoFilterRow = true;
            this.gvMecancios.OptionsView.ShowGroupPanel = false;
            this.gvMecancios.DoubleClick += new System.EventHandler(this.gvMecancios_DoubleClick);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridMecanicos;
            this.gridView3.Name = "gridView3";
            // 
            // LblMecanicos
            // 
            this.LblMecanicos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.LblMecanicos.Appearance.Options.UseFont = true;
            this.LblMecanicos.Location = new System.Drawing.Point(37, 7);
            this.LblMecanicos.Name = "LblMecanicos";
            this.LblMecanicos.Size = new System.Drawing.Size(36, 16);
            this.LblMecanicos.TabIndex = 167;
            this.LblMecanicos.Text = "000 €";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(775, 13);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(41, 13);
            this.labelControl25.TabIndex = 161;
            this.labelControl25.Tag = "tMinutos";
            this.labelControl25.Text = "tMinutos";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(667, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(32, 13);
            this.labelControl26.TabIndex = 160;
            this.labelControl26.Tag = "tHoras";
            this.labelControl26.Text = "tHoras";
            // 
            // TxtMinutosMecanicos
            // 
            this.TxtMinutosMecanicos.Activar = true;
            this.TxtMinutosMecanicos.EnterMoveNextControl = true;
            this.TxtMinutosMecanicos.Location = new System.Drawing.Point(824, 8);
            this.TxtMinutosMecanicos.Name = "TxtMinutosMecanicos";
            this.TxtMinutosMecanicos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtMinutosMecanicos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TxtMinutosMecanicos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMinutosMecanicos.Properties.Appearance.Options.UseFont = true;
            this.TxtMinutosMecanicos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMinutosMecanicos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMinutosMecanicos.Properties.Mask.BeepOnError = true;
            this.TxtMinutosMecanicos.Properties.Mask.EditMask = ".{0,50}";
            this.TxtMinutosMecanicos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtMinutosMecanicos.Size = new System.Drawing.Size(53, 22);
            this.TxtMinutosMecanicos.TabIndex = 1;
            // 
            // TxtHorasMecanicos
            // 
            this.TxtHorasMecanicos.Activar = true;
            this.TxtHorasMecanicos.EnterMoveNextControl = true;
            this.TxtHorasMecanicos.Location = new System.Drawing.Point(716, 8);
            this.TxtHorasMecanicos.Name = "TxtHorasMecanicos";
            this.TxtHorasMecanicos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtHorasMecanicos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TxtHorasMecanicos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHorasMecanicos.Properties.Appearance.Options.UseFont = true;
            this.TxtHorasMecanicos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHorasMecanicos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHorasMecanicos.Properties.Mask.BeepOnError = true;
            this.TxtHorasMecanicos.Properties.Mask.EditMask = ".{0,50}";
            this.TxtHorasMecanicos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtHorasMecanicos.Size = new System.Drawing.Size(53, 22);
            this.TxtHorasMecanicos.TabIndex = 0;
            // 
            // TabOperaciones
            // 
            this.TabOperaciones.Controls.Add(this.pictureEdit6);
            this.TabOperaciones.Controls.Add(this.pictureEdit5);
            this.TabOperaciones.Controls.Add(this.BtAnadir);
            this.TabOperaciones.Controls.Add(this.gridOperacion);
            this.TabOperaciones.Controls.Add(this.BtMarcarTodoRealizado);
            this.TabOperaciones.Controls.Add(this.BtSeleccionarMant);
            this.TabOperaciones.Controls.Add(this.BtEliminarOperacion);
            this.TabOperaciones.Controls.Add(this.BtNuevoOperacion);
            this.TabOperaciones.Controls.Add(this.tMantOperacion);
            this.TabOperaciones.Controls.Add(this.labelControl21);
            this.TabOperaciones.Controls.Add(this.labelControl22);
            this.TabOperaciones.Controls.Add(this.txtMinutosOperacion);
            this.TabOperaciones.Controls.Add(this.txtHorasOperacion);
            this.TabOperaciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabOperaciones.ImageOptions.Image")));
            this.TabOperaciones.Name = "TabOperaciones";
            this.TabOperaciones.Size = new System.Drawing.Size(890, 363);
            this.TabOperaciones.Tag = "tOperaciones";
            this.TabOperaciones.Text = "tOperaciones";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(7, 5);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit6.TabIndex = 204;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(637, 11);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit5.TabIndex = 203;
            // 
            // BtAnadir
            // 
            this.BtAnadir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir.ImageOptions.Image")));
            this.BtAnadir.Location = new System.Drawing.Point(677, 337);
            this.BtAnadir.Name = "BtAnadir";
            this.BtAnadir.Size = new System.Drawing.Size(102, 23);
            this.BtAnadir.TabIndex = 164;
            this.BtAnadir.Tag = "tAnadir";
            this.BtAnadir.Text = "tAnadir";
            this.BtAnadir.Click += new System.EventHandler(this.BtAnadir_Click);
            // 
            // gridOperacion
            // 
            this.gridOperacion.Location = new System.Drawing.Point(3, 35);
            this.gridOperacion.MainView = this.gvOperacion;
            this.gridOperacion.Name = "gridOperacion";
            this.gridOperacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.gridOperacion.Size = new System.Drawing.Size(884, 296);
            this.gridOperacion.TabIndex = 163;
            this.gridOperacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOperacion,
            this.gridView4});
            // 
            // gvOperacion
            // 
            this.gvOperacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvOperacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOperacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOperacion.GridControl = this.gridOperacion;
            this.gvOperacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOperacion.Name = "gvOperacion";
            this.gvOperacion.OptionsBehavior.Editable = false;
            this.gvOperacion.OptionsCustomization.AllowGroup = false;
            this.gvOperacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOperacion.OptionsView.ShowAutoFilterRow = true;
            this.gvOperacion.OptionsView.ShowGroupPanel = false;
            this.gvOperacion.DoubleClick += new System.EventHandler(this.gvOperacion_DoubleClick);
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
            // gridView4
            // 
            this.gridView4.GridControl = this.gridOperacion;
            this.gridView4.Name = "gridView4";
            // 
            // BtMarcarTodoRealizado
            // 
            this.BtMarcarTodoRealizado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMarcarTodoRealizado.ImageOptions.Image")));
            this.BtMarcarTodoRealizado.Location = new System.Drawing.Point(3, 337);
            this.BtMarcarTodoRealizado.Name = "BtMarcarTodoRealizado";
            this.BtMarcarTodoRealizado.Size = new System.Drawing.Size(218, 24);
            this.BtMarcarTodoRealizado.TabIndex = 162;
            this.BtMarcarTodoRealizado.Tag = "tMarcarTodoRealizado";
            this.BtMarcarTodoRealizado.Text = "tMarcarTodoRealizado";
            this.BtMarcarTodoRealizado.Click += new System.EventHandler(this.BtMarcarTodoRealizado_Click);
            // 
            // BtSeleccionarMant
            // 
            this.BtSeleccionarMant.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarMant.ImageOptions.Image")));
            this.BtSeleccionarMant.Location = new System.Drawing.Point(227, 337);
            this.BtSeleccionarMant.Name = "BtSeleccionarMant";
            this.BtSeleccionarMant.Size = new System.Drawing.Size(154, 24);
            this.BtSeleccionarMant.TabIndex = 161;
            this.BtSeleccionarMant.Tag = "tSeleccionarMant";
            this.BtSeleccionarMant.Text = "tSeleccionarMant";
            this.BtSeleccionarMant.Click += new System.EventHandler(this.BtSeleccionarMant_Click);
            // 
            // BtEliminarOperacion
            // 
            this.BtEliminarOperacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarOperacion.ImageOptions.Image")));
            this.BtEliminarOperacion.Location = new System.Drawing.Point(569, 337);
            this.BtEliminarOperacion.Name = "BtEliminarOperacion";
            this.BtEliminarOperacion.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarOperacion.TabIndex = 160;
            this.BtEliminarOperacion.Tag = "tEliminar";
            this.BtEliminarOperacion.Text = "tEliminar";
            this.BtEliminarOperacion.Click += new System.EventHandler(this.BtEliminarOperacion_Click);
            // 
            // BtNuevoOperacion
            // 
            this.BtNuevoOperacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoOperacion.ImageOptions.Image")));
            this.BtNuevoOperacion.Location = new System.Drawing.Point(785, 337);
            this.BtNuevoOperacion.Name = "BtNuevoOperacion";
            this.BtNuevoOperacion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoOperacion.TabIndex = 159;
            this.BtNuevoOperacion.Tag = "tNuevo";
            this.BtNuevoOperacion.Text = "tNuevo";
            this.BtNuevoOperacion.Click += new System.EventHandler(this.BtNuevoOperacion_Click);
            // 
            // tMantOperacion
            // 
            this.tMantOperacion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tMantOperacion.Appearance.Options.UseFont = true;
            this.tMantOperacion.Location = new System.Drawing.Point(37, 9);
            this.tMantOperacion.Name = "tMantOperacion";
            this.tMantOperacion.Size = new System.Drawing.Size(57, 13);
            this.tMantOperacion.TabIndex = 158;
            this.tMantOperacion.Text = "Operacion";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(774, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(41, 13);
            this.labelControl21.TabIndex = 155;
            this.labelControl21.Tag = "tMinutos";
            this.labelControl21.Text = "tMinutos";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(666, 13);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(32, 13);
            this.labelControl22.TabIndex = 154;
            this.labelControl22.Tag = "tHoras";
            this.labelControl22.Text = "tHoras";
            // 
            // txtMinutosOperacion
            // 
            this.txtMinutosOperacion.Activar = true;
            this.txtMinutosOperacion.EnterMoveNextControl = true;
            this.txtMinutosOperacion.Location = new System.Drawing.Point(823, 8);
            this.txtMinutosOperacion.Name = "txtMinutosOperacion";
            this.txtMinutosOperacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMinutosOperacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtMinutosOperacion.Properties.Appearance.Options.UseBackColor = true;
            this.txtMinutosOperacion.Properties.Appearance.Options.UseFont = true;
            this.txtMinutosOperacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtMinutosOperacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtMinutosOperacion.Properties.Mask.BeepOnError = true;
            this.txtMinutosOperacion.Properties.Mask.EditMask = ".{0,50}";
            this.txtMinutosOperacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinutosOperacion.Size = new System.Drawing.Size(53, 22);
            this.txtMinutosOperacion.TabIndex = 153;
            // 
            // txtHorasOperacion
            // 
            this.txtHorasOperacion.Activar = true;
            this.txtHorasOperacion.EnterMoveNextControl = true;
            this.txtHorasOperacion.Location = new System.Drawing.Point(715, 8);
            this.txtHorasOperacion.Name = "txtHorasOperacion";
            this.txtHorasOperacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtHorasOperacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHorasOperacion.Properties.Appearance.Options.UseBackColor = true;
            this.txtHorasOperacion.Properties.Appearance.Options.UseFont = true;
            this.txtHorasOperacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtHorasOperacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtHorasOperacion.Properties.Mask.BeepOnError = true;
            this.txtHorasOperacion.Properties.Mask.EditMask = ".{0,50}";
            this.txtHorasOperacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHorasOperacion.Size = new System.Drawing.Size(53, 22);
            this.txtHorasOperacion.TabIndex = 152;
            // 
            // TabDescripcion
            // 
            this.TabDescripcion.Controls.Add(this.TxtDescReparacion);
            this.TabDescripcion.Controls.Add(this.simpleButton1);
            this.TabDescripcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDescripcion.ImageOptions.Image")));
            this.TabDescripcion.Name = "TabDescripcion";
            this.TabDescripcion.Size = new System.Drawing.Size(890, 363);
            this.TabDescripcion.Tag = "tDescripcionReparacionAveria";
            this.TabDescripcion.Text = "tDescripcionReparacionAveria";
            // 
            // TxtDescReparacion
            // 
            this.TxtDescReparacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDescReparacion.Location = new System.Drawing.Point(0, 0);
            this.TxtDescReparacion.Name = "TxtDescReparacion";
            this.TxtDescReparacion.Size = new System.Drawing.Size(890, 363);
            this.TxtDescReparacion.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(727, 387);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 24);
            this.simpleButton1.TabIndex = 144;
            this.simpleButton1.Tag = "tAceptar";
            this.simpleButton1.Text = "tAceptar";
            // 
            // panelCerrarParte
            // 
            this.panelCerrarParte.Controls.Add(this.pictureEdit11);
            this.panelCerrarParte.Controls.Add(this.TxtKmsCerrarParte);
            this.panelCerrarParte.Controls.Add(this.labelControl32);
            this.panelCerrarParte.Controls.Add(this.TxtHoraCerrarParte);
            this.panelCerrarParte.Controls.Add(this.labelControl31);
            this.panelCerrarParte.Controls.Add(this.labelControl30);
            this.panelCerrarParte.Controls.Add(this.TxtFehcaCerrarParte);
            this.panelCerrarParte.Controls.Add(this.BtCancelarCerrarParte);
            this.panelCerrarParte.Controls.Add(this.BtAceptarCerrarParte);
            this.panelCerrarParte.Controls.Add(this.panel7);
            this.panelCerrarParte.Location = new System.Drawing.Point(177, 391);
            this.panelCerrarParte.Name = "panelCerrarParte";
            this.panelCerrarParte.Size = new System.Drawing.Size(295, 168);
            this.panelCerrarParte.TabIndex = 171;
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
            this.pictureEdit11.Location = new System.Drawing.Point(14, 35);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit11.TabIndex = 199;
            // 
            // TxtKmsCerrarParte
            // 
            this.TxtKmsCerrarParte.Activar = true;
            this.TxtKmsCerrarParte.EnterMoveNextControl = true;
            this.TxtKmsCerrarParte.Location = new System.Drawing.Point(175, 87);
            this.TxtKmsCerrarParte.Name = "TxtKmsCerrarParte";
            this.TxtKmsCerrarParte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsCerrarParte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsCerrarParte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsCerrarParte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsCerrarParte.Properties.MaxLength = 10;
            this.TxtKmsCerrarParte.Size = new System.Drawing.Size(100, 20);
            this.TxtKmsCerrarParte.TabIndex = 169;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(86, 90);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(23, 13);
            this.labelControl32.TabIndex = 168;
            this.labelControl32.Tag = "tKms";
            this.labelControl32.Text = "tKms";
            // 
            // TxtHoraCerrarParte
            // 
            this.TxtHoraCerrarParte.Activar = true;
            this.TxtHoraCerrarParte.EnterMoveNextControl = true;
            this.TxtHoraCerrarParte.Location = new System.Drawing.Point(175, 61);
            this.TxtHoraCerrarParte.Name = "TxtHoraCerrarParte";
            this.TxtHoraCerrarParte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHoraCerrarParte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoraCerrarParte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHoraCerrarParte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHoraCerrarParte.Properties.MaxLength = 10;
            this.TxtHoraCerrarParte.Size = new System.Drawing.Size(100, 20);
            this.TxtHoraCerrarParte.TabIndex = 167;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(86, 64);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(27, 13);
            this.labelControl31.TabIndex = 150;
            this.labelControl31.Tag = "tHora";
            this.labelControl31.Text = "tHora";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(86, 38);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(33, 13);
            this.labelControl30.TabIndex = 148;
            this.labelControl30.Tag = "tFecha";
            this.labelControl30.Text = "tFecha";
            // 
            // TxtFehcaCerrarParte
            // 
            this.TxtFehcaCerrarParte.EditValue = null;
            this.TxtFehcaCerrarParte.Location = new System.Drawing.Point(175, 35);
            this.TxtFehcaCerrarParte.Name = "TxtFehcaCerrarParte";
            this.TxtFehcaCerrarParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFehcaCerrarParte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFehcaCerrarParte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFehcaCerrarParte.Size = new System.Drawing.Size(100, 20);
            this.TxtFehcaCerrarParte.TabIndex = 108;
            // 
            // BtCancelarCerrarParte
            // 
            this.BtCancelarCerrarParte.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelarCerrarParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelarCerrarParte.Appearance.Options.UseBackColor = true;
            this.BtCancelarCerrarParte.Appearance.Options.UseForeColor = true;
            this.BtCancelarCerrarParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelarCerrarParte.ImageOptions.Image")));
            this.BtCancelarCerrarParte.Location = new System.Drawing.Point(69, 126);
            this.BtCancelarCerrarParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtCancelarCerrarParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelarCerrarParte.Name = "BtCancelarCerrarParte";
            this.BtCancelarCerrarParte.Size = new System.Drawing.Size(100, 24);
            this.BtCancelarCerrarParte.TabIndex = 1;
            this.BtCancelarCerrarParte.Tag = "tCancelar";
            this.BtCancelarCerrarParte.Text = "tCancelar";
            this.BtCancelarCerrarParte.Click += new System.EventHandler(this.BtCancelarCerrarParte_Click);
            // 
            // BtAceptarCerrarParte
            // 
            this.BtAceptarCerrarParte.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptarCerrarParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptarCerrarParte.Appearance.Options.UseBackColor = true;
            this.BtAceptarCerrarParte.Appearance.Options.UseForeColor = true;
            this.BtAceptarCerrarParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptarCerrarParte.ImageOptions.Image")));
            this.BtAceptarCerrarParte.Location = new System.Drawing.Point(175, 126);
            this.BtAceptarCerrarParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtAceptarCerrarParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptarCerrarParte.Name = "BtAceptarCerrarParte";
            this.BtAceptarCerrarParte.Size = new System.Drawing.Size(100, 24);
            this.BtAceptarCerrarParte.TabIndex = 0;
            this.BtAceptarCerrarParte.Tag = "tAceptar";
            this.BtAceptarCerrarParte.Text = "tAceptar";
            this.BtAceptarCerrarParte.Click += new System.EventHandler(this.BtAceptarCerrarParte_Click);
            // 
            // panel7
            // 
            this.panel7.AccessibleDescription = "asdfas";
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Controls.Add(this.lbCerrarParte);
            this.panel7.Location = new System.Drawing.Point(1, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(409, 29);
            this.panel7.TabIndex = 107;
            // 
            // lbCerrarParte
            // 
            this.lbCerrarParte.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCerrarParte.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbCerrarParte.Appearance.Options.UseFont = true;
            this.lbCerrarParte.Appearance.Options.UseForeColor = true;
            this.lbCerrarParte.Location = new System.Drawing.Point(13, 7);
            this.lbCerrarParte.Name = "lbCerrarParte";
            this.lbCerrarParte.Size = new System.Drawing.Size(76, 14);
            this.lbCerrarParte.TabIndex = 93;
            this.lbCerrarParte.Tag = "tCerrarParte";
            this.lbCerrarParte.Text = "tCerrarParte";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(12, 173);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.TabDescripcion;
            this.xtraTabControl2.Size = new System.Drawing.Size(896, 394);
            this.xtraTabControl2.TabIndex = 13;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabDescripcion,
            this.TabOperaciones,
            this.TabMecanicos,
            this.TabMaterial,
            this.TabDocumentacion,
            this.TabInfo,
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.GridGastos);
            this.xtraTabPage1.Controls.Add(this.BtModificarGasto);
            this.xtraTabPage1.Controls.Add(this.BtEliminarGasto);
            this.xtraTabPage1.Controls.Add(this.BtNuevoGasto);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(890, 363);
            this.xtraTabPage1.Tag = "tGastos";
            this.xtraTabPage1.Text = "tGastos";
            // 
            // GridGastos
            // 
            this.GridGastos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridGastos.Location = new System.Drawing.Point(0, 0);
            this.GridGastos.MainView = this.gvGastos;
            this.GridGastos.Name = "GridGastos";
            this.GridGastos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridGastos.Size = new System.Drawing.Size(890, 331);
            this.GridGastos.TabIndex = 93;
            this.GridGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastos,
            this.gridView11});
            this.GridGastos.DoubleClick += new System.EventHandler(this.GridGastos_DoubleClick);
            // 
            // gvGastos
            // 
            this.gvGastos.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastos.GridControl = this.GridGastos;
            this.gvGastos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastos.Name = "gvGastos";
            this.gvGastos.OptionsBehavior.Editable = false;
            this.gvGastos.OptionsCustomization.AllowGroup = false;
            this.gvGastos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastos.OptionsView.ShowAutoFilterRow = true;
            this.gvGastos.OptionsView.ShowGroupPanel = false;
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
            // gridView11
            // 
            this.gridView11.GridControl = this.GridGastos;
            this.gridView11.Name = "gridView11";
            // 
            // BtModificarGasto
            // 
            this.BtModificarGasto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarGasto.ImageOptions.Image")));
            this.BtModificarGasto.Location = new System.Drawing.Point(683, 337);
            this.BtModificarGasto.Name = "BtModificarGasto";
            this.BtModificarGasto.Size = new System.Drawing.Size(96, 23);
            this.BtModificarGasto.TabIndex = 92;
            this.BtModificarGasto.Tag = "tModificar";
            this.BtModificarGasto.Text = "tModificar";
            this.BtModificarGasto.Click += new System.EventHandler(this.BtModificarGasto_Click);
            // 
            // BtEliminarGasto
            // 
            this.BtEliminarGasto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarGasto.ImageOptions.Image")));
            this.BtEliminarGasto.Location = new System.Drawing.Point(581, 337);
            this.BtEliminarGasto.Name = "BtEliminarGasto";
            this.BtEliminarGasto.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarGasto.TabIndex = 91;
            this.BtEliminarGasto.Tag = "tEliminar";
            this.BtEliminarGasto.Text = "tEliminar";
            this.BtEliminarGasto.Click += new System.EventHandler(this.BtEliminarGasto_Click);
            // 
            // BtNuevoGasto
            // 
            this.BtNuevoGasto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoGasto.ImageOptions.Image")));
            this.BtNuevoGasto.Location = new System.Drawing.Point(785, 337);
            this.BtNuevoGasto.Name = "BtNuevoGasto";
            this.BtNuevoGasto.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoGasto.TabIndex = 90;
            this.BtNuevoGasto.Tag = "tNuevo";
            this.BtNuevoGasto.Text = "tNuevo";
            this.BtNuevoGasto.Click += new System.EventHandler(this.BtNuevoGasto_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(71, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(33, 13);
            this.labelControl5.TabIndex = 152;
            this.labelControl5.Tag = "tFecha";
            this.labelControl5.Text = "tFecha";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(71, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 14);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Tag = "tEntradaTaller";
            this.labelControl1.Text = "tEntradaTaller";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(228, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 154;
            this.labelControl2.Tag = "tHora";
            this.labelControl2.Text = "tHora";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(325, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 155;
            this.labelControl6.Tag = "tKms";
            this.labelControl6.Text = "tKms";
            // 
            // TxtHora
            // 
            this.TxtHora.Activar = true;
            this.TxtHora.EnterMoveNextControl = true;
            this.TxtHora.Location = new System.Drawing.Point(261, 142);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHora.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHora.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHora.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHora.Properties.MaxLength = 10;
            this.TxtHora.Size = new System.Drawing.Size(58, 20);
            this.TxtHora.TabIndex = 11;
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(354, 142);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.MaxLength = 9;
            this.TxtKms.Size = new System.Drawing.Size(114, 20);
            this.TxtKms.TabIndex = 12;
            // 
            // lbImporte
            // 
            this.lbImporte.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbImporte.Appearance.Options.UseFont = true;
            this.lbImporte.Location = new System.Drawing.Point(65, 580);
            this.lbImporte.Name = "lbImporte";
            this.lbImporte.Size = new System.Drawing.Size(36, 16);
            this.lbImporte.TabIndex = 158;
            this.lbImporte.Text = "000 €";
            // 
            // lbEstadoParte
            // 
            this.lbEstadoParte.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbEstadoParte.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.lbEstadoParte.Appearance.Options.UseFont = true;
            this.lbEstadoParte.Appearance.Options.UseForeColor = true;
            this.lbEstadoParte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbEstadoParte.Location = new System.Drawing.Point(618, 6);
            this.lbEstadoParte.Name = "lbEstadoParte";
            this.lbEstadoParte.Size = new System.Drawing.Size(100, 18);
            this.lbEstadoParte.TabIndex = 93;
            this.lbEstadoParte.Tag = "tEstadoParte";
            this.lbEstadoParte.Text = "tEstadoParte";
            // 
            // lbPrioridad
            // 
            this.lbPrioridad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbPrioridad.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.lbPrioridad.Appearance.Options.UseFont = true;
            this.lbPrioridad.Appearance.Options.UseForeColor = true;
            this.lbPrioridad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbPrioridad.Location = new System.Drawing.Point(618, 36);
            this.lbPrioridad.Name = "lbPrioridad";
            this.lbPrioridad.Size = new System.Drawing.Size(100, 18);
            this.lbPrioridad.TabIndex = 93;
            this.lbPrioridad.Tag = "tPrioridad";
            this.lbPrioridad.Text = "tPrioridad";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(70, 90);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(54, 13);
            this.labelControl23.TabIndex = 175;
            this.labelControl23.Tag = "tProveedor";
            this.labelControl23.Text = "tProveedor";
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(137, 87);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Properties.MaxLength = 9;
            this.TxtCodProveedor.Size = new System.Drawing.Size(84, 20);
            this.TxtCodProveedor.TabIndex = 3;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // TxtDesProveedor
            // 
            this.TxtDesProveedor.Activar = true;
            this.TxtDesProveedor.EnterMoveNextControl = true;
            this.TxtDesProveedor.Location = new System.Drawing.Point(227, 87);
            this.TxtDesProveedor.Name = "TxtDesProveedor";
            this.TxtDesProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesProveedor.Properties.MaxLength = 100;
            this.TxtDesProveedor.Size = new System.Drawing.Size(300, 20);
            this.TxtDesProveedor.TabIndex = 173;
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(533, 87);
            this.BtBuscarProveedor.LookAndFeel.SkinName = "VS2010";
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 4;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(718, 5);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(165, 20);
            this.CboEstado.TabIndex = 5;
            this.CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);
            // 
            // CboPrioridad
            // 
            this.CboPrioridad.Location = new System.Drawing.Point(718, 35);
            this.CboPrioridad.Name = "CboPrioridad";
            this.CboPrioridad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPrioridad.Size = new System.Drawing.Size(165, 20);
            this.CboPrioridad.TabIndex = 6;
            // 
            // ImgVisualOManual
            // 
            this.ImgVisualOManual.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgVisualOManual.ImageStream")));
            this.ImgVisualOManual.Images.SetKeyName(0, "icons8_eye_16px_1.png");
            this.ImgVisualOManual.Images.SetKeyName(1, "icons8_maintenance_16px_1.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(697, 573);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 15;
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
            this.BtAceptar.Location = new System.Drawing.Point(803, 573);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 14;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit4.TabIndex = 198;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(889, 35);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit1.TabIndex = 199;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(889, 6);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 200;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(70, 64);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 13);
            this.labelControl28.TabIndex = 201;
            this.labelControl28.Tag = "tTipo";
            this.labelControl28.Text = "tTipo";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(20, 115);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 202;
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            this.pictureEdit12.Location = new System.Drawing.Point(18, 571);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit12.TabIndex = 206;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
            this.pictureEdit13.Location = new System.Drawing.Point(564, 3);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit13.TabIndex = 207;
            // 
            // BtImprimirDesglose
            // 
            this.BtImprimirDesglose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirDesglose.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirDesglose.Appearance.Options.UseBackColor = true;
            this.BtImprimirDesglose.Appearance.Options.UseForeColor = true;
            this.BtImprimirDesglose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirDesglose.ImageOptions.Image")));
            this.BtImprimirDesglose.Location = new System.Drawing.Point(337, 573);
            this.BtImprimirDesglose.LookAndFeel.SkinName = "VS2010";
            this.BtImprimirDesglose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtImprimirDesglose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirDesglose.Name = "BtImprimirDesglose";
            this.BtImprimirDesglose.Size = new System.Drawing.Size(118, 24);
            this.BtImprimirDesglose.TabIndex = 208;
            this.BtImprimirDesglose.Tag = "tImprimirDesglose";
            this.BtImprimirDesglose.Text = "tImprimirDesglose";
            this.BtImprimirDesglose.Click += new System.EventHandler(this.BtImprimirDesglose_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(137, 142);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(84, 20);
            this.TxtFecha.TabIndex = 10;
            // 
            // CboOrigenAveria
            // 
            this.CboOrigenAveria.Location = new System.Drawing.Point(718, 61);
            this.CboOrigenAveria.Name = "CboOrigenAveria";
            this.CboOrigenAveria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboOrigenAveria.Size = new System.Drawing.Size(165, 20);
            this.CboOrigenAveria.TabIndex = 7;
            // 
            // ChkAsistenciaGrua
            // 
            this.ChkAsistenciaGrua.Location = new System.Drawing.Point(718, 112);
            this.ChkAsistenciaGrua.Name = "ChkAsistenciaGrua";
            this.ChkAsistenciaGrua.Properties.Caption = "tAsistenciaGrua";
            this.ChkAsistenciaGrua.Size = new System.Drawing.Size(198, 19);
            this.ChkAsistenciaGrua.TabIndex = 9;
            this.ChkAsistenciaGrua.Tag = "tAsistenciaGrua";
            // 
            // ChkSalidaMecanico
            // 
            this.ChkSalidaMecanico.Location = new System.Drawing.Point(718, 88);
            this.ChkSalidaMecanico.Name = "ChkSalidaMecanico";
            this.ChkSalidaMecanico.Properties.Caption = "tSeHaDesplazadoUnMecanico";
            this.ChkSalidaMecanico.Size = new System.Drawing.Size(198, 19);
            this.ChkSalidaMecanico.TabIndex = 8;
            this.ChkSalidaMecanico.Tag = "tSeHaDesplazadoUnMecanico";
            // 
            // LblMotivoOrigenAveria
            // 
            this.LblMotivoOrigenAveria.Location = new System.Drawing.Point(618, 64);
            this.LblMotivoOrigenAveria.Name = "LblMotivoOrigenAveria";
            this.LblMotivoOrigenAveria.Size = new System.Drawing.Size(67, 13);
            this.LblMotivoOrigenAveria.TabIndex = 213;
            this.LblMotivoOrigenAveria.Tag = "tOrigenAveria";
            this.LblMotivoOrigenAveria.Text = "tOrigenAveria";
            // 
            // BtCrearOtrosConceptos
            // 
            this.BtCrearOtrosConceptos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCrearOtrosConceptos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCrearOtrosConceptos.Appearance.Options.UseBackColor = true;
            this.BtCrearOtrosConceptos.Appearance.Options.UseForeColor = true;
            this.BtCrearOtrosConceptos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCrearOtrosConceptos.ImageOptions.Image")));
            this.BtCrearOtrosConceptos.Location = new System.Drawing.Point(177, 573);
            this.BtCrearOtrosConceptos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtCrearOtrosConceptos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrearOtrosConceptos.Name = "BtCrearOtrosConceptos";
            this.BtCrearOtrosConceptos.Size = new System.Drawing.Size(154, 24);
            this.BtCrearOtrosConceptos.TabIndex = 676;
            this.BtCrearOtrosConceptos.Tag = "tCrearOtrosConceptos";
            this.BtCrearOtrosConceptos.Text = "tCrearOtrosConceptos";
            this.BtCrearOtrosConceptos.Visible = false;
            this.BtCrearOtrosConceptos.Click += new System.EventHandler(this.BtCrearOtrosConceptos_Click);
            // 
            // IcoChkSalidaMecanico
            // 
            this.IcoChkSalidaMecanico.EditValue = ((object)(resources.GetObject("IcoChkSalidaMecanico.EditValue")));
            this.IcoChkSalidaMecanico.Location = new System.Drawing.Point(696, 91);
            this.IcoChkSalidaMecanico.Name = "IcoChkSalidaMecanico";
            this.IcoChkSalidaMecanico.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IcoChkSalidaMecanico.Properties.Appearance.Options.UseBackColor = true;
            this.IcoChkSalidaMecanico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IcoChkSalidaMecanico.Size = new System.Drawing.Size(16, 16);
            this.IcoChkSalidaMecanico.TabIndex = 677;
            // 
            // IcoChkAsistenciaGrua
            // 
            this.IcoChkAsistenciaGrua.EditValue = ((object)(resources.GetObject("IcoChkAsistenciaGrua.EditValue")));
            this.IcoChkAsistenciaGrua.Location = new System.Drawing.Point(696, 113);
            this.IcoChkAsistenciaGrua.Name = "IcoChkAsistenciaGrua";
            this.IcoChkAsistenciaGrua.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IcoChkAsistenciaGrua.Properties.Appearance.Options.UseBackColor = true;
            this.IcoChkAsistenciaGrua.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IcoChkAsistenciaGrua.Size = new System.Drawing.Size(16, 16);
            this.IcoChkAsistenciaGrua.TabIndex = 678;
            // 
            // Frm_TallerOrdenTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 601);
            this.Controls.Add(this.IcoChkAsistenciaGrua);
            this.Controls.Add(this.IcoChkSalidaMecanico);
            this.Controls.Add(this.BtCrearOtrosConceptos);
            this.Controls.Add(this.LblMotivoOrigenAveria);
            this.Controls.Add(this.ChkSalidaMecanico);
            this.Controls.Add(this.CboOrigenAveria);
            this.Controls.Add(this.ChkAsistenciaGrua);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.panelCerrarParte);
            this.Controls.Add(this.BtImprimirDesglose);
            this.Controls.Add(this.pictureEdit13);
            this.Controls.Add(this.pictureEdit12);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.lbEstadoParte);
            this.Controls.Add(this.lbPrioridad);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.CboPrioridad);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.TxtDesProveedor);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.lbImporte);
            this.Controls.Add(this.BtImprimirParte);
            this.Controls.Add(this.BtCerrarParte);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodOrden);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.CboTipoTaller);
            this.Controls.Add(this.BtBusca);
            this.Controls.Add(this.labelControl4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TallerOrdenTrabajo";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTallerOrdenTrabajo";
            this.Text = "º";
            this.Load += new System.EventHandler(this.Frm_TallerOrdenTrabajo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodOrden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoTaller.Properties)).EndInit();
            this.TabInfo.ResumeLayout(false);
            this.TabInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatriculacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatriculacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaChasis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaChasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaCarroceria.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGarantiaCarroceria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVestidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.TabMaterial.ResumeLayout(false);
            this.TabMaterial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.TabMecanicos.ResumeLayout(false);
            this.TabMecanicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMecancios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosMecanicos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHorasMecanicos.Properties)).EndInit();
            this.TabOperaciones.ResumeLayout(false);
            this.TabOperaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutosOperacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasOperacion.Properties)).EndInit();
            this.TabDescripcion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescReparacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCerrarParte)).EndInit();
            this.panelCerrarParte.ResumeLayout(false);
            this.panelCerrarParte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsCerrarParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraCerrarParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFehcaCerrarParte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFehcaCerrarParte.Properties)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPrioridad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVisualOManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrigenAveria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistenciaGrua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSalidaMecanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoChkSalidaMecanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoChkAsistenciaGrua.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
