namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_DietarioMes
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
            this.PanelSuperior = new DevExpress.XtraEditors.PanelControl();
            this.BtFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.GridDietarioMes = new DevExpress.XtraGrid.GridControl();
            this.gvDietarioMes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.LbSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.GridSinAsignar = new DevExpress.XtraGrid.GridControl();
            this.gvSinAsignar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperior)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietarioMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietarioMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSinAsignar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSinAsignar)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.BtFiltrar);
            this.PanelSuperior.Controls.Add(this.BtActualizar);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1200, 40);
            this.PanelSuperior.TabIndex = 0;
            // 
            // BtFiltrar
            // 
            this.BtFiltrar.Location = new System.Drawing.Point(8, 8);
            this.BtFiltrar.Name = "BtFiltrar";
            this.BtFiltrar.Size = new System.Drawing.Size(100, 24);
            this.BtFiltrar.TabIndex = 0;
            this.BtFiltrar.Tag = "tFiltrar";
            this.BtFiltrar.Text = "tFiltrar";
            this.BtFiltrar.Click += new System.EventHandler(this.BtFiltrar_Click);
            // 
            // BtActualizar
            // 
            this.BtActualizar.Location = new System.Drawing.Point(114, 8);
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(100, 24);
            this.BtActualizar.TabIndex = 1;
            this.BtActualizar.Tag = "tActualizar";
            this.BtActualizar.Text = "tActualizar";
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // GridDietarioMes
            // 
            this.GridDietarioMes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDietarioMes.MainView = this.gvDietarioMes;
            this.GridDietarioMes.Name = "GridDietarioMes";
            this.GridDietarioMes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.GridDietarioMes.TabIndex = 1;
            this.GridDietarioMes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietarioMes});
            // 
            // gvDietarioMes
            // 
            this.gvDietarioMes.GridControl = this.GridDietarioMes;
            this.gvDietarioMes.Name = "gvDietarioMes";
            this.gvDietarioMes.OptionsBehavior.Editable = false;
            this.gvDietarioMes.OptionsCustomization.AllowGroup = false;
            this.gvDietarioMes.OptionsView.ColumnAutoWidth = false;
            this.gvDietarioMes.OptionsView.RowAutoHeight = true;
            this.gvDietarioMes.OptionsView.ShowGroupPanel = false;
            this.gvDietarioMes.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvDietarioMes.DoubleClick += new System.EventHandler(this.gvDietarioMes_DoubleClick);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // LbSinAsignar
            // 
            this.LbSinAsignar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LbSinAsignar.Name = "LbSinAsignar";
            this.LbSinAsignar.Tag = "tSinAsignar";
            this.LbSinAsignar.Text = "tSinAsignar";
            // 
            // GridSinAsignar
            // 
            this.GridSinAsignar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridSinAsignar.MainView = this.gvSinAsignar;
            this.GridSinAsignar.Name = "GridSinAsignar";
            this.GridSinAsignar.Size = new System.Drawing.Size(1200, 180);
            this.GridSinAsignar.TabIndex = 2;
            this.GridSinAsignar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSinAsignar});
            // 
            // gvSinAsignar
            // 
            this.gvSinAsignar.GridControl = this.GridSinAsignar;
            this.gvSinAsignar.Name = "gvSinAsignar";
            this.gvSinAsignar.OptionsBehavior.Editable = false;
            this.gvSinAsignar.OptionsCustomization.AllowGroup = false;
            this.gvSinAsignar.OptionsView.ShowGroupPanel = false;
            this.gvSinAsignar.DoubleClick += new System.EventHandler(this.gvSinAsignar_DoubleClick);
            // 
            // Frm_DietarioMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.GridDietarioMes);
            this.Controls.Add(this.LbSinAsignar);
            this.Controls.Add(this.GridSinAsignar);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_DietarioMes";
            this.Tag = "tDietarioMes";
            this.Text = "tDietarioMes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_DietarioMes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperior)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietarioMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietarioMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSinAsignar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSinAsignar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl PanelSuperior;
        private DevExpress.XtraEditors.SimpleButton BtFiltrar;
        private DevExpress.XtraEditors.SimpleButton BtActualizar;
        private DevExpress.XtraGrid.GridControl GridDietarioMes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietarioMes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.LabelControl LbSinAsignar;
        private DevExpress.XtraGrid.GridControl GridSinAsignar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSinAsignar;
    }
}
