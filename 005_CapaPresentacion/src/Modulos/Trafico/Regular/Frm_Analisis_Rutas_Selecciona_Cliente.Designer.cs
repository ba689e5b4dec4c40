namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Analisis_Rutas_Selecciona_Cliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Analisis_Rutas_Selecciona_Cliente));
            this.Icono = new DevExpress.XtraEditors.PictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridClientes = new DevExpress.XtraGrid.GridControl();
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Icono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            this.SuspendLayout();
            // 
            // Icono
            // 
            this.Icono.EditValue = resources.GetObject("Icono.EditValue");
            this.Icono.Location = new System.Drawing.Point(3, 5);
            this.Icono.Name = "Icono";
            this.Icono.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Icono.Properties.Appearance.Options.UseBackColor = true;
            this.Icono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Icono.Size = new System.Drawing.Size(57, 47);
            this.Icono.TabIndex = 670;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(428, 298);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(120, 24);
            this.BtAceptar.TabIndex = 669;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridClientes
            // 
            this.GridClientes.Location = new System.Drawing.Point(66, 1);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridClientes.Size = new System.Drawing.Size(482, 288);
            this.GridClientes.TabIndex = 668;
            this.GridClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            this.GridClientes.DoubleClick += new System.EventHandler(this.GridClientes_DoubleClick);
            // 
            // gvClientes
            // 
            this.gvClientes.Appearance.EvenRow.Options.UseImage = true;
            this.gvClientes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvClientes.GridControl = this.GridClientes;
            this.gvClientes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsCustomization.AllowGroup = false;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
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
            // Frm_Analisis_Rutas_Selecciona_Cliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 329);
            this.Controls.Add(this.Icono);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridClientes);
            this.Name = "Frm_Analisis_Rutas_Selecciona_Cliente";
            this.Tag = "tClientes";
            this.Text = "tClientes";
            this.Load += new System.EventHandler(this.Frm_Analisis_Rutas_Selecciona_Cliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Icono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PictureEdit Icono;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
    }
}
