namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_MediasSatisfaccion_Vehiculo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_MediasSatisfaccion_Vehiculo));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.ChkColaboradores = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductores = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.PnlInferior = new System.Windows.Forms.Panel();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChartMedias = new DevExpress.XtraCharts.ChartControl();
            this.GridEncuestas = new DevExpress.XtraGrid.GridControl();
            this.gvEncuestas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgValoracionEncuestas = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkColaboradores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            this.PnlInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartMedias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgValoracionEncuestas)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Controls.Add(this.ChkColaboradores);
            this.PnlSuperior.Controls.Add(this.ChkConductores);
            this.PnlSuperior.Controls.Add(this.ChkVehiculos);
            this.PnlSuperior.Controls.Add(this.labelControl2);
            this.PnlSuperior.Controls.Add(this.BtConsultar);
            this.PnlSuperior.Controls.Add(this.labelControl1);
            this.PnlSuperior.Controls.Add(this.TxtFechaFin);
            this.PnlSuperior.Controls.Add(this.TxtFechaIni);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1131, 56);
            this.PnlSuperior.TabIndex = 0;
            // 
            // ChkColaboradores
            // 
            this.ChkColaboradores.Location = new System.Drawing.Point(574, 36);
            this.ChkColaboradores.Name = "ChkColaboradores";
            this.ChkColaboradores.Properties.Caption = "tColaborador";
            this.ChkColaboradores.Size = new System.Drawing.Size(99, 19);
            this.ChkColaboradores.TabIndex = 528;
            this.ChkColaboradores.Tag = "tColaborador";
            this.ChkColaboradores.Visible = false;
            this.ChkColaboradores.CheckedChanged += new System.EventHandler(this.ChkColaboradores_CheckedChanged);
            // 
            // ChkConductores
            // 
            this.ChkConductores.Location = new System.Drawing.Point(574, 19);
            this.ChkConductores.Name = "ChkConductores";
            this.ChkConductores.Properties.Caption = "tConductor";
            this.ChkConductores.Size = new System.Drawing.Size(83, 19);
            this.ChkConductores.TabIndex = 527;
            this.ChkConductores.Tag = "tConductor";
            this.ChkConductores.Visible = false;
            this.ChkConductores.CheckedChanged += new System.EventHandler(this.ChkConductores_CheckedChanged);
            // 
            // ChkVehiculos
            // 
            this.ChkVehiculos.EditValue = true;
            this.ChkVehiculos.Location = new System.Drawing.Point(574, 2);
            this.ChkVehiculos.Name = "ChkVehiculos";
            this.ChkVehiculos.Properties.Caption = "tVehiculo";
            this.ChkVehiculos.Size = new System.Drawing.Size(86, 19);
            this.ChkVehiculos.TabIndex = 526;
            this.ChkVehiculos.Tag = "tVehiculo";
            this.ChkVehiculos.Visible = false;
            this.ChkVehiculos.CheckedChanged += new System.EventHandler(this.ChkVehiculos_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 49);
            this.labelControl2.TabIndex = 525;
            // 
            // BtConsultar
            // 
            this.BtConsultar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConsultar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultar.Appearance.Options.UseBackColor = true;
            this.BtConsultar.Appearance.Options.UseForeColor = true;
            this.BtConsultar.Location = new System.Drawing.Point(370, 16);
            this.BtConsultar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultar.Margin = new System.Windows.Forms.Padding(1);
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(128, 24);
            this.BtConsultar.TabIndex = 524;
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "tConsultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(98, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(266, 18);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 1;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(160, 18);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 0;
            // 
            // PnlInferior
            // 
            this.PnlInferior.Controls.Add(this.BtExportar);
            this.PnlInferior.Controls.Add(this.BtAceptar);
            this.PnlInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlInferior.Location = new System.Drawing.Point(0, 601);
            this.PnlInferior.Name = "PnlInferior";
            this.PnlInferior.Size = new System.Drawing.Size(1131, 33);
            this.PnlInferior.TabIndex = 1;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.Location = new System.Drawing.Point(10, 4);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(128, 24);
            this.BtExportar.TabIndex = 525;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(1026, 4);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 12;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 56);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(367, 545);
            this.GridVehiculos.TabIndex = 522;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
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
            // ChartMedias
            // 
            this.ChartMedias.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.ChartMedias.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartMedias.Legend.Name = "Default Legend";
            this.ChartMedias.Location = new System.Drawing.Point(367, 56);
            this.ChartMedias.Name = "ChartMedias";
            this.ChartMedias.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.ChartMedias.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.ChartMedias.Size = new System.Drawing.Size(764, 319);
            this.ChartMedias.TabIndex = 523;
            // 
            // GridEncuestas
            // 
            this.GridEncuestas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEncuestas.Location = new System.Drawing.Point(367, 375);
            this.GridEncuestas.MainView = this.gvEncuestas;
            this.GridEncuestas.Name = "GridEncuestas";
            this.GridEncuestas.Size = new System.Drawing.Size(764, 226);
            this.GridEncuestas.TabIndex = 524;
            this.GridEncuestas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncuestas});
            // 
            // gvEncuestas
            // 
            this.gvEncuestas.Appearance.EvenRow.Options.UseImage = true;
            this.gvEncuestas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEncuestas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEncuestas.GridControl = this.GridEncuestas;
            this.gvEncuestas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEncuestas.Name = "gvEncuestas";
            this.gvEncuestas.OptionsBehavior.Editable = false;
            this.gvEncuestas.OptionsCustomization.AllowGroup = false;
            this.gvEncuestas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncuestas.OptionsView.ShowAutoFilterRow = true;
            this.gvEncuestas.OptionsView.ShowGroupPanel = false;
            // 
            // ImgValoracionEncuestas
            // 
            this.ImgValoracionEncuestas.ImageSize = new System.Drawing.Size(72, 16);
            this.ImgValoracionEncuestas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgValoracionEncuestas.ImageStream")));
            this.ImgValoracionEncuestas.Images.SetKeyName(0, "0-w300-h16.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(1, "1-w300-h16.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(2, "2-w300-h16.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(3, "3-w300-h16.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(4, "4-w300-h16.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(5, "5-w300-h16.png");
            // 
            // Frm_MediasSatisfaccion_Vehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 634);
            this.Controls.Add(this.GridEncuestas);
            this.Controls.Add(this.ChartMedias);
            this.Controls.Add(this.GridVehiculos);
            this.Controls.Add(this.PnlInferior);
            this.Controls.Add(this.PnlSuperior);
            this.Name = "Frm_MediasSatisfaccion_Vehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tMediasDeSatisfaccion";
            this.Text = "tMediasDeSatisfaccion";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_MediasSatisfaccion_Vehiculo_FormClosed);
            this.Load += new System.EventHandler(this.Frm_MediasSatisfaccion_Vehiculo_Load);
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkColaboradores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            this.PnlInferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartMedias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgValoracionEncuestas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PnlSuperior;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private System.Windows.Forms.Panel PnlInferior;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtConsultar;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraCharts.ChartControl ChartMedias;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridEncuestas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEncuestas;
        public DevExpress.Utils.ImageCollection ImgValoracionEncuestas;
        private DevExpress.XtraEditors.CheckEdit ChkColaboradores;
        private DevExpress.XtraEditors.CheckEdit ChkConductores;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculos;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
    }
}
