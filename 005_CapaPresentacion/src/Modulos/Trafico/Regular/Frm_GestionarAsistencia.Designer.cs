namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_GestionarAsistencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GestionarAsistencia));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.GridAsistencia = new DevExpress.XtraGrid.GridControl();
            this.gvAsistencia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtPlantilla = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoAsistencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.GridExportar = new DevExpress.XtraGrid.GridControl();
            this.gvExportar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridAsistencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAsistencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(78, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Tag = "tPeriodo";
            this.labelControl8.Text = "tPeriodo";
            // 
            // GridAsistencia
            // 
            gridLevelNode1.RelationName = "Level1";
            this.GridAsistencia.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridAsistencia.Location = new System.Drawing.Point(12, 50);
            this.GridAsistencia.MainView = this.gvAsistencia;
            this.GridAsistencia.Name = "GridAsistencia";
            this.GridAsistencia.Size = new System.Drawing.Size(1041, 523);
            this.GridAsistencia.TabIndex = 4;
            this.GridAsistencia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAsistencia});
            // 
            // gvAsistencia
            // 
            this.gvAsistencia.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAsistencia.GridControl = this.GridAsistencia;
            this.gvAsistencia.Name = "gvAsistencia";
            this.gvAsistencia.OptionsBehavior.Editable = false;
            this.gvAsistencia.OptionsCustomization.AllowGroup = false;
            this.gvAsistencia.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAsistencia.OptionsView.ShowAutoFilterRow = true;
            this.gvAsistencia.OptionsView.ShowGroupPanel = false;
            // 
            // CmbAno
            // 
            this.CmbAno.Location = new System.Drawing.Point(143, 18);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(100, 20);
            this.CmbAno.TabIndex = 2;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbMes
            // 
            this.CmbMes.Location = new System.Drawing.Point(249, 18);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(135, 20);
            this.CmbMes.TabIndex = 3;
            this.CmbMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtPlantilla
            // 
            this.BtPlantilla.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtPlantilla.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPlantilla.Appearance.Options.UseBackColor = true;
            this.BtPlantilla.Appearance.Options.UseForeColor = true;
            this.BtPlantilla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPlantilla.ImageOptions.Image")));
            this.BtPlantilla.Location = new System.Drawing.Point(821, 582);
            this.BtPlantilla.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPlantilla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPlantilla.Name = "BtPlantilla";
            this.BtPlantilla.Size = new System.Drawing.Size(120, 24);
            this.BtPlantilla.TabIndex = 7;
            this.BtPlantilla.Tag = "tPlantilla";
            this.BtPlantilla.Text = "tPlantilla";
            this.BtPlantilla.Click += new System.EventHandler(this.BtPlantilla_Click);
            // 
            // BtListadoAsistencia
            // 
            this.BtListadoAsistencia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtListadoAsistencia.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtListadoAsistencia.Appearance.Options.UseBackColor = true;
            this.BtListadoAsistencia.Appearance.Options.UseForeColor = true;
            this.BtListadoAsistencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoAsistencia.ImageOptions.Image")));
            this.BtListadoAsistencia.Location = new System.Drawing.Point(678, 582);
            this.BtListadoAsistencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtListadoAsistencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtListadoAsistencia.Name = "BtListadoAsistencia";
            this.BtListadoAsistencia.Size = new System.Drawing.Size(137, 24);
            this.BtListadoAsistencia.TabIndex = 6;
            this.BtListadoAsistencia.Tag = "tListadoAsistencia";
            this.BtListadoAsistencia.Text = "tListadoAsistencia";
            this.BtListadoAsistencia.Click += new System.EventHandler(this.BtListadoAsistencia_Click);
            // 
            // BtCerrar
            // 
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(953, 582);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 8;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarReiteraciones.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(563, 582);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(111, 24);
            this.BtExportar.TabIndex = 5;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // GridExportar
            // 
            this.GridExportar.Location = new System.Drawing.Point(12, 265);
            this.GridExportar.MainView = this.gvExportar;
            this.GridExportar.Name = "GridExportar";
            this.GridExportar.Size = new System.Drawing.Size(306, 177);
            this.GridExportar.TabIndex = 9;
            this.GridExportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportar});
            this.GridExportar.Visible = false;
            // 
            // gvExportar
            // 
            this.gvExportar.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExportar.GridControl = this.GridExportar;
            this.gvExportar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportar.Name = "gvExportar";
            this.gvExportar.OptionsBehavior.Editable = false;
            this.gvExportar.OptionsCustomization.AllowGroup = false;
            this.gvExportar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportar.OptionsView.ShowAutoFilterRow = true;
            this.gvExportar.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_GestionarAsistencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 615);
            this.Controls.Add(this.GridExportar);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtCerrar);
            this.Controls.Add(this.BtListadoAsistencia);
            this.Controls.Add(this.BtPlantilla);
            this.Controls.Add(this.CmbMes);
            this.Controls.Add(this.CmbAno);
            this.Controls.Add(this.GridAsistencia);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl8);
            this.MaximumSize = new System.Drawing.Size(1075, 647);
            this.Name = "Frm_GestionarAsistencia";
            this.Tag = "tGestionarAsistencia";
            this.Text = "tGestionarAsistencia";
            this.Load += new System.EventHandler(this.Frm_GestionarAsistencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridAsistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAsistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl GridAsistencia;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAsistencia;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.SimpleButton BtPlantilla;
        private DevExpress.XtraEditors.SimpleButton BtListadoAsistencia;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraGrid.GridControl GridExportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportar;
    }
}
