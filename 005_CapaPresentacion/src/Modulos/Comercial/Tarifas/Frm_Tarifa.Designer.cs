using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    partial class Frm_Tarifa
    {
        private void InitializeComponent()
        {
			components=new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa));
			PnlTop=new System.Windows.Forms.Panel();
			BtClientesRelacionados=new DevExpress.XtraEditors.SimpleButton();
			ChkEstado=new DevExpress.XtraEditors.CheckEdit();
			BtImprimir=new DevExpress.XtraEditors.SimpleButton();
			BtCondiciones=new DevExpress.XtraEditors.SimpleButton();
			CboFiltrarTree=new DevExpress.XtraEditors.ImageComboBoxEdit();
			pictureEdit2=new DevExpress.XtraEditors.PictureEdit();
			BtTraspasar=new DevExpress.XtraEditors.SimpleButton();
			TxtDescripcion=new Capa_Presentacion.UserControls.Uc_TextBox();
			BtCancelar=new DevExpress.XtraEditors.SimpleButton();
			labelControl2=new DevExpress.XtraEditors.LabelControl();
			BtAceptar=new DevExpress.XtraEditors.SimpleButton();
			TxtCodigo=new Capa_Presentacion.UserControls.Uc_TextBox();
			labelControl1=new DevExpress.XtraEditors.LabelControl();
			TreeCategoriasTarifa=new System.Windows.Forms.TreeView();
			PnlRight=new DevExpress.XtraEditors.PanelControl();
			splitContainerRight=new System.Windows.Forms.SplitContainer();
			GridTipoVehiculo=new DevExpress.XtraGrid.GridControl();
			gvTipoVehiculo=new DevExpress.XtraGrid.Views.Grid.GridView();
			repositoryItemImageEdit4=new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			repositoryItemPictureEdit4=new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			panel2=new System.Windows.Forms.Panel();
			LblDescripcionServicio=new DevExpress.XtraEditors.LabelControl();
			TabControl=new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage1=new DevExpress.XtraTab.XtraTabPage();
			GridFacturacionCliente=new DevExpress.XtraGrid.GridControl();
			gvFacturacionCliente=new DevExpress.XtraGrid.Views.Grid.GridView();
			gridView5=new DevExpress.XtraGrid.Views.Grid.GridView();
			panel5=new System.Windows.Forms.Panel();
			GridFacturacionTotalesCliente=new DevExpress.XtraGrid.GridControl();
			gvFacturacionTotalesCliente=new DevExpress.XtraGrid.Views.Grid.GridView();
			repositoryItemImageEdit6=new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			repositoryItemPictureEdit6=new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			gridView4=new DevExpress.XtraGrid.Views.Grid.GridView();
			panel4=new System.Windows.Forms.Panel();
			BtEliminarImporteFactCliente=new DevExpress.XtraEditors.SimpleButton();
			BtModificarImporteFactCliente=new DevExpress.XtraEditors.SimpleButton();
			pictureEdit5=new DevExpress.XtraEditors.PictureEdit();
			BtNuevoImporteFactCliente=new DevExpress.XtraEditors.SimpleButton();
			TxtSumaImportesCliente=new DevExpress.XtraEditors.TextEdit();
			labelControl16=new DevExpress.XtraEditors.LabelControl();
			labelControl34=new DevExpress.XtraEditors.LabelControl();
			TxtTotalIVACliente=new DevExpress.XtraEditors.TextEdit();
			labelControl7=new DevExpress.XtraEditors.LabelControl();
			TxtTotalCliente=new DevExpress.XtraEditors.TextEdit();
			TxtBaseImponibleCliente=new DevExpress.XtraEditors.TextEdit();
			labelControl14=new DevExpress.XtraEditors.LabelControl();
			panel3=new System.Windows.Forms.Panel();
			TxtPrecioKmsExtraCliente=new Capa_Presentacion.UserControls.Uc_TextBox();
			BtGuardarCliente=new DevExpress.XtraEditors.SimpleButton();
			labelControl3=new DevExpress.XtraEditors.LabelControl();
			TxtPrecioHoraExtraCliente=new Capa_Presentacion.UserControls.Uc_TextBox();
			labelControl4=new DevExpress.XtraEditors.LabelControl();
			xtraTabPage2=new DevExpress.XtraTab.XtraTabPage();
			GridFacturacionColaborador=new DevExpress.XtraGrid.GridControl();
			gvFacturacionColaborador=new DevExpress.XtraGrid.Views.Grid.GridView();
			repositoryItemImageEdit3=new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			repositoryItemPictureEdit3=new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			gridView3=new DevExpress.XtraGrid.Views.Grid.GridView();
			panel7=new System.Windows.Forms.Panel();
			GridFacturacionTotalesColaborador=new DevExpress.XtraGrid.GridControl();
			gvFacturacionTotalesColaborador=new DevExpress.XtraGrid.Views.Grid.GridView();
			repositoryItemImageEdit1=new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			repositoryItemPictureEdit1=new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			gridView2=new DevExpress.XtraGrid.Views.Grid.GridView();
			panel8=new System.Windows.Forms.Panel();
			simpleButton3=new DevExpress.XtraEditors.SimpleButton();
			simpleButton5=new DevExpress.XtraEditors.SimpleButton();
			pictureEdit1=new DevExpress.XtraEditors.PictureEdit();
			simpleButton2=new DevExpress.XtraEditors.SimpleButton();
			TxtSumaImportesColaborador=new DevExpress.XtraEditors.TextEdit();
			labelControl11=new DevExpress.XtraEditors.LabelControl();
			labelControl8=new DevExpress.XtraEditors.LabelControl();
			TxtTotalIvaColaborador=new DevExpress.XtraEditors.TextEdit();
			labelControl9=new DevExpress.XtraEditors.LabelControl();
			TxtTotalColaborador=new DevExpress.XtraEditors.TextEdit();
			TxtBaseImponibleColaborador=new DevExpress.XtraEditors.TextEdit();
			labelControl10=new DevExpress.XtraEditors.LabelControl();
			panel6=new System.Windows.Forms.Panel();
			TxtPrecioKmsExtraColaborador=new Capa_Presentacion.UserControls.Uc_TextBox();
			BtGuardarColaborador=new DevExpress.XtraEditors.SimpleButton();
			labelControl6=new DevExpress.XtraEditors.LabelControl();
			TxtPrecioHoraExtraColaborador=new Capa_Presentacion.UserControls.Uc_TextBox();
			labelControl5=new DevExpress.XtraEditors.LabelControl();
			TabDietas=new DevExpress.XtraTab.XtraTabPage();
			GridDietas=new DevExpress.XtraGrid.GridControl();
			gvDietas=new DevExpress.XtraGrid.Views.Grid.GridView();
			repositoryItemImageEdit2=new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			repositoryItemPictureEdit2=new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			gridView1=new DevExpress.XtraGrid.Views.Grid.GridView();
			panel9=new System.Windows.Forms.Panel();
			BtNuevaDieta=new DevExpress.XtraEditors.SimpleButton();
			BtModificarDieta=new DevExpress.XtraEditors.SimpleButton();
			BtEliminarDieta=new DevExpress.XtraEditors.SimpleButton();
			TabDietasPasajero=new DevExpress.XtraTab.XtraTabPage();
			LblX1=new DevExpress.XtraEditors.LabelControl();
			LblX10=new DevExpress.XtraEditors.LabelControl();
			LblY10=new DevExpress.XtraEditors.LabelControl();
			LblX9=new DevExpress.XtraEditors.LabelControl();
			LblY9=new DevExpress.XtraEditors.LabelControl();
			LblX8=new DevExpress.XtraEditors.LabelControl();
			LblY8=new DevExpress.XtraEditors.LabelControl();
			LblX7=new DevExpress.XtraEditors.LabelControl();
			LblY7=new DevExpress.XtraEditors.LabelControl();
			LblX6=new DevExpress.XtraEditors.LabelControl();
			LblY6=new DevExpress.XtraEditors.LabelControl();
			LblX5=new DevExpress.XtraEditors.LabelControl();
			LblY5=new DevExpress.XtraEditors.LabelControl();
			LblX4=new DevExpress.XtraEditors.LabelControl();
			LblY4=new DevExpress.XtraEditors.LabelControl();
			LblX3=new DevExpress.XtraEditors.LabelControl();
			LblY3=new DevExpress.XtraEditors.LabelControl();
			LblX2=new DevExpress.XtraEditors.LabelControl();
			LblY2=new DevExpress.XtraEditors.LabelControl();
			LblY1=new DevExpress.XtraEditors.LabelControl();
			BtnBuscarConcepto=new DevExpress.XtraEditors.SimpleButton();
			TxtDescConcepto=new Capa_Presentacion.UserControls.Uc_TextBox();
			TxtCodConcepto=new Capa_Presentacion.UserControls.Uc_TextBox();
			labelControl12=new DevExpress.XtraEditors.LabelControl();
			BtGuardarDietasPasajero=new DevExpress.XtraEditors.SimpleButton();
			panel1=new System.Windows.Forms.Panel();
			TxtImporteConductor=new Capa_Presentacion.UserControls.Uc_TextBox();
			labelControl13=new DevExpress.XtraEditors.LabelControl();
			labelControl15=new DevExpress.XtraEditors.LabelControl();
			TxtImporteComisionista=new Capa_Presentacion.UserControls.Uc_TextBox();
			Imagenes=new System.Windows.Forms.ImageList(components);
			MenuContextual=new System.Windows.Forms.ContextMenuStrip(components);
			PanelFiltro=new System.Windows.Forms.Panel();
			TxtFiltro=new Capa_Presentacion.UserControls.Uc_TextBox();
			labelControl17=new DevExpress.XtraEditors.LabelControl();
			PnlLeft=new System.Windows.Forms.Panel();
			splitContainerLeft=new System.Windows.Forms.SplitContainer();
			PnlExportar=new System.Windows.Forms.Panel();
			PnlProgressBar=new System.Windows.Forms.Panel();
			lblPbImportacion=new DevExpress.XtraEditors.LabelControl();
			pbImportacion=new DevExpress.XtraEditors.ProgressBarControl();
			BtImportar=new DevExpress.XtraEditors.SimpleButton();
			BtExportarTarifa=new DevExpress.XtraEditors.SimpleButton();
			BtCancelarImportacion=new DevExpress.XtraEditors.SimpleButton();
			PnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ChkEstado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(CboFiltrarTree.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtDescripcion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtCodigo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PnlRight)).BeginInit();
			PnlRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(splitContainerRight)).BeginInit();
			splitContainerRight.Panel1.SuspendLayout();
			splitContainerRight.Panel2.SuspendLayout();
			splitContainerRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridTipoVehiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvTipoVehiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit4)).BeginInit();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(TabControl)).BeginInit();
			TabControl.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridFacturacionCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
			panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridFacturacionTotalesCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionTotalesCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
			panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtSumaImportesCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalIVACliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtBaseImponibleCliente.Properties)).BeginInit();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioKmsExtraCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioHoraExtraCliente.Properties)).BeginInit();
			xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridFacturacionColaborador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionColaborador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
			panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridFacturacionTotalesColaborador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionTotalesColaborador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
			panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtSumaImportesColaborador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalIvaColaborador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalColaborador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtBaseImponibleColaborador.Properties)).BeginInit();
			panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioKmsExtraColaborador.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioHoraExtraColaborador.Properties)).BeginInit();
			TabDietas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GridDietas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvDietas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
			panel9.SuspendLayout();
			TabDietasPasajero.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(TxtDescConcepto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtCodConcepto.Properties)).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(TxtImporteConductor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TxtImporteComisionista.Properties)).BeginInit();
			PanelFiltro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(TxtFiltro.Properties)).BeginInit();
			PnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(splitContainerLeft)).BeginInit();
			splitContainerLeft.Panel1.SuspendLayout();
			splitContainerLeft.Panel2.SuspendLayout();
			splitContainerLeft.SuspendLayout();
			PnlExportar.SuspendLayout();
			PnlProgressBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pbImportacion.Properties)).BeginInit();
			SuspendLayout();
			// 
			// PnlTop
			// 
			PnlTop.BackColor=System.Drawing.Color.FromArgb(224,224,224);
			PnlTop.Controls.Add(BtClientesRelacionados);
			PnlTop.Controls.Add(ChkEstado);
			PnlTop.Controls.Add(BtImprimir);
			PnlTop.Controls.Add(BtCondiciones);
			PnlTop.Controls.Add(CboFiltrarTree);
			PnlTop.Controls.Add(pictureEdit2);
			PnlTop.Controls.Add(BtTraspasar);
			PnlTop.Controls.Add(TxtDescripcion);
			PnlTop.Controls.Add(BtCancelar);
			PnlTop.Controls.Add(labelControl2);
			PnlTop.Controls.Add(BtAceptar);
			PnlTop.Controls.Add(TxtCodigo);
			PnlTop.Controls.Add(labelControl1);
			PnlTop.Dock=System.Windows.Forms.DockStyle.Top;
			PnlTop.Location=new System.Drawing.Point(0,0);
			PnlTop.Name="PnlTop";
			PnlTop.Size=new System.Drawing.Size(1323,36);
			PnlTop.TabIndex=2;
			PnlTop.Paint+=new System.Windows.Forms.PaintEventHandler(panel1_Paint);
			// 
			// BtClientesRelacionados
			// 
			BtClientesRelacionados.Appearance.BackColor=System.Drawing.Color.DarkOrange;
			BtClientesRelacionados.Appearance.ForeColor=System.Drawing.Color.White;
			BtClientesRelacionados.Appearance.Options.UseBackColor=true;
			BtClientesRelacionados.Appearance.Options.UseForeColor=true;
			BtClientesRelacionados.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtClientesRelacionados.ImageOptions.Image");
			BtClientesRelacionados.Location=new System.Drawing.Point(980,6);
			BtClientesRelacionados.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtClientesRelacionados.LookAndFeel.UseDefaultLookAndFeel=false;
			BtClientesRelacionados.Name="BtClientesRelacionados";
			BtClientesRelacionados.Size=new System.Drawing.Size(135,24);
			BtClientesRelacionados.TabIndex=677;
			BtClientesRelacionados.Tag="tClientesRelacionados";
			BtClientesRelacionados.Text="tClientesRelacionados";
			BtClientesRelacionados.Visible=false;
			BtClientesRelacionados.Click+=new System.EventHandler(BtClientesRelacionados_Click);
			// 
			// ChkEstado
			// 
			ChkEstado.EditValue=true;
			ChkEstado.Location=new System.Drawing.Point(536,10);
			ChkEstado.Name="ChkEstado";
			ChkEstado.Properties.Caption="tActivo";
			ChkEstado.Size=new System.Drawing.Size(71,19);
			ChkEstado.TabIndex=676;
			ChkEstado.Tag="tActivo";
			// 
			// BtImprimir
			// 
			BtImprimir.Appearance.BackColor=System.Drawing.Color.FromArgb(0,114,198);
			BtImprimir.Appearance.ForeColor=System.Drawing.Color.White;
			BtImprimir.Appearance.Options.UseBackColor=true;
			BtImprimir.Appearance.Options.UseForeColor=true;
			BtImprimir.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtImprimir.ImageOptions.Image");
			BtImprimir.Location=new System.Drawing.Point(734,6);
			BtImprimir.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtImprimir.LookAndFeel.UseDefaultLookAndFeel=false;
			BtImprimir.Name="BtImprimir";
			BtImprimir.Size=new System.Drawing.Size(120,24);
			BtImprimir.TabIndex=675;
			BtImprimir.Tag="tImprimir";
			BtImprimir.Text="tImprimir";
			BtImprimir.Visible=false;
			BtImprimir.Click+=new System.EventHandler(BtImprimir_Click);

			// 
			// BtCondiciones
			// 
			BtCondiciones.Appearance.BackColor=System.Drawing.Color.DarkOrange;
			BtCondiciones.Appearance.ForeColor=System.Drawing.Color.White;
			BtCondiciones.Appearance.Options.UseBackColor=true;
			BtCondiciones.Appearance.Options.UseForeColor=true;
			BtCondiciones.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtCondiciones.ImageOptions.Image");
			BtCondiciones.Location=new System.Drawing.Point(857,6);
			BtCondiciones.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtCondiciones.LookAndFeel.UseDefaultLookAndFeel=false;
			BtCondiciones.Name="BtCondiciones";
			BtCondiciones.Size=new System.Drawing.Size(120,24);
			BtCondiciones.TabIndex=674;
			BtCondiciones.Tag="tCondiciones";
			BtCondiciones.Text="tCondiciones";
			BtCondiciones.Click+=new System.EventHandler(BtCondiciones_Click);
			// 
			// CboFiltrarTree
			// 
			CboFiltrarTree.Location=new System.Drawing.Point(611,9);
			CboFiltrarTree.Name="CboFiltrarTree";
			CboFiltrarTree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			CboFiltrarTree.Size=new System.Drawing.Size(118,20);
			CboFiltrarTree.TabIndex=673;
			// 
			// pictureEdit2
			// 
			pictureEdit2.EditValue=((object)(resources.GetObject("pictureEdit2.EditValue")));
			pictureEdit2.Location=new System.Drawing.Point(3,3);
			pictureEdit2.Name="pictureEdit2";
			pictureEdit2.Properties.Appearance.BackColor=System.Drawing.Color.Transparent;
			pictureEdit2.Properties.Appearance.Options.UseBackColor=true;
			pictureEdit2.Properties.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit2.Size=new System.Drawing.Size(39,30);
			pictureEdit2.TabIndex=672;
			// 
			// BtTraspasar
			// 
			BtTraspasar.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
			BtTraspasar.Appearance.BackColor=System.Drawing.Color.FromArgb(148,187,29);
			BtTraspasar.Appearance.ForeColor=System.Drawing.Color.White;
			BtTraspasar.Appearance.Options.UseBackColor=true;
			BtTraspasar.Appearance.Options.UseForeColor=true;
			BtTraspasar.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtTraspasar.ImageOptions.Image");
			BtTraspasar.Location=new System.Drawing.Point(1219,6);
			BtTraspasar.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtTraspasar.LookAndFeel.UseDefaultLookAndFeel=false;
			BtTraspasar.Margin=new System.Windows.Forms.Padding(1);
			BtTraspasar.Name="BtTraspasar";
			BtTraspasar.Size=new System.Drawing.Size(100,24);
			BtTraspasar.TabIndex=55;
			BtTraspasar.Tag="tSeleccionar";
			BtTraspasar.Text="tSeleccionar";
			BtTraspasar.Visible=false;
			BtTraspasar.Click+=new System.EventHandler(BtTraspasar_Click);
			// 
			// TxtDescripcion
			// 
			TxtDescripcion.Activar=true;
			TxtDescripcion.EnterMoveNextControl=true;
			TxtDescripcion.Location=new System.Drawing.Point(224,9);
			TxtDescripcion.Name="TxtDescripcion";
			TxtDescripcion.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtDescripcion.Properties.Appearance.Options.UseBackColor=true;
			TxtDescripcion.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtDescripcion.Properties.Mask.BeepOnError=true;
			TxtDescripcion.Properties.Mask.EditMask=".{0,50}";
			TxtDescripcion.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.RegEx;
			TxtDescripcion.Properties.MaxLength=50;
			TxtDescripcion.Size=new System.Drawing.Size(305,20);
			TxtDescripcion.TabIndex=53;
			// 
			// BtCancelar
			// 
			BtCancelar.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
			BtCancelar.Appearance.BackColor=System.Drawing.Color.FromArgb(231,76,60);
			BtCancelar.Appearance.ForeColor=System.Drawing.Color.White;
			BtCancelar.Appearance.Options.UseBackColor=true;
			BtCancelar.Appearance.Options.UseForeColor=true;
			BtCancelar.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
			BtCancelar.Location=new System.Drawing.Point(1117,6);
			BtCancelar.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtCancelar.LookAndFeel.UseDefaultLookAndFeel=false;
			BtCancelar.Margin=new System.Windows.Forms.Padding(1);
			BtCancelar.Name="BtCancelar";
			BtCancelar.Size=new System.Drawing.Size(100,24);
			BtCancelar.TabIndex=7;
			BtCancelar.Tag="tCancelar";
			BtCancelar.Text="tCancelar";
			BtCancelar.Click+=new System.EventHandler(BtCancelar_Click);
			// 
			// labelControl2
			// 
			labelControl2.Appearance.ForeColor=System.Drawing.Color.Black;
			labelControl2.Appearance.Options.UseForeColor=true;
			labelControl2.Location=new System.Drawing.Point(155,12);
			labelControl2.Name="labelControl2";
			labelControl2.Size=new System.Drawing.Size(58,13);
			labelControl2.TabIndex=54;
			labelControl2.Tag="tDescripcion";
			labelControl2.Text="tDescripcion";
			// 
			// BtAceptar
			// 
			BtAceptar.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
			BtAceptar.Appearance.BackColor=System.Drawing.Color.FromArgb(148,187,29);
			BtAceptar.Appearance.ForeColor=System.Drawing.Color.White;
			BtAceptar.Appearance.Options.UseBackColor=true;
			BtAceptar.Appearance.Options.UseForeColor=true;
			BtAceptar.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
			BtAceptar.Location=new System.Drawing.Point(1221,6);
			BtAceptar.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtAceptar.LookAndFeel.UseDefaultLookAndFeel=false;
			BtAceptar.Margin=new System.Windows.Forms.Padding(1);
			BtAceptar.Name="BtAceptar";
			BtAceptar.Size=new System.Drawing.Size(100,24);
			BtAceptar.TabIndex=6;
			BtAceptar.Tag="tAceptar";
			BtAceptar.Text="tAceptar";
			BtAceptar.Click+=new System.EventHandler(BtAceptar_Click);
			// 
			// TxtCodigo
			// 
			TxtCodigo.Activar=true;
			TxtCodigo.EnterMoveNextControl=true;
			TxtCodigo.Location=new System.Drawing.Point(90,9);
			TxtCodigo.Name="TxtCodigo";
			TxtCodigo.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtCodigo.Properties.Appearance.Options.UseBackColor=true;
			TxtCodigo.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtCodigo.Properties.Mask.BeepOnError=true;
			TxtCodigo.Properties.Mask.EditMask="n0";
			TxtCodigo.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.Numeric;
			TxtCodigo.Properties.MaxLength=10;
			TxtCodigo.Size=new System.Drawing.Size(59,20);
			TxtCodigo.TabIndex=51;
			// 
			// labelControl1
			// 
			labelControl1.Appearance.ForeColor=System.Drawing.Color.Black;
			labelControl1.Appearance.Options.UseForeColor=true;
			labelControl1.Location=new System.Drawing.Point(49,12);
			labelControl1.Name="labelControl1";
			labelControl1.Size=new System.Drawing.Size(37,13);
			labelControl1.TabIndex=52;
			labelControl1.Tag="tCodigo";
			labelControl1.Text="tCodigo";
			// 
			// TreeCategoriasTarifa
			// 
			TreeCategoriasTarifa.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			TreeCategoriasTarifa.Dock=System.Windows.Forms.DockStyle.Fill;
			TreeCategoriasTarifa.Location=new System.Drawing.Point(0,32);
			TreeCategoriasTarifa.Name="TreeCategoriasTarifa";
			TreeCategoriasTarifa.Size=new System.Drawing.Size(452,548);
			TreeCategoriasTarifa.TabIndex=3;
			TreeCategoriasTarifa.DoubleClick+=new System.EventHandler(TreeCategoriasTarifa_DoubleClick);
			// 
			// PnlRight
			// 
			PnlRight.Controls.Add(splitContainerRight);
			PnlRight.Dock=System.Windows.Forms.DockStyle.Fill;
			PnlRight.Location=new System.Drawing.Point(452,36);
			PnlRight.Name="PnlRight";
			PnlRight.Size=new System.Drawing.Size(871,620);
			PnlRight.TabIndex=566;
			// 
			// splitContainerRight
			// 
			splitContainerRight.Dock=System.Windows.Forms.DockStyle.Fill;
			splitContainerRight.Location=new System.Drawing.Point(2,2);
			splitContainerRight.Name="splitContainerRight";
			splitContainerRight.Orientation=System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerRight.Panel1
			// 
			splitContainerRight.Panel1.Controls.Add(GridTipoVehiculo);
			splitContainerRight.Panel1.Controls.Add(panel2);
			// 
			// splitContainerRight.Panel2
			// 
			splitContainerRight.Panel2.Controls.Add(TabControl);
			splitContainerRight.Panel2.Controls.Add(panel1);
			splitContainerRight.Size=new System.Drawing.Size(867,616);
			splitContainerRight.SplitterDistance=210;
			splitContainerRight.TabIndex=726;
			// 
			// GridTipoVehiculo
			// 
			GridTipoVehiculo.Dock=System.Windows.Forms.DockStyle.Fill;
			GridTipoVehiculo.Location=new System.Drawing.Point(0,36);
			GridTipoVehiculo.MainView=gvTipoVehiculo;
			GridTipoVehiculo.Name="GridTipoVehiculo";
			GridTipoVehiculo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageEdit4,
            repositoryItemPictureEdit4});
			GridTipoVehiculo.Size=new System.Drawing.Size(867,174);
			GridTipoVehiculo.TabIndex=566;
			GridTipoVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvTipoVehiculo});
			GridTipoVehiculo.DoubleClick+=new System.EventHandler(GridTipoVehiculo_DoubleClick);
			// 
			// gvTipoVehiculo
			// 
			gvTipoVehiculo.Appearance.EvenRow.Options.UseImage=true;
			gvTipoVehiculo.Appearance.SelectedRow.Options.UseImage=true;
			gvTipoVehiculo.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvTipoVehiculo.GridControl=GridTipoVehiculo;
			gvTipoVehiculo.GroupPanelText="Seleccione el campo deseado para realizar la agrupación";
			gvTipoVehiculo.Name="gvTipoVehiculo";
			gvTipoVehiculo.OptionsBehavior.Editable=false;
			gvTipoVehiculo.OptionsCustomization.AllowGroup=false;
			gvTipoVehiculo.OptionsSelection.EnableAppearanceFocusedCell=false;
			gvTipoVehiculo.OptionsView.ShowAutoFilterRow=true;
			gvTipoVehiculo.OptionsView.ShowGroupPanel=false;
			gvTipoVehiculo.FocusedRowChanged+=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvTipoVehiculo_FocusedRowChanged);
			// 
			// repositoryItemImageEdit4
			// 
			repositoryItemImageEdit4.AutoHeight=false;
			repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageEdit4.Name="repositoryItemImageEdit4";
			// 
			// repositoryItemPictureEdit4
			// 
			repositoryItemPictureEdit4.Name="repositoryItemPictureEdit4";
			// 
			// panel2
			// 
			panel2.BackColor=System.Drawing.Color.FromArgb(81,81,81);
			panel2.Controls.Add(LblDescripcionServicio);
			panel2.Dock=System.Windows.Forms.DockStyle.Top;
			panel2.Location=new System.Drawing.Point(0,0);
			panel2.Name="panel2";
			panel2.Size=new System.Drawing.Size(867,36);
			panel2.TabIndex=567;
			// 
			// LblDescripcionServicio
			// 
			LblDescripcionServicio.Appearance.Font=new System.Drawing.Font("Tahoma",10.25F);
			LblDescripcionServicio.Appearance.ForeColor=System.Drawing.Color.White;
			LblDescripcionServicio.Appearance.Options.UseFont=true;
			LblDescripcionServicio.Appearance.Options.UseForeColor=true;
			LblDescripcionServicio.Location=new System.Drawing.Point(19,10);
			LblDescripcionServicio.Name="LblDescripcionServicio";
			LblDescripcionServicio.Size=new System.Drawing.Size(32,17);
			LblDescripcionServicio.TabIndex=55;
			LblDescripcionServicio.Text="XXXX";
			// 
			// TabControl
			// 
			TabControl.Dock=System.Windows.Forms.DockStyle.Fill;
			TabControl.Location=new System.Drawing.Point(0,27);
			TabControl.Name="TabControl";
			TabControl.SelectedTabPage=xtraTabPage1;
			TabControl.Size=new System.Drawing.Size(867,375);
			TabControl.TabIndex=0;
			TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1,
            xtraTabPage2,
            TabDietas,
            TabDietasPasajero});
			// 
			// xtraTabPage1
			// 
			xtraTabPage1.Controls.Add(GridFacturacionCliente);
			xtraTabPage1.Controls.Add(panel5);
			xtraTabPage1.Controls.Add(panel3);
			xtraTabPage1.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("xtraTabPage1.ImageOptions.Image");
			xtraTabPage1.Name="xtraTabPage1";
			xtraTabPage1.Size=new System.Drawing.Size(861,344);
			xtraTabPage1.Tag="tCliente";
			xtraTabPage1.Text="tCliente";
			xtraTabPage1.Paint+=new System.Windows.Forms.PaintEventHandler(xtraTabPage1_Paint);
			// 
			// GridFacturacionCliente
			// 
			GridFacturacionCliente.Dock=System.Windows.Forms.DockStyle.Fill;
			GridFacturacionCliente.Location=new System.Drawing.Point(0,29);
			GridFacturacionCliente.MainView=gvFacturacionCliente;
			GridFacturacionCliente.Name="GridFacturacionCliente";
			GridFacturacionCliente.Size=new System.Drawing.Size(861,156);
			GridFacturacionCliente.TabIndex=703;
			GridFacturacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvFacturacionCliente,
            gridView5});
			// 
			// gvFacturacionCliente
			// 
			gvFacturacionCliente.Appearance.EvenRow.Options.UseImage=true;
			gvFacturacionCliente.Appearance.SelectedRow.Options.UseImage=true;
			gvFacturacionCliente.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvFacturacionCliente.GridControl=GridFacturacionCliente;
			gvFacturacionCliente.GroupPanelText="Seleccione el campo deseado para realizar la agrupación";
			gvFacturacionCliente.Name="gvFacturacionCliente";
			gvFacturacionCliente.OptionsBehavior.Editable=false;
			gvFacturacionCliente.OptionsCustomization.AllowGroup=false;
			gvFacturacionCliente.OptionsSelection.EnableAppearanceFocusedCell=false;
			gvFacturacionCliente.OptionsView.ShowAutoFilterRow=true;
			gvFacturacionCliente.OptionsView.ShowGroupPanel=false;
			gvFacturacionCliente.DoubleClick+=new System.EventHandler(gvFacturacionCliente_DoubleClick);
			// 
			// gridView5
			// 
			gridView5.GridControl=GridFacturacionCliente;
			gridView5.Name="gridView5";
			// 
			// panel5
			// 
			panel5.Controls.Add(GridFacturacionTotalesCliente);
			panel5.Controls.Add(panel4);
			panel5.Dock=System.Windows.Forms.DockStyle.Bottom;
			panel5.Location=new System.Drawing.Point(0,185);
			panel5.Name="panel5";
			panel5.Size=new System.Drawing.Size(861,159);
			panel5.TabIndex=724;
			// 
			// GridFacturacionTotalesCliente
			// 
			GridFacturacionTotalesCliente.Dock=System.Windows.Forms.DockStyle.Fill;
			GridFacturacionTotalesCliente.Location=new System.Drawing.Point(0,0);
			GridFacturacionTotalesCliente.MainView=gvFacturacionTotalesCliente;
			GridFacturacionTotalesCliente.Name="GridFacturacionTotalesCliente";
			GridFacturacionTotalesCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageEdit6,
            repositoryItemPictureEdit6});
			GridFacturacionTotalesCliente.Size=new System.Drawing.Size(545,159);
			GridFacturacionTotalesCliente.TabIndex=707;
			GridFacturacionTotalesCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvFacturacionTotalesCliente,
            gridView4});
			// 
			// gvFacturacionTotalesCliente
			// 
			gvFacturacionTotalesCliente.Appearance.EvenRow.Options.UseImage=true;
			gvFacturacionTotalesCliente.Appearance.SelectedRow.Options.UseImage=true;
			gvFacturacionTotalesCliente.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvFacturacionTotalesCliente.GridControl=GridFacturacionTotalesCliente;
			gvFacturacionTotalesCliente.GroupPanelText="Seleccione el campo deseado para realizar la agrupación";
			gvFacturacionTotalesCliente.Name="gvFacturacionTotalesCliente";
			gvFacturacionTotalesCliente.OptionsBehavior.Editable=false;
			gvFacturacionTotalesCliente.OptionsCustomization.AllowGroup=false;
			gvFacturacionTotalesCliente.OptionsSelection.EnableAppearanceFocusedCell=false;
			gvFacturacionTotalesCliente.OptionsView.ShowAutoFilterRow=true;
			gvFacturacionTotalesCliente.OptionsView.ShowGroupPanel=false;
			// 
			// repositoryItemImageEdit6
			// 
			repositoryItemImageEdit6.AutoHeight=false;
			repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageEdit6.Name="repositoryItemImageEdit6";
			// 
			// repositoryItemPictureEdit6
			// 
			repositoryItemPictureEdit6.Name="repositoryItemPictureEdit6";
			// 
			// gridView4
			// 
			gridView4.GridControl=GridFacturacionTotalesCliente;
			gridView4.Name="gridView4";
			// 
			// panel4
			// 
			panel4.Controls.Add(BtEliminarImporteFactCliente);
			panel4.Controls.Add(BtModificarImporteFactCliente);
			panel4.Controls.Add(pictureEdit5);
			panel4.Controls.Add(BtNuevoImporteFactCliente);
			panel4.Controls.Add(TxtSumaImportesCliente);
			panel4.Controls.Add(labelControl16);
			panel4.Controls.Add(labelControl34);
			panel4.Controls.Add(TxtTotalIVACliente);
			panel4.Controls.Add(labelControl7);
			panel4.Controls.Add(TxtTotalCliente);
			panel4.Controls.Add(TxtBaseImponibleCliente);
			panel4.Controls.Add(labelControl14);
			panel4.Dock=System.Windows.Forms.DockStyle.Right;
			panel4.Location=new System.Drawing.Point(545,0);
			panel4.Name="panel4";
			panel4.Size=new System.Drawing.Size(316,159);
			panel4.TabIndex=723;
			// 
			// BtEliminarImporteFactCliente
			// 
			BtEliminarImporteFactCliente.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtEliminarImporteFactCliente.ImageOptions.Image");
			BtEliminarImporteFactCliente.Location=new System.Drawing.Point(3,3);
			BtEliminarImporteFactCliente.Name="BtEliminarImporteFactCliente";
			BtEliminarImporteFactCliente.Size=new System.Drawing.Size(96,23);
			BtEliminarImporteFactCliente.TabIndex=705;
			BtEliminarImporteFactCliente.Tag="tEliminar";
			BtEliminarImporteFactCliente.Text="tEliminar";
			BtEliminarImporteFactCliente.Click+=new System.EventHandler(BtEliminarImporteFactCliente_Click);
			// 
			// BtModificarImporteFactCliente
			// 
			BtModificarImporteFactCliente.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtModificarImporteFactCliente.ImageOptions.Image");
			BtModificarImporteFactCliente.Location=new System.Drawing.Point(105,3);
			BtModificarImporteFactCliente.Name="BtModificarImporteFactCliente";
			BtModificarImporteFactCliente.Size=new System.Drawing.Size(96,23);
			BtModificarImporteFactCliente.TabIndex=706;
			BtModificarImporteFactCliente.Tag="tModificar";
			BtModificarImporteFactCliente.Text="tModificar";
			BtModificarImporteFactCliente.Click+=new System.EventHandler(BtModificarImporteFactCliente_Click);
			// 
			// pictureEdit5
			// 
			pictureEdit5.EditValue=((object)(resources.GetObject("pictureEdit5.EditValue")));
			pictureEdit5.Location=new System.Drawing.Point(56,50);
			pictureEdit5.Name="pictureEdit5";
			pictureEdit5.Properties.Appearance.BackColor=System.Drawing.Color.Transparent;
			pictureEdit5.Properties.Appearance.Options.UseBackColor=true;
			pictureEdit5.Properties.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit5.Size=new System.Drawing.Size(27,32);
			pictureEdit5.TabIndex=716;
			// 
			// BtNuevoImporteFactCliente
			// 
			BtNuevoImporteFactCliente.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtNuevoImporteFactCliente.ImageOptions.Image");
			BtNuevoImporteFactCliente.Location=new System.Drawing.Point(207,3);
			BtNuevoImporteFactCliente.Name="BtNuevoImporteFactCliente";
			BtNuevoImporteFactCliente.Size=new System.Drawing.Size(102,23);
			BtNuevoImporteFactCliente.TabIndex=704;
			BtNuevoImporteFactCliente.Tag="tNuevo";
			BtNuevoImporteFactCliente.Text="tNuevo";
			BtNuevoImporteFactCliente.Click+=new System.EventHandler(BtNuevoImporteFactCliente_Click);
			// 
			// TxtSumaImportesCliente
			// 
			TxtSumaImportesCliente.Location=new System.Drawing.Point(218,47);
			TxtSumaImportesCliente.Name="TxtSumaImportesCliente";
			TxtSumaImportesCliente.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtSumaImportesCliente.Properties.Appearance.Options.UseBackColor=true;
			TxtSumaImportesCliente.Size=new System.Drawing.Size(87,20);
			TxtSumaImportesCliente.TabIndex=715;
			// 
			// labelControl16
			// 
			labelControl16.Location=new System.Drawing.Point(101,130);
			labelControl16.Name="labelControl16";
			labelControl16.Size=new System.Drawing.Size(28,13);
			labelControl16.TabIndex=712;
			labelControl16.Tag="tTotal";
			labelControl16.Text="tTotal";
			// 
			// labelControl34
			// 
			labelControl34.Location=new System.Drawing.Point(101,50);
			labelControl34.Name="labelControl34";
			labelControl34.Size=new System.Drawing.Size(73,13);
			labelControl34.TabIndex=714;
			labelControl34.Tag="tSumaImportes";
			labelControl34.Text="tSumaImportes";
			// 
			// TxtTotalIVACliente
			// 
			TxtTotalIVACliente.Location=new System.Drawing.Point(218,99);
			TxtTotalIVACliente.Name="TxtTotalIVACliente";
			TxtTotalIVACliente.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtTotalIVACliente.Properties.Appearance.Options.UseBackColor=true;
			TxtTotalIVACliente.Size=new System.Drawing.Size(87,20);
			TxtTotalIVACliente.TabIndex=711;
			// 
			// labelControl7
			// 
			labelControl7.Location=new System.Drawing.Point(101,76);
			labelControl7.Name="labelControl7";
			labelControl7.Size=new System.Drawing.Size(73,13);
			labelControl7.TabIndex=708;
			labelControl7.Tag="tBaseImponible";
			labelControl7.Text="tBaseImponible";
			// 
			// TxtTotalCliente
			// 
			TxtTotalCliente.Location=new System.Drawing.Point(218,125);
			TxtTotalCliente.Name="TxtTotalCliente";
			TxtTotalCliente.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtTotalCliente.Properties.Appearance.Font=new System.Drawing.Font("Tahoma",10F,System.Drawing.FontStyle.Bold);
			TxtTotalCliente.Properties.Appearance.Options.UseBackColor=true;
			TxtTotalCliente.Properties.Appearance.Options.UseFont=true;
			TxtTotalCliente.Size=new System.Drawing.Size(87,22);
			TxtTotalCliente.TabIndex=713;
			// 
			// TxtBaseImponibleCliente
			// 
			TxtBaseImponibleCliente.Location=new System.Drawing.Point(218,73);
			TxtBaseImponibleCliente.Name="TxtBaseImponibleCliente";
			TxtBaseImponibleCliente.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtBaseImponibleCliente.Properties.Appearance.Options.UseBackColor=true;
			TxtBaseImponibleCliente.Size=new System.Drawing.Size(87,20);
			TxtBaseImponibleCliente.TabIndex=709;
			// 
			// labelControl14
			// 
			labelControl14.Location=new System.Drawing.Point(101,102);
			labelControl14.Name="labelControl14";
			labelControl14.Size=new System.Drawing.Size(21,13);
			labelControl14.TabIndex=710;
			labelControl14.Tag="tIVA";
			labelControl14.Text="tIVA";
			// 
			// panel3
			// 
			panel3.Controls.Add(TxtPrecioKmsExtraCliente);
			panel3.Controls.Add(BtGuardarCliente);
			panel3.Controls.Add(labelControl3);
			panel3.Controls.Add(TxtPrecioHoraExtraCliente);
			panel3.Controls.Add(labelControl4);
			panel3.Dock=System.Windows.Forms.DockStyle.Top;
			panel3.Location=new System.Drawing.Point(0,0);
			panel3.Name="panel3";
			panel3.Size=new System.Drawing.Size(861,29);
			panel3.TabIndex=722;
			// 
			// TxtPrecioKmsExtraCliente
			// 
			TxtPrecioKmsExtraCliente.Activar=true;
			TxtPrecioKmsExtraCliente.EnterMoveNextControl=true;
			TxtPrecioKmsExtraCliente.Location=new System.Drawing.Point(117,4);
			TxtPrecioKmsExtraCliente.Name="TxtPrecioKmsExtraCliente";
			TxtPrecioKmsExtraCliente.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtPrecioKmsExtraCliente.Properties.Appearance.Options.UseBackColor=true;
			TxtPrecioKmsExtraCliente.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtPrecioKmsExtraCliente.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtPrecioKmsExtraCliente.Properties.Mask.BeepOnError=true;
			TxtPrecioKmsExtraCliente.Properties.MaxLength=10;
			TxtPrecioKmsExtraCliente.Size=new System.Drawing.Size(100,20);
			TxtPrecioKmsExtraCliente.TabIndex=717;
			// 
			// BtGuardarCliente
			// 
			BtGuardarCliente.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
			BtGuardarCliente.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtGuardarCliente.ImageOptions.Image");
			BtGuardarCliente.Location=new System.Drawing.Point(756,3);
			BtGuardarCliente.Name="BtGuardarCliente";
			BtGuardarCliente.Size=new System.Drawing.Size(102,23);
			BtGuardarCliente.TabIndex=721;
			BtGuardarCliente.Tag="tGuardar";
			BtGuardarCliente.Text="tGuardar";
			BtGuardarCliente.Click+=new System.EventHandler(BtGuardarCliente_Click);
			// 
			// labelControl3
			// 
			labelControl3.Location=new System.Drawing.Point(8,7);
			labelControl3.Name="labelControl3";
			labelControl3.Size=new System.Drawing.Size(78,13);
			labelControl3.TabIndex=718;
			labelControl3.Tag="tPrecioKmsExtra";
			labelControl3.Text="tPrecioKmsExtra";
			// 
			// TxtPrecioHoraExtraCliente
			// 
			TxtPrecioHoraExtraCliente.Activar=true;
			TxtPrecioHoraExtraCliente.EnterMoveNextControl=true;
			TxtPrecioHoraExtraCliente.Location=new System.Drawing.Point(366,4);
			TxtPrecioHoraExtraCliente.Name="TxtPrecioHoraExtraCliente";
			TxtPrecioHoraExtraCliente.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtPrecioHoraExtraCliente.Properties.Appearance.Options.UseBackColor=true;
			TxtPrecioHoraExtraCliente.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtPrecioHoraExtraCliente.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtPrecioHoraExtraCliente.Properties.Mask.BeepOnError=true;
			TxtPrecioHoraExtraCliente.Properties.MaxLength=10;
			TxtPrecioHoraExtraCliente.Size=new System.Drawing.Size(100,20);
			TxtPrecioHoraExtraCliente.TabIndex=719;
			// 
			// labelControl4
			// 
			labelControl4.Location=new System.Drawing.Point(257,7);
			labelControl4.Name="labelControl4";
			labelControl4.Size=new System.Drawing.Size(82,13);
			labelControl4.TabIndex=720;
			labelControl4.Tag="tPrecioHoraExtra";
			labelControl4.Text="tPrecioHoraExtra";
			// 
			// xtraTabPage2
			// 
			xtraTabPage2.Controls.Add(GridFacturacionColaborador);
			xtraTabPage2.Controls.Add(panel7);
			xtraTabPage2.Controls.Add(panel6);
			xtraTabPage2.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("xtraTabPage2.ImageOptions.Image");
			xtraTabPage2.Name="xtraTabPage2";
			xtraTabPage2.Size=new System.Drawing.Size(861,344);
			xtraTabPage2.Tag="tColaborador";
			xtraTabPage2.Text="tColaborador";
			xtraTabPage2.Paint+=new System.Windows.Forms.PaintEventHandler(xtraTabPage2_Paint);
			// 
			// GridFacturacionColaborador
			// 
			GridFacturacionColaborador.Dock=System.Windows.Forms.DockStyle.Fill;
			GridFacturacionColaborador.Location=new System.Drawing.Point(0,29);
			GridFacturacionColaborador.MainView=gvFacturacionColaborador;
			GridFacturacionColaborador.Name="GridFacturacionColaborador";
			GridFacturacionColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageEdit3,
            repositoryItemPictureEdit3});
			GridFacturacionColaborador.Size=new System.Drawing.Size(861,156);
			GridFacturacionColaborador.TabIndex=722;
			GridFacturacionColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvFacturacionColaborador,
            gridView3});
			// 
			// gvFacturacionColaborador
			// 
			gvFacturacionColaborador.Appearance.EvenRow.Options.UseImage=true;
			gvFacturacionColaborador.Appearance.SelectedRow.Options.UseImage=true;
			gvFacturacionColaborador.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvFacturacionColaborador.GridControl=GridFacturacionColaborador;
			gvFacturacionColaborador.GroupPanelText="Seleccione el campo deseado para realizar la agrupación";
			gvFacturacionColaborador.Name="gvFacturacionColaborador";
			gvFacturacionColaborador.OptionsBehavior.Editable=false;
			gvFacturacionColaborador.OptionsCustomization.AllowGroup=false;
			gvFacturacionColaborador.OptionsSelection.EnableAppearanceFocusedCell=false;
			gvFacturacionColaborador.OptionsView.ShowAutoFilterRow=true;
			gvFacturacionColaborador.OptionsView.ShowGroupPanel=false;
			gvFacturacionColaborador.DoubleClick+=new System.EventHandler(gvFacturacionColaborador_DoubleClick);
			// 
			// repositoryItemImageEdit3
			// 
			repositoryItemImageEdit3.AutoHeight=false;
			repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageEdit3.Name="repositoryItemImageEdit3";
			// 
			// repositoryItemPictureEdit3
			// 
			repositoryItemPictureEdit3.Name="repositoryItemPictureEdit3";
			// 
			// gridView3
			// 
			gridView3.GridControl=GridFacturacionColaborador;
			gridView3.Name="gridView3";
			// 
			// panel7
			// 
			panel7.Controls.Add(GridFacturacionTotalesColaborador);
			panel7.Controls.Add(panel8);
			panel7.Dock=System.Windows.Forms.DockStyle.Bottom;
			panel7.Location=new System.Drawing.Point(0,185);
			panel7.Name="panel7";
			panel7.Size=new System.Drawing.Size(861,159);
			panel7.TabIndex=742;
			// 
			// GridFacturacionTotalesColaborador
			// 
			GridFacturacionTotalesColaborador.Dock=System.Windows.Forms.DockStyle.Fill;
			GridFacturacionTotalesColaborador.Location=new System.Drawing.Point(0,0);
			GridFacturacionTotalesColaborador.MainView=gvFacturacionTotalesColaborador;
			GridFacturacionTotalesColaborador.Name="GridFacturacionTotalesColaborador";
			GridFacturacionTotalesColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageEdit1,
            repositoryItemPictureEdit1});
			GridFacturacionTotalesColaborador.Size=new System.Drawing.Size(545,159);
			GridFacturacionTotalesColaborador.TabIndex=726;
			GridFacturacionTotalesColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvFacturacionTotalesColaborador,
            gridView2});
			// 
			// gvFacturacionTotalesColaborador
			// 
			gvFacturacionTotalesColaborador.Appearance.EvenRow.Options.UseImage=true;
			gvFacturacionTotalesColaborador.Appearance.SelectedRow.Options.UseImage=true;
			gvFacturacionTotalesColaborador.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvFacturacionTotalesColaborador.GridControl=GridFacturacionTotalesColaborador;
			gvFacturacionTotalesColaborador.GroupPanelText="Seleccione el campo deseado para realizar la agrupación";
			gvFacturacionTotalesColaborador.Name="gvFacturacionTotalesColaborador";
			gvFacturacionTotalesColaborador.OptionsBehavior.Editable=false;
			gvFacturacionTotalesColaborador.OptionsCustomization.AllowGroup=false;
			gvFacturacionTotalesColaborador.OptionsSelection.EnableAppearanceFocusedCell=false;
			gvFacturacionTotalesColaborador.OptionsView.ShowAutoFilterRow=true;
			gvFacturacionTotalesColaborador.OptionsView.ShowGroupPanel=false;
			// 
			// repositoryItemImageEdit1
			// 
			repositoryItemImageEdit1.AutoHeight=false;
			repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageEdit1.Name="repositoryItemImageEdit1";
			// 
			// repositoryItemPictureEdit1
			// 
			repositoryItemPictureEdit1.Name="repositoryItemPictureEdit1";
			// 
			// gridView2
			// 
			gridView2.GridControl=GridFacturacionTotalesColaborador;
			gridView2.Name="gridView2";
			// 
			// panel8
			// 
			panel8.Controls.Add(simpleButton3);
			panel8.Controls.Add(simpleButton5);
			panel8.Controls.Add(pictureEdit1);
			panel8.Controls.Add(simpleButton2);
			panel8.Controls.Add(TxtSumaImportesColaborador);
			panel8.Controls.Add(labelControl11);
			panel8.Controls.Add(labelControl8);
			panel8.Controls.Add(TxtTotalIvaColaborador);
			panel8.Controls.Add(labelControl9);
			panel8.Controls.Add(TxtTotalColaborador);
			panel8.Controls.Add(TxtBaseImponibleColaborador);
			panel8.Controls.Add(labelControl10);
			panel8.Dock=System.Windows.Forms.DockStyle.Right;
			panel8.Location=new System.Drawing.Point(545,0);
			panel8.Name="panel8";
			panel8.Size=new System.Drawing.Size(316,159);
			panel8.TabIndex=0;
			// 
			// simpleButton3
			// 
			simpleButton3.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("simpleButton3.ImageOptions.Image");
			simpleButton3.Location=new System.Drawing.Point(3,3);
			simpleButton3.Name="simpleButton3";
			simpleButton3.Size=new System.Drawing.Size(96,23);
			simpleButton3.TabIndex=724;
			simpleButton3.Tag="tEliminar";
			simpleButton3.Text="tEliminar";
			simpleButton3.Click+=new System.EventHandler(simpleButton3_Click);
			// 
			// simpleButton5
			// 
			simpleButton5.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("simpleButton5.ImageOptions.Image");
			simpleButton5.Location=new System.Drawing.Point(105,3);
			simpleButton5.Name="simpleButton5";
			simpleButton5.Size=new System.Drawing.Size(96,23);
			simpleButton5.TabIndex=725;
			simpleButton5.Tag="tModificar";
			simpleButton5.Text="tModificar";
			simpleButton5.Click+=new System.EventHandler(simpleButton5_Click);
			// 
			// pictureEdit1
			// 
			pictureEdit1.EditValue=((object)(resources.GetObject("pictureEdit1.EditValue")));
			pictureEdit1.Location=new System.Drawing.Point(56,50);
			pictureEdit1.Name="pictureEdit1";
			pictureEdit1.Properties.Appearance.BackColor=System.Drawing.Color.Transparent;
			pictureEdit1.Properties.Appearance.Options.UseBackColor=true;
			pictureEdit1.Properties.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit1.Size=new System.Drawing.Size(27,32);
			pictureEdit1.TabIndex=735;
			// 
			// simpleButton2
			// 
			simpleButton2.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("simpleButton2.ImageOptions.Image");
			simpleButton2.Location=new System.Drawing.Point(207,3);
			simpleButton2.Name="simpleButton2";
			simpleButton2.Size=new System.Drawing.Size(102,23);
			simpleButton2.TabIndex=723;
			simpleButton2.Tag="tNuevo";
			simpleButton2.Text="tNuevo";
			simpleButton2.Click+=new System.EventHandler(simpleButton2_Click);
			// 
			// TxtSumaImportesColaborador
			// 
			TxtSumaImportesColaborador.Location=new System.Drawing.Point(218,47);
			TxtSumaImportesColaborador.Name="TxtSumaImportesColaborador";
			TxtSumaImportesColaborador.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtSumaImportesColaborador.Properties.Appearance.Options.UseBackColor=true;
			TxtSumaImportesColaborador.Size=new System.Drawing.Size(87,20);
			TxtSumaImportesColaborador.TabIndex=734;
			// 
			// labelControl11
			// 
			labelControl11.Location=new System.Drawing.Point(101,130);
			labelControl11.Name="labelControl11";
			labelControl11.Size=new System.Drawing.Size(28,13);
			labelControl11.TabIndex=731;
			labelControl11.Tag="tTotal";
			labelControl11.Text="tTotal";
			// 
			// labelControl8
			// 
			labelControl8.Location=new System.Drawing.Point(101,50);
			labelControl8.Name="labelControl8";
			labelControl8.Size=new System.Drawing.Size(73,13);
			labelControl8.TabIndex=733;
			labelControl8.Tag="tSumaImportes";
			labelControl8.Text="tSumaImportes";
			// 
			// TxtTotalIvaColaborador
			// 
			TxtTotalIvaColaborador.Location=new System.Drawing.Point(218,99);
			TxtTotalIvaColaborador.Name="TxtTotalIvaColaborador";
			TxtTotalIvaColaborador.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtTotalIvaColaborador.Properties.Appearance.Options.UseBackColor=true;
			TxtTotalIvaColaborador.Size=new System.Drawing.Size(87,20);
			TxtTotalIvaColaborador.TabIndex=730;
			// 
			// labelControl9
			// 
			labelControl9.Location=new System.Drawing.Point(101,76);
			labelControl9.Name="labelControl9";
			labelControl9.Size=new System.Drawing.Size(73,13);
			labelControl9.TabIndex=727;
			labelControl9.Tag="tBaseImponible";
			labelControl9.Text="tBaseImponible";
			// 
			// TxtTotalColaborador
			// 
			TxtTotalColaborador.Location=new System.Drawing.Point(218,125);
			TxtTotalColaborador.Name="TxtTotalColaborador";
			TxtTotalColaborador.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtTotalColaborador.Properties.Appearance.Font=new System.Drawing.Font("Tahoma",10F,System.Drawing.FontStyle.Bold);
			TxtTotalColaborador.Properties.Appearance.Options.UseBackColor=true;
			TxtTotalColaborador.Properties.Appearance.Options.UseFont=true;
			TxtTotalColaborador.Size=new System.Drawing.Size(87,22);
			TxtTotalColaborador.TabIndex=732;
			// 
			// TxtBaseImponibleColaborador
			// 
			TxtBaseImponibleColaborador.Location=new System.Drawing.Point(218,73);
			TxtBaseImponibleColaborador.Name="TxtBaseImponibleColaborador";
			TxtBaseImponibleColaborador.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtBaseImponibleColaborador.Properties.Appearance.Options.UseBackColor=true;
			TxtBaseImponibleColaborador.Size=new System.Drawing.Size(87,20);
			TxtBaseImponibleColaborador.TabIndex=728;
			// 
			// labelControl10
			// 
			labelControl10.Location=new System.Drawing.Point(101,102);
			labelControl10.Name="labelControl10";
			labelControl10.Size=new System.Drawing.Size(21,13);
			labelControl10.TabIndex=729;
			labelControl10.Tag="tIVA";
			labelControl10.Text="tIVA";
			// 
			// panel6
			// 
			panel6.Controls.Add(TxtPrecioKmsExtraColaborador);
			panel6.Controls.Add(BtGuardarColaborador);
			panel6.Controls.Add(labelControl6);
			panel6.Controls.Add(TxtPrecioHoraExtraColaborador);
			panel6.Controls.Add(labelControl5);
			panel6.Dock=System.Windows.Forms.DockStyle.Top;
			panel6.Location=new System.Drawing.Point(0,0);
			panel6.Name="panel6";
			panel6.Size=new System.Drawing.Size(861,29);
			panel6.TabIndex=741;
			// 
			// TxtPrecioKmsExtraColaborador
			// 
			TxtPrecioKmsExtraColaborador.Activar=true;
			TxtPrecioKmsExtraColaborador.EnterMoveNextControl=true;
			TxtPrecioKmsExtraColaborador.Location=new System.Drawing.Point(117,4);
			TxtPrecioKmsExtraColaborador.Name="TxtPrecioKmsExtraColaborador";
			TxtPrecioKmsExtraColaborador.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtPrecioKmsExtraColaborador.Properties.Appearance.Options.UseBackColor=true;
			TxtPrecioKmsExtraColaborador.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtPrecioKmsExtraColaborador.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtPrecioKmsExtraColaborador.Properties.Mask.BeepOnError=true;
			TxtPrecioKmsExtraColaborador.Properties.MaxLength=10;
			TxtPrecioKmsExtraColaborador.Size=new System.Drawing.Size(100,20);
			TxtPrecioKmsExtraColaborador.TabIndex=736;
			// 
			// BtGuardarColaborador
			// 
			BtGuardarColaborador.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
			BtGuardarColaborador.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtGuardarColaborador.ImageOptions.Image");
			BtGuardarColaborador.Location=new System.Drawing.Point(756,3);
			BtGuardarColaborador.Name="BtGuardarColaborador";
			BtGuardarColaborador.Size=new System.Drawing.Size(102,23);
			BtGuardarColaborador.TabIndex=740;
			BtGuardarColaborador.Tag="tGuardar";
			BtGuardarColaborador.Text="tGuardar";
			BtGuardarColaborador.Click+=new System.EventHandler(BtGuardarColaborador_Click);
			// 
			// labelControl6
			// 
			labelControl6.Location=new System.Drawing.Point(8,7);
			labelControl6.Name="labelControl6";
			labelControl6.Size=new System.Drawing.Size(78,13);
			labelControl6.TabIndex=737;
			labelControl6.Tag="tPrecioKmsExtra";
			labelControl6.Text="tPrecioKmsExtra";
			// 
			// TxtPrecioHoraExtraColaborador
			// 
			TxtPrecioHoraExtraColaborador.Activar=true;
			TxtPrecioHoraExtraColaborador.EnterMoveNextControl=true;
			TxtPrecioHoraExtraColaborador.Location=new System.Drawing.Point(366,4);
			TxtPrecioHoraExtraColaborador.Name="TxtPrecioHoraExtraColaborador";
			TxtPrecioHoraExtraColaborador.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtPrecioHoraExtraColaborador.Properties.Appearance.Options.UseBackColor=true;
			TxtPrecioHoraExtraColaborador.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtPrecioHoraExtraColaborador.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtPrecioHoraExtraColaborador.Properties.Mask.BeepOnError=true;
			TxtPrecioHoraExtraColaborador.Properties.MaxLength=10;
			TxtPrecioHoraExtraColaborador.Size=new System.Drawing.Size(100,20);
			TxtPrecioHoraExtraColaborador.TabIndex=738;
			// 
			// labelControl5
			// 
			labelControl5.Location=new System.Drawing.Point(257,7);
			labelControl5.Name="labelControl5";
			labelControl5.Size=new System.Drawing.Size(82,13);
			labelControl5.TabIndex=739;
			labelControl5.Tag="tPrecioHoraExtra";
			labelControl5.Text="tPrecioHoraExtra";
			// 
			// TabDietas
			// 
			TabDietas.Controls.Add(GridDietas);
			TabDietas.Controls.Add(panel9);
			TabDietas.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("TabDietas.ImageOptions.Image");
			TabDietas.Name="TabDietas";
			TabDietas.PageVisible=false;
			TabDietas.Size=new System.Drawing.Size(861,344);
			TabDietas.Tag="tDietas";
			TabDietas.Text="tDietas";
			// 
			// GridDietas
			// 
			GridDietas.Dock=System.Windows.Forms.DockStyle.Fill;
			GridDietas.Location=new System.Drawing.Point(0,0);
			GridDietas.MainView=gvDietas;
			GridDietas.Name="GridDietas";
			GridDietas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageEdit2,
            repositoryItemPictureEdit2});
			GridDietas.Size=new System.Drawing.Size(861,306);
			GridDietas.TabIndex=91;
			GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvDietas,
            gridView1});
			GridDietas.DoubleClick+=new System.EventHandler(GridDietas_DoubleClick);
			// 
			// gvDietas
			// 
			gvDietas.Appearance.EvenRow.Options.UseImage=true;
			gvDietas.Appearance.SelectedRow.Options.UseImage=true;
			gvDietas.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvDietas.GridControl=GridDietas;
			gvDietas.GroupPanelText="Seleccione el campo deseado para realizar la agrupación";
			gvDietas.Name="gvDietas";
			gvDietas.OptionsBehavior.Editable=false;
			gvDietas.OptionsCustomization.AllowGroup=false;
			gvDietas.OptionsSelection.EnableAppearanceFocusedCell=false;
			gvDietas.OptionsView.ShowAutoFilterRow=true;
			gvDietas.OptionsView.ShowGroupPanel=false;
			// 
			// repositoryItemImageEdit2
			// 
			repositoryItemImageEdit2.AutoHeight=false;
			repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageEdit2.Name="repositoryItemImageEdit2";
			// 
			// repositoryItemPictureEdit2
			// 
			repositoryItemPictureEdit2.Name="repositoryItemPictureEdit2";
			// 
			// gridView1
			// 
			gridView1.GridControl=GridDietas;
			gridView1.Name="gridView1";
			// 
			// panel9
			// 
			panel9.Controls.Add(BtNuevaDieta);
			panel9.Controls.Add(BtModificarDieta);
			panel9.Controls.Add(BtEliminarDieta);
			panel9.Dock=System.Windows.Forms.DockStyle.Bottom;
			panel9.Location=new System.Drawing.Point(0,306);
			panel9.Name="panel9";
			panel9.Size=new System.Drawing.Size(861,38);
			panel9.TabIndex=95;
			// 
			// BtNuevaDieta
			// 
			BtNuevaDieta.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
			BtNuevaDieta.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtNuevaDieta.ImageOptions.Image");
			BtNuevaDieta.Location=new System.Drawing.Point(754,8);
			BtNuevaDieta.Name="BtNuevaDieta";
			BtNuevaDieta.Size=new System.Drawing.Size(102,23);
			BtNuevaDieta.TabIndex=92;
			BtNuevaDieta.Tag="tNuevo";
			BtNuevaDieta.Text="tNuevo";
			BtNuevaDieta.Click+=new System.EventHandler(NuevaDieta_Click);
			// 
			// BtModificarDieta
			// 
			BtModificarDieta.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
			BtModificarDieta.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtModificarDieta.ImageOptions.Image");
			BtModificarDieta.Location=new System.Drawing.Point(652,8);
			BtModificarDieta.Name="BtModificarDieta";
			BtModificarDieta.Size=new System.Drawing.Size(96,23);
			BtModificarDieta.TabIndex=94;
			BtModificarDieta.Tag="tModificar";
			BtModificarDieta.Text="tModificar";
			BtModificarDieta.Click+=new System.EventHandler(ModificarDieta_Click);
			// 
			// BtEliminarDieta
			// 
			BtEliminarDieta.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
			BtEliminarDieta.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtEliminarDieta.ImageOptions.Image");
			BtEliminarDieta.Location=new System.Drawing.Point(550,8);
			BtEliminarDieta.Name="BtEliminarDieta";
			BtEliminarDieta.Size=new System.Drawing.Size(96,23);
			BtEliminarDieta.TabIndex=93;
			BtEliminarDieta.Tag="tEliminar";
			BtEliminarDieta.Text="tEliminar";
			BtEliminarDieta.Click+=new System.EventHandler(EliminarDieta_Click);
			// 
			// TabDietasPasajero
			// 
			TabDietasPasajero.Controls.Add(LblX1);
			TabDietasPasajero.Controls.Add(LblX10);
			TabDietasPasajero.Controls.Add(LblY10);
			TabDietasPasajero.Controls.Add(LblX9);
			TabDietasPasajero.Controls.Add(LblY9);
			TabDietasPasajero.Controls.Add(LblX8);
			TabDietasPasajero.Controls.Add(LblY8);
			TabDietasPasajero.Controls.Add(LblX7);
			TabDietasPasajero.Controls.Add(LblY7);
			TabDietasPasajero.Controls.Add(LblX6);
			TabDietasPasajero.Controls.Add(LblY6);
			TabDietasPasajero.Controls.Add(LblX5);
			TabDietasPasajero.Controls.Add(LblY5);
			TabDietasPasajero.Controls.Add(LblX4);
			TabDietasPasajero.Controls.Add(LblY4);
			TabDietasPasajero.Controls.Add(LblX3);
			TabDietasPasajero.Controls.Add(LblY3);
			TabDietasPasajero.Controls.Add(LblX2);
			TabDietasPasajero.Controls.Add(LblY2);
			TabDietasPasajero.Controls.Add(LblY1);
			TabDietasPasajero.Controls.Add(BtnBuscarConcepto);
			TabDietasPasajero.Controls.Add(TxtDescConcepto);
			TabDietasPasajero.Controls.Add(TxtCodConcepto);
			TabDietasPasajero.Controls.Add(labelControl12);
			TabDietasPasajero.Controls.Add(BtGuardarDietasPasajero);
			TabDietasPasajero.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("TabDietasPasajero.ImageOptions.Image");
			TabDietasPasajero.Name="TabDietasPasajero";
			TabDietasPasajero.PageVisible=false;
			TabDietasPasajero.Size=new System.Drawing.Size(861,344);
			TabDietasPasajero.Tag="tDietasPorPasajero";
			TabDietasPasajero.Text="tDietasPorPasajero";
			// 
			// LblX1
			// 
			LblX1.Location=new System.Drawing.Point(66,49);
			LblX1.Name="LblX1";
			LblX1.Size=new System.Drawing.Size(12,13);
			LblX1.TabIndex=737;
			LblX1.Text="01";
			// 
			// LblX10
			// 
			LblX10.Location=new System.Drawing.Point(516,49);
			LblX10.Name="LblX10";
			LblX10.Size=new System.Drawing.Size(12,13);
			LblX10.TabIndex=736;
			LblX10.Text="10";
			// 
			// LblY10
			// 
			LblY10.Location=new System.Drawing.Point(28,306);
			LblY10.Name="LblY10";
			LblY10.Size=new System.Drawing.Size(12,13);
			LblY10.TabIndex=736;
			LblY10.Text="91";
			// 
			// LblX9
			// 
			LblX9.Location=new System.Drawing.Point(466,49);
			LblX9.Name="LblX9";
			LblX9.Size=new System.Drawing.Size(12,13);
			LblX9.TabIndex=735;
			LblX9.Text="09";
			// 
			// LblY9
			// 
			LblY9.Location=new System.Drawing.Point(28,280);
			LblY9.Name="LblY9";
			LblY9.Size=new System.Drawing.Size(12,13);
			LblY9.TabIndex=735;
			LblY9.Text="81";
			// 
			// LblX8
			// 
			LblX8.Location=new System.Drawing.Point(416,49);
			LblX8.Name="LblX8";
			LblX8.Size=new System.Drawing.Size(12,13);
			LblX8.TabIndex=734;
			LblX8.Text="08";
			// 
			// LblY8
			// 
			LblY8.Location=new System.Drawing.Point(28,254);
			LblY8.Name="LblY8";
			LblY8.Size=new System.Drawing.Size(12,13);
			LblY8.TabIndex=734;
			LblY8.Text="71";
			// 
			// LblX7
			// 
			LblX7.Location=new System.Drawing.Point(366,49);
			LblX7.Name="LblX7";
			LblX7.Size=new System.Drawing.Size(12,13);
			LblX7.TabIndex=733;
			LblX7.Text="07";
			// 
			// LblY7
			// 
			LblY7.Location=new System.Drawing.Point(28,228);
			LblY7.Name="LblY7";
			LblY7.Size=new System.Drawing.Size(12,13);
			LblY7.TabIndex=733;
			LblY7.Text="61";
			// 
			// LblX6
			// 
			LblX6.Location=new System.Drawing.Point(316,49);
			LblX6.Name="LblX6";
			LblX6.Size=new System.Drawing.Size(12,13);
			LblX6.TabIndex=732;
			LblX6.Text="06";
			// 
			// LblY6
			// 
			LblY6.Location=new System.Drawing.Point(28,202);
			LblY6.Name="LblY6";
			LblY6.Size=new System.Drawing.Size(12,13);
			LblY6.TabIndex=732;
			LblY6.Text="51";
			// 
			// LblX5
			// 
			LblX5.Location=new System.Drawing.Point(266,49);
			LblX5.Name="LblX5";
			LblX5.Size=new System.Drawing.Size(12,13);
			LblX5.TabIndex=731;
			LblX5.Text="05";
			// 
			// LblY5
			// 
			LblY5.Location=new System.Drawing.Point(28,176);
			LblY5.Name="LblY5";
			LblY5.Size=new System.Drawing.Size(12,13);
			LblY5.TabIndex=731;
			LblY5.Text="41";
			// 
			// LblX4
			// 
			LblX4.Location=new System.Drawing.Point(216,49);
			LblX4.Name="LblX4";
			LblX4.Size=new System.Drawing.Size(12,13);
			LblX4.TabIndex=730;
			LblX4.Text="04";
			// 
			// LblY4
			// 
			LblY4.Location=new System.Drawing.Point(28,150);
			LblY4.Name="LblY4";
			LblY4.Size=new System.Drawing.Size(12,13);
			LblY4.TabIndex=730;
			LblY4.Text="31";
			// 
			// LblX3
			// 
			LblX3.Location=new System.Drawing.Point(166,49);
			LblX3.Name="LblX3";
			LblX3.Size=new System.Drawing.Size(12,13);
			LblX3.TabIndex=729;
			LblX3.Text="03";
			// 
			// LblY3
			// 
			LblY3.Location=new System.Drawing.Point(28,124);
			LblY3.Name="LblY3";
			LblY3.Size=new System.Drawing.Size(12,13);
			LblY3.TabIndex=729;
			LblY3.Text="21";
			// 
			// LblX2
			// 
			LblX2.Location=new System.Drawing.Point(116,49);
			LblX2.Name="LblX2";
			LblX2.Size=new System.Drawing.Size(12,13);
			LblX2.TabIndex=728;
			LblX2.Text="02";
			// 
			// LblY2
			// 
			LblY2.Location=new System.Drawing.Point(28,98);
			LblY2.Name="LblY2";
			LblY2.Size=new System.Drawing.Size(12,13);
			LblY2.TabIndex=728;
			LblY2.Text="11";
			// 
			// LblY1
			// 
			LblY1.Location=new System.Drawing.Point(28,72);
			LblY1.Name="LblY1";
			LblY1.Size=new System.Drawing.Size(12,13);
			LblY1.TabIndex=727;
			LblY1.Text="01";
			// 
			// BtnBuscarConcepto
			// 
			BtnBuscarConcepto.Appearance.BackColor=System.Drawing.Color.White;
			BtnBuscarConcepto.Appearance.Options.UseBackColor=true;
			BtnBuscarConcepto.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtnBuscarConcepto.ImageOptions.Image");
			BtnBuscarConcepto.ImageOptions.Location=DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			BtnBuscarConcepto.Location=new System.Drawing.Point(548,10);
			BtnBuscarConcepto.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtnBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel=false;
			BtnBuscarConcepto.Name="BtnBuscarConcepto";
			BtnBuscarConcepto.Size=new System.Drawing.Size(20,20);
			BtnBuscarConcepto.TabIndex=725;
			BtnBuscarConcepto.Text="simpleButton1";
			BtnBuscarConcepto.Click+=new System.EventHandler(BtnBuscarConcepto_Click);
			// 
			// TxtDescConcepto
			// 
			TxtDescConcepto.Activar=true;
			TxtDescConcepto.EnterMoveNextControl=true;
			TxtDescConcepto.Location=new System.Drawing.Point(243,10);
			TxtDescConcepto.Name="TxtDescConcepto";
			TxtDescConcepto.Properties.AllowFocused=false;
			TxtDescConcepto.Properties.Appearance.BackColor=System.Drawing.Color.LemonChiffon;
			TxtDescConcepto.Properties.Appearance.Options.UseBackColor=true;
			TxtDescConcepto.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtDescConcepto.Size=new System.Drawing.Size(302,20);
			TxtDescConcepto.TabIndex=726;
			// 
			// TxtCodConcepto
			// 
			TxtCodConcepto.Activar=true;
			TxtCodConcepto.EnterMoveNextControl=true;
			TxtCodConcepto.Location=new System.Drawing.Point(138,10);
			TxtCodConcepto.Name="TxtCodConcepto";
			TxtCodConcepto.Properties.AllowFocused=false;
			TxtCodConcepto.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtCodConcepto.Properties.Appearance.Options.UseBackColor=true;
			TxtCodConcepto.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtCodConcepto.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtCodConcepto.Size=new System.Drawing.Size(99,20);
			TxtCodConcepto.TabIndex=723;
			TxtCodConcepto.KeyDown+=new System.Windows.Forms.KeyEventHandler(TxtCodConcepto_KeyDown);
			TxtCodConcepto.Leave+=new System.EventHandler(TxtCodConcepto_Leave);
			// 
			// labelControl12
			// 
			labelControl12.Location=new System.Drawing.Point(40,13);
			labelControl12.Name="labelControl12";
			labelControl12.Size=new System.Drawing.Size(50,13);
			labelControl12.TabIndex=724;
			labelControl12.Tag="tConcepto";
			labelControl12.Text="tConcepto";
			// 
			// BtGuardarDietasPasajero
			// 
			BtGuardarDietasPasajero.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtGuardarDietasPasajero.ImageOptions.Image");
			BtGuardarDietasPasajero.Location=new System.Drawing.Point(554,301);
			BtGuardarDietasPasajero.Name="BtGuardarDietasPasajero";
			BtGuardarDietasPasajero.Size=new System.Drawing.Size(102,23);
			BtGuardarDietasPasajero.TabIndex=722;
			BtGuardarDietasPasajero.Tag="tGuardar";
			BtGuardarDietasPasajero.Text="tGuardar";
			BtGuardarDietasPasajero.Click+=new System.EventHandler(BtGuardarDietasPasajero_Click);
			// 
			// panel1
			// 
			panel1.Controls.Add(TxtImporteConductor);
			panel1.Controls.Add(labelControl13);
			panel1.Controls.Add(labelControl15);
			panel1.Controls.Add(TxtImporteComisionista);
			panel1.Dock=System.Windows.Forms.DockStyle.Top;
			panel1.Location=new System.Drawing.Point(0,0);
			panel1.Name="panel1";
			panel1.Size=new System.Drawing.Size(867,27);
			panel1.TabIndex=726;
			// 
			// TxtImporteConductor
			// 
			TxtImporteConductor.Activar=true;
			TxtImporteConductor.EnterMoveNextControl=true;
			TxtImporteConductor.Location=new System.Drawing.Point(114,3);
			TxtImporteConductor.Name="TxtImporteConductor";
			TxtImporteConductor.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtImporteConductor.Properties.Appearance.Options.UseBackColor=true;
			TxtImporteConductor.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtImporteConductor.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtImporteConductor.Properties.Mask.BeepOnError=true;
			TxtImporteConductor.Properties.MaxLength=10;
			TxtImporteConductor.Size=new System.Drawing.Size(100,20);
			TxtImporteConductor.TabIndex=722;
			// 
			// labelControl13
			// 
			labelControl13.Location=new System.Drawing.Point(5,6);
			labelControl13.Name="labelControl13";
			labelControl13.Size=new System.Drawing.Size(92,13);
			labelControl13.TabIndex=723;
			labelControl13.Tag="tImporteConductor";
			labelControl13.Text="tImporteConductor";
			// 
			// labelControl15
			// 
			labelControl15.Location=new System.Drawing.Point(254,6);
			labelControl15.Name="labelControl15";
			labelControl15.Size=new System.Drawing.Size(101,13);
			labelControl15.TabIndex=725;
			labelControl15.Tag="tImporteComisionista";
			labelControl15.Text="tImporteComisionista";
			// 
			// TxtImporteComisionista
			// 
			TxtImporteComisionista.Activar=true;
			TxtImporteComisionista.EnterMoveNextControl=true;
			TxtImporteComisionista.Location=new System.Drawing.Point(363,3);
			TxtImporteComisionista.Name="TxtImporteComisionista";
			TxtImporteComisionista.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtImporteComisionista.Properties.Appearance.Options.UseBackColor=true;
			TxtImporteComisionista.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtImporteComisionista.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtImporteComisionista.Properties.Mask.BeepOnError=true;
			TxtImporteComisionista.Properties.MaxLength=10;
			TxtImporteComisionista.Size=new System.Drawing.Size(100,20);
			TxtImporteComisionista.TabIndex=724;
			// 
			// Imagenes
			// 
			Imagenes.ImageStream=((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Imagenes.ImageStream")));
			Imagenes.TransparentColor=System.Drawing.Color.Transparent;
			Imagenes.Images.SetKeyName(0,"element.png");
			Imagenes.Images.SetKeyName(1,"elements_tree.png");
			Imagenes.Images.SetKeyName(2,"delete.png");
			Imagenes.Images.SetKeyName(3,"add.png");
			Imagenes.Images.SetKeyName(4,"edit.png");
			// 
			// MenuContextual
			// 
			MenuContextual.Name="MenuContextual";
			MenuContextual.Size=new System.Drawing.Size(61,4);
			// 
			// PanelFiltro
			// 
			PanelFiltro.Controls.Add(TxtFiltro);
			PanelFiltro.Controls.Add(labelControl17);
			PanelFiltro.Dock=System.Windows.Forms.DockStyle.Top;
			PanelFiltro.Location=new System.Drawing.Point(0,0);
			PanelFiltro.Name="PanelFiltro";
			PanelFiltro.Size=new System.Drawing.Size(452,32);
			PanelFiltro.TabIndex=567;
			// 
			// TxtFiltro
			// 
			TxtFiltro.Activar=true;
			TxtFiltro.EnterMoveNextControl=true;
			TxtFiltro.Location=new System.Drawing.Point(76,6);
			TxtFiltro.Name="TxtFiltro";
			TxtFiltro.Properties.Appearance.BackColor=System.Drawing.Color.White;
			TxtFiltro.Properties.Appearance.Options.UseBackColor=true;
			TxtFiltro.Properties.AppearanceFocused.BorderColor=System.Drawing.Color.Orange;
			TxtFiltro.Properties.AppearanceFocused.Options.UseBorderColor=true;
			TxtFiltro.Properties.Mask.BeepOnError=true;
			TxtFiltro.Properties.Mask.EditMask=".{0,50}";
			TxtFiltro.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.RegEx;
			TxtFiltro.Properties.MaxLength=50;
			TxtFiltro.Size=new System.Drawing.Size(365,20);
			TxtFiltro.TabIndex=55;
			TxtFiltro.EditValueChanged+=new System.EventHandler(TxtFiltro_EditValueChanged);
			// 
			// labelControl17
			// 
			labelControl17.Appearance.ForeColor=System.Drawing.Color.Black;
			labelControl17.Appearance.Options.UseForeColor=true;
			labelControl17.Location=new System.Drawing.Point(21,9);
			labelControl17.Name="labelControl17";
			labelControl17.Size=new System.Drawing.Size(36,13);
			labelControl17.TabIndex=56;
			labelControl17.Tag="tBuscar";
			labelControl17.Text="tBuscar";
			// 
			// PnlLeft
			// 
			PnlLeft.Controls.Add(splitContainerLeft);
			PnlLeft.Dock=System.Windows.Forms.DockStyle.Left;
			PnlLeft.Location=new System.Drawing.Point(0,36);
			PnlLeft.Name="PnlLeft";
			PnlLeft.Size=new System.Drawing.Size(452,620);
			PnlLeft.TabIndex=568;
			// 
			// splitContainerLeft
			// 
			splitContainerLeft.Dock=System.Windows.Forms.DockStyle.Fill;
			splitContainerLeft.Location=new System.Drawing.Point(0,0);
			splitContainerLeft.Name="splitContainerLeft";
			splitContainerLeft.Orientation=System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerLeft.Panel1
			// 
			splitContainerLeft.Panel1.Controls.Add(TreeCategoriasTarifa);
			splitContainerLeft.Panel1.Controls.Add(PanelFiltro);
			// 
			// splitContainerLeft.Panel2
			// 
			splitContainerLeft.Panel2.Controls.Add(PnlExportar);
			splitContainerLeft.Size=new System.Drawing.Size(452,620);
			splitContainerLeft.SplitterDistance=580;
			splitContainerLeft.TabIndex=569;
			// 
			// PnlExportar
			// 
			PnlExportar.Controls.Add(PnlProgressBar);
			PnlExportar.Controls.Add(BtImportar);
			PnlExportar.Controls.Add(BtExportarTarifa);
			PnlExportar.Controls.Add(BtCancelarImportacion);
			PnlExportar.Dock=System.Windows.Forms.DockStyle.Top;
			PnlExportar.Location=new System.Drawing.Point(0,0);
			PnlExportar.Name="PnlExportar";
			PnlExportar.Size=new System.Drawing.Size(452,33);
			PnlExportar.TabIndex=568;
			// 
			// PnlProgressBar
			// 
			PnlProgressBar.Controls.Add(lblPbImportacion);
			PnlProgressBar.Controls.Add(pbImportacion);
			PnlProgressBar.Dock=System.Windows.Forms.DockStyle.Right;
			PnlProgressBar.Location=new System.Drawing.Point(255,0);
			PnlProgressBar.Name="PnlProgressBar";
			PnlProgressBar.Size=new System.Drawing.Size(197,33);
			PnlProgressBar.TabIndex=679;
			PnlProgressBar.Visible=false;

			// 
			// lblPbImportacion
			// 
			lblPbImportacion.Location=new System.Drawing.Point(75,4);
			lblPbImportacion.Name="lblPbImportacion";
			lblPbImportacion.Size=new System.Drawing.Size(22,13);
			lblPbImportacion.TabIndex=679;
			lblPbImportacion.Text="0 / 0";
			// 
			// pbImportacion
			// 
			pbImportacion.Dock=System.Windows.Forms.DockStyle.Bottom;
			pbImportacion.Location=new System.Drawing.Point(0,18);
			pbImportacion.Name="pbImportacion";
			pbImportacion.Size=new System.Drawing.Size(197,15);
			pbImportacion.TabIndex=678;
			// 
			// BtImportar
			// 
			BtImportar.Appearance.BackColor=System.Drawing.Color.FromArgb(0,114,198);
			BtImportar.Appearance.ForeColor=System.Drawing.Color.White;
			BtImportar.Appearance.Options.UseBackColor=true;
			BtImportar.Appearance.Options.UseForeColor=true;
			BtImportar.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtImportar.ImageOptions.Image");
			BtImportar.Location=new System.Drawing.Point(129,4);
			BtImportar.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtImportar.LookAndFeel.UseDefaultLookAndFeel=false;
			BtImportar.Name="BtImportar";
			BtImportar.Size=new System.Drawing.Size(120,24);
			BtImportar.TabIndex=677;
			BtImportar.Tag="tImportar";
			BtImportar.Text="tImportar";
			BtImportar.Click+=new System.EventHandler(BtImportar_Click);
			// 
			// BtExportarTarifa
			// 
			BtExportarTarifa.Appearance.BackColor=System.Drawing.Color.FromArgb(0,114,198);
			BtExportarTarifa.Appearance.ForeColor=System.Drawing.Color.White;
			BtExportarTarifa.Appearance.Options.UseBackColor=true;
			BtExportarTarifa.Appearance.Options.UseForeColor=true;
			BtExportarTarifa.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtExportarTarifa.ImageOptions.Image");
			BtExportarTarifa.Location=new System.Drawing.Point(3,4);
			BtExportarTarifa.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtExportarTarifa.LookAndFeel.UseDefaultLookAndFeel=false;
			BtExportarTarifa.Name="BtExportarTarifa";
			BtExportarTarifa.Size=new System.Drawing.Size(120,24);
			BtExportarTarifa.TabIndex=676;
			BtExportarTarifa.Tag="tExportar";
			BtExportarTarifa.Text="tExportar";
			BtExportarTarifa.Click+=new System.EventHandler(BtExportarTarifa_Click);
			// 
			// BtCancelarImportacion
			// 
			BtCancelarImportacion.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
			BtCancelarImportacion.Appearance.BackColor=System.Drawing.Color.FromArgb(231,76,60);
			BtCancelarImportacion.Appearance.ForeColor=System.Drawing.Color.White;
			BtCancelarImportacion.Appearance.Options.UseBackColor=true;
			BtCancelarImportacion.Appearance.Options.UseForeColor=true;
			BtCancelarImportacion.ImageOptions.Image=(System.Drawing.Image)resources.GetObject("BtCancelarImportacion.ImageOptions.Image");
			BtCancelarImportacion.Location=new System.Drawing.Point(129,4);
			BtCancelarImportacion.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtCancelarImportacion.LookAndFeel.UseDefaultLookAndFeel=false;
			BtCancelarImportacion.Margin=new System.Windows.Forms.Padding(1);
			BtCancelarImportacion.Name="BtCancelarImportacion";
			BtCancelarImportacion.Size=new System.Drawing.Size(120,24);
			BtCancelarImportacion.TabIndex=680;
			BtCancelarImportacion.Tag="tCancelar";
			BtCancelarImportacion.Text="tCancelar";
			BtCancelarImportacion.Visible=false;
			// 
			// Frm_Tarifa
			// 
			AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			ClientSize=new System.Drawing.Size(1323,656);
			Controls.Add(PnlRight);
			Controls.Add(PnlLeft);
			Controls.Add(PnlTop);
			MaximizeBox=false;
			Name="Frm_Tarifa";
			StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			Tag="tTarifa";
			Text="tTarifa";
			Load+=new System.EventHandler(Frm_Tarifa_Load);
			Shown+=new System.EventHandler(Frm_Tarifa_Shown);
			PnlTop.ResumeLayout(false);
			PnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ChkEstado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(CboFiltrarTree.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtDescripcion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtCodigo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PnlRight)).EndInit();
			PnlRight.ResumeLayout(false);
			splitContainerRight.Panel1.ResumeLayout(false);
			splitContainerRight.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(splitContainerRight)).EndInit();
			splitContainerRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GridTipoVehiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvTipoVehiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit4)).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(TabControl)).EndInit();
			TabControl.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GridFacturacionCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView5)).EndInit();
			panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GridFacturacionTotalesCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionTotalesCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtSumaImportesCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalIVACliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtBaseImponibleCliente.Properties)).EndInit();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioKmsExtraCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioHoraExtraCliente.Properties)).EndInit();
			xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GridFacturacionColaborador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionColaborador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
			panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GridFacturacionTotalesColaborador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvFacturacionTotalesColaborador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
			panel8.ResumeLayout(false);
			panel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtSumaImportesColaborador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalIvaColaborador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtTotalColaborador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtBaseImponibleColaborador.Properties)).EndInit();
			panel6.ResumeLayout(false);
			panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioKmsExtraColaborador.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtPrecioHoraExtraColaborador.Properties)).EndInit();
			TabDietas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GridDietas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvDietas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
			panel9.ResumeLayout(false);
			TabDietasPasajero.ResumeLayout(false);
			TabDietasPasajero.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(TxtDescConcepto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtCodConcepto.Properties)).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(TxtImporteConductor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TxtImporteComisionista.Properties)).EndInit();
			PanelFiltro.ResumeLayout(false);
			PanelFiltro.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(TxtFiltro.Properties)).EndInit();
			PnlLeft.ResumeLayout(false);
			splitContainerLeft.Panel1.ResumeLayout(false);
			splitContainerLeft.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(splitContainerLeft)).EndInit();
			splitContainerLeft.ResumeLayout(false);
			PnlExportar.ResumeLayout(false);
			PnlProgressBar.ResumeLayout(false);
			PnlProgressBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pbImportacion.Properties)).EndInit();
			ResumeLayout(false);
		}
    }
}
