namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoRepostajeOrdenCompra_Buscar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRepostajeOrdenCompra_Buscar));
            this.GridOrdenCompra = new DevExpress.XtraGrid.GridControl();
            this.gvOrdenCompra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridOrdenCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdenCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // GridOrdenCompra
            // 
            this.GridOrdenCompra.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridOrdenCompra.Location = new System.Drawing.Point(0, 0);
            this.GridOrdenCompra.MainView = this.gvOrdenCompra;
            this.GridOrdenCompra.Name = "GridOrdenCompra";
            this.GridOrdenCompra.Size = new System.Drawing.Size(776, 237);
            this.GridOrdenCompra.TabIndex = 70;
            this.GridOrdenCompra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrdenCompra,
            this.gridView4});
            // 
            // gvOrdenCompra
            // 
            this.gvOrdenCompra.Appearance.EvenRow.Options.UseImage = true;
            this.gvOrdenCompra.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOrdenCompra.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOrdenCompra.GridControl = this.GridOrdenCompra;
            this.gvOrdenCompra.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOrdenCompra.Name = "gvOrdenCompra";
            this.gvOrdenCompra.OptionsBehavior.Editable = false;
            this.gvOrdenCompra.OptionsCustomization.AllowGroup = false;
            this.gvOrdenCompra.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrdenCompra.OptionsView.ShowAutoFilterRow = true;
            this.gvOrdenCompra.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridOrdenCompra;
            this.gridView4.Name = "gridView4";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(564, 248);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 72;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(666, 248);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 71;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_VehiculoRepostajeOrdenCompra_Buscar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 282);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridOrdenCompra);
            this.Name = "Frm_VehiculoRepostajeOrdenCompra_Buscar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tOrdenDeCompra";
            this.Text = "tOrdenDeCompra";
            this.Load += new System.EventHandler(this.Frm_VehiculoRepostajeOrdenCompra_Buscar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridOrdenCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdenCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GridOrdenCompra;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrdenCompra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
