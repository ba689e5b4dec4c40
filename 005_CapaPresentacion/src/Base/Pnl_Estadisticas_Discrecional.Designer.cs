namespace Capa_Presentacion.Base
{
    partial class Pnl_Estadisticas_Discrecional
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pnl_Estadisticas_Discrecional));
            DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.PnlComparativa = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.loadingPanelNumServicios = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblPorDiferencia = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServiciosAnyMesAnterior = new DevExpress.XtraEditors.LabelControl();
            this.LblMesAnyAnterior = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServiciosMesActual = new DevExpress.XtraEditors.LabelControl();
            this.LblMesActual = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServiciosFiltroAnterior = new DevExpress.XtraEditors.LabelControl();
            this.LblFiltroAnterior = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServiciosFiltro = new DevExpress.XtraEditors.LabelControl();
            this.LblFiltro = new DevExpress.XtraEditors.LabelControl();
            this.ChartNumServicios = new DevExpress.XtraCharts.ChartControl();
            this.loadingNumServicios = new System.Windows.Forms.PictureBox();
            this.BtnCerrar = new System.Windows.Forms.Button();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgMostrarOcultar = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlComparativa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPanelNumServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartNumServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingNumServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMostrarOcultar)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlComparativa
            // 
            this.PnlComparativa.BackColor = System.Drawing.Color.White;
            this.PnlComparativa.Controls.Add(this.labelControl4);
            this.PnlComparativa.Controls.Add(this.loadingPanelNumServicios);
            this.PnlComparativa.Controls.Add(this.labelControl2);
            this.PnlComparativa.Controls.Add(this.LblPorDiferencia);
            this.PnlComparativa.Controls.Add(this.LblNumServiciosAnyMesAnterior);
            this.PnlComparativa.Controls.Add(this.LblMesAnyAnterior);
            this.PnlComparativa.Controls.Add(this.LblNumServiciosMesActual);
            this.PnlComparativa.Controls.Add(this.LblMesActual);
            this.PnlComparativa.Controls.Add(this.LblNumServiciosFiltroAnterior);
            this.PnlComparativa.Controls.Add(this.LblFiltroAnterior);
            this.PnlComparativa.Controls.Add(this.LblNumServiciosFiltro);
            this.PnlComparativa.Controls.Add(this.LblFiltro);
            this.PnlComparativa.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlComparativa.Location = new System.Drawing.Point(0, 0);
            this.PnlComparativa.Name = "PnlComparativa";
            this.PnlComparativa.Size = new System.Drawing.Size(227, 164);
            this.PnlComparativa.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(1, 164);
            this.labelControl4.TabIndex = 12;
            // 
            // loadingPanelNumServicios
            // 
            this.loadingPanelNumServicios.Image = ((System.Drawing.Image)(resources.GetObject("loadingPanelNumServicios.Image")));
            this.loadingPanelNumServicios.Location = new System.Drawing.Point(80, 94);
            this.loadingPanelNumServicios.Name = "loadingPanelNumServicios";
            this.loadingPanelNumServicios.Size = new System.Drawing.Size(52, 15);
            this.loadingPanelNumServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.loadingPanelNumServicios.TabIndex = 7;
            this.loadingPanelNumServicios.TabStop = false;
            this.loadingPanelNumServicios.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(7, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 56);
            this.labelControl2.TabIndex = 6;
            // 
            // LblPorDiferencia
            // 
            this.LblPorDiferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPorDiferencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPorDiferencia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(186)))), ((int)(((byte)(0)))));
            this.LblPorDiferencia.Appearance.Options.UseFont = true;
            this.LblPorDiferencia.Appearance.Options.UseForeColor = true;
            this.LblPorDiferencia.Appearance.Options.UseTextOptions = true;
            this.LblPorDiferencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblPorDiferencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblPorDiferencia.Location = new System.Drawing.Point(102, 3);
            this.LblPorDiferencia.Name = "LblPorDiferencia";
            this.LblPorDiferencia.Size = new System.Drawing.Size(115, 30);
            this.LblPorDiferencia.TabIndex = 5;
            this.LblPorDiferencia.Text = "(+10%)";
            // 
            // LblNumServiciosAnyMesAnterior
            // 
            this.LblNumServiciosAnyMesAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNumServiciosAnyMesAnterior.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumServiciosAnyMesAnterior.Appearance.Options.UseFont = true;
            this.LblNumServiciosAnyMesAnterior.Appearance.Options.UseTextOptions = true;
            this.LblNumServiciosAnyMesAnterior.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumServiciosAnyMesAnterior.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblNumServiciosAnyMesAnterior.Location = new System.Drawing.Point(155, 94);
            this.LblNumServiciosAnyMesAnterior.Name = "LblNumServiciosAnyMesAnterior";
            this.LblNumServiciosAnyMesAnterior.Size = new System.Drawing.Size(60, 30);
            this.LblNumServiciosAnyMesAnterior.TabIndex = 4;
            this.LblNumServiciosAnyMesAnterior.Text = "12.335";
            // 
            // LblMesAnyAnterior
            // 
            this.LblMesAnyAnterior.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMesAnyAnterior.Appearance.Options.UseFont = true;
            this.LblMesAnyAnterior.Location = new System.Drawing.Point(7, 104);
            this.LblMesAnyAnterior.Name = "LblMesAnyAnterior";
            this.LblMesAnyAnterior.Size = new System.Drawing.Size(72, 17);
            this.LblMesAnyAnterior.TabIndex = 3;
            this.LblMesAnyAnterior.Text = "Febrero 2016";
            // 
            // LblNumServiciosMesActual
            // 
            this.LblNumServiciosMesActual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNumServiciosMesActual.Appearance.Font = new System.Drawing.Font("Segoe UI", 33F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumServiciosMesActual.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.LblNumServiciosMesActual.Appearance.Options.UseFont = true;
            this.LblNumServiciosMesActual.Appearance.Options.UseForeColor = true;
            this.LblNumServiciosMesActual.Appearance.Options.UseTextOptions = true;
            this.LblNumServiciosMesActual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumServiciosMesActual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblNumServiciosMesActual.Location = new System.Drawing.Point(80, 33);
            this.LblNumServiciosMesActual.Name = "LblNumServiciosMesActual";
            this.LblNumServiciosMesActual.Size = new System.Drawing.Size(137, 60);
            this.LblNumServiciosMesActual.TabIndex = 2;
            this.LblNumServiciosMesActual.Text = "12.345";
            // 
            // LblMesActual
            // 
            this.LblMesActual.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.LblMesActual.Appearance.Options.UseFont = true;
            this.LblMesActual.Location = new System.Drawing.Point(7, 6);
            this.LblMesActual.Name = "LblMesActual";
            this.LblMesActual.Size = new System.Drawing.Size(71, 17);
            this.LblMesActual.TabIndex = 1;
            this.LblMesActual.Text = "Febrero 2017";
            // 
            // LblNumServiciosFiltroAnterior
            // 
            this.LblNumServiciosFiltroAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNumServiciosFiltroAnterior.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumServiciosFiltroAnterior.Appearance.Options.UseFont = true;
            this.LblNumServiciosFiltroAnterior.Appearance.Options.UseTextOptions = true;
            this.LblNumServiciosFiltroAnterior.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumServiciosFiltroAnterior.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblNumServiciosFiltroAnterior.Location = new System.Drawing.Point(176, 141);
            this.LblNumServiciosFiltroAnterior.Name = "LblNumServiciosFiltroAnterior";
            this.LblNumServiciosFiltroAnterior.Size = new System.Drawing.Size(38, 17);
            this.LblNumServiciosFiltroAnterior.TabIndex = 11;
            this.LblNumServiciosFiltroAnterior.Text = "10.500";
            // 
            // LblFiltroAnterior
            // 
            this.LblFiltroAnterior.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFiltroAnterior.Appearance.Options.UseFont = true;
            this.LblFiltroAnterior.Location = new System.Drawing.Point(7, 144);
            this.LblFiltroAnterior.Name = "LblFiltroAnterior";
            this.LblFiltroAnterior.Size = new System.Drawing.Size(110, 13);
            this.LblFiltroAnterior.TabIndex = 10;
            this.LblFiltroAnterior.Text = "01/01/2016 - 31/12/2016";
            // 
            // LblNumServiciosFiltro
            // 
            this.LblNumServiciosFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNumServiciosFiltro.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumServiciosFiltro.Appearance.Options.UseFont = true;
            this.LblNumServiciosFiltro.Appearance.Options.UseTextOptions = true;
            this.LblNumServiciosFiltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumServiciosFiltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblNumServiciosFiltro.Location = new System.Drawing.Point(176, 125);
            this.LblNumServiciosFiltro.Name = "LblNumServiciosFiltro";
            this.LblNumServiciosFiltro.Size = new System.Drawing.Size(38, 17);
            this.LblNumServiciosFiltro.TabIndex = 9;
            this.LblNumServiciosFiltro.Text = "12.335";
            // 
            // LblFiltro
            // 
            this.LblFiltro.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFiltro.Appearance.Options.UseFont = true;
            this.LblFiltro.Location = new System.Drawing.Point(7, 127);
            this.LblFiltro.Name = "LblFiltro";
            this.LblFiltro.Size = new System.Drawing.Size(109, 13);
            this.LblFiltro.TabIndex = 8;
            this.LblFiltro.Text = "01/01/2017 - 31/12/2017";
            // 
            // ChartNumServicios
            // 
            this.ChartNumServicios.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.ChartNumServicios.AppearanceNameSerializable = "Nature Colors";
            this.ChartNumServicios.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            this.ChartNumServicios.Diagram = xyDiagram;
            this.ChartNumServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartNumServicios.Legend.Name = "Default Legend";
            this.ChartNumServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartNumServicios.Location = new System.Drawing.Point(227, 17);
            this.ChartNumServicios.Name = "ChartNumServicios";
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "Series 1";
            series1.ShowInLegend = false;
            sideBySideBarSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = "Series 2";
            this.ChartNumServicios.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            sideBySideBarSeriesLabel3.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.ChartNumServicios.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.ChartNumServicios.Size = new System.Drawing.Size(887, 147);
            this.ChartNumServicios.TabIndex = 3;
            // 
            // loadingNumServicios
            // 
            this.loadingNumServicios.Image = ((System.Drawing.Image)(resources.GetObject("loadingNumServicios.Image")));
            this.loadingNumServicios.Location = new System.Drawing.Point(271, 136);
            this.loadingNumServicios.Name = "loadingNumServicios";
            this.loadingNumServicios.Size = new System.Drawing.Size(218, 23);
            this.loadingNumServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.loadingNumServicios.TabIndex = 4;
            this.loadingNumServicios.TabStop = false;
            this.loadingNumServicios.Visible = false;
            // 
            // BtnCerrar
            // 
            this.BtnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCerrar.Location = new System.Drawing.Point(1095, -1);
            this.BtnCerrar.Name = "BtnCerrar";
            this.BtnCerrar.Size = new System.Drawing.Size(20, 20);
            this.BtnCerrar.TabIndex = 8;
            this.BtnCerrar.UseVisualStyleBackColor = true;
            this.BtnCerrar.Click += new System.EventHandler(this.BtnCerrar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl5.Location = new System.Drawing.Point(227, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(887, 17);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Tag = "tEvolucion";
            this.labelControl5.Text = "tEvolucion";
            // 
            // ImgMostrarOcultar
            // 
            this.ImgMostrarOcultar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgMostrarOcultar.ImageStream")));
            this.ImgMostrarOcultar.Images.SetKeyName(0, "navigate_up.png");
            this.ImgMostrarOcultar.Images.SetKeyName(1, "navigate_down.png");
            // 
            // Pnl_Estadisticas_Discrecional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtnCerrar);
            this.Controls.Add(this.loadingNumServicios);
            this.Controls.Add(this.ChartNumServicios);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.PnlComparativa);
            this.Name = "Pnl_Estadisticas_Discrecional";
            this.Size = new System.Drawing.Size(1114, 164);
            this.SizeChanged += new System.EventHandler(this.Pnl_Estadisticas_Discrecional_SizeChanged);
            this.PnlComparativa.ResumeLayout(false);
            this.PnlComparativa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPanelNumServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartNumServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingNumServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMostrarOcultar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Modulos.Trafico.Discrecional.Frm_DiscrecionalFiltro FrmFiltro;
        private System.Windows.Forms.Panel PnlComparativa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl LblPorDiferencia;
        public DevExpress.XtraEditors.LabelControl LblNumServiciosAnyMesAnterior;
        public DevExpress.XtraEditors.LabelControl LblMesAnyAnterior;
        public DevExpress.XtraEditors.LabelControl LblNumServiciosMesActual;
        public DevExpress.XtraEditors.LabelControl LblMesActual;
        public DevExpress.XtraCharts.ChartControl ChartNumServicios;
        public System.Windows.Forms.PictureBox loadingNumServicios;
        public System.Windows.Forms.PictureBox loadingPanelNumServicios;
        public DevExpress.XtraEditors.LabelControl LblNumServiciosFiltroAnterior;
        public DevExpress.XtraEditors.LabelControl LblFiltroAnterior;
        public DevExpress.XtraEditors.LabelControl LblNumServiciosFiltro;
        public DevExpress.XtraEditors.LabelControl LblFiltro;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Button BtnCerrar;
        private DevExpress.Utils.ImageCollection ImgMostrarOcultar;
    }
}
