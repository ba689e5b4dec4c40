namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    partial class Frm_Tarifa_Seleccion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Tarifa_Seleccion));
            this.GridTarifa = new DevExpress.XtraGrid.GridControl();
            this.gvTarifa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridTarifa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTarifa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            this.SuspendLayout();
            // 
            // GridTarifa
            // 
            this.GridTarifa.Location = new System.Drawing.Point(76, 3);
            this.GridTarifa.MainView = this.gvTarifa;
            this.GridTarifa.Name = "GridTarifa";
            this.GridTarifa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridTarifa.Size = new System.Drawing.Size(508, 487);
            this.GridTarifa.TabIndex = 111;
            this.GridTarifa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTarifa});
            this.GridTarifa.DoubleClick += new System.EventHandler(this.GridTarifa_DoubleClick);
            this.GridTarifa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTarifa_KeyDown);
            // 
            // gvTarifa
            // 
            this.gvTarifa.Appearance.EvenRow.Options.UseImage = true;
            this.gvTarifa.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTarifa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTarifa.GridControl = this.GridTarifa;
            this.gvTarifa.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTarifa.Name = "gvTarifa";
            this.gvTarifa.OptionsBehavior.Editable = false;
            this.gvTarifa.OptionsCustomization.AllowGroup = false;
            this.gvTarifa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTarifa.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvTarifa.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ImgCMandoServicios);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 487);
            this.panelControl2.TabIndex = 112;
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(7, 3);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // Frm_Tarifa_Seleccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 487);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.GridTarifa);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Tarifa_Seleccion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tSelecciona";
            this.Text = "tSelecciona";
            this.Load += new System.EventHandler(this.Frm_Tarifa_Seleccion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridTarifa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTarifa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridTarifa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTarifa;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox ImgCMandoServicios;
    }
}
