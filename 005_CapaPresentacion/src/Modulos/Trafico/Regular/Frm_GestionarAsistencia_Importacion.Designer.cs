namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_GestionarAsistencia_Importacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GestionarAsistencia_Importacion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabImportados = new DevExpress.XtraTab.XtraTabPage();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.GridImportados = new DevExpress.XtraGrid.GridControl();
            this.gvImportados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabConProblemas = new DevExpress.XtraTab.XtraTabPage();
            this.LbMensajeProblemas = new DevExpress.XtraEditors.LabelControl();
            this.GridConProblemas = new DevExpress.XtraGrid.GridControl();
            this.gvConProblemas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabDuplicados = new DevExpress.XtraTab.XtraTabPage();
            this.GridDuplicados = new DevExpress.XtraGrid.GridControl();
            this.gvDuplicados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabImportados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.TabConProblemas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConProblemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConProblemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.TabDuplicados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDuplicados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDuplicados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(8, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 40);
            this.labelControl1.TabIndex = 9;
            // 
            // BtAbrir
            // 
            this.BtAbrir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrir.ImageOptions.Image")));
            this.BtAbrir.Location = new System.Drawing.Point(564, 13);
            this.BtAbrir.Name = "BtAbrir";
            this.BtAbrir.Size = new System.Drawing.Size(95, 23);
            this.BtAbrir.TabIndex = 12;
            this.BtAbrir.Tag = "tAbrir";
            this.BtAbrir.Text = "tAbrir";
            this.BtAbrir.Click += new System.EventHandler(this.BtAbrir_Click);
            // 
            // TxtRutaArchivo
            // 
            this.TxtRutaArchivo.Location = new System.Drawing.Point(199, 15);
            this.TxtRutaArchivo.Name = "TxtRutaArchivo";
            this.TxtRutaArchivo.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivo.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(69, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tSeleccioneElArchivo";
            this.labelControl2.Text = "tSeleccioneElArchivo";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 50);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabImportados;
            this.xtraTabControl1.Size = new System.Drawing.Size(866, 463);
            this.xtraTabControl1.TabIndex = 581;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabImportados,
            this.TabConProblemas,
            this.TabDuplicados});
            // 
            // TabImportados
            // 
            this.TabImportados.Controls.Add(this.BtCancelar);
            this.TabImportados.Controls.Add(this.BtImportar);
            this.TabImportados.Controls.Add(this.GridImportados);
            this.TabImportados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabImportados.ImageOptions.Image")));
            this.TabImportados.Name = "TabImportados";
            this.TabImportados.Size = new System.Drawing.Size(860, 432);
            this.TabImportados.Tag = "tCorrectos";
            this.TabImportados.Text = "tCorrectos";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(636, 403);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 690;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtImportar
            // 
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(738, 403);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(117, 24);
            this.BtImportar.TabIndex = 582;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // GridImportados
            // 
            this.GridImportados.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridImportados.Location = new System.Drawing.Point(0, 0);
            this.GridImportados.MainView = this.gvImportados;
            this.GridImportados.Name = "GridImportados";
            this.GridImportados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridImportados.Size = new System.Drawing.Size(860, 397);
            this.GridImportados.TabIndex = 565;
            this.GridImportados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportados});
            // 
            // gvImportados
            // 
            this.gvImportados.Appearance.EvenRow.Options.UseImage = true;
            this.gvImportados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvImportados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvImportados.GridControl = this.GridImportados;
            this.gvImportados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvImportados.Name = "gvImportados";
            this.gvImportados.OptionsBehavior.Editable = false;
            this.gvImportados.OptionsCustomization.AllowGroup = false;
            this.gvImportados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvImportados.OptionsView.ShowAutoFilterRow = true;
            this.gvImportados.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // TabConProblemas
            // 
            this.TabConProblemas.Controls.Add(this.LbMensajeProblemas);
            this.TabConProblemas.Controls.Add(this.GridConProblemas);
            this.TabConProblemas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConProblemas.ImageOptions.Image")));
            this.TabConProblemas.Name = "TabConProblemas";
            this.TabConProblemas.Size = new System.Drawing.Size(860, 432);
            this.TabConProblemas.Tag = "tConProblemas";
            this.TabConProblemas.Text = "tConProblemas";
            // 
            // LbMensajeProblemas
            // 
            this.LbMensajeProblemas.Location = new System.Drawing.Point(11, 411);
            this.LbMensajeProblemas.Name = "LbMensajeProblemas";
            this.LbMensajeProblemas.Size = new System.Drawing.Size(166, 13);
            this.LbMensajeProblemas.TabIndex = 692;
            this.LbMensajeProblemas.Tag = "MExplicacionImporteConProblemas";
            this.LbMensajeProblemas.Text = "MExplicacionImporteConProblemas";
            // 
            // GridConProblemas
            // 
            this.GridConProblemas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridConProblemas.Location = new System.Drawing.Point(0, 0);
            this.GridConProblemas.MainView = this.gvConProblemas;
            this.GridConProblemas.Name = "GridConProblemas";
            this.GridConProblemas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridConProblemas.Size = new System.Drawing.Size(860, 404);
            this.GridConProblemas.TabIndex = 566;
            this.GridConProblemas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConProblemas});
            // 
            // gvConProblemas
            // 
            this.gvConProblemas.Appearance.EvenRow.Options.UseImage = true;
            this.gvConProblemas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConProblemas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConProblemas.GridControl = this.GridConProblemas;
            this.gvConProblemas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConProblemas.Name = "gvConProblemas";
            this.gvConProblemas.OptionsBehavior.Editable = false;
            this.gvConProblemas.OptionsCustomization.AllowGroup = false;
            this.gvConProblemas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConProblemas.OptionsView.ShowAutoFilterRow = true;
            this.gvConProblemas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // TabDuplicados
            // 
            this.TabDuplicados.Controls.Add(this.GridDuplicados);
            this.TabDuplicados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDuplicados.ImageOptions.Image")));
            this.TabDuplicados.Name = "TabDuplicados";
            this.TabDuplicados.Size = new System.Drawing.Size(860, 432);
            this.TabDuplicados.Tag = "tDuplicados";
            this.TabDuplicados.Text = "tDuplicados";
            // 
            // GridDuplicados
            // 
            this.GridDuplicados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDuplicados.Location = new System.Drawing.Point(0, 0);
            this.GridDuplicados.MainView = this.gvDuplicados;
            this.GridDuplicados.Name = "GridDuplicados";
            this.GridDuplicados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridDuplicados.Size = new System.Drawing.Size(860, 432);
            this.GridDuplicados.TabIndex = 566;
            this.GridDuplicados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDuplicados});
            // 
            // gvDuplicados
            // 
            this.gvDuplicados.Appearance.EvenRow.Options.UseImage = true;
            this.gvDuplicados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDuplicados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDuplicados.GridControl = this.GridDuplicados;
            this.gvDuplicados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDuplicados.Name = "gvDuplicados";
            this.gvDuplicados.OptionsBehavior.Editable = false;
            this.gvDuplicados.OptionsCustomization.AllowGroup = false;
            this.gvDuplicados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDuplicados.OptionsView.ShowAutoFilterRow = true;
            this.gvDuplicados.OptionsView.ShowGroupPanel = false;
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
            // Frm_GestionarAsistencia_Importacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 518);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtAbrir);
            this.Controls.Add(this.TxtRutaArchivo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_GestionarAsistencia_Importacion";
            this.Tag = "tGestionarAsistenciaImportarExcel";
            this.Text = "tGestionarAsistenciaImportarExcel";
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabImportados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.TabConProblemas.ResumeLayout(false);
            this.TabConProblemas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConProblemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConProblemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.TabDuplicados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDuplicados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDuplicados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAbrir;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabImportados;
        private DevExpress.XtraGrid.GridControl GridImportados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportados;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraTab.XtraTabPage TabConProblemas;
        private DevExpress.XtraGrid.GridControl GridConProblemas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConProblemas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTab.XtraTabPage TabDuplicados;
        private DevExpress.XtraGrid.GridControl GridDuplicados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDuplicados;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl LbMensajeProblemas;
    }
}
