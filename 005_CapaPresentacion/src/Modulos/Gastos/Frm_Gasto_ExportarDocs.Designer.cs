namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_ExportarDocs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_ExportarDocs));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.GridExport = new DevExpress.XtraGrid.GridControl();
            this.gvExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaDirectorioExportacion = new DevExpress.XtraEditors.TextEdit();
            this.LblProgress = new DevExpress.XtraEditors.LabelControl();
            this.ChkAnadirDesgloseVencimientos = new DevExpress.XtraEditors.CheckEdit();
            this.BtBuscarDirectorio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CboAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorioExportacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAnadirDesgloseVencimientos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tAno";
            this.labelControl1.Text = "tAno";
            // 
            // CboAno
            // 
            this.CboAno.Location = new System.Drawing.Point(81, 12);
            this.CboAno.Name = "CboAno";
            this.CboAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAno.Size = new System.Drawing.Size(122, 20);
            this.CboAno.TabIndex = 1;
            // 
            // CboMes
            // 
            this.CboMes.Location = new System.Drawing.Point(81, 38);
            this.CboMes.Name = "CboMes";
            this.CboMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboMes.Size = new System.Drawing.Size(122, 20);
            this.CboMes.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tMes";
            this.labelControl2.Text = "tMes";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(272, 105);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 15;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(378, 105);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 14;
            this.BtAceptar.Tag = "tExportar";
            this.BtAceptar.Text = "tExportar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(12, 105);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(254, 24);
            this.ProgressBar.TabIndex = 16;
            this.ProgressBar.Visible = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // GridExport
            // 
            this.GridExport.Location = new System.Drawing.Point(363, 3);
            this.GridExport.MainView = this.gvExport;
            this.GridExport.Name = "GridExport";
            this.GridExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridExport.Size = new System.Drawing.Size(69, 41);
            this.GridExport.TabIndex = 17;
            this.GridExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExport});
            this.GridExport.Visible = false;
            // 
            // gvExport
            // 
            this.gvExport.Appearance.EvenRow.Options.UseImage = true;
            this.gvExport.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExport.GridControl = this.GridExport;
            this.gvExport.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExport.Name = "gvExport";
            this.gvExport.OptionsBehavior.Editable = false;
            this.gvExport.OptionsCustomization.AllowGroup = false;
            this.gvExport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExport.OptionsView.ShowAutoFilterRow = true;
            this.gvExport.OptionsView.ShowGroupPanel = false;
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(107, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Tag = "tDirectorioExportacion";
            this.labelControl3.Text = "tDirectorioExportacion";
            // 
            // TxtRutaDirectorioExportacion
            // 
            this.TxtRutaDirectorioExportacion.Location = new System.Drawing.Point(220, 38);
            this.TxtRutaDirectorioExportacion.Name = "TxtRutaDirectorioExportacion";
            this.TxtRutaDirectorioExportacion.Size = new System.Drawing.Size(233, 20);
            this.TxtRutaDirectorioExportacion.TabIndex = 19;
            // 
            // LblProgress
            // 
            this.LblProgress.Location = new System.Drawing.Point(12, 89);
            this.LblProgress.Name = "LblProgress";
            this.LblProgress.Size = new System.Drawing.Size(24, 13);
            this.LblProgress.TabIndex = 704;
            this.LblProgress.Tag = "";
            this.LblProgress.Text = "XXXX";
            this.LblProgress.Visible = false;
            // 
            // ChkAnadirDesgloseVencimientos
            // 
            this.ChkAnadirDesgloseVencimientos.Location = new System.Drawing.Point(16, 64);
            this.ChkAnadirDesgloseVencimientos.Name = "ChkAnadirDesgloseVencimientos";
            this.ChkAnadirDesgloseVencimientos.Properties.Caption = "tAnadirDesgloseVencimientos";
            this.ChkAnadirDesgloseVencimientos.Size = new System.Drawing.Size(187, 19);
            this.ChkAnadirDesgloseVencimientos.TabIndex = 705;
            this.ChkAnadirDesgloseVencimientos.Tag = "tAnadirDesgloseVencimientos";
            // 
            // BtBuscarDirectorio
            // 
            this.BtBuscarDirectorio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarDirectorio.Appearance.Options.UseBackColor = true;
            this.BtBuscarDirectorio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarDirectorio.ImageOptions.Image")));
            this.BtBuscarDirectorio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarDirectorio.Location = new System.Drawing.Point(457, 38);
            this.BtBuscarDirectorio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarDirectorio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarDirectorio.Name = "BtBuscarDirectorio";
            this.BtBuscarDirectorio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarDirectorio.TabIndex = 706;
            this.BtBuscarDirectorio.Text = "simpleButton1";
            this.BtBuscarDirectorio.Click += new System.EventHandler(this.BtBuscarDirectorio_Click);
            // 
            // Frm_Gasto_ExportarDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 141);
            this.Controls.Add(this.BtBuscarDirectorio);
            this.Controls.Add(this.ChkAnadirDesgloseVencimientos);
            this.Controls.Add(this.LblProgress);
            this.Controls.Add(this.TxtRutaDirectorioExportacion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.GridExport);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CboMes);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CboAno);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Gasto_ExportarDocs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tExportarDocs";
            this.Text = "tExportarDocs";
            this.Shown += new System.EventHandler(this.Frm_Gasto_ExportarDocs_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.CboAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorioExportacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAnadirDesgloseVencimientos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboAno;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboMes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.SimpleButton BtCancelar;
        public DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraGrid.GridControl GridExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtRutaDirectorioExportacion;
        private DevExpress.XtraEditors.LabelControl LblProgress;
        private DevExpress.XtraEditors.CheckEdit ChkAnadirDesgloseVencimientos;
        private DevExpress.XtraEditors.SimpleButton BtBuscarDirectorio;
    }
}
