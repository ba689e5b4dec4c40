namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Frm_EmpresaConexionBancariaManual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaConexionBancariaManual));
            this.ImgCombo = new DevExpress.Utils.ImageCollection(this.components);
            this.GridBancos = new DevExpress.XtraGrid.GridControl();
            this.gvBancos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtNuevoBanco = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarBanco = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridProductos = new DevExpress.XtraGrid.GridControl();
            this.gvProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtNuevoProducto = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarProducto = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgCombo
            // 
            this.ImgCombo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCombo.ImageStream")));
            this.ImgCombo.Images.SetKeyName(0, "combo");
            this.ImgCombo.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgCombo.Images.SetKeyName(2, "ok_16px.png");
            this.ImgCombo.Images.SetKeyName(3, "cancel_16px.png");
            // 
            // GridBancos
            // 
            this.GridBancos.Location = new System.Drawing.Point(66, 51);
            this.GridBancos.MainView = this.gvBancos;
            this.GridBancos.Name = "GridBancos";
            this.GridBancos.Size = new System.Drawing.Size(316, 357);
            this.GridBancos.TabIndex = 55;
            this.GridBancos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBancos});
            // 
            // gvBancos
            // 
            this.gvBancos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBancos.GridControl = this.GridBancos;
            this.gvBancos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvBancos.Name = "gvBancos";
            this.gvBancos.OptionsBehavior.Editable = false;
            this.gvBancos.OptionsCustomization.AllowGroup = false;
            this.gvBancos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBancos.OptionsView.ShowAutoFilterRow = true;
            this.gvBancos.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(66, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 23);
            this.labelControl4.TabIndex = 56;
            this.labelControl4.Tag = "tBancos";
            this.labelControl4.Text = "tBancos";
            // 
            // BtNuevoBanco
            // 
            this.BtNuevoBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoBanco.ImageOptions.Image")));
            this.BtNuevoBanco.Location = new System.Drawing.Point(282, 414);
            this.BtNuevoBanco.Name = "BtNuevoBanco";
            this.BtNuevoBanco.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoBanco.TabIndex = 63;
            this.BtNuevoBanco.Tag = "tNuevo";
            this.BtNuevoBanco.Text = "tNuevo";
            this.BtNuevoBanco.Click += new System.EventHandler(this.BtNuevoBanco_Click);
            // 
            // BtEliminarBanco
            // 
            this.BtEliminarBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarBanco.ImageOptions.Image")));
            this.BtEliminarBanco.Location = new System.Drawing.Point(176, 414);
            this.BtEliminarBanco.Name = "BtEliminarBanco";
            this.BtEliminarBanco.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarBanco.TabIndex = 65;
            this.BtEliminarBanco.Tag = "tEliminar";
            this.BtEliminarBanco.Text = "tEliminar";
            this.BtEliminarBanco.Click += new System.EventHandler(this.BtEliminarBanco_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 48);
            this.labelControl1.TabIndex = 66;
            // 
            // GridProductos
            // 
            this.GridProductos.Location = new System.Drawing.Point(401, 51);
            this.GridProductos.MainView = this.gvProductos;
            this.GridProductos.Name = "GridProductos";
            this.GridProductos.Size = new System.Drawing.Size(566, 357);
            this.GridProductos.TabIndex = 67;
            this.GridProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductos});
            // 
            // gvProductos
            // 
            this.gvProductos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvProductos.GridControl = this.GridProductos;
            this.gvProductos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvProductos.Name = "gvProductos";
            this.gvProductos.OptionsBehavior.Editable = false;
            this.gvProductos.OptionsCustomization.AllowGroup = false;
            this.gvProductos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProductos.OptionsView.ShowAutoFilterRow = true;
            this.gvProductos.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(401, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 23);
            this.labelControl2.TabIndex = 68;
            this.labelControl2.Tag = "tProductos";
            this.labelControl2.Text = "tProductos";
            // 
            // BtNuevoProducto
            // 
            this.BtNuevoProducto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoProducto.ImageOptions.Image")));
            this.BtNuevoProducto.Location = new System.Drawing.Point(867, 414);
            this.BtNuevoProducto.Name = "BtNuevoProducto";
            this.BtNuevoProducto.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoProducto.TabIndex = 69;
            this.BtNuevoProducto.Tag = "tNuevo";
            this.BtNuevoProducto.Text = "tNuevo";
            this.BtNuevoProducto.Click += new System.EventHandler(this.BtNuevoProducto_Click);
            // 
            // BtEliminarProducto
            // 
            this.BtEliminarProducto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarProducto.ImageOptions.Image")));
            this.BtEliminarProducto.Location = new System.Drawing.Point(661, 414);
            this.BtEliminarProducto.Name = "BtEliminarProducto";
            this.BtEliminarProducto.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarProducto.TabIndex = 71;
            this.BtEliminarProducto.Tag = "tEliminar";
            this.BtEliminarProducto.Text = "tEliminar";
            this.BtEliminarProducto.Click += new System.EventHandler(this.BtEliminarProducto_Click);
            // 
            // BtModificarProducto
            // 
            this.BtModificarProducto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarProducto.ImageOptions.Image")));
            this.BtModificarProducto.Location = new System.Drawing.Point(764, 414);
            this.BtModificarProducto.Name = "BtModificarProducto";
            this.BtModificarProducto.Size = new System.Drawing.Size(100, 24);
            this.BtModificarProducto.TabIndex = 70;
            this.BtModificarProducto.Tag = "tModificar";
            this.BtModificarProducto.Text = "tModificar";
            this.BtModificarProducto.Click += new System.EventHandler(this.BtModificarProducto_Click);
            // 
            // Frm_EmpresaConexionBancariaManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.BtNuevoProducto);
            this.Controls.Add(this.BtEliminarProducto);
            this.Controls.Add(this.BtModificarProducto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.GridProductos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtNuevoBanco);
            this.Controls.Add(this.BtEliminarBanco);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.GridBancos);
            this.Name = "Frm_EmpresaConexionBancariaManual";
            this.Tag = "tBancos";
            this.Text = "tBancos";
            this.Load += new System.EventHandler(this.Frm_EmpresaConexionBancariaManual_Load);
            this.Shown += new System.EventHandler(this.Frm_EmpresaConexionBancariaManual_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.Utils.ImageCollection ImgCombo;
        private DevExpress.XtraGrid.GridControl GridBancos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBancos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtNuevoBanco;
        private DevExpress.XtraEditors.SimpleButton BtEliminarBanco;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtNuevoProducto;
        private DevExpress.XtraEditors.SimpleButton BtEliminarProducto;
        private DevExpress.XtraEditors.SimpleButton BtModificarProducto;
    }
}
