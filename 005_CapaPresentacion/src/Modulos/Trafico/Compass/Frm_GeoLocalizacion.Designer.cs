namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    partial class Frm_GeoLocalizacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GeoLocalizacion));
            this.ImgMapa = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlLateral = new DevExpress.XtraEditors.PanelControl();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabVehiculos = new DevExpress.XtraTab.XtraTabPage();
            this.DropDownButtonIntegraciones = new DevExpress.XtraEditors.DropDownButton();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionPeriodo = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgMostrarOcultarLog = new DevExpress.Utils.ImageCollection(this.components);
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLateral)).BeginInit();
            this.PnlLateral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMostrarOcultarLog)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgMapa
            // 
            this.ImgMapa.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgMapa.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMapa.ImageStream")));
            this.ImgMapa.Images.SetKeyName(0, "location_pin.png");
            this.ImgMapa.Images.SetKeyName(1, "1436969398_aiga_bus_on_grn_circle.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "ic_vehiculo_activo.png");
            this.ImgColumnas.Images.SetKeyName(1, "ic_vehiculo_inactivo.png");
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(349, 538);
            this.GridVehiculos.TabIndex = 19;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos,
            this.gridView1});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridVehiculos;
            this.gridView1.Name = "gridView1";
            // 
            // PnlLateral
            // 
            this.PnlLateral.Controls.Add(this.TabControl);
            this.PnlLateral.Controls.Add(this.DropDownButtonIntegraciones);
            this.PnlLateral.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlLateral.Location = new System.Drawing.Point(676, 0);
            this.PnlLateral.Name = "PnlLateral";
            this.PnlLateral.Size = new System.Drawing.Size(359, 597);
            this.PnlLateral.TabIndex = 1;
            // 
            // TabControl
            // 
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(2, 2);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabVehiculos;
            this.TabControl.Size = new System.Drawing.Size(355, 569);
            this.TabControl.TabIndex = 102;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabVehiculos});
            // 
            // TabVehiculos
            // 
            this.TabVehiculos.Controls.Add(this.GridVehiculos);
            this.TabVehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVehiculos.ImageOptions.Image")));
            this.TabVehiculos.Name = "TabVehiculos";
            this.TabVehiculos.Size = new System.Drawing.Size(349, 538);
            this.TabVehiculos.Tag = "tVehiculos";
            this.TabVehiculos.Text = "tVehiculos";
            // 
            // DropDownButtonIntegraciones
            // 
            this.DropDownButtonIntegraciones.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonIntegraciones.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonIntegraciones.Appearance.Options.UseBackColor = true;
            this.DropDownButtonIntegraciones.Appearance.Options.UseForeColor = true;
            this.DropDownButtonIntegraciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DropDownButtonIntegraciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonIntegraciones.ImageOptions.Image")));
            this.DropDownButtonIntegraciones.ImageOptions.ImageIndex = 3;
            this.DropDownButtonIntegraciones.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DropDownButtonIntegraciones.Location = new System.Drawing.Point(2, 571);
            this.DropDownButtonIntegraciones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonIntegraciones.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonIntegraciones.Name = "DropDownButtonIntegraciones";
            this.DropDownButtonIntegraciones.Size = new System.Drawing.Size(355, 24);
            this.DropDownButtonIntegraciones.TabIndex = 701;
            this.DropDownButtonIntegraciones.Tag = "Asignación de código";
            this.DropDownButtonIntegraciones.Text = "Asignación de código";
            this.DropDownButtonIntegraciones.Click += new System.EventHandler(this.DropDownButtonIntegraciones_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(465, 373);
            this.ProgressBar.MarqueeAnimationSpeed = 50;
            this.ProgressBar.Maximum = 59;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 23);
            this.ProgressBar.TabIndex = 2;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(36, 15);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "autocar.PNG");
            this.imageCollection1.Images.SetKeyName(1, "coche.PNG");
            this.imageCollection1.Images.SetKeyName(2, "limusina.PNG");
            this.imageCollection1.Images.SetKeyName(3, "lujo.PNG");
            this.imageCollection1.Images.SetKeyName(4, "minibus max.PNG");
            this.imageCollection1.Images.SetKeyName(5, "minibus min.PNG");
            this.imageCollection1.Images.SetKeyName(6, "todoterreno.PNG");
            // 
            // imageCollectionPeriodo
            // 
            this.imageCollectionPeriodo.ImageSize = new System.Drawing.Size(36, 15);
            this.imageCollectionPeriodo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionPeriodo.ImageStream")));
            this.imageCollectionPeriodo.Images.SetKeyName(0, "media_play.png");
            // 
            // ImgMostrarOcultarLog
            // 
            this.ImgMostrarOcultarLog.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMostrarOcultarLog.ImageStream")));
            this.ImgMostrarOcultarLog.Images.SetKeyName(0, "navigate_open.png");
            this.ImgMostrarOcultarLog.Images.SetKeyName(1, "navigate_close.png");
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(676, 597);
            this.WebBrowserMapa.TabIndex = 105;
            // 
            // Frm_GeoLocalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 597);
            this.Controls.Add(this.WebBrowserMapa);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.PnlLateral);
            this.KeyPreview = true;
            this.Name = "Frm_GeoLocalizacion";
            this.ShowIcon = false;
            this.Tag = "tVerUbicacion";
            this.Text = "tVerUbicacion";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_GeoLocalizacion_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_GeoLocalizacion_FormClosed);
            this.Shown += new System.EventHandler(this.Frm_GeoLocalizacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgMapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLateral)).EndInit();
            this.PnlLateral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabVehiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMostrarOcultarLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection ImgMapa;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl PnlLateral;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabVehiculos;
        private DevExpress.Utils.ImageCollection imageCollectionPeriodo;
        private DevExpress.Utils.ImageCollection ImgMostrarOcultarLog;
        private System.Windows.Forms.WebBrowser WebBrowserMapa;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonIntegraciones;
    }
}
