namespace Capa_Presentacion.Comunes
{
    partial class Frm_BuscarCorreosEnvioEmail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_BuscarCorreosEnvioEmail));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabClientes = new DevExpress.XtraTab.XtraTabPage();
            this.GridClientes = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabEmailsClientes = new DevExpress.XtraTab.XtraTabPage();
            this.GridEmailsClientes = new DevExpress.XtraGrid.GridControl();
            this.gvEmailsClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabEmailsProveedores = new DevExpress.XtraTab.XtraTabPage();
            this.GridEmailsProveedores = new DevExpress.XtraGrid.GridControl();
            this.gvEmailsProveedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabEmailsConductores = new DevExpress.XtraTab.XtraTabPage();
            this.GridEmailsConductores = new DevExpress.XtraGrid.GridControl();
            this.gvEmailsConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabEmailsContactos = new DevExpress.XtraTab.XtraTabPage();
            this.GridEmailsContactos = new DevExpress.XtraGrid.GridControl();
            this.gvEmailsContactos = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabEmailsClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsClientes)).BeginInit();
            this.TabEmailsProveedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsProveedores)).BeginInit();
            this.TabEmailsConductores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsConductores)).BeginInit();
            this.TabEmailsContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsContactos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // TabClientes
            // 
            this.TabClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabClientes.ImageOptions.Image")));
            this.TabClientes.Name = "TabClientes";
            this.TabClientes.Size = new System.Drawing.Size(888, 470);
            this.TabClientes.Tag = "tClientes";
            // 
            // GridClientes
            // 
            this.GridClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridClientes.Location = new System.Drawing.Point(0, 0);
            this.GridClientes.MainView = this.gridView2;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(888, 470);
            this.GridClientes.TabIndex = 92;
            this.GridClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GridClientes;
            this.gridView2.Name = "gridView2";
            // 
            // Tabs
            // 
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(0, 0);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabEmailsClientes;
            this.Tabs.Size = new System.Drawing.Size(937, 456);
            this.Tabs.TabIndex = 614;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabEmailsClientes,
            this.TabEmailsProveedores,
            this.TabEmailsConductores,
            this.TabEmailsContactos});
            this.Tabs.Click += new System.EventHandler(this.Tabs_Click);
            // 
            // TabEmailsClientes
            // 
            this.TabEmailsClientes.Controls.Add(this.GridEmailsClientes);
            this.TabEmailsClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEmailsClientes.ImageOptions.Image")));
            this.TabEmailsClientes.Name = "TabEmailsClientes";
            this.TabEmailsClientes.Size = new System.Drawing.Size(931, 425);
            this.TabEmailsClientes.Tag = "tClientes";
            this.TabEmailsClientes.Text = "tClientes";
            // 
            // GridEmailsClientes
            // 
            this.GridEmailsClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEmailsClientes.Location = new System.Drawing.Point(0, 0);
            this.GridEmailsClientes.MainView = this.gvEmailsClientes;
            this.GridEmailsClientes.Name = "GridEmailsClientes";
            this.GridEmailsClientes.Size = new System.Drawing.Size(931, 425);
            this.GridEmailsClientes.TabIndex = 640;
            this.GridEmailsClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmailsClientes});
            this.GridEmailsClientes.DoubleClick += new System.EventHandler(this.GridEmailsClientes_DoubleClick);
            // 
            // gvEmailsClientes
            // 
            this.gvEmailsClientes.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmailsClientes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmailsClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmailsClientes.GridControl = this.GridEmailsClientes;
            this.gvEmailsClientes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmailsClientes.Name = "gvEmailsClientes";
            this.gvEmailsClientes.OptionsBehavior.Editable = false;
            this.gvEmailsClientes.OptionsCustomization.AllowGroup = false;
            this.gvEmailsClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmailsClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvEmailsClientes.OptionsView.ShowGroupPanel = false;
            // 
            // TabEmailsProveedores
            // 
            this.TabEmailsProveedores.Controls.Add(this.GridEmailsProveedores);
            this.TabEmailsProveedores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEmailsProveedores.ImageOptions.Image")));
            this.TabEmailsProveedores.Name = "TabEmailsProveedores";
            this.TabEmailsProveedores.Size = new System.Drawing.Size(931, 425);
            this.TabEmailsProveedores.Tag = "tProveedores";
            this.TabEmailsProveedores.Text = "tProveedores";
            // 
            // GridEmailsProveedores
            // 
            this.GridEmailsProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEmailsProveedores.Location = new System.Drawing.Point(0, 0);
            this.GridEmailsProveedores.MainView = this.gvEmailsProveedores;
            this.GridEmailsProveedores.Name = "GridEmailsProveedores";
            this.GridEmailsProveedores.Size = new System.Drawing.Size(931, 425);
            this.GridEmailsProveedores.TabIndex = 640;
            this.GridEmailsProveedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmailsProveedores});
            this.GridEmailsProveedores.DoubleClick += new System.EventHandler(this.GridEmailsProveedores_DoubleClick);
            // 
            // gvEmailsProveedores
            // 
            this.gvEmailsProveedores.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmailsProveedores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmailsProveedores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmailsProveedores.GridControl = this.GridEmailsProveedores;
            this.gvEmailsProveedores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmailsProveedores.Name = "gvEmailsProveedores";
            this.gvEmailsProveedores.OptionsBehavior.Editable = false;
            this.gvEmailsProveedores.OptionsCustomization.AllowGroup = false;
            this.gvEmailsProveedores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmailsProveedores.OptionsView.ShowAutoFilterRow = true;
            this.gvEmailsProveedores.OptionsView.ShowGroupPanel = false;
            // 
            // TabEmailsConductores
            // 
            this.TabEmailsConductores.Controls.Add(this.GridEmailsConductores);
            this.TabEmailsConductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEmailsConductores.ImageOptions.Image")));
            this.TabEmailsConductores.Name = "TabEmailsConductores";
            this.TabEmailsConductores.Size = new System.Drawing.Size(931, 425);
            this.TabEmailsConductores.Tag = "tConductores";
            this.TabEmailsConductores.Text = "tConductores";
            // 
            // GridEmailsConductores
            // 
            this.GridEmailsConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEmailsConductores.Location = new System.Drawing.Point(0, 0);
            this.GridEmailsConductores.MainView = this.gvEmailsConductores;
            this.GridEmailsConductores.Name = "GridEmailsConductores";
            this.GridEmailsConductores.Size = new System.Drawing.Size(931, 425);
            this.GridEmailsConductores.TabIndex = 640;
            this.GridEmailsConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmailsConductores});
            this.GridEmailsConductores.DoubleClick += new System.EventHandler(this.GridEmailsConductores_DoubleClick);
            // 
            // gvEmailsConductores
            // 
            this.gvEmailsConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmailsConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmailsConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmailsConductores.GridControl = this.GridEmailsConductores;
            this.gvEmailsConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmailsConductores.Name = "gvEmailsConductores";
            this.gvEmailsConductores.OptionsBehavior.Editable = false;
            this.gvEmailsConductores.OptionsCustomization.AllowGroup = false;
            this.gvEmailsConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmailsConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvEmailsConductores.OptionsView.ShowGroupPanel = false;
            // 
            // TabEmailsContactos
            // 
            this.TabEmailsContactos.Controls.Add(this.GridEmailsContactos);
            this.TabEmailsContactos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEmailsContactos.ImageOptions.Image")));
            this.TabEmailsContactos.Name = "TabEmailsContactos";
            this.TabEmailsContactos.Size = new System.Drawing.Size(931, 425);
            this.TabEmailsContactos.Tag = "tContactos";
            this.TabEmailsContactos.Text = "tContactos";
            // 
            // GridEmailsContactos
            // 
            this.GridEmailsContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEmailsContactos.Location = new System.Drawing.Point(0, 0);
            this.GridEmailsContactos.MainView = this.gvEmailsContactos;
            this.GridEmailsContactos.Name = "GridEmailsContactos";
            this.GridEmailsContactos.Size = new System.Drawing.Size(931, 425);
            this.GridEmailsContactos.TabIndex = 641;
            this.GridEmailsContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmailsContactos});
            this.GridEmailsContactos.DoubleClick += new System.EventHandler(this.GridEmailsContactos_DoubleClick);
            // 
            // gvEmailsContactos
            // 
            this.gvEmailsContactos.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmailsContactos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmailsContactos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmailsContactos.GridControl = this.GridEmailsContactos;
            this.gvEmailsContactos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmailsContactos.Name = "gvEmailsContactos";
            this.gvEmailsContactos.OptionsBehavior.Editable = false;
            this.gvEmailsContactos.OptionsCustomization.AllowGroup = false;
            this.gvEmailsContactos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmailsContactos.OptionsView.ShowAutoFilterRow = true;
            this.gvEmailsContactos.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_BuscarCorreosEnvioEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 456);
            this.Controls.Add(this.Tabs);
            this.Name = "Frm_BuscarCorreosEnvioEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBuscar";
            this.Text = "tBuscar";
            this.Load += new System.EventHandler(this.Frm_BuscarCorreosEnvioEmail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabEmailsClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsClientes)).EndInit();
            this.TabEmailsProveedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsProveedores)).EndInit();
            this.TabEmailsConductores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsConductores)).EndInit();
            this.TabEmailsContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEmailsContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailsContactos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage TabClientes;
        private DevExpress.XtraGrid.GridControl GridClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage TabEmailsClientes;
        private DevExpress.XtraGrid.GridControl GridEmailsClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmailsClientes;
        private DevExpress.XtraTab.XtraTabPage TabEmailsProveedores;
        private DevExpress.XtraGrid.GridControl GridEmailsProveedores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmailsProveedores;
        private DevExpress.XtraTab.XtraTabPage TabEmailsConductores;
        private DevExpress.XtraGrid.GridControl GridEmailsConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmailsConductores;
        private DevExpress.XtraTab.XtraTabPage TabEmailsContactos;
        private DevExpress.XtraGrid.GridControl GridEmailsContactos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmailsContactos;
    }
}
