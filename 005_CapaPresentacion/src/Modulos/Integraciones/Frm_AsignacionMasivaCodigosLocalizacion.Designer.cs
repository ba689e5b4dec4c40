namespace Capa_Presentacion.Modulos.Integraciones
{
    partial class Frm_AsignacionMasivaCodigosLocalizacion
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AsignacionMasivaCodigosLocalizacion));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabAsignacion_SePuedeAsignar = new DevExpress.XtraTab.XtraTabPage();
            this.GridVehiculos_SePuedenAsignar = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos_SePuedenAsignar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabAsignacion_ProblemasAsignacion = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.GridVehiculos_ExistePlataformaNoVolcano = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos_ExistePlataformaNoVolcano = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlSC1_Bottom = new System.Windows.Forms.Panel();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.PnlSC1_Top = new System.Windows.Forms.Panel();
            this.LbSC1 = new System.Windows.Forms.Label();
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlSC2_Top = new System.Windows.Forms.Panel();
            this.LbSC2 = new System.Windows.Forms.Label();
            this.TabKmsActualesProveedor = new DevExpress.XtraTab.XtraTabPage();
            this.GridKmsProveedor = new DevExpress.XtraGrid.GridControl();
            this.gvKmsProveedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgColumnasGrids = new DevExpress.Utils.ImageCollection(this.components);
            this.PicLogo = new DevExpress.XtraEditors.PictureEdit();
            this.ImgTomtom = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgPeplink = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgMovildata = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgLocatel = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgLocalizainfo = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAnloc = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgMovertis = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgVeosat = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAzimut = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgGlobspot = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgGeotab = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAiko = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgFagor = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTfBit = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgGflota4 = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTarga = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCartrack = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAlfanordic = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgSherlog = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgWialon = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgGeolocaliza = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgWemob = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgJaltest = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.TabAsignacion_SePuedeAsignar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos_SePuedenAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos_SePuedenAsignar)).BeginInit();
            this.TabAsignacion_ProblemasAsignacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos_ExistePlataformaNoVolcano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos_ExistePlataformaNoVolcano)).BeginInit();
            this.PnlSC1_Bottom.SuspendLayout();
            this.PnlSC1_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos_AsignadoVolcanoNoExistePlataforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos_AsignadoVolcanoNoExistePlataforma)).BeginInit();
            this.PnlSC2_Top.SuspendLayout();
            this.TabKmsActualesProveedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridKmsProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKmsProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnasGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTomtom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPeplink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMovildata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLocatel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLocalizainfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnloc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMovertis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVeosat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAzimut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGlobspot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeotab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAiko)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFagor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTfBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGflota4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCartrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAlfanordic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSherlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgWialon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeolocaliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgWemob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgJaltest)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(12, 76);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.TabAsignacion_SePuedeAsignar;
            this.xtraTabControl.Size = new System.Drawing.Size(1021, 591);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabAsignacion_SePuedeAsignar,
            this.TabAsignacion_ProblemasAsignacion,
            this.TabKmsActualesProveedor});
            // 
            // TabAsignacion_SePuedeAsignar
            // 
            this.TabAsignacion_SePuedeAsignar.Controls.Add(this.GridVehiculos_SePuedenAsignar);
            this.TabAsignacion_SePuedeAsignar.Name = "TabAsignacion_SePuedeAsignar";
            this.TabAsignacion_SePuedeAsignar.Size = new System.Drawing.Size(1019, 566);
            this.TabAsignacion_SePuedeAsignar.Text = "Vehículos que se pueden asignar";
            // 
            // GridVehiculos_SePuedenAsignar
            // 
            this.GridVehiculos_SePuedenAsignar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos_SePuedenAsignar.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculos_SePuedenAsignar.MainView = this.gvVehiculos_SePuedenAsignar;
            this.GridVehiculos_SePuedenAsignar.Name = "GridVehiculos_SePuedenAsignar";
            this.GridVehiculos_SePuedenAsignar.Size = new System.Drawing.Size(1019, 566);
            this.GridVehiculos_SePuedenAsignar.TabIndex = 0;
            this.GridVehiculos_SePuedenAsignar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos_SePuedenAsignar});
            // 
            // gvVehiculos_SePuedenAsignar
            // 
            this.gvVehiculos_SePuedenAsignar.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos_SePuedenAsignar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos_SePuedenAsignar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos_SePuedenAsignar.GridControl = this.GridVehiculos_SePuedenAsignar;
            this.gvVehiculos_SePuedenAsignar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos_SePuedenAsignar.Name = "gvVehiculos_SePuedenAsignar";
            this.gvVehiculos_SePuedenAsignar.OptionsBehavior.Editable = false;
            this.gvVehiculos_SePuedenAsignar.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos_SePuedenAsignar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos_SePuedenAsignar.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos_SePuedenAsignar.OptionsView.ShowGroupPanel = false;
            // 
            // TabAsignacion_ProblemasAsignacion
            // 
            this.TabAsignacion_ProblemasAsignacion.Controls.Add(this.splitContainer);
            this.TabAsignacion_ProblemasAsignacion.Name = "TabAsignacion_ProblemasAsignacion";
            this.TabAsignacion_ProblemasAsignacion.Size = new System.Drawing.Size(1019, 566);
            this.TabAsignacion_ProblemasAsignacion.Text = "Vehículos con problemas de asignación";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.GridVehiculos_ExistePlataformaNoVolcano);
            this.splitContainer.Panel1.Controls.Add(this.PnlSC1_Bottom);
            this.splitContainer.Panel1.Controls.Add(this.PnlSC1_Top);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.GridVehiculos_AsignadoVolcanoNoExistePlataforma);
            this.splitContainer.Panel2.Controls.Add(this.PnlSC2_Top);
            this.splitContainer.Size = new System.Drawing.Size(1019, 566);
            this.splitContainer.SplitterDistance = 451;
            this.splitContainer.SplitterWidth = 20;
            this.splitContainer.TabIndex = 2;
            // 
            // GridVehiculos_ExistePlataformaNoVolcano
            // 
            this.GridVehiculos_ExistePlataformaNoVolcano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos_ExistePlataformaNoVolcano.Location = new System.Drawing.Point(0, 35);
            this.GridVehiculos_ExistePlataformaNoVolcano.MainView = this.gvVehiculos_ExistePlataformaNoVolcano;
            this.GridVehiculos_ExistePlataformaNoVolcano.Name = "GridVehiculos_ExistePlataformaNoVolcano";
            this.GridVehiculos_ExistePlataformaNoVolcano.Size = new System.Drawing.Size(451, 497);
            this.GridVehiculos_ExistePlataformaNoVolcano.TabIndex = 0;
            this.GridVehiculos_ExistePlataformaNoVolcano.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos_ExistePlataformaNoVolcano});
            // 
            // gvVehiculos_ExistePlataformaNoVolcano
            // 
            this.gvVehiculos_ExistePlataformaNoVolcano.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos_ExistePlataformaNoVolcano.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos_ExistePlataformaNoVolcano.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos_ExistePlataformaNoVolcano.GridControl = this.GridVehiculos_ExistePlataformaNoVolcano;
            this.gvVehiculos_ExistePlataformaNoVolcano.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos_ExistePlataformaNoVolcano.Name = "gvVehiculos_ExistePlataformaNoVolcano";
            this.gvVehiculos_ExistePlataformaNoVolcano.OptionsBehavior.Editable = false;
            this.gvVehiculos_ExistePlataformaNoVolcano.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos_ExistePlataformaNoVolcano.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos_ExistePlataformaNoVolcano.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos_ExistePlataformaNoVolcano.OptionsView.ShowGroupPanel = false;
            // 
            // PnlSC1_Bottom
            // 
            this.PnlSC1_Bottom.Controls.Add(this.BtExportar);
            this.PnlSC1_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlSC1_Bottom.Location = new System.Drawing.Point(0, 532);
            this.PnlSC1_Bottom.Name = "PnlSC1_Bottom";
            this.PnlSC1_Bottom.Size = new System.Drawing.Size(451, 34);
            this.PnlSC1_Bottom.TabIndex = 1;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtExportar.Location = new System.Drawing.Point(322, 5);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(5);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(124, 24);
            this.BtExportar.TabIndex = 0;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // PnlSC1_Top
            // 
            this.PnlSC1_Top.Controls.Add(this.LbSC1);
            this.PnlSC1_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSC1_Top.Location = new System.Drawing.Point(0, 0);
            this.PnlSC1_Top.Name = "PnlSC1_Top";
            this.PnlSC1_Top.Size = new System.Drawing.Size(451, 35);
            this.PnlSC1_Top.TabIndex = 2;
            // 
            // LbSC1
            // 
            this.LbSC1.AutoSize = true;
            this.LbSC1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LbSC1.Location = new System.Drawing.Point(5, 10);
            this.LbSC1.Margin = new System.Windows.Forms.Padding(5);
            this.LbSC1.Name = "LbSC1";
            this.LbSC1.Size = new System.Drawing.Size(256, 14);
            this.LbSC1.TabIndex = 0;
            this.LbSC1.Text = "Vehículos en plataforma y no en Volcano";
            // 
            // GridVehiculos_AsignadoVolcanoNoExistePlataforma
            // 
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.Location = new System.Drawing.Point(0, 35);
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.MainView = this.gvVehiculos_AsignadoVolcanoNoExistePlataforma;
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.Name = "GridVehiculos_AsignadoVolcanoNoExistePlataforma";
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.Size = new System.Drawing.Size(548, 531);
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.TabIndex = 4;
            this.GridVehiculos_AsignadoVolcanoNoExistePlataforma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma});
            // 
            // gvVehiculos_AsignadoVolcanoNoExistePlataforma
            // 
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.GridControl = this.GridVehiculos_AsignadoVolcanoNoExistePlataforma;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.Name = "gvVehiculos_AsignadoVolcanoNoExistePlataforma";
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.OptionsBehavior.Editable = false;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos_AsignadoVolcanoNoExistePlataforma.OptionsView.ShowGroupPanel = false;
            // 
            // PnlSC2_Top
            // 
            this.PnlSC2_Top.Controls.Add(this.LbSC2);
            this.PnlSC2_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSC2_Top.Location = new System.Drawing.Point(0, 0);
            this.PnlSC2_Top.Name = "PnlSC2_Top";
            this.PnlSC2_Top.Size = new System.Drawing.Size(548, 35);
            this.PnlSC2_Top.TabIndex = 3;
            // 
            // LbSC2
            // 
            this.LbSC2.AutoSize = true;
            this.LbSC2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LbSC2.Location = new System.Drawing.Point(5, 10);
            this.LbSC2.Margin = new System.Windows.Forms.Padding(5);
            this.LbSC2.Name = "LbSC2";
            this.LbSC2.Size = new System.Drawing.Size(407, 14);
            this.LbSC2.TabIndex = 0;
            this.LbSC2.Text = "Vehículos asignados en Volcano que ya no están en la plataforma";
            // 
            // TabKmsActualesProveedor
            // 
            this.TabKmsActualesProveedor.Controls.Add(this.GridKmsProveedor);
            this.TabKmsActualesProveedor.Name = "TabKmsActualesProveedor";
            this.TabKmsActualesProveedor.Size = new System.Drawing.Size(1019, 566);
            this.TabKmsActualesProveedor.Text = "Kms actuales en el proveedor";
            // 
            // GridKmsProveedor
            // 
            this.GridKmsProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridKmsProveedor.Location = new System.Drawing.Point(0, 0);
            this.GridKmsProveedor.MainView = this.gvKmsProveedor;
            this.GridKmsProveedor.Name = "GridKmsProveedor";
            this.GridKmsProveedor.Size = new System.Drawing.Size(1019, 566);
            this.GridKmsProveedor.TabIndex = 0;
            this.GridKmsProveedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKmsProveedor});
            this.GridKmsProveedor.DoubleClick += new System.EventHandler(this.GridKmsProveedor_DoubleClick);
            // 
            // gvKmsProveedor
            // 
            this.gvKmsProveedor.Appearance.EvenRow.Options.UseImage = true;
            this.gvKmsProveedor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvKmsProveedor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvKmsProveedor.GridControl = this.GridKmsProveedor;
            this.gvKmsProveedor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvKmsProveedor.Name = "gvKmsProveedor";
            this.gvKmsProveedor.OptionsBehavior.Editable = false;
            this.gvKmsProveedor.OptionsCustomization.AllowGroup = false;
            this.gvKmsProveedor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvKmsProveedor.OptionsView.ShowAutoFilterRow = true;
            this.gvKmsProveedor.OptionsView.ShowGroupPanel = false;
            // 
            // ImgColumnasGrids
            // 
            this.ImgColumnasGrids.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnasGrids.ImageStream")));
            this.ImgColumnasGrids.Images.SetKeyName(0, "arrow_right_green_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(1, "close_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(2, "ok_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(3, "cancel_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(4, "manager_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(5, "people_working_together_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(6, "conference_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(7, "opened_folder_16px.png");
            this.ImgColumnasGrids.Images.SetKeyName(8, "cellular_network_16px.png");
            // 
            // PicLogo
            // 
            this.PicLogo.Location = new System.Drawing.Point(13, 12);
            this.PicLogo.Name = "PicLogo";
            this.PicLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PicLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.PicLogo.Size = new System.Drawing.Size(149, 58);
            this.PicLogo.TabIndex = 0;
            // 
            // ImgTomtom
            // 
            this.ImgTomtom.ImageSize = new System.Drawing.Size(446, 108);
            this.ImgTomtom.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTomtom.ImageStream")));
            this.ImgTomtom.Images.SetKeyName(0, "tomtom.jpg");
            // 
            // ImgPeplink
            // 
            this.ImgPeplink.ImageSize = new System.Drawing.Size(551, 280);
            this.ImgPeplink.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPeplink.ImageStream")));
            this.ImgPeplink.Images.SetKeyName(0, "peplink.jpg");
            // 
            // ImgMovildata
            // 
            this.ImgMovildata.ImageSize = new System.Drawing.Size(430, 107);
            this.ImgMovildata.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMovildata.ImageStream")));
            this.ImgMovildata.Images.SetKeyName(0, "movildata.jpg");
            // 
            // ImgLocatel
            // 
            this.ImgLocatel.ImageSize = new System.Drawing.Size(512, 231);
            this.ImgLocatel.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgLocatel.ImageStream")));
            this.ImgLocatel.Images.SetKeyName(0, "locatel.png");
            // 
            // ImgLocalizainfo
            // 
            this.ImgLocalizainfo.ImageSize = new System.Drawing.Size(446, 122);
            this.ImgLocalizainfo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgLocalizainfo.ImageStream")));
            this.ImgLocalizainfo.Images.SetKeyName(0, "localizainfo.jpg");
            // 
            // ImgAnloc
            // 
            this.ImgAnloc.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgAnloc.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAnloc.ImageStream")));
            this.ImgAnloc.Images.SetKeyName(0, "anloc.jpg");
            // 
            // ImgMovertis
            // 
            this.ImgMovertis.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgMovertis.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMovertis.ImageStream")));
            this.ImgMovertis.Images.SetKeyName(0, "logo_movertis.png");
            this.ImgMovertis.Images.SetKeyName(1, "banner_gps_signal.png");
            // 
            // ImgVeosat
            // 
            this.ImgVeosat.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgVeosat.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgVeosat.ImageStream")));
            this.ImgVeosat.Images.SetKeyName(0, "veosat.JPG");
            // 
            // ImgAzimut
            // 
            this.ImgAzimut.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgAzimut.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAzimut.ImageStream")));
            this.ImgAzimut.Images.SetKeyName(0, "azimut.jpg");
            // 
            // ImgGlobspot
            // 
            this.ImgGlobspot.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgGlobspot.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGlobspot.ImageStream")));
            this.ImgGlobspot.Images.SetKeyName(0, "globspot.JPG");
            // 
            // ImgGeotab
            // 
            this.ImgGeotab.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgGeotab.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGeotab.ImageStream")));
            this.ImgGeotab.Images.SetKeyName(0, "geotab.JPG");
            // 
            // ImgAiko
            // 
            this.ImgAiko.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgAiko.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAiko.ImageStream")));
            this.ImgAiko.Images.SetKeyName(0, "aiko");
            // 
            // ImgFagor
            // 
            this.ImgFagor.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgFagor.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFagor.ImageStream")));
            this.ImgFagor.Images.SetKeyName(0, "fagor_black.png");
            // 
            // ImgTfBit
            // 
            this.ImgTfBit.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgTfBit.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTfBit.ImageStream")));
            this.ImgTfBit.Images.SetKeyName(0, "tfbit.png");
            // 
            // ImgGflota4
            // 
            this.ImgGflota4.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgGflota4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGflota4.ImageStream")));
            this.ImgGflota4.Images.SetKeyName(0, "4gflota.jpg");
            // 
            // ImgTarga
            // 
            this.ImgTarga.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgTarga.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTarga.ImageStream")));
            this.ImgTarga.Images.SetKeyName(0, "targa");
            // 
            // ImgCartrack
            // 
            this.ImgCartrack.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgCartrack.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCartrack.ImageStream")));
            this.ImgCartrack.Images.SetKeyName(0, "logo_cartrack_grande.jpg");
            // 
            // ImgAlfanordic
            // 
            this.ImgAlfanordic.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgAlfanordic.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAlfanordic.ImageStream")));
            this.ImgAlfanordic.Images.SetKeyName(0, "logo_alfanordic_grande.jpg");
            // 
            // ImgSherlog
            // 
            this.ImgSherlog.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgSherlog.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSherlog.ImageStream")));
            this.ImgSherlog.Images.SetKeyName(0, "sherlog.jpg");
            // 
            // ImgWialon
            // 
            this.ImgWialon.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgWialon.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgWialon.ImageStream")));
            this.ImgWialon.Images.SetKeyName(0, "wialon.png");
            // 
            // ImgGeolocaliza
            // 
            this.ImgGeolocaliza.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgGeolocaliza.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGeolocaliza.ImageStream")));
            this.ImgGeolocaliza.Images.SetKeyName(0, "geolocaliza.png");
            // 
            // ImgWemob
            // 
            this.ImgWemob.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgWemob.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgWemob.ImageStream")));
            this.ImgWemob.Images.SetKeyName(0, "Wemob.jpg");
            // 
            // ImgJaltest
            // 
            this.ImgJaltest.ImageSize = new System.Drawing.Size(603, 194);
            this.ImgJaltest.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgJaltest.ImageStream")));
            this.ImgJaltest.Images.SetKeyName(0, "logo_jaltest.png");
            // 
            // Frm_AsignacionMasivaCodigosLocalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 679);
            this.Controls.Add(this.PicLogo);
            this.Controls.Add(this.xtraTabControl);
            this.Name = "Frm_AsignacionMasivaCodigosLocalizacion";
            this.Text = "Asignación masiva";
            this.Shown += new System.EventHandler(this.Frm_AsignacionMasivaCodigosLocalizacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.TabAsignacion_SePuedeAsignar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos_SePuedenAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos_SePuedenAsignar)).EndInit();
            this.TabAsignacion_ProblemasAsignacion.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos_ExistePlataformaNoVolcano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos_ExistePlataformaNoVolcano)).EndInit();
            this.PnlSC1_Bottom.ResumeLayout(false);
            this.PnlSC1_Top.ResumeLayout(false);
            this.PnlSC1_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos_AsignadoVolcanoNoExistePlataforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos_AsignadoVolcanoNoExistePlataforma)).EndInit();
            this.PnlSC2_Top.ResumeLayout(false);
            this.PnlSC2_Top.PerformLayout();
            this.TabKmsActualesProveedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridKmsProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKmsProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnasGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTomtom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPeplink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMovildata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLocatel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLocalizainfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnloc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMovertis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVeosat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAzimut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGlobspot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeotab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAiko)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFagor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTfBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGflota4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCartrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAlfanordic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSherlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgWialon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeolocaliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgWemob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgJaltest)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage TabAsignacion_SePuedeAsignar;
        private DevExpress.XtraTab.XtraTabPage TabAsignacion_ProblemasAsignacion;
        private DevExpress.XtraGrid.GridControl GridVehiculos_SePuedenAsignar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos_SePuedenAsignar;
        private DevExpress.XtraGrid.GridControl GridVehiculos_ExistePlataformaNoVolcano;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos_ExistePlataformaNoVolcano;
        public DevExpress.Utils.ImageCollection ImgColumnasGrids;
        private System.Windows.Forms.Panel PnlSC1_Bottom;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.PictureEdit PicLogo;
        public DevExpress.Utils.ImageCollection ImgTomtom;
        public DevExpress.Utils.ImageCollection ImgPeplink;
        public DevExpress.Utils.ImageCollection ImgMovildata;
        public DevExpress.Utils.ImageCollection ImgLocatel;
        public DevExpress.Utils.ImageCollection ImgLocalizainfo;
        public DevExpress.Utils.ImageCollection ImgAnloc;
        public DevExpress.Utils.ImageCollection ImgMovertis;
        public DevExpress.Utils.ImageCollection ImgVeosat;
        public DevExpress.Utils.ImageCollection ImgAzimut;
        public DevExpress.Utils.ImageCollection ImgGlobspot;
        private DevExpress.XtraTab.XtraTabPage TabKmsActualesProveedor;
        private DevExpress.XtraGrid.GridControl GridKmsProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKmsProveedor;
        public DevExpress.Utils.ImageCollection ImgGeotab;
        public DevExpress.Utils.ImageCollection ImgAiko;
        public DevExpress.Utils.ImageCollection ImgFagor;
        public DevExpress.Utils.ImageCollection ImgTfBit;
        public DevExpress.Utils.ImageCollection ImgGflota4;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel PnlSC1_Top;
        private System.Windows.Forms.Label LbSC1;
        private System.Windows.Forms.Panel PnlSC2_Top;
        private System.Windows.Forms.Label LbSC2;
        private DevExpress.XtraGrid.GridControl GridVehiculos_AsignadoVolcanoNoExistePlataforma;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos_AsignadoVolcanoNoExistePlataforma;
        public DevExpress.Utils.ImageCollection ImgTarga;
        public DevExpress.Utils.ImageCollection ImgCartrack;
        public DevExpress.Utils.ImageCollection ImgAlfanordic;
        public DevExpress.Utils.ImageCollection ImgSherlog;
        public DevExpress.Utils.ImageCollection ImgWialon;
        public DevExpress.Utils.ImageCollection ImgGeolocaliza;
        public DevExpress.Utils.ImageCollection ImgWemob;
        public DevExpress.Utils.ImageCollection ImgJaltest;
    }
}
