namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_LiquidacionColaborador_Beneficio
    {

        /// <summary>
        /// Holds designer-created components that are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtConsultar;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraGrid.GridControl GridFacturacionColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaborador;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraEditors.PanelControl PnlSuperior;
        private DevExpress.XtraCharts.ChartControl Grafico;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Cleanup happens only when disposing is true, that is, on an explicit Dispose call and
        /// not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer adds no container-owned components. The
            // check avoids calling Dispose on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form's own resources and its child controls.
            base.Dispose(disposing);
        }


        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LiquidacionColaborador_Beneficio));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.GridFacturacionColaborador = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionColaborador = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PnlSuperior = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.Grafico = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSuperior)).BeginInit();
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // BtConsultar
            // 
            this.BtConsultar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtConsultar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultar.Appearance.Options.UseBackColor = true;
            this.BtConsultar.Appearance.Options.UseForeColor = true;
            this.BtConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultar.ImageOptions.Image")));
            this.BtConsultar.Location = new System.Drawing.Point(349, 11);
            this.BtConsultar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(120, 24);
            this.BtConsultar.TabIndex = 2;
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "tConsultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(241, 14);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 1;
            this.TxtFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFechaFin_KeyDown);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(63, 17);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 3;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(135, 14);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 0;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // GridFacturacionColaborador
            // 
            this.GridFacturacionColaborador.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridFacturacionColaborador.Location = new System.Drawing.Point(0, 49);
            this.GridFacturacionColaborador.MainView = this.gvFacturacionColaborador;
            this.GridFacturacionColaborador.Name = "GridFacturacionColaborador";
            this.GridFacturacionColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridFacturacionColaborador.Size = new System.Drawing.Size(651, 528);
            this.GridFacturacionColaborador.TabIndex = 1;
            this.GridFacturacionColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionColaborador});
            // 
            // gvFacturacionColaborador
            // 
            this.gvFacturacionColaborador.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionColaborador.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionColaborador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionColaborador.GridControl = this.GridFacturacionColaborador;
            this.gvFacturacionColaborador.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionColaborador.Name = "gvFacturacionColaborador";
            this.gvFacturacionColaborador.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionColaborador.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionColaborador.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionColaborador.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.PnlSuperior.Appearance.Options.UseBackColor = true;
            this.PnlSuperior.Controls.Add(this.labelControl1);
            this.PnlSuperior.Controls.Add(this.BtExportar);
            this.PnlSuperior.Controls.Add(this.TxtFechaIni);
            this.PnlSuperior.Controls.Add(this.labelControl15);
            this.PnlSuperior.Controls.Add(this.BtConsultar);
            this.PnlSuperior.Controls.Add(this.TxtFechaFin);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1062, 49);
            this.PnlSuperior.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(5, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 48);
            this.labelControl1.TabIndex = 686;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(475, 11);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(141, 24);
            this.BtExportar.TabIndex = 685;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // Grafico
            // 
            this.Grafico.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.Grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grafico.IndicatorsPaletteName = "Green Yellow";
            this.Grafico.Legend.Name = "Default Legend";
            this.Grafico.Location = new System.Drawing.Point(651, 49);
            this.Grafico.Name = "Grafico";
            this.Grafico.PaletteName = "Green Yellow";
            this.Grafico.PivotGridDataSourceOptions.AutoLayoutSettingsEnabled = false;
            this.Grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.Grafico.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.Grafico.Size = new System.Drawing.Size(411, 528);
            this.Grafico.TabIndex = 2;
            // 
            // Frm_LiquidacionColaborador_Beneficio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 577);
            this.Controls.Add(this.Grafico);
            this.Controls.Add(this.GridFacturacionColaborador);
            this.Controls.Add(this.PnlSuperior);
            this.Name = "Frm_LiquidacionColaborador_Beneficio";
            this.Tag = "tBeneficioPorColaborador";
            this.Text = "tBeneficioPorColaborador";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSuperior)).EndInit();
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grafico)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
#endregion
