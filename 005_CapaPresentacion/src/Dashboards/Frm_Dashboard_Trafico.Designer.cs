namespace Capa_Presentacion.Dashboards
{
    partial class Frm_Dashboard_Trafico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dashboard_Trafico));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel4 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel5 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.Pnl2 = new System.Windows.Forms.Panel();
            this.LbCargandoQuesitos = new DevExpress.XtraEditors.LabelControl();
            this.ChartTipoDeCliente = new DevExpress.XtraCharts.ChartControl();
            this.ChartTipoDeServicio = new DevExpress.XtraCharts.ChartControl();
            this.LbTituloQuesitos = new DevExpress.XtraEditors.LabelControl();
            this.Pnl1 = new System.Windows.Forms.Panel();
            this.LbCargandoServiciosSemana = new DevExpress.XtraEditors.LabelControl();
            this.ChartNumServiciosSemana = new DevExpress.XtraCharts.ChartControl();
            this.LbTituloSemanaActual = new DevExpress.XtraEditors.LabelControl();
            this.Pnl3 = new System.Windows.Forms.Panel();
            this.LbTituloServiciosPorHora = new DevExpress.XtraEditors.LabelControl();
            this.LbCargandoNumServiciosPorHora = new DevExpress.XtraEditors.LabelControl();
            this.ChartNumServiciosPorHora = new DevExpress.XtraCharts.ChartControl();
            this.Pnl4 = new System.Windows.Forms.Panel();
            this.LbTituloClientesDeHoy = new DevExpress.XtraEditors.LabelControl();
            this.LblCargandoClientesHoy = new DevExpress.XtraEditors.LabelControl();
            this.GridClientesHoy = new DevExpress.XtraGrid.GridControl();
            this.gvClientesHoy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Pnl6 = new System.Windows.Forms.Panel();
            this.LbTituloServiciosPorTipoDeVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.LbCargandoTipoVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.ChartTipoVehiculo = new DevExpress.XtraCharts.ChartControl();
            this.Pnl5 = new System.Windows.Forms.Panel();
            this.LbTituloIncidencias = new DevExpress.XtraEditors.LabelControl();
            this.LbIncidencias = new DevExpress.XtraEditors.LabelControl();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgLoading = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgIncidencias = new DevExpress.Utils.ImageCollection(this.components);
            this.Pnl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoDeCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            this.Pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartNumServiciosSemana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            this.Pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartNumServiciosPorHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).BeginInit();
            this.Pnl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientesHoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientesHoy)).BeginInit();
            this.Pnl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).BeginInit();
            this.Pnl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgIncidencias)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl2
            // 
            this.Pnl2.BackColor = System.Drawing.Color.White;
            this.Pnl2.Controls.Add(this.LbCargandoQuesitos);
            this.Pnl2.Controls.Add(this.ChartTipoDeCliente);
            this.Pnl2.Controls.Add(this.ChartTipoDeServicio);
            this.Pnl2.Controls.Add(this.LbTituloQuesitos);
            this.Pnl2.Location = new System.Drawing.Point(562, 7);
            this.Pnl2.Name = "Pnl2";
            this.Pnl2.Size = new System.Drawing.Size(616, 240);
            this.Pnl2.TabIndex = 3;
            // 
            // LbCargandoQuesitos
            // 
            this.LbCargandoQuesitos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbCargandoQuesitos.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LbCargandoQuesitos.Appearance.Image")));
            this.LbCargandoQuesitos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbCargandoQuesitos.Location = new System.Drawing.Point(285, 72);
            this.LbCargandoQuesitos.Name = "LbCargandoQuesitos";
            this.LbCargandoQuesitos.Size = new System.Drawing.Size(73, 73);
            this.LbCargandoQuesitos.TabIndex = 10;
            // 
            // ChartTipoDeCliente
            // 
            this.ChartTipoDeCliente.Location = new System.Drawing.Point(406, 86);
            this.ChartTipoDeCliente.Name = "ChartTipoDeCliente";
            this.ChartTipoDeCliente.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.ChartTipoDeCliente.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.ChartTipoDeCliente.Size = new System.Drawing.Size(200, 76);
            this.ChartTipoDeCliente.TabIndex = 2;
            // 
            // ChartTipoDeServicio
            // 
            this.ChartTipoDeServicio.Location = new System.Drawing.Point(19, 49);
            this.ChartTipoDeServicio.Name = "ChartTipoDeServicio";
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.ChartTipoDeServicio.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.ChartTipoDeServicio.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.ChartTipoDeServicio.Size = new System.Drawing.Size(378, 177);
            this.ChartTipoDeServicio.TabIndex = 1;
            // 
            // LbTituloQuesitos
            // 
            this.LbTituloQuesitos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LbTituloQuesitos.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTituloQuesitos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTituloQuesitos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbTituloQuesitos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbTituloQuesitos.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbTituloQuesitos.Location = new System.Drawing.Point(0, 0);
            this.LbTituloQuesitos.Name = "LbTituloQuesitos";
            this.LbTituloQuesitos.Size = new System.Drawing.Size(616, 22);
            this.LbTituloQuesitos.TabIndex = 11;
            this.LbTituloQuesitos.Tag = "tTiposDeServicio_TipoDeCliente";
            this.LbTituloQuesitos.Text = "tTiposDeServicio_TipoDeCliente";
            // 
            // Pnl1
            // 
            this.Pnl1.BackColor = System.Drawing.Color.White;
            this.Pnl1.Controls.Add(this.LbCargandoServiciosSemana);
            this.Pnl1.Controls.Add(this.ChartNumServiciosSemana);
            this.Pnl1.Controls.Add(this.LbTituloSemanaActual);
            this.Pnl1.Location = new System.Drawing.Point(7, 7);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(549, 240);
            this.Pnl1.TabIndex = 0;
            // 
            // LbCargandoServiciosSemana
            // 
            this.LbCargandoServiciosSemana.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbCargandoServiciosSemana.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LbCargandoServiciosSemana.Appearance.Image")));
            this.LbCargandoServiciosSemana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbCargandoServiciosSemana.Location = new System.Drawing.Point(231, 72);
            this.LbCargandoServiciosSemana.Name = "LbCargandoServiciosSemana";
            this.LbCargandoServiciosSemana.Size = new System.Drawing.Size(73, 73);
            this.LbCargandoServiciosSemana.TabIndex = 9;
            // 
            // ChartNumServiciosSemana
            // 
            this.ChartNumServiciosSemana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartNumServiciosSemana.Location = new System.Drawing.Point(0, 22);
            this.ChartNumServiciosSemana.Name = "ChartNumServiciosSemana";
            this.ChartNumServiciosSemana.PaletteName = "Office";
            this.ChartNumServiciosSemana.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.ChartNumServiciosSemana.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.ChartNumServiciosSemana.Size = new System.Drawing.Size(549, 218);
            this.ChartNumServiciosSemana.TabIndex = 0;
            // 
            // LbTituloSemanaActual
            // 
            this.LbTituloSemanaActual.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LbTituloSemanaActual.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTituloSemanaActual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTituloSemanaActual.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbTituloSemanaActual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbTituloSemanaActual.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbTituloSemanaActual.Location = new System.Drawing.Point(0, 0);
            this.LbTituloSemanaActual.Name = "LbTituloSemanaActual";
            this.LbTituloSemanaActual.Size = new System.Drawing.Size(549, 22);
            this.LbTituloSemanaActual.TabIndex = 10;
            this.LbTituloSemanaActual.Tag = "tNumServiciosSemanaActual";
            this.LbTituloSemanaActual.Text = "tNumServiciosSemanaActual";
            // 
            // Pnl3
            // 
            this.Pnl3.BackColor = System.Drawing.Color.White;
            this.Pnl3.Controls.Add(this.LbTituloServiciosPorHora);
            this.Pnl3.Controls.Add(this.LbCargandoNumServiciosPorHora);
            this.Pnl3.Controls.Add(this.ChartNumServiciosPorHora);
            this.Pnl3.Location = new System.Drawing.Point(7, 253);
            this.Pnl3.Name = "Pnl3";
            this.Pnl3.Size = new System.Drawing.Size(549, 213);
            this.Pnl3.TabIndex = 1;
            // 
            // LbTituloServiciosPorHora
            // 
            this.LbTituloServiciosPorHora.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LbTituloServiciosPorHora.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTituloServiciosPorHora.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTituloServiciosPorHora.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbTituloServiciosPorHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbTituloServiciosPorHora.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbTituloServiciosPorHora.Location = new System.Drawing.Point(0, 0);
            this.LbTituloServiciosPorHora.Name = "LbTituloServiciosPorHora";
            this.LbTituloServiciosPorHora.Size = new System.Drawing.Size(549, 22);
            this.LbTituloServiciosPorHora.TabIndex = 11;
            this.LbTituloServiciosPorHora.Tag = "tServiciosDeHoy";
            this.LbTituloServiciosPorHora.Text = "tServiciosDeHoy";
            // 
            // LbCargandoNumServiciosPorHora
            // 
            this.LbCargandoNumServiciosPorHora.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbCargandoNumServiciosPorHora.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LbCargandoNumServiciosPorHora.Appearance.Image")));
            this.LbCargandoNumServiciosPorHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbCargandoNumServiciosPorHora.Location = new System.Drawing.Point(231, 63);
            this.LbCargandoNumServiciosPorHora.Name = "LbCargandoNumServiciosPorHora";
            this.LbCargandoNumServiciosPorHora.Size = new System.Drawing.Size(73, 73);
            this.LbCargandoNumServiciosPorHora.TabIndex = 10;
            // 
            // ChartNumServiciosPorHora
            // 
            this.ChartNumServiciosPorHora.Location = new System.Drawing.Point(0, 134);
            this.ChartNumServiciosPorHora.Name = "ChartNumServiciosPorHora";
            this.ChartNumServiciosPorHora.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel4.LineVisible = true;
            this.ChartNumServiciosPorHora.SeriesTemplate.Label = sideBySideBarSeriesLabel4;
            this.ChartNumServiciosPorHora.Size = new System.Drawing.Size(543, 76);
            this.ChartNumServiciosPorHora.TabIndex = 1;
            // 
            // Pnl4
            // 
            this.Pnl4.BackColor = System.Drawing.Color.White;
            this.Pnl4.Controls.Add(this.LbTituloClientesDeHoy);
            this.Pnl4.Controls.Add(this.LblCargandoClientesHoy);
            this.Pnl4.Controls.Add(this.GridClientesHoy);
            this.Pnl4.Location = new System.Drawing.Point(562, 253);
            this.Pnl4.Name = "Pnl4";
            this.Pnl4.Size = new System.Drawing.Size(616, 213);
            this.Pnl4.TabIndex = 4;
            // 
            // LbTituloClientesDeHoy
            // 
            this.LbTituloClientesDeHoy.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LbTituloClientesDeHoy.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTituloClientesDeHoy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTituloClientesDeHoy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbTituloClientesDeHoy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbTituloClientesDeHoy.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbTituloClientesDeHoy.Location = new System.Drawing.Point(0, 0);
            this.LbTituloClientesDeHoy.Name = "LbTituloClientesDeHoy";
            this.LbTituloClientesDeHoy.Size = new System.Drawing.Size(616, 22);
            this.LbTituloClientesDeHoy.TabIndex = 12;
            this.LbTituloClientesDeHoy.Tag = "tClientesDeHoy";
            this.LbTituloClientesDeHoy.Text = "tClientesDeHoy";
            // 
            // LblCargandoClientesHoy
            // 
            this.LblCargandoClientesHoy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LblCargandoClientesHoy.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblCargandoClientesHoy.Appearance.Image")));
            this.LblCargandoClientesHoy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblCargandoClientesHoy.Location = new System.Drawing.Point(285, 63);
            this.LblCargandoClientesHoy.Name = "LblCargandoClientesHoy";
            this.LblCargandoClientesHoy.Size = new System.Drawing.Size(73, 73);
            this.LblCargandoClientesHoy.TabIndex = 8;
            // 
            // GridClientesHoy
            // 
            gridLevelNode2.RelationName = "Level1";
            this.GridClientesHoy.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GridClientesHoy.Location = new System.Drawing.Point(3, 151);
            this.GridClientesHoy.MainView = this.gvClientesHoy;
            this.GridClientesHoy.Name = "GridClientesHoy";
            this.GridClientesHoy.Size = new System.Drawing.Size(613, 62);
            this.GridClientesHoy.TabIndex = 7;
            this.GridClientesHoy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientesHoy});
            // 
            // gvClientesHoy
            // 
            this.gvClientesHoy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvClientesHoy.GridControl = this.GridClientesHoy;
            this.gvClientesHoy.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvClientesHoy.Name = "gvClientesHoy";
            this.gvClientesHoy.OptionsBehavior.Editable = false;
            this.gvClientesHoy.OptionsCustomization.AllowGroup = false;
            this.gvClientesHoy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientesHoy.OptionsView.ShowAutoFilterRow = true;
            this.gvClientesHoy.OptionsView.ShowGroupPanel = false;
            // 
            // Pnl6
            // 
            this.Pnl6.BackColor = System.Drawing.Color.White;
            this.Pnl6.Controls.Add(this.LbTituloServiciosPorTipoDeVehiculo);
            this.Pnl6.Controls.Add(this.LbCargandoTipoVehiculo);
            this.Pnl6.Controls.Add(this.ChartTipoVehiculo);
            this.Pnl6.Location = new System.Drawing.Point(562, 472);
            this.Pnl6.Name = "Pnl6";
            this.Pnl6.Size = new System.Drawing.Size(616, 175);
            this.Pnl6.TabIndex = 5;
            // 
            // LbTituloServiciosPorTipoDeVehiculo
            // 
            this.LbTituloServiciosPorTipoDeVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LbTituloServiciosPorTipoDeVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTituloServiciosPorTipoDeVehiculo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTituloServiciosPorTipoDeVehiculo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbTituloServiciosPorTipoDeVehiculo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbTituloServiciosPorTipoDeVehiculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbTituloServiciosPorTipoDeVehiculo.Location = new System.Drawing.Point(0, 0);
            this.LbTituloServiciosPorTipoDeVehiculo.Name = "LbTituloServiciosPorTipoDeVehiculo";
            this.LbTituloServiciosPorTipoDeVehiculo.Size = new System.Drawing.Size(616, 22);
            this.LbTituloServiciosPorTipoDeVehiculo.TabIndex = 13;
            this.LbTituloServiciosPorTipoDeVehiculo.Tag = "tServiciosPorTipoDeVehiculo";
            this.LbTituloServiciosPorTipoDeVehiculo.Text = "tServiciosPorTipoDeVehiculo";
            // 
            // LbCargandoTipoVehiculo
            // 
            this.LbCargandoTipoVehiculo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbCargandoTipoVehiculo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LbCargandoTipoVehiculo.Appearance.Image")));
            this.LbCargandoTipoVehiculo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbCargandoTipoVehiculo.Location = new System.Drawing.Point(285, 58);
            this.LbCargandoTipoVehiculo.Name = "LbCargandoTipoVehiculo";
            this.LbCargandoTipoVehiculo.Size = new System.Drawing.Size(73, 73);
            this.LbCargandoTipoVehiculo.TabIndex = 10;
            // 
            // ChartTipoVehiculo
            // 
            this.ChartTipoVehiculo.Location = new System.Drawing.Point(38, 94);
            this.ChartTipoVehiculo.Name = "ChartTipoVehiculo";
            this.ChartTipoVehiculo.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel5.LineVisible = true;
            this.ChartTipoVehiculo.SeriesTemplate.Label = sideBySideBarSeriesLabel5;
            this.ChartTipoVehiculo.Size = new System.Drawing.Size(543, 76);
            this.ChartTipoVehiculo.TabIndex = 1;
            // 
            // Pnl5
            // 
            this.Pnl5.BackColor = System.Drawing.Color.White;
            this.Pnl5.Controls.Add(this.LbTituloIncidencias);
            this.Pnl5.Controls.Add(this.LbIncidencias);
            this.Pnl5.Controls.Add(this.GridIncidencias);
            this.Pnl5.Location = new System.Drawing.Point(7, 472);
            this.Pnl5.Name = "Pnl5";
            this.Pnl5.Size = new System.Drawing.Size(549, 175);
            this.Pnl5.TabIndex = 2;
            // 
            // LbTituloIncidencias
            // 
            this.LbTituloIncidencias.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LbTituloIncidencias.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTituloIncidencias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTituloIncidencias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbTituloIncidencias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbTituloIncidencias.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbTituloIncidencias.Location = new System.Drawing.Point(0, 0);
            this.LbTituloIncidencias.Name = "LbTituloIncidencias";
            this.LbTituloIncidencias.Size = new System.Drawing.Size(549, 22);
            this.LbTituloIncidencias.TabIndex = 12;
            this.LbTituloIncidencias.Tag = "tIncidenciasVehiculoConductor";
            this.LbTituloIncidencias.Text = "tIncidenciasVehiculoConductor";
            // 
            // LbIncidencias
            // 
            this.LbIncidencias.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbIncidencias.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LbIncidencias.Appearance.Image")));
            this.LbIncidencias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LbIncidencias.Location = new System.Drawing.Point(231, 58);
            this.LbIncidencias.Name = "LbIncidencias";
            this.LbIncidencias.Size = new System.Drawing.Size(73, 73);
            this.LbIncidencias.TabIndex = 10;
            // 
            // GridIncidencias
            // 
            gridLevelNode3.RelationName = "Level1";
            gridLevelNode4.RelationName = "Level2";
            this.GridIncidencias.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            this.GridIncidencias.Location = new System.Drawing.Point(23, 96);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.Size = new System.Drawing.Size(500, 74);
            this.GridIncidencias.TabIndex = 9;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            // 
            // ImgLoading
            // 
            this.ImgLoading.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgLoading.ImageStream")));
            this.ImgLoading.Images.SetKeyName(0, "CARGANDO.GIF");
            // 
            // ImgIncidencias
            // 
            this.ImgIncidencias.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgIncidencias.ImageStream")));
            this.ImgIncidencias.Images.SetKeyName(0, "1404835852_steering_wheel.png");
            this.ImgIncidencias.InsertGalleryImage("employee_16x16.png", "images/people/employee_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/people/employee_16x16.png"), 1);
            this.ImgIncidencias.Images.SetKeyName(1, "employee_16x16.png");
            // 
            // Frm_Dashboard_Trafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 654);
            this.Controls.Add(this.Pnl6);
            this.Controls.Add(this.Pnl4);
            this.Controls.Add(this.Pnl2);
            this.Controls.Add(this.Pnl5);
            this.Controls.Add(this.Pnl3);
            this.Controls.Add(this.Pnl1);
            this.Name = "Frm_Dashboard_Trafico";
            this.Tag = "tTrafico";
            this.Text = "tTrafico";
            this.Load += new System.EventHandler(this.Frm_Dashboard_Trafico_Load);
            this.Shown += new System.EventHandler(this.Frm_Dashboard_Trafico_Shown);
            this.Resize += new System.EventHandler(this.Frm_Dashboard_Trafico_Resize);
            this.Pnl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoDeCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoDeServicio)).EndInit();
            this.Pnl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartNumServiciosSemana)).EndInit();
            this.Pnl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartNumServiciosPorHora)).EndInit();
            this.Pnl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridClientesHoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientesHoy)).EndInit();
            this.Pnl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTipoVehiculo)).EndInit();
            this.Pnl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgIncidencias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl2;
        private System.Windows.Forms.Panel Pnl1;
        private System.Windows.Forms.Panel Pnl3;
        private System.Windows.Forms.Panel Pnl4;
        private System.Windows.Forms.Panel Pnl6;
        private System.Windows.Forms.Panel Pnl5;
        private DevExpress.XtraGrid.GridControl GridClientesHoy;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientesHoy;
        private DevExpress.XtraEditors.LabelControl LblCargandoClientesHoy;
        private DevExpress.Utils.ImageCollection ImgLoading;
        private DevExpress.XtraEditors.LabelControl LbCargandoServiciosSemana;
        private DevExpress.XtraCharts.ChartControl ChartNumServiciosSemana;
        private DevExpress.XtraEditors.LabelControl LbCargandoQuesitos;
        private DevExpress.XtraCharts.ChartControl ChartTipoDeCliente;
        private DevExpress.XtraCharts.ChartControl ChartTipoDeServicio;
        private DevExpress.XtraEditors.LabelControl LbCargandoNumServiciosPorHora;
        private DevExpress.XtraCharts.ChartControl ChartNumServiciosPorHora;
        private DevExpress.XtraEditors.LabelControl LbIncidencias;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.Utils.ImageCollection ImgIncidencias;
        private DevExpress.XtraEditors.LabelControl LbCargandoTipoVehiculo;
        private DevExpress.XtraCharts.ChartControl ChartTipoVehiculo;
        private DevExpress.XtraEditors.LabelControl LbTituloSemanaActual;
        private DevExpress.XtraEditors.LabelControl LbTituloQuesitos;
        private DevExpress.XtraEditors.LabelControl LbTituloServiciosPorHora;
        private DevExpress.XtraEditors.LabelControl LbTituloClientesDeHoy;
        private DevExpress.XtraEditors.LabelControl LbTituloIncidencias;
        private DevExpress.XtraEditors.LabelControl LbTituloServiciosPorTipoDeVehiculo;
    }
}
