using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Storage.v1;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
	public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
	{
		#region InitializeComponent
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnvioMasivo));
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.TabConductor = new DevExpress.XtraTab.XtraTabPage();
			this.ChkEnviadas = new DevExpress.XtraEditors.CheckEdit();
			this.ChkConductorIncluirPdf = new DevExpress.XtraEditors.CheckEdit();
			this.LblConductorProgreso = new DevExpress.XtraEditors.LabelControl();
			this.ConductorProgress = new System.Windows.Forms.ProgressBar();
			this.ChkConductorNotificarFestivos = new DevExpress.XtraEditors.CheckEdit();
			this.ChkConductorSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
			this.BtConductorAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtConductorCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.GridConductor = new DevExpress.XtraGrid.GridControl();
			this.gvConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.TabCliente = new DevExpress.XtraTab.XtraTabPage();
			this.BtCamposImpresion = new DevExpress.XtraEditors.SimpleButton();
			this.ChkClienteIncluirInfoDetalle = new DevExpress.XtraEditors.CheckEdit();
			this.ChkMostrarTelefonoConductorColaborador = new DevExpress.XtraEditors.CheckEdit();
			this.BtExportarServiciosCliente = new DevExpress.XtraEditors.SimpleButton();
			this.LblClienteProgreso = new DevExpress.XtraEditors.LabelControl();
			this.ClienteProgress = new System.Windows.Forms.ProgressBar();
			this.ChkClienteEnviadas = new DevExpress.XtraEditors.CheckEdit();
			this.ChkClienteMostrarPorPresupuesto = new DevExpress.XtraEditors.CheckEdit();
			this.ChkClienteSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
			this.BtClienteAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtClienteCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.GridCliente = new DevExpress.XtraGrid.GridControl();
			this.gvCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.TabAsistente = new DevExpress.XtraTab.XtraTabPage();
			this.LblAsistenteProgreso = new DevExpress.XtraEditors.LabelControl();
			this.AsistenteProgress = new System.Windows.Forms.ProgressBar();
			this.ChkAsistenteEnviadas = new DevExpress.XtraEditors.CheckEdit();
			this.ChkAsistenteSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
			this.BtAsistenteAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtAsistenteCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.GridAsistente = new DevExpress.XtraGrid.GridControl();
			this.gvAsistente = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.TabColaborador = new DevExpress.XtraTab.XtraTabPage();
			this.ChkIndicarAQueEmpresaFacturaElColaborador = new DevExpress.XtraEditors.CheckEdit();
			this.LblColaboradorProgreso = new DevExpress.XtraEditors.LabelControl();
			this.ColaboradorProgress = new System.Windows.Forms.ProgressBar();
			this.ChkColaboradorEnviadas = new DevExpress.XtraEditors.CheckEdit();
			this.ChkColaboradorSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
			this.BtColaboradorAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtColaboradorCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.GridColaborador = new DevExpress.XtraGrid.GridControl();
			this.gvColaborador = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.TabColaboradorSierra = new DevExpress.XtraTab.XtraTabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.LblColaboradorSierraProgreso = new DevExpress.XtraEditors.LabelControl();
			this.ColaboradorSierraProgress = new System.Windows.Forms.ProgressBar();
			this.ChkColaboradorSierraEnviadas = new DevExpress.XtraEditors.CheckEdit();
			this.ChkColaboradorSierraSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
			this.BtColaboradorSierraAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtColaboradorSierraCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.GridColaboradorSierra = new DevExpress.XtraGrid.GridControl();
			this.gvColaboradorSierra = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.TabNotificacionesDriver = new DevExpress.XtraTab.XtraTabPage();
			this.ChkSinServiciosAsignados = new DevExpress.XtraEditors.CheckEdit();
			this.ChkConServiciosAsignados = new DevExpress.XtraEditors.CheckEdit();
			this.ChkTodosNotificaciones = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.TxtTextoNotificacion = new DevExpress.XtraEditors.MemoEdit();
			this.BtAceptarNotificacion = new DevExpress.XtraEditors.SimpleButton();
			this.GridConductorNotificaciones = new DevExpress.XtraGrid.GridControl();
			this.gvConductorNotificaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
			this.IMG = new DevExpress.Utils.ImageCollection(this.components);
			this.GridExport = new DevExpress.XtraGrid.GridControl();
			this.gvExport = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.TabConductor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkEnviadas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConductorIncluirPdf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConductorNotificarFestivos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConductorSeleccionarTodos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridConductor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConductor)).BeginInit();
			this.TabCliente.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteIncluirInfoDetalle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarTelefonoConductorColaborador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteEnviadas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteMostrarPorPresupuesto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteSeleccionarTodos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCliente)).BeginInit();
			this.TabAsistente.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteEnviadas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteSeleccionarTodos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridAsistente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAsistente)).BeginInit();
			this.TabColaborador.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkIndicarAQueEmpresaFacturaElColaborador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorEnviadas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorSeleccionarTodos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridColaborador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvColaborador)).BeginInit();
			this.TabColaboradorSierra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorSierraEnviadas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorSierraSeleccionarTodos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridColaboradorSierra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvColaboradorSierra)).BeginInit();
			this.TabNotificacionesDriver.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkSinServiciosAsignados.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConServiciosAsignados.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkTodosNotificaciones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTextoNotificacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridConductorNotificaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConductorNotificaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridExport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvExport)).BeginInit();
			this.SuspendLayout();
			//
			// xtraTabControl1
			//
			this.xtraTabControl1.Location = new System.Drawing.Point(12, 63);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.TabConductor;
			this.xtraTabControl1.Size = new System.Drawing.Size(958, 593);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.TabConductor,
			this.TabCliente,
			this.TabAsistente,
			this.TabColaborador,
			this.TabColaboradorSierra,
			this.TabNotificacionesDriver});
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			//
			// TabConductor
			//
			this.TabConductor.Controls.Add(this.ChkEnviadas);
			this.TabConductor.Controls.Add(this.ChkConductorIncluirPdf);
			this.TabConductor.Controls.Add(this.LblConductorProgreso);
			this.TabConductor.Controls.Add(this.ConductorProgress);
			this.TabConductor.Controls.Add(this.ChkConductorNotificarFestivos);
			this.TabConductor.Controls.Add(this.ChkConductorSeleccionarTodos);
			this.TabConductor.Controls.Add(this.BtConductorAceptar);
			this.TabConductor.Controls.Add(this.BtConductorCancelar);
			this.TabConductor.Controls.Add(this.GridConductor);
			this.TabConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConductor.ImageOptions.Image")));
			this.TabConductor.Name = "TabConductor";
			this.TabConductor.Size = new System.Drawing.Size(956, 565);
			this.TabConductor.Tag = "tConductor";
			this.TabConductor.Text = "tConductor";
			//
			// ChkEnviadas
			//
			this.ChkEnviadas.Location = new System.Drawing.Point(104, 12);
			this.ChkEnviadas.Name = "ChkEnviadas";
			this.ChkEnviadas.Properties.Caption = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkEnviadas.Size = new System.Drawing.Size(326, 20);
			this.ChkEnviadas.TabIndex = 645;
			this.ChkEnviadas.Tag = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkEnviadas.CheckedChanged += new System.EventHandler(this.ChkEnviadas_CheckedChanged);
			//
			// ChkConductorIncluirPdf
			//
			this.ChkConductorIncluirPdf.Location = new System.Drawing.Point(8, 537);
			this.ChkConductorIncluirPdf.Name = "ChkConductorIncluirPdf";
			this.ChkConductorIncluirPdf.Properties.Caption = "tAdjuntarParteTrabajoPDF";
			this.ChkConductorIncluirPdf.Size = new System.Drawing.Size(266, 20);
			this.ChkConductorIncluirPdf.TabIndex = 562;
			this.ChkConductorIncluirPdf.Tag = "tAdjuntarParteTrabajoPDF";
			//
			// LblConductorProgreso
			//
			this.LblConductorProgreso.Location = new System.Drawing.Point(700, 539);
			this.LblConductorProgreso.Name = "LblConductorProgreso";
			this.LblConductorProgreso.Size = new System.Drawing.Size(34, 13);
			this.LblConductorProgreso.TabIndex = 560;
			this.LblConductorProgreso.Text = "XX / XX";
			this.LblConductorProgreso.Visible = false;
			//
			// ConductorProgress
			//
			this.ConductorProgress.Location = new System.Drawing.Point(350, 534);
			this.ConductorProgress.Name = "ConductorProgress";
			this.ConductorProgress.Size = new System.Drawing.Size(347, 24);
			this.ConductorProgress.TabIndex = 561;
			this.ConductorProgress.Visible = false;
			//
			// ChkConductorNotificarFestivos
			//
			this.ChkConductorNotificarFestivos.Location = new System.Drawing.Point(798, 12);
			this.ChkConductorNotificarFestivos.Name = "ChkConductorNotificarFestivos";
			this.ChkConductorNotificarFestivos.Properties.Caption = "tNotificarFestivos";
			this.ChkConductorNotificarFestivos.Size = new System.Drawing.Size(151, 20);
			this.ChkConductorNotificarFestivos.TabIndex = 559;
			this.ChkConductorNotificarFestivos.Tag = "tNotificarFestivos";
			this.ChkConductorNotificarFestivos.CheckedChanged += new System.EventHandler(this.ChkConductorNotificarFestivos_CheckedChanged);
			//
			// ChkConductorSeleccionarTodos
			//
			this.ChkConductorSeleccionarTodos.EditValue = true;
			this.ChkConductorSeleccionarTodos.Location = new System.Drawing.Point(23, 12);
			this.ChkConductorSeleccionarTodos.Name = "ChkConductorSeleccionarTodos";
			this.ChkConductorSeleccionarTodos.Properties.Caption = "tTodos";
			this.ChkConductorSeleccionarTodos.Size = new System.Drawing.Size(75, 20);
			this.ChkConductorSeleccionarTodos.TabIndex = 558;
			this.ChkConductorSeleccionarTodos.Tag = "tTodos";
			this.ChkConductorSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkConductorSeleccionarTodos_CheckedChanged);
			//
			// BtConductorAceptar
			//
			this.BtConductorAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtConductorAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtConductorAceptar.Appearance.Options.UseBackColor = true;
			this.BtConductorAceptar.Appearance.Options.UseForeColor = true;
			this.BtConductorAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorAceptar.ImageOptions.Image")));
			this.BtConductorAceptar.Location = new System.Drawing.Point(849, 535);
			this.BtConductorAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtConductorAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtConductorAceptar.Name = "BtConductorAceptar";
			this.BtConductorAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtConductorAceptar.TabIndex = 556;
			this.BtConductorAceptar.Tag = "tAceptar";
			this.BtConductorAceptar.Text = "tAceptar";
			this.BtConductorAceptar.Click += new System.EventHandler(this.BtConductorAceptar_Click);
			//
			// BtConductorCancelar
			//
			this.BtConductorCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtConductorCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtConductorCancelar.Appearance.Options.UseBackColor = true;
			this.BtConductorCancelar.Appearance.Options.UseForeColor = true;
			this.BtConductorCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorCancelar.ImageOptions.Image")));
			this.BtConductorCancelar.Location = new System.Drawing.Point(743, 535);
			this.BtConductorCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtConductorCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtConductorCancelar.Name = "BtConductorCancelar";
			this.BtConductorCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtConductorCancelar.TabIndex = 557;
			this.BtConductorCancelar.Tag = "tCancelar";
			this.BtConductorCancelar.Text = "tCancelar";
			this.BtConductorCancelar.Visible = false;
			this.BtConductorCancelar.Click += new System.EventHandler(this.BtConductorCancelar_Click);
			//
			// GridConductor
			//
			this.GridConductor.Location = new System.Drawing.Point(3, 37);
			this.GridConductor.MainView = this.gvConductor;
			this.GridConductor.Name = "GridConductor";
			this.GridConductor.Size = new System.Drawing.Size(946, 492);
			this.GridConductor.TabIndex = 555;
			this.GridConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvConductor});
			//
			// gvConductor
			//
			this.gvConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvConductor.GridControl = this.GridConductor;
			this.gvConductor.Name = "gvConductor";
			this.gvConductor.OptionsBehavior.Editable = false;
			this.gvConductor.OptionsCustomization.AllowGroup = false;
			this.gvConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvConductor.OptionsView.ShowGroupPanel = false;
			//
			// TabCliente
			//
			this.TabCliente.Controls.Add(this.BtCamposImpresion);
			this.TabCliente.Controls.Add(this.ChkClienteIncluirInfoDetalle);
			this.TabCliente.Controls.Add(this.ChkMostrarTelefonoConductorColaborador);
			this.TabCliente.Controls.Add(this.BtExportarServiciosCliente);
			this.TabCliente.Controls.Add(this.LblClienteProgreso);
			this.TabCliente.Controls.Add(this.ClienteProgress);
			this.TabCliente.Controls.Add(this.ChkClienteEnviadas);
			this.TabCliente.Controls.Add(this.ChkClienteMostrarPorPresupuesto);
			this.TabCliente.Controls.Add(this.ChkClienteSeleccionarTodos);
			this.TabCliente.Controls.Add(this.BtClienteAceptar);
			this.TabCliente.Controls.Add(this.BtClienteCancelar);
			this.TabCliente.Controls.Add(this.GridCliente);
			this.TabCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCliente.ImageOptions.Image")));
			this.TabCliente.Name = "TabCliente";
			this.TabCliente.Size = new System.Drawing.Size(956, 565);
			this.TabCliente.Tag = "tCliente";
			this.TabCliente.Text = "tCliente";
			//
			// BtCamposImpresion
			//
			this.BtCamposImpresion.Appearance.BackColor = System.Drawing.Color.DarkOrange;
			this.BtCamposImpresion.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCamposImpresion.Appearance.Options.UseBackColor = true;
			this.BtCamposImpresion.Appearance.Options.UseForeColor = true;
			this.BtCamposImpresion.Location = new System.Drawing.Point(196, 535);
			this.BtCamposImpresion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCamposImpresion.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCamposImpresion.Name = "BtCamposImpresion";
			this.BtCamposImpresion.Size = new System.Drawing.Size(120, 24);
			this.BtCamposImpresion.TabIndex = 705;
			this.BtCamposImpresion.Tag = "tCamposImpresion";
			this.BtCamposImpresion.Text = "tCamposImpresion";
			this.BtCamposImpresion.Click += new System.EventHandler(this.BtCamposImpresion_Click);
			//
			// ChkClienteIncluirInfoDetalle
			//
			this.ChkClienteIncluirInfoDetalle.Location = new System.Drawing.Point(520, 12);
			this.ChkClienteIncluirInfoDetalle.Name = "ChkClienteIncluirInfoDetalle";
			this.ChkClienteIncluirInfoDetalle.Properties.Caption = "tIncluirInformacionDetallada";
			this.ChkClienteIncluirInfoDetalle.Size = new System.Drawing.Size(261, 20);
			this.ChkClienteIncluirInfoDetalle.TabIndex = 672;
			this.ChkClienteIncluirInfoDetalle.Tag = "tIncluirInformacionDetallada";
			//
			// ChkMostrarTelefonoConductorColaborador
			//
			this.ChkMostrarTelefonoConductorColaborador.Location = new System.Drawing.Point(324, 537);
			this.ChkMostrarTelefonoConductorColaborador.Name = "ChkMostrarTelefonoConductorColaborador";
			this.ChkMostrarTelefonoConductorColaborador.Properties.Caption = "tMostrarTelefonoConductorColaborador";
			this.ChkMostrarTelefonoConductorColaborador.Size = new System.Drawing.Size(297, 20);
			this.ChkMostrarTelefonoConductorColaborador.TabIndex = 671;
			this.ChkMostrarTelefonoConductorColaborador.Tag = "tMostrarTelefonoConductorColaborador";
			this.ChkMostrarTelefonoConductorColaborador.CheckedChanged += new System.EventHandler(this.ChkMostrarTelefonoConductorColaborador_CheckedChanged);
			//
			// BtExportarServiciosCliente
			//
			this.BtExportarServiciosCliente.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.BtExportarServiciosCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
			this.BtExportarServiciosCliente.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtExportarServiciosCliente.Appearance.Options.UseBackColor = true;
			this.BtExportarServiciosCliente.Appearance.Options.UseForeColor = true;
			this.BtExportarServiciosCliente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.BtExportarServiciosCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarServiciosCliente.ImageOptions.Image")));
			this.BtExportarServiciosCliente.Location = new System.Drawing.Point(13, 535);
			this.BtExportarServiciosCliente.Name = "BtExportarServiciosCliente";
			this.BtExportarServiciosCliente.Size = new System.Drawing.Size(177, 24);
			this.BtExportarServiciosCliente.TabIndex = 670;
			this.BtExportarServiciosCliente.Tag = "tExportarServiciosDelCliente";
			this.BtExportarServiciosCliente.Text = "tExportarServiciosDelCliente";
			this.BtExportarServiciosCliente.Click += new System.EventHandler(this.BtExportarServiciosCliente_Click);
			//
			// LblClienteProgreso
			//
			this.LblClienteProgreso.Location = new System.Drawing.Point(700, 540);
			this.LblClienteProgreso.Name = "LblClienteProgreso";
			this.LblClienteProgreso.Size = new System.Drawing.Size(34, 13);
			this.LblClienteProgreso.TabIndex = 647;
			this.LblClienteProgreso.Text = "XX / XX";
			this.LblClienteProgreso.Visible = false;
			//
			// ClienteProgress
			//
			this.ClienteProgress.Location = new System.Drawing.Point(627, 535);
			this.ClienteProgress.Name = "ClienteProgress";
			this.ClienteProgress.Size = new System.Drawing.Size(70, 24);
			this.ClienteProgress.TabIndex = 648;
			this.ClienteProgress.Visible = false;
			//
			// ChkClienteEnviadas
			//
			this.ChkClienteEnviadas.Location = new System.Drawing.Point(104, 12);
			this.ChkClienteEnviadas.Name = "ChkClienteEnviadas";
			this.ChkClienteEnviadas.Properties.Caption = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkClienteEnviadas.Size = new System.Drawing.Size(326, 20);
			this.ChkClienteEnviadas.TabIndex = 646;
			this.ChkClienteEnviadas.Tag = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkClienteEnviadas.CheckedChanged += new System.EventHandler(this.ChkClienteEnviadas_CheckedChanged);
			//
			// ChkClienteMostrarPorPresupuesto
			//
			this.ChkClienteMostrarPorPresupuesto.Location = new System.Drawing.Point(787, 12);
			this.ChkClienteMostrarPorPresupuesto.Name = "ChkClienteMostrarPorPresupuesto";
			this.ChkClienteMostrarPorPresupuesto.Properties.Caption = "tAgruparPorPresupuesto";
			this.ChkClienteMostrarPorPresupuesto.Size = new System.Drawing.Size(151, 20);
			this.ChkClienteMostrarPorPresupuesto.TabIndex = 562;
			this.ChkClienteMostrarPorPresupuesto.Tag = "tAgruparPorPresupuesto";
			this.ChkClienteMostrarPorPresupuesto.CheckedChanged += new System.EventHandler(this.ChkClienteMostrarPorPresupuesto_CheckedChanged);
			//
			// ChkClienteSeleccionarTodos
			//
			this.ChkClienteSeleccionarTodos.EditValue = true;
			this.ChkClienteSeleccionarTodos.Location = new System.Drawing.Point(23, 12);
			this.ChkClienteSeleccionarTodos.Name = "ChkClienteSeleccionarTodos";
			this.ChkClienteSeleccionarTodos.Properties.Caption = "tTodos";
			this.ChkClienteSeleccionarTodos.Size = new System.Drawing.Size(75, 20);
			this.ChkClienteSeleccionarTodos.TabIndex = 561;
			this.ChkClienteSeleccionarTodos.Tag = "tTodos";
			this.ChkClienteSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkClienteSeleccionarTodos_CheckedChanged);
			//
			// BtClienteAceptar
			//
			this.BtClienteAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtClienteAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtClienteAceptar.Appearance.Options.UseBackColor = true;
			this.BtClienteAceptar.Appearance.Options.UseForeColor = true;
			this.BtClienteAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtClienteAceptar.ImageOptions.Image")));
			this.BtClienteAceptar.Location = new System.Drawing.Point(849, 535);
			this.BtClienteAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtClienteAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtClienteAceptar.Name = "BtClienteAceptar";
			this.BtClienteAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtClienteAceptar.TabIndex = 559;
			this.BtClienteAceptar.Tag = "tAceptar";
			this.BtClienteAceptar.Text = "tAceptar";
			this.BtClienteAceptar.Click += new System.EventHandler(this.BtClienteAceptar_Click);
			//
			// BtClienteCancelar
			//
			this.BtClienteCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtClienteCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtClienteCancelar.Appearance.Options.UseBackColor = true;
			this.BtClienteCancelar.Appearance.Options.UseForeColor = true;
			this.BtClienteCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtClienteCancelar.ImageOptions.Image")));
			this.BtClienteCancelar.Location = new System.Drawing.Point(743, 535);
			this.BtClienteCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtClienteCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtClienteCancelar.Name = "BtClienteCancelar";
			this.BtClienteCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtClienteCancelar.TabIndex = 560;
			this.BtClienteCancelar.Tag = "tCancelar";
			this.BtClienteCancelar.Text = "tCancelar";
			this.BtClienteCancelar.Visible = false;
			this.BtClienteCancelar.Click += new System.EventHandler(this.BtClienteCancelar_Click);
			//
			// GridCliente
			//
			this.GridCliente.Location = new System.Drawing.Point(3, 37);
			this.GridCliente.MainView = this.gvCliente;
			this.GridCliente.Name = "GridCliente";
			this.GridCliente.Size = new System.Drawing.Size(946, 492);
			this.GridCliente.TabIndex = 558;
			this.GridCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvCliente});
			//
			// gvCliente
			//
			this.gvCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvCliente.GridControl = this.GridCliente;
			this.gvCliente.Name = "gvCliente";
			this.gvCliente.OptionsBehavior.Editable = false;
			this.gvCliente.OptionsCustomization.AllowGroup = false;
			this.gvCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvCliente.OptionsView.ShowGroupPanel = false;
			//
			// TabAsistente
			//
			this.TabAsistente.Controls.Add(this.LblAsistenteProgreso);
			this.TabAsistente.Controls.Add(this.AsistenteProgress);
			this.TabAsistente.Controls.Add(this.ChkAsistenteEnviadas);
			this.TabAsistente.Controls.Add(this.ChkAsistenteSeleccionarTodos);
			this.TabAsistente.Controls.Add(this.BtAsistenteAceptar);
			this.TabAsistente.Controls.Add(this.BtAsistenteCancelar);
			this.TabAsistente.Controls.Add(this.GridAsistente);
			this.TabAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAsistente.ImageOptions.Image")));
			this.TabAsistente.Name = "TabAsistente";
			this.TabAsistente.Size = new System.Drawing.Size(956, 565);
			this.TabAsistente.Tag = "tAsistente";
			this.TabAsistente.Text = "tAsistente";
			//
			// LblAsistenteProgreso
			//
			this.LblAsistenteProgreso.Location = new System.Drawing.Point(700, 539);
			this.LblAsistenteProgreso.Name = "LblAsistenteProgreso";
			this.LblAsistenteProgreso.Size = new System.Drawing.Size(34, 13);
			this.LblAsistenteProgreso.TabIndex = 649;
			this.LblAsistenteProgreso.Text = "XX / XX";
			this.LblAsistenteProgreso.Visible = false;
			//
			// AsistenteProgress
			//
			this.AsistenteProgress.Location = new System.Drawing.Point(350, 534);
			this.AsistenteProgress.Name = "AsistenteProgress";
			this.AsistenteProgress.Size = new System.Drawing.Size(347, 24);
			this.AsistenteProgress.TabIndex = 650;
			this.AsistenteProgress.Visible = false;
			//
			// ChkAsistenteEnviadas
			//
			this.ChkAsistenteEnviadas.Location = new System.Drawing.Point(104, 12);
			this.ChkAsistenteEnviadas.Name = "ChkAsistenteEnviadas";
			this.ChkAsistenteEnviadas.Properties.Caption = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkAsistenteEnviadas.Size = new System.Drawing.Size(326, 20);
			this.ChkAsistenteEnviadas.TabIndex = 647;
			this.ChkAsistenteEnviadas.Tag = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkAsistenteEnviadas.CheckedChanged += new System.EventHandler(this.ChkAsistenteEnviadas_CheckedChanged);
			//
			// ChkAsistenteSeleccionarTodos
			//
			this.ChkAsistenteSeleccionarTodos.EditValue = true;
			this.ChkAsistenteSeleccionarTodos.Location = new System.Drawing.Point(23, 12);
			this.ChkAsistenteSeleccionarTodos.Name = "ChkAsistenteSeleccionarTodos";
			this.ChkAsistenteSeleccionarTodos.Properties.Caption = "tTodos";
			this.ChkAsistenteSeleccionarTodos.Size = new System.Drawing.Size(75, 20);
			this.ChkAsistenteSeleccionarTodos.TabIndex = 561;
			this.ChkAsistenteSeleccionarTodos.Tag = "tTodos";
			this.ChkAsistenteSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkAsistenteSeleccionarTodos_CheckedChanged);
			//
			// BtAsistenteAceptar
			//
			this.BtAsistenteAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtAsistenteAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAsistenteAceptar.Appearance.Options.UseBackColor = true;
			this.BtAsistenteAceptar.Appearance.Options.UseForeColor = true;
			this.BtAsistenteAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsistenteAceptar.ImageOptions.Image")));
			this.BtAsistenteAceptar.Location = new System.Drawing.Point(849, 535);
			this.BtAsistenteAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAsistenteAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAsistenteAceptar.Name = "BtAsistenteAceptar";
			this.BtAsistenteAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAsistenteAceptar.TabIndex = 559;
			this.BtAsistenteAceptar.Tag = "tAceptar";
			this.BtAsistenteAceptar.Text = "tAceptar";
			this.BtAsistenteAceptar.Click += new System.EventHandler(this.BtAsistenteAceptar_Click);
			//
			// BtAsistenteCancelar
			//
			this.BtAsistenteCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtAsistenteCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAsistenteCancelar.Appearance.Options.UseBackColor = true;
			this.BtAsistenteCancelar.Appearance.Options.UseForeColor = true;
			this.BtAsistenteCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsistenteCancelar.ImageOptions.Image")));
			this.BtAsistenteCancelar.Location = new System.Drawing.Point(743, 535);
			this.BtAsistenteCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAsistenteCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAsistenteCancelar.Name = "BtAsistenteCancelar";
			this.BtAsistenteCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtAsistenteCancelar.TabIndex = 560;
			this.BtAsistenteCancelar.Tag = "tCancelar";
			this.BtAsistenteCancelar.Text = "tCancelar";
			this.BtAsistenteCancelar.Visible = false;
			this.BtAsistenteCancelar.Click += new System.EventHandler(this.BtAsistenteCancelar_Click);
			//
			// GridAsistente
			//
			this.GridAsistente.Location = new System.Drawing.Point(3, 37);
			this.GridAsistente.MainView = this.gvAsistente;
			this.GridAsistente.Name = "GridAsistente";
			this.GridAsistente.Size = new System.Drawing.Size(946, 492);
			this.GridAsistente.TabIndex = 558;
			this.GridAsistente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvAsistente});
			//
			// gvAsistente
			//
			this.gvAsistente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvAsistente.GridControl = this.GridAsistente;
			this.gvAsistente.Name = "gvAsistente";
			this.gvAsistente.OptionsBehavior.Editable = false;
			this.gvAsistente.OptionsCustomization.AllowGroup = false;
			this.gvAsistente.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvAsistente.OptionsView.ShowGroupPanel = false;
			//
			// TabColaborador
			//
			this.TabColaborador.Controls.Add(this.ChkIndicarAQueEmpresaFacturaElColaborador);
			this.TabColaborador.Controls.Add(this.LblColaboradorProgreso);
			this.TabColaborador.Controls.Add(this.ColaboradorProgress);
			this.TabColaborador.Controls.Add(this.ChkColaboradorEnviadas);
			this.TabColaborador.Controls.Add(this.ChkColaboradorSeleccionarTodos);
			this.TabColaborador.Controls.Add(this.BtColaboradorAceptar);
			this.TabColaborador.Controls.Add(this.BtColaboradorCancelar);
			this.TabColaborador.Controls.Add(this.GridColaborador);
			this.TabColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabColaborador.ImageOptions.Image")));
			this.TabColaborador.Name = "TabColaborador";
			this.TabColaborador.Size = new System.Drawing.Size(956, 565);
			this.TabColaborador.Tag = "tColaborador";
			this.TabColaborador.Text = "tColaborador";
			//
			// ChkIndicarAQueEmpresaFacturaElColaborador
			//
			this.ChkIndicarAQueEmpresaFacturaElColaborador.Location = new System.Drawing.Point(8, 537);
			this.ChkIndicarAQueEmpresaFacturaElColaborador.Name = "ChkIndicarAQueEmpresaFacturaElColaborador";
			this.ChkIndicarAQueEmpresaFacturaElColaborador.Properties.Caption = "tIndicarAQueEmpresaDebeFacturarElColaborador";
			this.ChkIndicarAQueEmpresaFacturaElColaborador.Size = new System.Drawing.Size(326, 20);
			this.ChkIndicarAQueEmpresaFacturaElColaborador.TabIndex = 653;
			this.ChkIndicarAQueEmpresaFacturaElColaborador.Tag = "tIndicarAQueEmpresaDebeFacturarElColaborador";
			this.ChkIndicarAQueEmpresaFacturaElColaborador.CheckedChanged += new System.EventHandler(this.ChkIndicarAQueEmpresaFacturaElColaborador_CheckedChanged);
			//
			// LblColaboradorProgreso
			//
			this.LblColaboradorProgreso.Location = new System.Drawing.Point(700, 539);
			this.LblColaboradorProgreso.Name = "LblColaboradorProgreso";
			this.LblColaboradorProgreso.Size = new System.Drawing.Size(34, 13);
			this.LblColaboradorProgreso.TabIndex = 651;
			this.LblColaboradorProgreso.Text = "XX / XX";
			this.LblColaboradorProgreso.Visible = false;
			//
			// ColaboradorProgress
			//
			this.ColaboradorProgress.Location = new System.Drawing.Point(350, 534);
			this.ColaboradorProgress.Name = "ColaboradorProgress";
			this.ColaboradorProgress.Size = new System.Drawing.Size(347, 24);
			this.ColaboradorProgress.TabIndex = 652;
			this.ColaboradorProgress.Visible = false;
			//
			// ChkColaboradorEnviadas
			//
			this.ChkColaboradorEnviadas.Location = new System.Drawing.Point(104, 12);
			this.ChkColaboradorEnviadas.Name = "ChkColaboradorEnviadas";
			this.ChkColaboradorEnviadas.Properties.Caption = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkColaboradorEnviadas.Size = new System.Drawing.Size(326, 20);
			this.ChkColaboradorEnviadas.TabIndex = 648;
			this.ChkColaboradorEnviadas.Tag = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkColaboradorEnviadas.CheckedChanged += new System.EventHandler(this.ChkColaboradorEnviadas_CheckedChanged);
			//
			// ChkColaboradorSeleccionarTodos
			//
			this.ChkColaboradorSeleccionarTodos.EditValue = true;
			this.ChkColaboradorSeleccionarTodos.Location = new System.Drawing.Point(23, 12);
			this.ChkColaboradorSeleccionarTodos.Name = "ChkColaboradorSeleccionarTodos";
			this.ChkColaboradorSeleccionarTodos.Properties.Caption = "tTodos";
			this.ChkColaboradorSeleccionarTodos.Size = new System.Drawing.Size(75, 20);
			this.ChkColaboradorSeleccionarTodos.TabIndex = 561;
			this.ChkColaboradorSeleccionarTodos.Tag = "tTodos";
			this.ChkColaboradorSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkColaboradorSeleccionarTodos_CheckedChanged);
			//
			// BtColaboradorAceptar
			//
			this.BtColaboradorAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtColaboradorAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtColaboradorAceptar.Appearance.Options.UseBackColor = true;
			this.BtColaboradorAceptar.Appearance.Options.UseForeColor = true;
			this.BtColaboradorAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtColaboradorAceptar.ImageOptions.Image")));
			this.BtColaboradorAceptar.Location = new System.Drawing.Point(849, 535);
			this.BtColaboradorAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtColaboradorAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtColaboradorAceptar.Name = "BtColaboradorAceptar";
			this.BtColaboradorAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtColaboradorAceptar.TabIndex = 559;
			this.BtColaboradorAceptar.Tag = "tAceptar";
			this.BtColaboradorAceptar.Text = "tAceptar";
			this.BtColaboradorAceptar.Click += new System.EventHandler(this.BtColaboradorAceptar_Click);
			//
			// BtColaboradorCancelar
			//
			this.BtColaboradorCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtColaboradorCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtColaboradorCancelar.Appearance.Options.UseBackColor = true;
			this.BtColaboradorCancelar.Appearance.Options.UseForeColor = true;
			this.BtColaboradorCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtColaboradorCancelar.ImageOptions.Image")));
			this.BtColaboradorCancelar.Location = new System.Drawing.Point(743, 535);
			this.BtColaboradorCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtColaboradorCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtColaboradorCancelar.Name = "BtColaboradorCancelar";
			this.BtColaboradorCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtColaboradorCancelar.TabIndex = 560;
			this.BtColaboradorCancelar.Tag = "tCancelar";
			this.BtColaboradorCancelar.Text = "tCancelar";
			this.BtColaboradorCancelar.Visible = false;
			this.BtColaboradorCancelar.Click += new System.EventHandler(this.BtColaboradorCancelar_Click);
			//
			// GridColaborador
			//
			this.GridColaborador.Location = new System.Drawing.Point(3, 37);
			this.GridColaborador.MainView = this.gvColaborador;
			this.GridColaborador.Name = "GridColaborador";
			this.GridColaborador.Size = new System.Drawing.Size(946, 492);
			this.GridColaborador.TabIndex = 558;
			this.GridColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvColaborador});
			//
			// gvColaborador
			//
			this.gvColaborador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvColaborador.GridControl = this.GridColaborador;
			this.gvColaborador.Name = "gvColaborador";
			this.gvColaborador.OptionsBehavior.Editable = false;
			this.gvColaborador.OptionsCustomization.AllowGroup = false;
			this.gvColaborador.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvColaborador.OptionsView.ShowGroupPanel = false;
			//
			// TabColaboradorSierra
			//
			this.TabColaboradorSierra.Controls.Add(this.label1);
			this.TabColaboradorSierra.Controls.Add(this.LblColaboradorSierraProgreso);
			this.TabColaboradorSierra.Controls.Add(this.ColaboradorSierraProgress);
			this.TabColaboradorSierra.Controls.Add(this.ChkColaboradorSierraEnviadas);
			this.TabColaboradorSierra.Controls.Add(this.ChkColaboradorSierraSeleccionarTodos);
			this.TabColaboradorSierra.Controls.Add(this.BtColaboradorSierraAceptar);
			this.TabColaboradorSierra.Controls.Add(this.BtColaboradorSierraCancelar);
			this.TabColaboradorSierra.Controls.Add(this.GridColaboradorSierra);
			this.TabColaboradorSierra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabColaboradorSierra.ImageOptions.Image")));
			this.TabColaboradorSierra.Name = "TabColaboradorSierra";
			this.TabColaboradorSierra.PageVisible = false;
			this.TabColaboradorSierra.Size = new System.Drawing.Size(956, 565);
			this.TabColaboradorSierra.Tag = "tColaborador";
			this.TabColaboradorSierra.Text = "tColaborador";
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(740, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(181, 13);
			this.label1.TabIndex = 653;
			this.label1.Text = "ESTA PESTAÑA ES SOLO DE SIERRA";
			this.label1.Visible = false;
			//
			// LblColaboradorSierraProgreso
			//
			this.LblColaboradorSierraProgreso.Location = new System.Drawing.Point(700, 539);
			this.LblColaboradorSierraProgreso.Name = "LblColaboradorSierraProgreso";
			this.LblColaboradorSierraProgreso.Size = new System.Drawing.Size(34, 13);
			this.LblColaboradorSierraProgreso.TabIndex = 651;
			this.LblColaboradorSierraProgreso.Text = "XX / XX";
			this.LblColaboradorSierraProgreso.Visible = false;
			//
			// ColaboradorSierraProgress
			//
			this.ColaboradorSierraProgress.Location = new System.Drawing.Point(350, 534);
			this.ColaboradorSierraProgress.Name = "ColaboradorSierraProgress";
			this.ColaboradorSierraProgress.Size = new System.Drawing.Size(347, 24);
			this.ColaboradorSierraProgress.TabIndex = 652;
			this.ColaboradorSierraProgress.Visible = false;
			//
			// ChkColaboradorSierraEnviadas
			//
			this.ChkColaboradorSierraEnviadas.Location = new System.Drawing.Point(104, 12);
			this.ChkColaboradorSierraEnviadas.Name = "ChkColaboradorSierraEnviadas";
			this.ChkColaboradorSierraEnviadas.Properties.Caption = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkColaboradorSierraEnviadas.Size = new System.Drawing.Size(326, 20);
			this.ChkColaboradorSierraEnviadas.TabIndex = 648;
			this.ChkColaboradorSierraEnviadas.Tag = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
			this.ChkColaboradorSierraEnviadas.CheckedChanged += new System.EventHandler(this.ChkColaboradorSierraEnviadas_CheckedChanged);
			//
			// ChkColaboradorSierraSeleccionarTodos
			//
			this.ChkColaboradorSierraSeleccionarTodos.EditValue = true;
			this.ChkColaboradorSierraSeleccionarTodos.Location = new System.Drawing.Point(23, 12);
			this.ChkColaboradorSierraSeleccionarTodos.Name = "ChkColaboradorSierraSeleccionarTodos";
			this.ChkColaboradorSierraSeleccionarTodos.Properties.Caption = "tTodos";
			this.ChkColaboradorSierraSeleccionarTodos.Size = new System.Drawing.Size(75, 20);
			this.ChkColaboradorSierraSeleccionarTodos.TabIndex = 561;
			this.ChkColaboradorSierraSeleccionarTodos.Tag = "tTodos";
			this.ChkColaboradorSierraSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkColaboradorSierraSeleccionarTodos_CheckedChanged);
			//
			// BtColaboradorSierraAceptar
			//
			this.BtColaboradorSierraAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtColaboradorSierraAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtColaboradorSierraAceptar.Appearance.Options.UseBackColor = true;
			this.BtColaboradorSierraAceptar.Appearance.Options.UseForeColor = true;
			this.BtColaboradorSierraAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtColaboradorSierraAceptar.ImageOptions.Image")));
			this.BtColaboradorSierraAceptar.Location = new System.Drawing.Point(849, 535);
			this.BtColaboradorSierraAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtColaboradorSierraAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtColaboradorSierraAceptar.Name = "BtColaboradorSierraAceptar";
			this.BtColaboradorSierraAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtColaboradorSierraAceptar.TabIndex = 559;
			this.BtColaboradorSierraAceptar.Tag = "tAceptar";
			this.BtColaboradorSierraAceptar.Text = "tAceptar";
			this.BtColaboradorSierraAceptar.Click += new System.EventHandler(this.BtColaboradorSierraAceptar_Click);
			//
			// BtColaboradorSierraCancelar
			//
			this.BtColaboradorSierraCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtColaboradorSierraCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtColaboradorSierraCancelar.Appearance.Options.UseBackColor = true;
			this.BtColaboradorSierraCancelar.Appearance.Options.UseForeColor = true;
			this.BtColaboradorSierraCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtColaboradorSierraCancelar.ImageOptions.Image")));
			this.BtColaboradorSierraCancelar.Location = new System.Drawing.Point(743, 535);
			this.BtColaboradorSierraCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtColaboradorSierraCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtColaboradorSierraCancelar.Name = "BtColaboradorSierraCancelar";
			this.BtColaboradorSierraCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtColaboradorSierraCancelar.TabIndex = 560;
			this.BtColaboradorSierraCancelar.Tag = "tCancelar";
			this.BtColaboradorSierraCancelar.Text = "tCancelar";
			this.BtColaboradorSierraCancelar.Visible = false;
			this.BtColaboradorSierraCancelar.Click += new System.EventHandler(this.BtColaboradorSierraCancelar_Click);
			//
			// GridColaboradorSierra
			//
			this.GridColaboradorSierra.Location = new System.Drawing.Point(3, 37);
			this.GridColaboradorSierra.MainView = this.gvColaboradorSierra;
			this.GridColaboradorSierra.Name = "GridColaboradorSierra";
			this.GridColaboradorSierra.Size = new System.Drawing.Size(946, 492);
			this.GridColaboradorSierra.TabIndex = 558;
			this.GridColaboradorSierra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvColaboradorSierra});
			//
			// gvColaboradorSierra
			//
			this.gvColaboradorSierra.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvColaboradorSierra.GridControl = this.GridColaboradorSierra;
			this.gvColaboradorSierra.Name = "gvColaboradorSierra";
			this.gvColaboradorSierra.OptionsBehavior.Editable = false;
			this.gvColaboradorSierra.OptionsCustomization.AllowGroup = false;
			this.gvColaboradorSierra.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvColaboradorSierra.OptionsView.ShowGroupPanel = false;
			this.gvColaboradorSierra.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvColaboradorSierra_CustomUnboundColumnData);
			this.gvColaboradorSierra.DoubleClick += new System.EventHandler(this.gvColaboradorSierra_DoubleClick);
			//
			// TabNotificacionesDriver
			//
			this.TabNotificacionesDriver.Controls.Add(this.ChkSinServiciosAsignados);
			this.TabNotificacionesDriver.Controls.Add(this.ChkConServiciosAsignados);
			this.TabNotificacionesDriver.Controls.Add(this.ChkTodosNotificaciones);
			this.TabNotificacionesDriver.Controls.Add(this.labelControl3);
			this.TabNotificacionesDriver.Controls.Add(this.TxtTextoNotificacion);
			this.TabNotificacionesDriver.Controls.Add(this.BtAceptarNotificacion);
			this.TabNotificacionesDriver.Controls.Add(this.GridConductorNotificaciones);
			this.TabNotificacionesDriver.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotificacionesDriver.ImageOptions.Image")));
			this.TabNotificacionesDriver.Name = "TabNotificacionesDriver";
			this.TabNotificacionesDriver.Size = new System.Drawing.Size(956, 565);
			this.TabNotificacionesDriver.Tag = "tNotificacionesDriver";
			this.TabNotificacionesDriver.Text = "tNotificacionesDriver";
			//
			// ChkSinServiciosAsignados
			//
			this.ChkSinServiciosAsignados.Location = new System.Drawing.Point(309, 12);
			this.ChkSinServiciosAsignados.Name = "ChkSinServiciosAsignados";
			this.ChkSinServiciosAsignados.Properties.Caption = "tSinServiciosAsignados";
			this.ChkSinServiciosAsignados.Size = new System.Drawing.Size(243, 20);
			this.ChkSinServiciosAsignados.TabIndex = 564;
			this.ChkSinServiciosAsignados.Tag = "tSinServiciosAsignados";
			this.ChkSinServiciosAsignados.CheckedChanged += new System.EventHandler(this.ChkSinServiciosAsignados_CheckedChanged);
			//
			// ChkConServiciosAsignados
			//
			this.ChkConServiciosAsignados.Location = new System.Drawing.Point(132, 12);
			this.ChkConServiciosAsignados.Name = "ChkConServiciosAsignados";
			this.ChkConServiciosAsignados.Properties.Caption = "tConServiciosAsignados";
			this.ChkConServiciosAsignados.Size = new System.Drawing.Size(171, 20);
			this.ChkConServiciosAsignados.TabIndex = 563;
			this.ChkConServiciosAsignados.Tag = "tConServiciosAsignados";
			this.ChkConServiciosAsignados.CheckedChanged += new System.EventHandler(this.ChkConServiciosAsignados_CheckedChanged);
			//
			// ChkTodosNotificaciones
			//
			this.ChkTodosNotificaciones.EditValue = true;
			this.ChkTodosNotificaciones.Location = new System.Drawing.Point(23, 12);
			this.ChkTodosNotificaciones.Name = "ChkTodosNotificaciones";
			this.ChkTodosNotificaciones.Properties.Caption = "tTodos";
			this.ChkTodosNotificaciones.Size = new System.Drawing.Size(75, 20);
			this.ChkTodosNotificaciones.TabIndex = 562;
			this.ChkTodosNotificaciones.Tag = "tTodos";
			this.ChkTodosNotificaciones.CheckedChanged += new System.EventHandler(this.ChkTodosNotificaciones_CheckedChanged);
			//
			// labelControl3
			//
			this.labelControl3.Location = new System.Drawing.Point(19, 423);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(202, 13);
			this.labelControl3.TabIndex = 561;
			this.labelControl3.Tag = "tIntroduzcaBreveTextoQueDeseaNotificar";
			this.labelControl3.Text = "tIntroduzcaBreveTextoQueDeseaNotificar";
			//
			// TxtTextoNotificacion
			//
			this.TxtTextoNotificacion.Location = new System.Drawing.Point(19, 442);
			this.TxtTextoNotificacion.Name = "TxtTextoNotificacion";
			this.TxtTextoNotificacion.Size = new System.Drawing.Size(930, 77);
			this.TxtTextoNotificacion.TabIndex = 560;
			//
			// BtAceptarNotificacion
			//
			this.BtAceptarNotificacion.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtAceptarNotificacion.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptarNotificacion.Appearance.Options.UseBackColor = true;
			this.BtAceptarNotificacion.Appearance.Options.UseForeColor = true;
			this.BtAceptarNotificacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptarNotificacion.ImageOptions.Image")));
			this.BtAceptarNotificacion.Location = new System.Drawing.Point(849, 535);
			this.BtAceptarNotificacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAceptarNotificacion.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptarNotificacion.Name = "BtAceptarNotificacion";
			this.BtAceptarNotificacion.Size = new System.Drawing.Size(100, 24);
			this.BtAceptarNotificacion.TabIndex = 558;
			this.BtAceptarNotificacion.Tag = "tEnviar";
			this.BtAceptarNotificacion.Text = "tEnviar";
			this.BtAceptarNotificacion.Click += new System.EventHandler(this.BtAceptarNotificacion_Click);
			//
			// GridConductorNotificaciones
			//
			this.GridConductorNotificaciones.Location = new System.Drawing.Point(3, 37);
			this.GridConductorNotificaciones.MainView = this.gvConductorNotificaciones;
			this.GridConductorNotificaciones.Name = "GridConductorNotificaciones";
			this.GridConductorNotificaciones.Size = new System.Drawing.Size(946, 360);
			this.GridConductorNotificaciones.TabIndex = 556;
			this.GridConductorNotificaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvConductorNotificaciones});
			//
			// gvConductorNotificaciones
			//
			this.gvConductorNotificaciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvConductorNotificaciones.GridControl = this.GridConductorNotificaciones;
			this.gvConductorNotificaciones.Name = "gvConductorNotificaciones";
			this.gvConductorNotificaciones.OptionsBehavior.Editable = false;
			this.gvConductorNotificaciones.OptionsCustomization.AllowGroup = false;
			this.gvConductorNotificaciones.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvConductorNotificaciones.OptionsView.ShowGroupPanel = false;
			//
			// labelControl1
			//
			this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
			this.labelControl1.Appearance.Options.UseImage = true;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
			this.labelControl1.Location = new System.Drawing.Point(12, 9);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 48);
			this.labelControl1.TabIndex = 1;
			//
			// labelControl2
			//
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(66, 24);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(126, 19);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Tag = "tNotificarServicios";
			this.labelControl2.Text = "tNotificarServicios";
			//
			// CboCuentaCorreo
			//
			this.CboCuentaCorreo.Location = new System.Drawing.Point(650, 26);
			this.CboCuentaCorreo.Name = "CboCuentaCorreo";
			this.CboCuentaCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.CboCuentaCorreo.Properties.Appearance.Options.UseFont = true;
			this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CboCuentaCorreo.Size = new System.Drawing.Size(315, 20);
			this.CboCuentaCorreo.TabIndex = 50;
			this.CboCuentaCorreo.SelectedIndexChanged += new System.EventHandler(this.CboCuentaCorreo_SelectedIndexChanged);
			//
			// labelControl10
			//
			this.labelControl10.Location = new System.Drawing.Point(580, 29);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(39, 13);
			this.labelControl10.TabIndex = 49;
			this.labelControl10.Tag = "tCuenta";
			this.labelControl10.Text = "tCuenta";
			//
			// ImgListTotal
			//
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
			this.ImgListTotal.Images.SetKeyName(0, "pencil_drawing_16px.png");
			this.ImgListTotal.Images.SetKeyName(1, "pdf_16px.png");
			this.ImgListTotal.Images.SetKeyName(2, "send_email_16px.png");
			this.ImgListTotal.Images.SetKeyName(3, "opened_folder_16px.png");
			this.ImgListTotal.Images.SetKeyName(4, "secured_letter_16px.png");
			//
			// IMG
			//
			this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
			this.IMG.Images.SetKeyName(0, "user_earth.png");
			//
			// GridExport
			//
			this.GridExport.Location = new System.Drawing.Point(990, 48);
			this.GridExport.MainView = this.gvExport;
			this.GridExport.Name = "GridExport";
			this.GridExport.Size = new System.Drawing.Size(255, 253);
			this.GridExport.TabIndex = 556;
			this.GridExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvExport});
			//
			// gvExport
			//
			this.gvExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvExport.GridControl = this.GridExport;
			this.gvExport.Name = "gvExport";
			this.gvExport.OptionsBehavior.Editable = false;
			this.gvExport.OptionsCustomization.AllowGroup = false;
			this.gvExport.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvExport.OptionsView.ShowGroupPanel = false;
			//
			// Frm_EnvioMasivo
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(975, 668);
			this.Controls.Add(this.GridExport);
			this.Controls.Add(this.CboCuentaCorreo);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.xtraTabControl1);
			this.IconOptions.ShowIcon = false;
			this.Name = "Frm_EnvioMasivo";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "tNotificarServicios";
			this.Text = "tNotificarServicios";
			this.Load += new System.EventHandler(this.Frm_EnvioMasivo_Load);
			this.Shown += new System.EventHandler(this.Frm_EnvioMasivo_Shown);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.TabConductor.ResumeLayout(false);
			this.TabConductor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkEnviadas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConductorIncluirPdf.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConductorNotificarFestivos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConductorSeleccionarTodos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridConductor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConductor)).EndInit();
			this.TabCliente.ResumeLayout(false);
			this.TabCliente.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteIncluirInfoDetalle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarTelefonoConductorColaborador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteEnviadas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteMostrarPorPresupuesto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkClienteSeleccionarTodos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCliente)).EndInit();
			this.TabAsistente.ResumeLayout(false);
			this.TabAsistente.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteEnviadas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteSeleccionarTodos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridAsistente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAsistente)).EndInit();
			this.TabColaborador.ResumeLayout(false);
			this.TabColaborador.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkIndicarAQueEmpresaFacturaElColaborador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorEnviadas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorSeleccionarTodos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridColaborador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvColaborador)).EndInit();
			this.TabColaboradorSierra.ResumeLayout(false);
			this.TabColaboradorSierra.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorSierraEnviadas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkColaboradorSierraSeleccionarTodos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridColaboradorSierra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvColaboradorSierra)).EndInit();
			this.TabNotificacionesDriver.ResumeLayout(false);
			this.TabNotificacionesDriver.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkSinServiciosAsignados.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkConServiciosAsignados.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkTodosNotificaciones.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTextoNotificacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridConductorNotificaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConductorNotificaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridExport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvExport)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
