namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_RecursosDisponibles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RecursosDisponibles));
            this.GridConductor = new DevExpress.XtraGrid.GridControl();
            this.gvConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabConductores = new DevExpress.XtraTab.XtraTabPage();
            this.GridExportarConductor = new DevExpress.XtraGrid.GridControl();
            this.gvExportarConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtExportarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TabVehiculos = new DevExpress.XtraTab.XtraTabPage();
            this.GridExportarVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvExportarVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtExportarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.GridVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ListaImagenesTipo = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlFiltroEmpresa = new System.Windows.Forms.Panel();
            this.CboBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabConductores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportarConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportarConductor)).BeginInit();
            this.TabVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportarVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportarVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaImagenesTipo)).BeginInit();
            this.PnlFiltroEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductor
            // 
            this.GridConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridConductor.Location = new System.Drawing.Point(10, 10);
            this.GridConductor.MainView = this.gvConductor;
            this.GridConductor.Margin = new System.Windows.Forms.Padding(10);
            this.GridConductor.Name = "GridConductor";
            this.GridConductor.Size = new System.Drawing.Size(874, 403);
            this.GridConductor.TabIndex = 0;
            this.GridConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductor});
            // 
            // gvConductor
            // 
            this.gvConductor.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductor.GridControl = this.GridConductor;
            this.gvConductor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductor.Name = "gvConductor";
            this.gvConductor.OptionsBehavior.Editable = false;
            this.gvConductor.OptionsCustomization.AllowGroup = false;
            this.gvConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductor.OptionsView.ShowAutoFilterRow = true;
            this.gvConductor.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 71);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabConductores;
            this.xtraTabControl1.Size = new System.Drawing.Size(900, 488);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabConductores,
            this.TabVehiculos});
            // 
            // TabConductores
            // 
            this.TabConductores.Controls.Add(this.GridExportarConductor);
            this.TabConductores.Controls.Add(this.BtExportarConductor);
            this.TabConductores.Controls.Add(this.GridConductor);
            this.TabConductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConductores.ImageOptions.Image")));
            this.TabConductores.Name = "TabConductores";
            this.TabConductores.Size = new System.Drawing.Size(894, 457);
            this.TabConductores.Tag = "tConductor";
            this.TabConductores.Text = "tConductor";
            // 
            // GridExportarConductor
            // 
            this.GridExportarConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridExportarConductor.Location = new System.Drawing.Point(30, 90);
            this.GridExportarConductor.MainView = this.gvExportarConductor;
            this.GridExportarConductor.Name = "GridExportarConductor";
            this.GridExportarConductor.Size = new System.Drawing.Size(473, 276);
            this.GridExportarConductor.TabIndex = 1;
            this.GridExportarConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportarConductor});
            this.GridExportarConductor.Visible = false;
            // 
            // gvExportarConductor
            // 
            this.gvExportarConductor.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportarConductor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportarConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExportarConductor.GridControl = this.GridExportarConductor;
            this.gvExportarConductor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportarConductor.Name = "gvExportarConductor";
            this.gvExportarConductor.OptionsBehavior.Editable = false;
            this.gvExportarConductor.OptionsCustomization.AllowGroup = false;
            this.gvExportarConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportarConductor.OptionsView.ShowAutoFilterRow = true;
            this.gvExportarConductor.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportarConductor
            // 
            this.BtExportarConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportarConductor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarConductor.Appearance.Options.UseBackColor = true;
            this.BtExportarConductor.Appearance.Options.UseForeColor = true;
            this.BtExportarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarConductor.ImageOptions.Image")));
            this.BtExportarConductor.Location = new System.Drawing.Point(765, 424);
            this.BtExportarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarConductor.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportarConductor.Name = "BtExportarConductor";
            this.BtExportarConductor.Size = new System.Drawing.Size(120, 24);
            this.BtExportarConductor.TabIndex = 2;
            this.BtExportarConductor.Tag = "tExportar";
            this.BtExportarConductor.Text = "tExportar";
            this.BtExportarConductor.Click += new System.EventHandler(this.BtExportarConductor_Click);
            // 
            // TabVehiculos
            // 
            this.TabVehiculos.Controls.Add(this.GridExportarVehiculo);
            this.TabVehiculos.Controls.Add(this.BtExportarVehiculo);
            this.TabVehiculos.Controls.Add(this.GridVehiculo);
            this.TabVehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVehiculos.ImageOptions.Image")));
            this.TabVehiculos.Name = "TabVehiculos";
            this.TabVehiculos.Size = new System.Drawing.Size(894, 457);
            this.TabVehiculos.Tag = "tVehiculo";
            this.TabVehiculos.Text = "tVehiculo";
            // 
            // GridExportarVehiculo
            // 
            this.GridExportarVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridExportarVehiculo.Location = new System.Drawing.Point(30, 90);
            this.GridExportarVehiculo.MainView = this.gvExportarVehiculo;
            this.GridExportarVehiculo.Name = "GridExportarVehiculo";
            this.GridExportarVehiculo.Size = new System.Drawing.Size(473, 276);
            this.GridExportarVehiculo.TabIndex = 1;
            this.GridExportarVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportarVehiculo});
            this.GridExportarVehiculo.Visible = false;
            // 
            // gvExportarVehiculo
            // 
            this.gvExportarVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportarVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportarVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExportarVehiculo.GridControl = this.GridExportarVehiculo;
            this.gvExportarVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportarVehiculo.Name = "gvExportarVehiculo";
            this.gvExportarVehiculo.OptionsBehavior.Editable = false;
            this.gvExportarVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvExportarVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportarVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvExportarVehiculo.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportarVehiculo
            // 
            this.BtExportarVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportarVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtExportarVehiculo.Appearance.Options.UseForeColor = true;
            this.BtExportarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarVehiculo.ImageOptions.Image")));
            this.BtExportarVehiculo.Location = new System.Drawing.Point(765, 424);
            this.BtExportarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarVehiculo.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportarVehiculo.Name = "BtExportarVehiculo";
            this.BtExportarVehiculo.Size = new System.Drawing.Size(120, 24);
            this.BtExportarVehiculo.TabIndex = 2;
            this.BtExportarVehiculo.Tag = "tExportar";
            this.BtExportarVehiculo.Text = "tExportar";
            this.BtExportarVehiculo.Click += new System.EventHandler(this.BtExportarVehiculo_Click);
            // 
            // GridVehiculo
            // 
            this.GridVehiculo.Location = new System.Drawing.Point(10, 10);
            this.GridVehiculo.MainView = this.gvVehiculo;
            this.GridVehiculo.Margin = new System.Windows.Forms.Padding(10);
            this.GridVehiculo.Name = "GridVehiculo";
            this.GridVehiculo.Size = new System.Drawing.Size(874, 403);
            this.GridVehiculo.TabIndex = 0;
            this.GridVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculo});
            // 
            // gvVehiculo
            // 
            this.gvVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculo.GridControl = this.GridVehiculo;
            this.gvVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculo.Name = "gvVehiculo";
            this.gvVehiculo.OptionsBehavior.Editable = false;
            this.gvVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculo.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(68, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(236, 37);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Tag = "tRecursosDisponibles";
            this.labelControl5.Text = "tRecursosDisponibles";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 50);
            this.labelControl1.TabIndex = 0;
            // 
            // ListaImagenesTipo
            // 
            this.ListaImagenesTipo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ListaImagenesTipo.ImageStream")));
            this.ListaImagenesTipo.Images.SetKeyName(0, "sign_warning.png");
            this.ListaImagenesTipo.Images.SetKeyName(1, "user.png");
            this.ListaImagenesTipo.Images.SetKeyName(2, "calendar_31.png");
            this.ListaImagenesTipo.Images.SetKeyName(3, "steering_wheel.png");
            this.ListaImagenesTipo.Images.SetKeyName(4, "sign_forbidden.png");
            // 
            // PnlFiltroEmpresa
            // 
            this.PnlFiltroEmpresa.Controls.Add(this.CboBase);
            this.PnlFiltroEmpresa.Controls.Add(this.labelControl2);
            this.PnlFiltroEmpresa.Location = new System.Drawing.Point(628, 42);
            this.PnlFiltroEmpresa.Name = "PnlFiltroEmpresa";
            this.PnlFiltroEmpresa.Size = new System.Drawing.Size(286, 26);
            this.PnlFiltroEmpresa.TabIndex = 3;
            this.PnlFiltroEmpresa.Visible = false;
            // 
            // CboBase
            // 
            this.CboBase.Location = new System.Drawing.Point(46, 3);
            this.CboBase.Name = "CboBase";
            this.CboBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBase.Size = new System.Drawing.Size(234, 20);
            this.CboBase.TabIndex = 1;
            this.CboBase.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tBase";
            this.labelControl2.Text = "tBase";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(674, 71);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(234, 20);
            this.CboEmpresa.TabIndex = 5;
            this.CboEmpresa.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(617, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // Frm_RecursosDisponibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 571);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.PnlFiltroEmpresa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "Frm_RecursosDisponibles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tRecursosDisponibles";
            this.Text = "tRecursosDisponibles";
            this.Load += new System.EventHandler(this.Frm_RecursosDisponibles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabConductores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridExportarConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportarConductor)).EndInit();
            this.TabVehiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridExportarVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportarVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaImagenesTipo)).EndInit();
            this.PnlFiltroEmpresa.ResumeLayout(false);
            this.PnlFiltroEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl GridConductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductor;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabConductores;
        private DevExpress.XtraTab.XtraTabPage TabVehiculos;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl GridVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ListaImagenesTipo;
        private System.Windows.Forms.Panel PnlFiltroEmpresa;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboBase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtExportarConductor;
        private DevExpress.XtraEditors.SimpleButton BtExportarVehiculo;
        private DevExpress.XtraGrid.GridControl GridExportarConductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportarConductor;
        private DevExpress.XtraGrid.GridControl GridExportarVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportarVehiculo;
    }
}
