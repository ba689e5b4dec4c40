/*
 * Lays out date and search filters above five tabbed grids, each tab with print and transfer
 * buttons bound to handlers.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.Pdf.Native;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout call here is paired with an EndInit or ResumeLayout call
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Enlace_Contable));
            this.LblTipoEnlaceVolcano = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoEnlaceVolcano = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkVolverATraspasar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabFacturas = new DevExpress.XtraTab.XtraTabPage();
            this.BtTraspasarFacturas = new DevExpress.XtraEditors.SimpleButton();
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridGastoTotales = new DevExpress.XtraGrid.GridControl();
            this.gvGastoTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtImprimirFacturas = new DevExpress.XtraEditors.SimpleButton();
            this.TabCobros = new DevExpress.XtraTab.XtraTabPage();
            this.BtTraspasarCobros = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirCobros = new DevExpress.XtraEditors.SimpleButton();
            this.GridCobros = new DevExpress.XtraGrid.GridControl();
            this.gvCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabGastos = new DevExpress.XtraTab.XtraTabPage();
            this.TabGastosTraspasables = new System.Windows.Forms.TabControl();
            this.TabGastosTraspasablesTraspasables = new System.Windows.Forms.TabPage();
            this.GridGastos = new DevExpress.XtraGrid.GridControl();
            this.gvGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabGastosTraspasablesNoTraspasables = new System.Windows.Forms.TabPage();
            this.GridGastosNoTraspasables = new DevExpress.XtraGrid.GridControl();
            this.gvGastosNoTraspasables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtTraspasarGastos = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirGastos = new DevExpress.XtraEditors.SimpleButton();
            this.TabGastosPagos = new DevExpress.XtraTab.XtraTabPage();
            this.GridPagos = new DevExpress.XtraGrid.GridControl();
            this.gvPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtTraspasarPagos = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirPagos = new DevExpress.XtraEditors.SimpleButton();
            this.TabAnticipos = new DevExpress.XtraTab.XtraTabPage();
            this.BtTraspasarAnticipos = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirAnticipos = new DevExpress.XtraEditors.SimpleButton();
            this.GridAnticipos = new DevExpress.XtraGrid.GridControl();
            this.gvAnticipos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaDirectorioEnlaceContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.BtMostrarSinCuentaContable = new DevExpress.XtraEditors.SimpleButton();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtProveedorDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lblEnlaceContable = new DevExpress.XtraEditors.LabelControl();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.GridExportacion = new DevExpress.XtraGrid.GridControl();
            this.GridViewExportacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoEnlaceVolcano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVolverATraspasar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabFacturas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            this.TabCobros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).BeginInit();
            this.TabGastos.SuspendLayout();
            this.TabGastosTraspasables.SuspendLayout();
            this.TabGastosTraspasablesTraspasables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.TabGastosTraspasablesNoTraspasables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastosNoTraspasables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastosNoTraspasables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.TabGastosPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.TabAnticipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorioEnlaceContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewExportacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTipoEnlaceVolcano
            // 
            this.LblTipoEnlaceVolcano.Location = new System.Drawing.Point(594, 87);
            this.LblTipoEnlaceVolcano.Name = "LblTipoEnlaceVolcano";
            this.LblTipoEnlaceVolcano.Size = new System.Drawing.Size(24, 13);
            this.LblTipoEnlaceVolcano.TabIndex = 8;
            this.LblTipoEnlaceVolcano.Tag = "tTipo";
            this.LblTipoEnlaceVolcano.Text = "tTipo";
            this.LblTipoEnlaceVolcano.Visible = false;
            // 
            // CboTipoEnlaceVolcano
            // 
            this.CboTipoEnlaceVolcano.Location = new System.Drawing.Point(667, 84);
            this.CboTipoEnlaceVolcano.Name = "CboTipoEnlaceVolcano";
            this.CboTipoEnlaceVolcano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoEnlaceVolcano.Size = new System.Drawing.Size(323, 20);
            this.CboTipoEnlaceVolcano.TabIndex = 9;
            this.CboTipoEnlaceVolcano.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(5, 54);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 1;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(441, 56);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(130, 23);
            this.BtBuscar.TabIndex = 10;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // ChkVolverATraspasar
            // 
            this.ChkVolverATraspasar.Location = new System.Drawing.Point(72, 84);
            this.ChkVolverATraspasar.Name = "ChkVolverATraspasar";
            this.ChkVolverATraspasar.Properties.Caption = "tVolverATraspasarAunqueYaSeEncuentreContabilizada";
            this.ChkVolverATraspasar.Size = new System.Drawing.Size(376, 19);
            this.ChkVolverATraspasar.TabIndex = 5;
            this.ChkVolverATraspasar.Tag = "tVolverATraspasarAunqueYaSeEncuentreContabilizada";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(72, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(593, 61);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(37, 13);
            this.lblCliente.TabIndex = 4;
            this.lblCliente.Tag = "tCliente";
            this.lblCliente.Text = "tCliente";
            this.lblCliente.Visible = false;
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(7));
            this.BtBuscarCliente.Location = new System.Drawing.Point(998, 58);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 7;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Visible = false;
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(289, 57);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(146, 20);
            this.TxtFechaFin.TabIndex = 4;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(135, 57);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new System.Drawing.Size(148, 20);
            this.TxtFechaIni.TabIndex = 3;
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(738, 58);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(252, 20);
            this.TxtDesCliente.TabIndex = 6;
            this.TxtDesCliente.Visible = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(667, 58);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(65, 20);
            this.TxtCodCliente.TabIndex = 5;
            this.TxtCodCliente.Visible = false;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // Tabs
            // 
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(5, 122);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabFacturas;
            this.Tabs.Size = new System.Drawing.Size(1235, 506);
            this.Tabs.TabIndex = 12;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabFacturas,
            this.TabCobros,
            this.TabGastos,
            this.TabGastosPagos,
            this.TabAnticipos});
            this.Tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Tabs_SelectedPageChanged);
            this.Tabs.Click += new System.EventHandler(this.Tabs_Click);
            // 
            // TabFacturas
            // 
            this.TabFacturas.Controls.Add(this.BtTraspasarFacturas);
            this.TabFacturas.Controls.Add(this.GridFacturas);
            this.TabFacturas.Controls.Add(this.GridGastoTotales);
            this.TabFacturas.Controls.Add(this.BtImprimirFacturas);
            this.TabFacturas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabFacturas.ImageOptions.Image")));
            this.TabFacturas.Name = "TabFacturas";
            this.TabFacturas.Size = new System.Drawing.Size(1229, 475);
            this.TabFacturas.Tag = "tFacturas";
            this.TabFacturas.Text = "tFacturas";
            // 
            // BtTraspasarFacturas
            // 
            this.BtTraspasarFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTraspasarFacturas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarFacturas.ImageOptions.Image")));
            this.BtTraspasarFacturas.Location = new System.Drawing.Point(1062, 445);
            this.BtTraspasarFacturas.Name = "BtTraspasarFacturas";
            this.BtTraspasarFacturas.Size = new System.Drawing.Size(164, 23);
            this.BtTraspasarFacturas.TabIndex = 2;
            this.BtTraspasarFacturas.Tag = "tTraspasarAContabilidad";
            this.BtTraspasarFacturas.Text = "tTraspasarAContabilidad";
            this.BtTraspasarFacturas.Click += new System.EventHandler(this.BtTraspasarFacturas_Click);
            // 
            // GridFacturas
            // 
            this.GridFacturas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridFacturas.Location = new System.Drawing.Point(0, 0);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridFacturas.Size = new System.Drawing.Size(1229, 439);
            this.GridFacturas.TabIndex = 0;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            this.GridFacturas.DoubleClick += new System.EventHandler(this.GridFacturas_DoubleClick);
            // 
            // gvFacturas
            // 
            this.gvFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturas.GridControl = this.GridFacturas;
            this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.gvFacturas.OptionsCustomization.AllowGroup = false;
            this.gvFacturas.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            this.gvFacturas.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvFacturas_RowCellClick);
            this.gvFacturas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvFacturas_CustomUnboundColumnData);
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
            // GridGastoTotales
            // 
            this.GridGastoTotales.Location = new System.Drawing.Point(42, 98);
            this.GridGastoTotales.MainView = this.gvGastoTotales;
            this.GridGastoTotales.Name = "GridGastoTotales";
            this.GridGastoTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridGastoTotales.Size = new System.Drawing.Size(319, 102);
            this.GridGastoTotales.TabIndex = 1;
            this.GridGastoTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastoTotales});
            // 
            // gvGastoTotales
            // 
            this.gvGastoTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastoTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastoTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastoTotales.GridControl = this.GridGastoTotales;
            this.gvGastoTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastoTotales.Name = "gvGastoTotales";
            this.gvGastoTotales.OptionsBehavior.Editable = false;
            this.gvGastoTotales.OptionsCustomization.AllowGroup = false;
            this.gvGastoTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastoTotales.OptionsView.ShowAutoFilterRow = true;
            this.gvGastoTotales.OptionsView.ShowGroupPanel = false;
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
            // BtImprimirFacturas
            // 
            this.BtImprimirFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirFacturas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirFacturas.ImageOptions.Image")));
            this.BtImprimirFacturas.Location = new System.Drawing.Point(954, 445);
            this.BtImprimirFacturas.Name = "BtImprimirFacturas";
            this.BtImprimirFacturas.Size = new System.Drawing.Size(102, 23);
            this.BtImprimirFacturas.TabIndex = 3;
            this.BtImprimirFacturas.Tag = "tImprimir";
            this.BtImprimirFacturas.Text = "tImprimir";
            this.BtImprimirFacturas.Click += new System.EventHandler(this.BtImprimirFacturas_Click);
            // 
            // TabCobros
            // 
            this.TabCobros.Controls.Add(this.BtTraspasarCobros);
            this.TabCobros.Controls.Add(this.BtImprimirCobros);
            this.TabCobros.Controls.Add(this.GridCobros);
            this.TabCobros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCobros.ImageOptions.Image")));
            this.TabCobros.Name = "TabCobros";
            this.TabCobros.PageVisible = false;
            this.TabCobros.Size = new System.Drawing.Size(1229, 475);
            this.TabCobros.Tag = "tCobros";
            this.TabCobros.Text = "tCobros";
            // 
            // BtTraspasarCobros
            // 
            this.BtTraspasarCobros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTraspasarCobros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarCobros.ImageOptions.Image")));
            this.BtTraspasarCobros.Location = new System.Drawing.Point(1062, 445);
            this.BtTraspasarCobros.Name = "BtTraspasarCobros";
            this.BtTraspasarCobros.Size = new System.Drawing.Size(164, 23);
            this.BtTraspasarCobros.TabIndex = 1;
            this.BtTraspasarCobros.Tag = "tTraspasarAContabilidad";
            this.BtTraspasarCobros.Text = "tTraspasarAContabilidad";
            this.BtTraspasarCobros.Click += new System.EventHandler(this.BtTraspasarCobros_Click);
            // 
            // BtImprimirCobros
            // 
            this.BtImprimirCobros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirCobros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirCobros.ImageOptions.Image")));
            this.BtImprimirCobros.Location = new System.Drawing.Point(954, 445);
            this.BtImprimirCobros.Name = "BtImprimirCobros";
            this.BtImprimirCobros.Size = new System.Drawing.Size(102, 23);
            this.BtImprimirCobros.TabIndex = 2;
            this.BtImprimirCobros.Tag = "tImprimir";
            this.BtImprimirCobros.Text = "tImprimir";
            this.BtImprimirCobros.Click += new System.EventHandler(this.BtImprimirCobros_Click);
            // 
            // GridCobros
            // 
            this.GridCobros.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridCobros.Location = new System.Drawing.Point(0, 0);
            this.GridCobros.MainView = this.gvCobros;
            this.GridCobros.Name = "GridCobros";
            this.GridCobros.Size = new System.Drawing.Size(1229, 439);
            this.GridCobros.TabIndex = 0;
            this.GridCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCobros});
            this.GridCobros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridCobros_KeyDown);
            // 
            // gvCobros
            // 
            this.gvCobros.Appearance.EvenRow.Options.UseImage = true;
            this.gvCobros.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCobros.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCobros.GridControl = this.GridCobros;
            this.gvCobros.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCobros.Name = "gvCobros";
            this.gvCobros.OptionsBehavior.Editable = false;
            this.gvCobros.OptionsCustomization.AllowGroup = false;
            this.gvCobros.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCobros.OptionsView.ShowAutoFilterRow = true;
            this.gvCobros.OptionsView.ShowGroupPanel = false;
            this.gvCobros.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvCobros_RowCellClick);
            this.gvCobros.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCobros_CustomUnboundColumnData);
            this.gvCobros.DoubleClick += new System.EventHandler(this.gvCobros_DoubleClick);
            // 
            // TabGastos
            // 
            this.TabGastos.Controls.Add(this.TabGastosTraspasables);
            this.TabGastos.Controls.Add(this.BtTraspasarGastos);
            this.TabGastos.Controls.Add(this.BtImprimirGastos);
            this.TabGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGastos.ImageOptions.Image")));
            this.TabGastos.Name = "TabGastos";
            this.TabGastos.PageVisible = false;
            this.TabGastos.Size = new System.Drawing.Size(1229, 475);
            this.TabGastos.Tag = "tGastos";
            this.TabGastos.Text = "tGastos";
            // 
            // TabGastosTraspasables
            // 
            this.TabGastosTraspasables.Controls.Add(this.TabGastosTraspasablesTraspasables);
            this.TabGastosTraspasables.Controls.Add(this.TabGastosTraspasablesNoTraspasables);
            this.TabGastosTraspasables.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabGastosTraspasables.Location = new System.Drawing.Point(0, 0);
            this.TabGastosTraspasables.Name = "TabGastosTraspasables";
            this.TabGastosTraspasables.SelectedIndex = 0;
            this.TabGastosTraspasables.Size = new System.Drawing.Size(1229, 439);
            this.TabGastosTraspasables.TabIndex = 0;
            // 
            // TabGastosTraspasablesTraspasables
            // 
            this.TabGastosTraspasablesTraspasables.Controls.Add(this.GridGastos);
            this.TabGastosTraspasablesTraspasables.Location = new System.Drawing.Point(4, 22);
            this.TabGastosTraspasablesTraspasables.Name = "TabGastosTraspasablesTraspasables";
            this.TabGastosTraspasablesTraspasables.Padding = new System.Windows.Forms.Padding(3);
            this.TabGastosTraspasablesTraspasables.Size = new System.Drawing.Size(1221, 413);
            this.TabGastosTraspasablesTraspasables.TabIndex = 0;
            this.TabGastosTraspasablesTraspasables.Tag = "tGastos";
            this.TabGastosTraspasablesTraspasables.Text = "tGastos";
            this.TabGastosTraspasablesTraspasables.UseVisualStyleBackColor = true;
            // 
            // GridGastos
            // 
            this.GridGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridGastos.Location = new System.Drawing.Point(3, 3);
            this.GridGastos.MainView = this.gvGastos;
            this.GridGastos.Name = "GridGastos";
            this.GridGastos.Size = new System.Drawing.Size(1215, 407);
            this.GridGastos.TabIndex = 0;
            this.GridGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastos,
            this.gridView1});
            this.GridGastos.DoubleClick += new System.EventHandler(this.GridGastos_DoubleClick);
            this.GridGastos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridGastos_KeyDown);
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
            this.gvGastos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvGastos_RowCellClick);
            this.gvGastos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvGastos_CustomUnboundColumnData);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridGastos;
            this.gridView1.Name = "gridView1";
            // 
            // TabGastosTraspasablesNoTraspasables
            // 
            this.TabGastosTraspasablesNoTraspasables.Controls.Add(this.GridGastosNoTraspasables);
            this.TabGastosTraspasablesNoTraspasables.Location = new System.Drawing.Point(4, 22);
            this.TabGastosTraspasablesNoTraspasables.Name = "TabGastosTraspasablesNoTraspasables";
            this.TabGastosTraspasablesNoTraspasables.Padding = new System.Windows.Forms.Padding(3);
            this.TabGastosTraspasablesNoTraspasables.Size = new System.Drawing.Size(1221, 413);
            this.TabGastosTraspasablesNoTraspasables.TabIndex = 1;
            this.TabGastosTraspasablesNoTraspasables.Tag = "tGastosNoTraspasables";
            this.TabGastosTraspasablesNoTraspasables.Text = "tGastosNoTraspasables";
            this.TabGastosTraspasablesNoTraspasables.UseVisualStyleBackColor = true;
            // 
            // GridGastosNoTraspasables
            // 
            this.GridGastosNoTraspasables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridGastosNoTraspasables.Location = new System.Drawing.Point(3, 3);
            this.GridGastosNoTraspasables.MainView = this.gvGastosNoTraspasables;
            this.GridGastosNoTraspasables.Name = "GridGastosNoTraspasables";
            this.GridGastosNoTraspasables.Size = new System.Drawing.Size(1215, 407);
            this.GridGastosNoTraspasables.TabIndex = 0;
            this.GridGastosNoTraspasables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastosNoTraspasables,
            this.gridView3});
            // 
            // gvGastosNoTraspasables
            // 
            this.gvGastosNoTraspasables.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastosNoTraspasables.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastosNoTraspasables.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastosNoTraspasables.GridControl = this.GridGastosNoTraspasables;
            this.gvGastosNoTraspasables.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastosNoTraspasables.Name = "gvGastosNoTraspasables";
            this.gvGastosNoTraspasables.OptionsBehavior.Editable = false;
            this.gvGastosNoTraspasables.OptionsCustomization.AllowGroup = false;
            this.gvGastosNoTraspasables.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastosNoTraspasables.OptionsView.ShowAutoFilterRow = true;
            this.gvGastosNoTraspasables.OptionsView.ShowGroupPanel = false;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GridGastosNoTraspasables;
            this.gridView3.Name = "gridView3";
            // 
            // BtTraspasarGastos
            // 
            this.BtTraspasarGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTraspasarGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarGastos.ImageOptions.Image")));
            this.BtTraspasarGastos.Location = new System.Drawing.Point(1062, 445);
            this.BtTraspasarGastos.Name = "BtTraspasarGastos";
            this.BtTraspasarGastos.Size = new System.Drawing.Size(164, 23);
            this.BtTraspasarGastos.TabIndex = 0;
            this.BtTraspasarGastos.Tag = "tTraspasarAContabilidad";
            this.BtTraspasarGastos.Text = "tTraspasarAContabilidad";
            this.BtTraspasarGastos.Click += new System.EventHandler(this.BtTraspasarGastos_Click);
            // 
            // BtImprimirGastos
            // 
            this.BtImprimirGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirGastos.ImageOptions.Image")));
            this.BtImprimirGastos.Location = new System.Drawing.Point(954, 445);
            this.BtImprimirGastos.Name = "BtImprimirGastos";
            this.BtImprimirGastos.Size = new System.Drawing.Size(102, 23);
            this.BtImprimirGastos.TabIndex = 1;
            this.BtImprimirGastos.Tag = "tImprimir";
            this.BtImprimirGastos.Text = "tImprimir";
            this.BtImprimirGastos.Click += new System.EventHandler(this.BtImprimirGastos_Click);
            // 
            // TabGastosPagos
            // 
            this.TabGastosPagos.Controls.Add(this.GridPagos);
            this.TabGastosPagos.Controls.Add(this.BtTraspasarPagos);
            this.TabGastosPagos.Controls.Add(this.BtImprimirPagos);
            this.TabGastosPagos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGastosPagos.ImageOptions.Image")));
            this.TabGastosPagos.Name = "TabGastosPagos";
            this.TabGastosPagos.Size = new System.Drawing.Size(1229, 475);
            this.TabGastosPagos.Tag = "tPagos";
            this.TabGastosPagos.Text = "tPagos";
            // 
            // GridPagos
            // 
            this.GridPagos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridPagos.Location = new System.Drawing.Point(0, 0);
            this.GridPagos.MainView = this.gvPagos;
            this.GridPagos.Name = "GridPagos";
            this.GridPagos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridPagos.Size = new System.Drawing.Size(1229, 439);
            this.GridPagos.TabIndex = 4;
            this.GridPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPagos});
            // 
            // gvPagos
            // 
            this.gvPagos.Appearance.EvenRow.Options.UseImage = true;
            this.gvPagos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPagos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPagos.GridControl = this.GridPagos;
            this.gvPagos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPagos.Name = "gvPagos";
            this.gvPagos.OptionsBehavior.Editable = false;
            this.gvPagos.OptionsCustomization.AllowGroup = false;
            this.gvPagos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvPagos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPagos.OptionsView.ShowAutoFilterRow = true;
            this.gvPagos.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // BtTraspasarPagos
            // 
            this.BtTraspasarPagos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTraspasarPagos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarPagos.ImageOptions.Image")));
            this.BtTraspasarPagos.Location = new System.Drawing.Point(1062, 445);
            this.BtTraspasarPagos.Name = "BtTraspasarPagos";
            this.BtTraspasarPagos.Size = new System.Drawing.Size(164, 23);
            this.BtTraspasarPagos.TabIndex = 2;
            this.BtTraspasarPagos.Tag = "tTraspasarAContabilidad";
            this.BtTraspasarPagos.Text = "tTraspasarAContabilidad";
            this.BtTraspasarPagos.Click += new System.EventHandler(this.BtTraspasarPagos_Click);
            // 
            // BtImprimirPagos
            // 
            this.BtImprimirPagos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirPagos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirPagos.ImageOptions.Image")));
            this.BtImprimirPagos.Location = new System.Drawing.Point(954, 445);
            this.BtImprimirPagos.Name = "BtImprimirPagos";
            this.BtImprimirPagos.Size = new System.Drawing.Size(102, 23);
            this.BtImprimirPagos.TabIndex = 3;
            this.BtImprimirPagos.Tag = "tImprimir";
            this.BtImprimirPagos.Text = "tImprimir";
            this.BtImprimirPagos.Click += new System.EventHandler(this.BtImprimirPagos_Click);
            // 
            // TabAnticipos
            // 
            this.TabAnticipos.Controls.Add(this.BtTraspasarAnticipos);
            this.TabAnticipos.Controls.Add(this.BtImprimirAnticipos);
            this.TabAnticipos.Controls.Add(this.GridAnticipos);
            this.TabAnticipos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAnticipos.ImageOptions.Image")));
            this.TabAnticipos.Name = "TabAnticipos";
            this.TabAnticipos.Size = new System.Drawing.Size(1229, 475);
            this.TabAnticipos.Tag = "tAnticipos";
            this.TabAnticipos.Text = "tAnticipos";
            // 
            // BtTraspasarAnticipos
            // 
            this.BtTraspasarAnticipos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTraspasarAnticipos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarAnticipos.ImageOptions.Image")));
            this.BtTraspasarAnticipos.Location = new System.Drawing.Point(1062, 448);
            this.BtTraspasarAnticipos.Name = "BtTraspasarAnticipos";
            this.BtTraspasarAnticipos.Size = new System.Drawing.Size(164, 23);
            this.BtTraspasarAnticipos.TabIndex = 1;
            this.BtTraspasarAnticipos.Tag = "tTraspasarAContabilidad";
            this.BtTraspasarAnticipos.Text = "tTraspasarAContabilidad";
            this.BtTraspasarAnticipos.Click += new System.EventHandler(this.BtTraspasarAnticipos_Click);
            // 
            // BtImprimirAnticipos
            // 
            this.BtImprimirAnticipos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirAnticipos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirAnticipos.ImageOptions.Image")));
            this.BtImprimirAnticipos.Location = new System.Drawing.Point(954, 448);
            this.BtImprimirAnticipos.Name = "BtImprimirAnticipos";
            this.BtImprimirAnticipos.Size = new System.Drawing.Size(102, 23);
            this.BtImprimirAnticipos.TabIndex = 2;
            this.BtImprimirAnticipos.Tag = "tImprimir";
            this.BtImprimirAnticipos.Text = "tImprimir";
            this.BtImprimirAnticipos.Click += new System.EventHandler(this.BtImprimirAnticipos_Click);
            // 
            // GridAnticipos
            // 
            this.GridAnticipos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridAnticipos.Location = new System.Drawing.Point(0, 0);
            this.GridAnticipos.MainView = this.gvAnticipos;
            this.GridAnticipos.Name = "GridAnticipos";
            this.GridAnticipos.Size = new System.Drawing.Size(1229, 439);
            this.GridAnticipos.TabIndex = 0;
            this.GridAnticipos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnticipos});
            // 
            // gvAnticipos
            // 
            this.gvAnticipos.Appearance.EvenRow.Options.UseImage = true;
            this.gvAnticipos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAnticipos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAnticipos.GridControl = this.GridAnticipos;
            this.gvAnticipos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAnticipos.Name = "gvAnticipos";
            this.gvAnticipos.OptionsBehavior.Editable = false;
            this.gvAnticipos.OptionsCustomization.AllowGroup = false;
            this.gvAnticipos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAnticipos.OptionsView.ShowAutoFilterRow = true;
            this.gvAnticipos.OptionsView.ShowGroupPanel = false;
            this.gvAnticipos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvAnticipos_RowCellClick);
            this.gvAnticipos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvAnticipos_CustomUnboundColumnData);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1110, 637);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(130, 23);
            this.BtAceptar.TabIndex = 15;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtRutaDirectorioEnlaceContable
            // 
            this.TxtRutaDirectorioEnlaceContable.Activar = true;
            this.TxtRutaDirectorioEnlaceContable.Enabled = false;
            this.TxtRutaDirectorioEnlaceContable.EnterMoveNextControl = true;
            this.TxtRutaDirectorioEnlaceContable.Location = new System.Drawing.Point(852, 640);
            this.TxtRutaDirectorioEnlaceContable.Name = "TxtRutaDirectorioEnlaceContable";
            this.TxtRutaDirectorioEnlaceContable.Properties.AllowFocused = false;
            this.TxtRutaDirectorioEnlaceContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRutaDirectorioEnlaceContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaDirectorioEnlaceContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRutaDirectorioEnlaceContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRutaDirectorioEnlaceContable.Size = new System.Drawing.Size(252, 20);
            this.TxtRutaDirectorioEnlaceContable.TabIndex = 14;
            this.TxtRutaDirectorioEnlaceContable.Visible = false;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // BtMostrarSinCuentaContable
            // 
            this.BtMostrarSinCuentaContable.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrarSinCuentaContable.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarSinCuentaContable.Appearance.Options.UseBackColor = true;
            this.BtMostrarSinCuentaContable.Appearance.Options.UseForeColor = true;
            this.BtMostrarSinCuentaContable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarSinCuentaContable.ImageOptions.Image")));
            this.BtMostrarSinCuentaContable.Location = new System.Drawing.Point(6, 636);
            this.BtMostrarSinCuentaContable.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarSinCuentaContable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarSinCuentaContable.Name = "BtMostrarSinCuentaContable";
            this.BtMostrarSinCuentaContable.Size = new System.Drawing.Size(231, 24);
            this.BtMostrarSinCuentaContable.TabIndex = 13;
            this.BtMostrarSinCuentaContable.Tag = "tMostrarRegistrosSinCuentasContables";
            this.BtMostrarSinCuentaContable.Text = "tMostrarRegistrosSinCuentasContables";
            this.BtMostrarSinCuentaContable.Click += new System.EventHandler(this.BtMostrarSinCuentaContable_Click);
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(593, 61);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(54, 13);
            this.lblProveedor.TabIndex = 0;
            this.lblProveedor.Tag = "tProveedor";
            this.lblProveedor.Text = "tProveedor";
            this.lblProveedor.Visible = false;
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(7));
            this.BtBuscarProveedor.Location = new System.Drawing.Point(996, 59);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 3;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Visible = false;
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // TxtProveedorDesc
            // 
            this.TxtProveedorDesc.Activar = true;
            this.TxtProveedorDesc.CausesValidation = false;
            this.TxtProveedorDesc.EnterMoveNextControl = true;
            this.TxtProveedorDesc.Location = new System.Drawing.Point(738, 58);
            this.TxtProveedorDesc.Name = "TxtProveedorDesc";
            this.TxtProveedorDesc.Properties.AllowFocused = false;
            this.TxtProveedorDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtProveedorDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProveedorDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProveedorDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProveedorDesc.Size = new System.Drawing.Size(252, 20);
            this.TxtProveedorDesc.TabIndex = 2;
            this.TxtProveedorDesc.TabStop = false;
            this.TxtProveedorDesc.Visible = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(667, 58);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(65, 20);
            this.TxtCodProveedor.TabIndex = 1;
            this.TxtCodProveedor.Visible = false;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // lblEnlaceContable
            // 
            this.lblEnlaceContable.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblEnlaceContable.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblEnlaceContable.Appearance.Options.UseFont = true;
            this.lblEnlaceContable.Appearance.Options.UseForeColor = true;
            this.lblEnlaceContable.Location = new System.Drawing.Point(10, 8);
            this.lblEnlaceContable.Margin = new System.Windows.Forms.Padding(1);
            this.lblEnlaceContable.Name = "lblEnlaceContable";
            this.lblEnlaceContable.Size = new System.Drawing.Size(121, 18);
            this.lblEnlaceContable.TabIndex = 0;
            this.lblEnlaceContable.Tag = "";
            this.lblEnlaceContable.Text = "tEnlaceContable";
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.BackColor = System.Drawing.Color.DarkGray;
            this.PanelSuperior.Controls.Add(this.lblEnlaceContable);
            this.PanelSuperior.Controls.Add(this.GridExportacion);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1252, 37);
            this.PanelSuperior.TabIndex = 0;
            // 
            // GridExportacion
            // 
            this.GridExportacion.Location = new System.Drawing.Point(1110, 0);
            this.GridExportacion.MainView = this.GridViewExportacion;
            this.GridExportacion.Name = "GridExportacion";
            this.GridExportacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridExportacion.Size = new System.Drawing.Size(173, 174);
            this.GridExportacion.TabIndex = 11;
            this.GridExportacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewExportacion});
            this.GridExportacion.Visible = false;
            // 
            // GridViewExportacion
            // 
            this.GridViewExportacion.Appearance.EvenRow.Options.UseImage = true;
            this.GridViewExportacion.Appearance.SelectedRow.Options.UseImage = true;
            this.GridViewExportacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridViewExportacion.GridControl = this.GridExportacion;
            this.GridViewExportacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.GridViewExportacion.Name = "GridViewExportacion";
            this.GridViewExportacion.OptionsBehavior.Editable = false;
            this.GridViewExportacion.OptionsCustomization.AllowGroup = false;
            this.GridViewExportacion.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.GridViewExportacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewExportacion.OptionsView.ShowAutoFilterRow = true;
            this.GridViewExportacion.OptionsView.ShowGroupPanel = false;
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
            // imgColumnas
            // 
            this.imgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColumnas.ImageStream")));
            this.imgColumnas.Images.SetKeyName(0, "12_icons8_tree_structure_16px.png");
            // 
            // Frm_Enlace_Contable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1252, 672);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtProveedorDesc);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.BtMostrarSinCuentaContable);
            this.Controls.Add(this.TxtRutaDirectorioEnlaceContable);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.LblTipoEnlaceVolcano);
            this.Controls.Add(this.CboTipoEnlaceVolcano);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ChkVolverATraspasar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Name = "Frm_Enlace_Contable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tEnlaceContable";
            this.Text = "tEnlaceContable";
            this.Load += new System.EventHandler(this.Frm_Enlace_Contable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoEnlaceVolcano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVolverATraspasar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabFacturas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            this.TabCobros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).EndInit();
            this.TabGastos.ResumeLayout(false);
            this.TabGastosTraspasables.ResumeLayout(false);
            this.TabGastosTraspasablesTraspasables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.TabGastosTraspasablesNoTraspasables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGastosNoTraspasables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastosNoTraspasables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.TabGastosPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.TabAnticipos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorioEnlaceContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewExportacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColumnas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
