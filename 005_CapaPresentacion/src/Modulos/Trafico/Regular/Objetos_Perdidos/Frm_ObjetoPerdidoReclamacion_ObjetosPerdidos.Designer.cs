namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    partial class Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos));
            this.gridObjetosPerdidos = new DevExpress.XtraGrid.GridControl();
            this.gvObjetosPerdidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAnadirObjetoPerdido = new DevExpress.XtraEditors.SimpleButton();
            this.imgObjetosPerdidos = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridObjetosPerdidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjetosPerdidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgObjetosPerdidos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridObjetosPerdidos
            // 
            this.gridObjetosPerdidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridObjetosPerdidos.Location = new System.Drawing.Point(0, 0);
            this.gridObjetosPerdidos.MainView = this.gvObjetosPerdidos;
            this.gridObjetosPerdidos.Name = "gridObjetosPerdidos";
            this.gridObjetosPerdidos.Size = new System.Drawing.Size(927, 366);
            this.gridObjetosPerdidos.TabIndex = 1;
            this.gridObjetosPerdidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObjetosPerdidos,
            this.gridView4});
            // 
            // gvObjetosPerdidos
            // 
            this.gvObjetosPerdidos.Appearance.EvenRow.Options.UseImage = true;
            this.gvObjetosPerdidos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvObjetosPerdidos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvObjetosPerdidos.GridControl = this.gridObjetosPerdidos;
            this.gvObjetosPerdidos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvObjetosPerdidos.Name = "gvObjetosPerdidos";
            this.gvObjetosPerdidos.OptionsBehavior.Editable = false;
            this.gvObjetosPerdidos.OptionsCustomization.AllowGroup = false;
            this.gvObjetosPerdidos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvObjetosPerdidos.OptionsView.ShowAutoFilterRow = true;
            this.gvObjetosPerdidos.OptionsView.ShowGroupPanel = false;
            this.gvObjetosPerdidos.DoubleClick += new System.EventHandler(this.gvObjetosPerdidos_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridObjetosPerdidos;
            this.gridView4.Name = "gridView4";
            // 
            // BtAnadirObjetoPerdido
            // 
            this.BtAnadirObjetoPerdido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirObjetoPerdido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirObjetoPerdido.ImageOptions.Image")));
            this.BtAnadirObjetoPerdido.Location = new System.Drawing.Point(794, 378);
            this.BtAnadirObjetoPerdido.Name = "BtAnadirObjetoPerdido";
            this.BtAnadirObjetoPerdido.Size = new System.Drawing.Size(121, 23);
            this.BtAnadirObjetoPerdido.TabIndex = 39;
            this.BtAnadirObjetoPerdido.Tag = "tAnadir";
            this.BtAnadirObjetoPerdido.Text = "tAnadir";
            this.BtAnadirObjetoPerdido.Click += new System.EventHandler(this.BtAnadirObjetoPerdido_Click);
            // 
            // imgObjetosPerdidos
            // 
            this.imgObjetosPerdidos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgObjetosPerdidos.ImageStream")));
            this.imgObjetosPerdidos.Images.SetKeyName(0, "folder.png");
            this.imgObjetosPerdidos.Images.SetKeyName(1, "calendario.png");
            this.imgObjetosPerdidos.Images.SetKeyName(2, "task.png");
            // 
            // Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 410);
            this.Controls.Add(this.BtAnadirObjetoPerdido);
            this.Controls.Add(this.gridObjetosPerdidos);
            this.Name = "Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos";
            this.Tag = "tObjetosPerdidos";
            this.Text = "tObjetosPerdidos";
            this.Load += new System.EventHandler(this.Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridObjetosPerdidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjetosPerdidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgObjetosPerdidos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridObjetosPerdidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvObjetosPerdidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtAnadirObjetoPerdido;
        private DevExpress.Utils.ImageCollection imgObjetosPerdidos;
    }
}
