namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
	partial class Frm_Discre_ValoracionMasiva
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discre_ValoracionMasiva));
			this.GridServicios = new DevExpress.XtraGrid.GridControl();
			this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
			this.PnlInferior = new System.Windows.Forms.Panel();
			this.BtCancelarBW = new DevExpress.XtraEditors.SimpleButton();
			this.BtReemplazarImporte = new DevExpress.XtraEditors.SimpleButton();
			this.BtAgregarImporte = new DevExpress.XtraEditors.SimpleButton();
			this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.BtCalc = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.PnlSuperior = new System.Windows.Forms.Panel();
			this.ChkMostrarServiciosConImportes = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtPlazasFin = new DevExpress.XtraEditors.TextEdit();
			this.TxtPlazasIni = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.CboGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.LblNumRegistros = new DevExpress.XtraEditors.LabelControl();
			this.LblTipoVehiculo = new DevExpress.XtraEditors.LabelControl();
			this.BtBuscarVehiculoTipo = new DevExpress.XtraEditors.SimpleButton();
			this.TxtDesVehiculoTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtCodVehiculoTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
			this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.CboTipoServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			this.PnlInferior.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
			this.PnlSuperior.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarServiciosConImportes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPlazasFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPlazasIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculoTipo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoTipo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CboTipoServicio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// GridServicios
			// 
			this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridServicios.Location = new System.Drawing.Point(0, 188);
			this.GridServicios.MainView = this.gvServicios;
			this.GridServicios.Name = "GridServicios";
			this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageEdit2,
			this.repositoryItemPictureEdit2});
			this.GridServicios.Size = new System.Drawing.Size(1211, 312);
			this.GridServicios.TabIndex = 2;
			this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvServicios});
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
			this.gvServicios.DataSourceChanged += new System.EventHandler(this.gvServicios_DataSourceChanged);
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
			// ImgListTotal
			// 
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
			this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
			this.ImgListTotal.Images.SetKeyName(1, "edit.png");
			this.ImgListTotal.Images.SetKeyName(2, "opened_folder_16px.png");
			this.ImgListTotal.Images.SetKeyName(3, "calendar_16px.png");
			// 
			// PnlInferior
			// 
			this.PnlInferior.Controls.Add(this.BtCancelarBW);
			this.PnlInferior.Controls.Add(this.BtReemplazarImporte);
			this.PnlInferior.Controls.Add(this.BtAgregarImporte);
			this.PnlInferior.Controls.Add(this.LblProgressBar);
			this.PnlInferior.Controls.Add(this.progressBar1);
			this.PnlInferior.Controls.Add(this.pictureEdit1);
			this.PnlInferior.Controls.Add(this.BtCalc);
			this.PnlInferior.Controls.Add(this.labelControl22);
			this.PnlInferior.Controls.Add(this.CmbIVA);
			this.PnlInferior.Controls.Add(this.TxtImporte);
			this.PnlInferior.Controls.Add(this.labelControl1);
			this.PnlInferior.Controls.Add(this.TxtConcepto);
			this.PnlInferior.Controls.Add(this.labelControl3);
			this.PnlInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PnlInferior.Location = new System.Drawing.Point(0, 500);
			this.PnlInferior.Name = "PnlInferior";
			this.PnlInferior.Size = new System.Drawing.Size(1211, 84);
			this.PnlInferior.TabIndex = 3;
			// 
			// BtCancelarBW
			// 
			this.BtCancelarBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCancelarBW.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
			this.BtCancelarBW.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCancelarBW.Appearance.Options.UseBackColor = true;
			this.BtCancelarBW.Appearance.Options.UseForeColor = true;
			this.BtCancelarBW.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelarBW.ImageOptions.Image")));
			this.BtCancelarBW.Location = new System.Drawing.Point(1099, 54);
			this.BtCancelarBW.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCancelarBW.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelarBW.Name = "BtCancelarBW";
			this.BtCancelarBW.Size = new System.Drawing.Size(100, 24);
			this.BtCancelarBW.TabIndex = 12;
			this.BtCancelarBW.Tag = "tCancelar";
			this.BtCancelarBW.Text = "tCancelar";
			this.BtCancelarBW.Visible = false;
			this.BtCancelarBW.Click += new System.EventHandler(this.BtCancelarBW_Click);
			// 
			// BtReemplazarImporte
			// 
			this.BtReemplazarImporte.Appearance.BackColor = System.Drawing.Color.DarkOrange;
			this.BtReemplazarImporte.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtReemplazarImporte.Appearance.Options.UseBackColor = true;
			this.BtReemplazarImporte.Appearance.Options.UseForeColor = true;
			this.BtReemplazarImporte.Location = new System.Drawing.Point(824, 22);
			this.BtReemplazarImporte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtReemplazarImporte.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtReemplazarImporte.Name = "BtReemplazarImporte";
			this.BtReemplazarImporte.Size = new System.Drawing.Size(150, 24);
			this.BtReemplazarImporte.TabIndex = 9;
			this.BtReemplazarImporte.Tag = "tReemplazarImporte";
			this.BtReemplazarImporte.Text = "tReemplazarImporte";
			this.BtReemplazarImporte.Click += new System.EventHandler(this.BtReemplazarImporte_Click);
			// 
			// BtAgregarImporte
			// 
			this.BtAgregarImporte.Appearance.BackColor = System.Drawing.Color.DarkOrange;
			this.BtAgregarImporte.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAgregarImporte.Appearance.Options.UseBackColor = true;
			this.BtAgregarImporte.Appearance.Options.UseForeColor = true;
			this.BtAgregarImporte.Location = new System.Drawing.Point(669, 22);
			this.BtAgregarImporte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAgregarImporte.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAgregarImporte.Name = "BtAgregarImporte";
			this.BtAgregarImporte.Size = new System.Drawing.Size(150, 24);
			this.BtAgregarImporte.TabIndex = 8;
			this.BtAgregarImporte.Tag = "tAgregarImporte";
			this.BtAgregarImporte.Text = "tAgregarImporte";
			this.BtAgregarImporte.Click += new System.EventHandler(this.BtAgregarImporte_Click);
			// 
			// LblProgressBar
			// 
			this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.LblProgressBar.Location = new System.Drawing.Point(1066, 59);
			this.LblProgressBar.Name = "LblProgressBar";
			this.LblProgressBar.Size = new System.Drawing.Size(12, 13);
			this.LblProgressBar.TabIndex = 11;
			this.LblProgressBar.Text = "XX";
			this.LblProgressBar.Visible = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(77, 54);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(983, 23);
			this.progressBar1.TabIndex = 10;
			this.progressBar1.Visible = false;
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
			this.pictureEdit1.Location = new System.Drawing.Point(12, 6);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
			this.pictureEdit1.TabIndex = 0;
			// 
			// BtCalc
			// 
			this.BtCalc.Appearance.BackColor = System.Drawing.Color.White;
			this.BtCalc.Appearance.Options.UseBackColor = true;
			this.BtCalc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalc.ImageOptions.Image")));
			this.BtCalc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtCalc.Location = new System.Drawing.Point(467, 25);
			this.BtCalc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCalc.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCalc.Name = "BtCalc";
			this.BtCalc.Size = new System.Drawing.Size(20, 20);
			this.BtCalc.TabIndex = 5;
			this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
			// 
			// labelControl22
			// 
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl22.Location = new System.Drawing.Point(499, 6);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(21, 13);
			this.labelControl22.TabIndex = 6;
			this.labelControl22.Tag = "tIVA";
			this.labelControl22.Text = "tIVA";
			// 
			// CmbIVA
			// 
			this.CmbIVA.Location = new System.Drawing.Point(499, 25);
			this.CmbIVA.Name = "CmbIVA";
			this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
			this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CmbIVA.Size = new System.Drawing.Size(164, 20);
			this.CmbIVA.TabIndex = 7;
			// 
			// TxtImporte
			// 
			this.TxtImporte.Location = new System.Drawing.Point(361, 25);
			this.TxtImporte.Name = "TxtImporte";
			this.TxtImporte.Size = new System.Drawing.Size(100, 20);
			this.TxtImporte.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(361, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(42, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Tag = "tImporte";
			this.labelControl1.Text = "tImporte";
			// 
			// TxtConcepto
			// 
			this.TxtConcepto.Location = new System.Drawing.Point(77, 25);
			this.TxtConcepto.Name = "TxtConcepto";
			this.TxtConcepto.Size = new System.Drawing.Size(278, 20);
			this.TxtConcepto.TabIndex = 2;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(77, 6);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(50, 13);
			this.labelControl3.TabIndex = 1;
			this.labelControl3.Tag = "tConcepto";
			this.labelControl3.Text = "tConcepto";
			// 
			// PnlSuperior
			// 
			this.PnlSuperior.Controls.Add(this.ChkMostrarServiciosConImportes);
			this.PnlSuperior.Controls.Add(this.labelControl5);
			this.PnlSuperior.Controls.Add(this.TxtDescripcion);
			this.PnlSuperior.Controls.Add(this.TxtPlazasFin);
			this.PnlSuperior.Controls.Add(this.TxtPlazasIni);
			this.PnlSuperior.Controls.Add(this.labelControl4);
			this.PnlSuperior.Controls.Add(this.CboGrupo);
			this.PnlSuperior.Controls.Add(this.labelControl26);
			this.PnlSuperior.Controls.Add(this.LblNumRegistros);
			this.PnlSuperior.Controls.Add(this.LblTipoVehiculo);
			this.PnlSuperior.Controls.Add(this.BtBuscarVehiculoTipo);
			this.PnlSuperior.Controls.Add(this.TxtDesVehiculoTipo);
			this.PnlSuperior.Controls.Add(this.TxtCodVehiculoTipo);
			this.PnlSuperior.Controls.Add(this.ChkTodos);
			this.PnlSuperior.Controls.Add(this.BtBuscar);
			this.PnlSuperior.Controls.Add(this.labelControl7);
			this.PnlSuperior.Controls.Add(this.CboTipoServicio);
			this.PnlSuperior.Controls.Add(this.TxtReferencia);
			this.PnlSuperior.Controls.Add(this.labelControl2);
			this.PnlSuperior.Controls.Add(this.BtBuscarCliente);
			this.PnlSuperior.Controls.Add(this.labelControl25);
			this.PnlSuperior.Controls.Add(this.TxtDesCliente);
			this.PnlSuperior.Controls.Add(this.TxtCodCliente);
			this.PnlSuperior.Controls.Add(this.TxtFechaFin);
			this.PnlSuperior.Controls.Add(this.labelControl15);
			this.PnlSuperior.Controls.Add(this.TxtFechaIni);
			this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
			this.PnlSuperior.Location = new System.Drawing.Point(0, 39);
			this.PnlSuperior.Name = "PnlSuperior";
			this.PnlSuperior.Size = new System.Drawing.Size(1211, 149);
			this.PnlSuperior.TabIndex = 1;
			// 
			// ChkMostrarServiciosConImportes
			// 
			this.ChkMostrarServiciosConImportes.Location = new System.Drawing.Point(581, 96);
			this.ChkMostrarServiciosConImportes.Name = "ChkMostrarServiciosConImportes";
			this.ChkMostrarServiciosConImportes.Properties.Caption = "tMostrarServiciosConImporte";
			this.ChkMostrarServiciosConImportes.Size = new System.Drawing.Size(237, 20);
			this.ChkMostrarServiciosConImportes.TabIndex = 22;
			this.ChkMostrarServiciosConImportes.Tag = "tMostrarServiciosConImporte";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(12, 98);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(58, 13);
			this.labelControl5.TabIndex = 10;
			this.labelControl5.Tag = "tDescripcion";
			this.labelControl5.Text = "tDescripcion";
			// 
			// TxtDescripcion
			// 
			this.TxtDescripcion.Activar = true;
			this.TxtDescripcion.EnterMoveNextControl = true;
			this.TxtDescripcion.Location = new System.Drawing.Point(110, 95);
			this.TxtDescripcion.Name = "TxtDescripcion";
			this.TxtDescripcion.Properties.AllowFocused = false;
			this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDescripcion.Size = new System.Drawing.Size(426, 20);
			this.TxtDescripcion.TabIndex = 11;
			// 
			// TxtPlazasFin
			// 
			this.TxtPlazasFin.Location = new System.Drawing.Point(200, 69);
			this.TxtPlazasFin.Name = "TxtPlazasFin";
			this.TxtPlazasFin.Size = new System.Drawing.Size(91, 20);
			this.TxtPlazasFin.TabIndex = 9;
			// 
			// TxtPlazasIni
			// 
			this.TxtPlazasIni.Location = new System.Drawing.Point(110, 69);
			this.TxtPlazasIni.Name = "TxtPlazasIni";
			this.TxtPlazasIni.Size = new System.Drawing.Size(84, 20);
			this.TxtPlazasIni.TabIndex = 8;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(12, 72);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(34, 13);
			this.labelControl4.TabIndex = 7;
			this.labelControl4.Tag = "tPlazas";
			this.labelControl4.Text = "tPlazas";
			// 
			// CboGrupo
			// 
			this.CboGrupo.Location = new System.Drawing.Point(690, 69);
			this.CboGrupo.Name = "CboGrupo";
			this.CboGrupo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.CboGrupo.Properties.Appearance.Options.UseBackColor = true;
			this.CboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CboGrupo.Size = new System.Drawing.Size(370, 20);
			this.CboGrupo.TabIndex = 21;
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(583, 72);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(84, 13);
			this.labelControl26.TabIndex = 20;
			this.labelControl26.Tag = "tGrupoDeClientes";
			this.labelControl26.Text = "tGrupoDeClientes";
			// 
			// LblNumRegistros
			// 
			this.LblNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LblNumRegistros.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblNumRegistros.Appearance.Options.UseFont = true;
			this.LblNumRegistros.Location = new System.Drawing.Point(1154, 125);
			this.LblNumRegistros.Name = "LblNumRegistros";
			this.LblNumRegistros.Size = new System.Drawing.Size(23, 19);
			this.LblNumRegistros.TabIndex = 24;
			this.LblNumRegistros.Text = "XX";
			// 
			// LblTipoVehiculo
			// 
			this.LblTipoVehiculo.Location = new System.Drawing.Point(583, 46);
			this.LblTipoVehiculo.Name = "LblTipoVehiculo";
			this.LblTipoVehiculo.Size = new System.Drawing.Size(63, 13);
			this.LblTipoVehiculo.TabIndex = 16;
			this.LblTipoVehiculo.Tag = "tTipoVehiculo";
			this.LblTipoVehiculo.Text = "tTipoVehiculo";
			// 
			// BtBuscarVehiculoTipo
			// 
			this.BtBuscarVehiculoTipo.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.BtBuscarVehiculoTipo.Appearance.Options.UseBackColor = true;
			this.BtBuscarVehiculoTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculoTipo.ImageOptions.Image")));
			this.BtBuscarVehiculoTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtBuscarVehiculoTipo.Location = new System.Drawing.Point(1040, 43);
			this.BtBuscarVehiculoTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscarVehiculoTipo.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscarVehiculoTipo.Name = "BtBuscarVehiculoTipo";
			this.BtBuscarVehiculoTipo.Size = new System.Drawing.Size(20, 20);
			this.BtBuscarVehiculoTipo.TabIndex = 19;
			this.BtBuscarVehiculoTipo.Text = "simpleButton1";
			this.BtBuscarVehiculoTipo.Click += new System.EventHandler(this.BtBuscarVehiculoTipo_Click);
			// 
			// TxtDesVehiculoTipo
			// 
			this.TxtDesVehiculoTipo.Activar = true;
			this.TxtDesVehiculoTipo.EnterMoveNextControl = true;
			this.TxtDesVehiculoTipo.Location = new System.Drawing.Point(796, 43);
			this.TxtDesVehiculoTipo.Name = "TxtDesVehiculoTipo";
			this.TxtDesVehiculoTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtDesVehiculoTipo.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDesVehiculoTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDesVehiculoTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDesVehiculoTipo.Size = new System.Drawing.Size(238, 20);
			this.TxtDesVehiculoTipo.TabIndex = 18;
			// 
			// TxtCodVehiculoTipo
			// 
			this.TxtCodVehiculoTipo.Activar = true;
			this.TxtCodVehiculoTipo.EnterMoveNextControl = true;
			this.TxtCodVehiculoTipo.Location = new System.Drawing.Point(690, 43);
			this.TxtCodVehiculoTipo.Name = "TxtCodVehiculoTipo";
			this.TxtCodVehiculoTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtCodVehiculoTipo.Properties.Appearance.Options.UseBackColor = true;
			this.TxtCodVehiculoTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtCodVehiculoTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtCodVehiculoTipo.Size = new System.Drawing.Size(100, 20);
			this.TxtCodVehiculoTipo.TabIndex = 17;
			this.TxtCodVehiculoTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoTipo_KeyDown);
			this.TxtCodVehiculoTipo.Leave += new System.EventHandler(this.TxtCodVehiculoTipo_Leave);
			// 
			// ChkTodos
			// 
			this.ChkTodos.EditValue = true;
			this.ChkTodos.Location = new System.Drawing.Point(12, 124);
			this.ChkTodos.Name = "ChkTodos";
			this.ChkTodos.Properties.Caption = "tTodos";
			this.ChkTodos.Size = new System.Drawing.Size(75, 20);
			this.ChkTodos.TabIndex = 25;
			this.ChkTodos.Tag = "tTodos";
			this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
			// 
			// BtBuscar
			// 
			this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
			this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtBuscar.Appearance.Options.UseBackColor = true;
			this.BtBuscar.Appearance.Options.UseForeColor = true;
			this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
			this.BtBuscar.Location = new System.Drawing.Point(1094, 94);
			this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscar.Name = "BtBuscar";
			this.BtBuscar.Size = new System.Drawing.Size(110, 24);
			this.BtBuscar.TabIndex = 23;
			this.BtBuscar.Tag = "tBuscar";
			this.BtBuscar.Text = "tBuscar";
			this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(583, 20);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(61, 13);
			this.labelControl7.TabIndex = 14;
			this.labelControl7.Tag = "tTipoServicio";
			this.labelControl7.Text = "tTipoServicio";
			// 
			// CboTipoServicio
			// 
			this.CboTipoServicio.Location = new System.Drawing.Point(690, 17);
			this.CboTipoServicio.Name = "CboTipoServicio";
			this.CboTipoServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.CboTipoServicio.Size = new System.Drawing.Size(370, 20);
			this.CboTipoServicio.TabIndex = 15;
			// 
			// TxtReferencia
			// 
			this.TxtReferencia.Activar = true;
			this.TxtReferencia.EnterMoveNextControl = true;
			this.TxtReferencia.Location = new System.Drawing.Point(415, 17);
			this.TxtReferencia.Name = "TxtReferencia";
			this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
			this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtReferencia.Properties.Mask.BeepOnError = true;
			this.TxtReferencia.Properties.MaxLength = 200;
			this.TxtReferencia.Size = new System.Drawing.Size(121, 20);
			this.TxtReferencia.TabIndex = 13;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(331, 20);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(56, 13);
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Tag = "tReferencia";
			this.labelControl2.Text = "tReferencia";
			// 
			// BtBuscarCliente
			// 
			this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
			this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
			this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtBuscarCliente.Location = new System.Drawing.Point(542, 43);
			this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscarCliente.Name = "BtBuscarCliente";
			this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
			this.BtBuscarCliente.TabIndex = 6;
			this.BtBuscarCliente.Text = "simpleButton1";
			this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(12, 46);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(37, 13);
			this.labelControl25.TabIndex = 3;
			this.labelControl25.Tag = "tCliente";
			this.labelControl25.Text = "tCliente";
			// 
			// TxtDesCliente
			// 
			this.TxtDesCliente.Activar = true;
			this.TxtDesCliente.CausesValidation = false;
			this.TxtDesCliente.EnterMoveNextControl = true;
			this.TxtDesCliente.Location = new System.Drawing.Point(200, 43);
			this.TxtDesCliente.Name = "TxtDesCliente";
			this.TxtDesCliente.Properties.AllowFocused = false;
			this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDesCliente.Size = new System.Drawing.Size(336, 20);
			this.TxtDesCliente.TabIndex = 5;
			// 
			// TxtCodCliente
			// 
			this.TxtCodCliente.Activar = true;
			this.TxtCodCliente.EnterMoveNextControl = true;
			this.TxtCodCliente.Location = new System.Drawing.Point(110, 43);
			this.TxtCodCliente.Name = "TxtCodCliente";
			this.TxtCodCliente.Properties.AllowFocused = false;
			this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
			this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtCodCliente.Size = new System.Drawing.Size(84, 20);
			this.TxtCodCliente.TabIndex = 4;
			this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
			this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
			// 
			// TxtFechaFin
			// 
			this.TxtFechaFin.EditValue = null;
			this.TxtFechaFin.Location = new System.Drawing.Point(200, 17);
			this.TxtFechaFin.Name = "TxtFechaFin";
			this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaFin.Properties.Mask.BeepOnError = true;
			this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.TxtFechaFin.Size = new System.Drawing.Size(91, 20);
			this.TxtFechaFin.TabIndex = 2;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(12, 20);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(40, 13);
			this.labelControl15.TabIndex = 0;
			this.labelControl15.Tag = "tPeriodo";
			this.labelControl15.Text = "tPeriodo";
			// 
			// TxtFechaIni
			// 
			this.TxtFechaIni.EditValue = null;
			this.TxtFechaIni.Location = new System.Drawing.Point(110, 17);
			this.TxtFechaIni.Name = "TxtFechaIni";
			this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaIni.Properties.Mask.BeepOnError = true;
			this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.TxtFechaIni.Size = new System.Drawing.Size(84, 20);
			this.TxtFechaIni.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(237)))), ((int)(((byte)(199)))));
			this.panel1.Controls.Add(this.pictureEdit2);
			this.panel1.Controls.Add(this.labelControl6);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1211, 39);
			this.panel1.TabIndex = 0;
			// 
			// pictureEdit2
			// 
			this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
			this.pictureEdit2.Location = new System.Drawing.Point(12, 4);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
			this.pictureEdit2.TabIndex = 0;
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Location = new System.Drawing.Point(60, 12);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(704, 14);
			this.labelControl6.TabIndex = 1;
			this.labelControl6.Tag = "MInfoValoracionMasiva";
			this.labelControl6.Text = "Se listarán aquellos servicios que no estén anulados ni facturados y que no estén vinculados a ningún presupuesto o expediente.";
			// 
			// Frm_Discre_ValoracionMasiva
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1211, 584);
			this.Controls.Add(this.GridServicios);
			this.Controls.Add(this.PnlSuperior);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.PnlInferior);
			this.Name = "Frm_Discre_ValoracionMasiva";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "tValoracionMasiva";
			this.Text = "tValoracionMasiva";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Discre_ValoracionMasiva_FormClosing);
			this.Load += new System.EventHandler(this.Frm_Discre_ValoracionMasiva_Load);
			((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			this.PnlInferior.ResumeLayout(false);
			this.PnlInferior.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
			this.PnlSuperior.ResumeLayout(false);
			this.PnlSuperior.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkMostrarServiciosConImportes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPlazasFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPlazasIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculoTipo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoTipo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CboTipoServicio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridControl GridServicios;
		private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.Utils.ImageCollection ImgListTotal;
		private System.Windows.Forms.Panel PnlInferior;
		private DevExpress.XtraEditors.LabelControl LblProgressBar;
		private System.Windows.Forms.ProgressBar progressBar1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.SimpleButton BtCalc;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
		private DevExpress.XtraEditors.TextEdit TxtImporte;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit TxtConcepto;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.Panel PnlSuperior;
		public DevExpress.XtraEditors.TextEdit TxtPlazasFin;
		public DevExpress.XtraEditors.TextEdit TxtPlazasIni;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit CboGrupo;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LabelControl LblNumRegistros;
		private DevExpress.XtraEditors.LabelControl LblTipoVehiculo;
		private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculoTipo;
		private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculoTipo;
		private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoTipo;
		private DevExpress.XtraEditors.CheckEdit ChkTodos;
		private DevExpress.XtraEditors.SimpleButton BtBuscar;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicio;
		public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
		public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
		public DevExpress.XtraEditors.DateEdit TxtFechaFin;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		public DevExpress.XtraEditors.DateEdit TxtFechaIni;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
		private DevExpress.XtraEditors.CheckEdit ChkMostrarServiciosConImportes;
		private DevExpress.XtraEditors.SimpleButton BtReemplazarImporte;
		private DevExpress.XtraEditors.SimpleButton BtAgregarImporte;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.SimpleButton BtCancelarBW;
	}
}
