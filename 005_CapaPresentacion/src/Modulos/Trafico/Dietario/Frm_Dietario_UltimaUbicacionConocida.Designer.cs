using Capa_Presentacion.Utiles;
namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_UltimaUbicacionConocida
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_UltimaUbicacionConocida));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.GridUltimaUbicacionVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvUltimaUbicacionVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabControlUbicacion = new DevExpress.XtraTab.XtraTabControl();
            this.TabConductor = new DevExpress.XtraTab.XtraTabPage();
            this.BtImprimirConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.GridUltimaUbicacionConductor = new DevExpress.XtraGrid.GridControl();
            this.gvUltimaUbicacionConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabVehiculo = new DevExpress.XtraTab.XtraTabPage();
            this.BtImprimirVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridUltimaUbicacionVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimaUbicacionVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlUbicacion)).BeginInit();
            this.TabControlUbicacion.SuspendLayout();
            this.TabConductor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUltimaUbicacionConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimaUbicacionConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.TabVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 24);
            this.labelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(59, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tFechaYHora";
            this.labelControl2.Text = "tFechaYHora";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(146, 14);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.EditValueChangedDelay = 500;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 2;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2018, 10, 24, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(252, 14);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHora.Properties.EditValueChangedDelay = 500;
            this.TxtHora.Size = new System.Drawing.Size(62, 20);
            this.TxtHora.TabIndex = 3;
            this.TxtHora.EditValueChanged += new System.EventHandler(this.TxtHora_EditValueChanged);
            // 
            // GridUltimaUbicacionVehiculo
            // 
            this.GridUltimaUbicacionVehiculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridUltimaUbicacionVehiculo.Location = new System.Drawing.Point(0, 0);
            this.GridUltimaUbicacionVehiculo.MainView = this.gvUltimaUbicacionVehiculo;
            this.GridUltimaUbicacionVehiculo.Name = "GridUltimaUbicacionVehiculo";
            this.GridUltimaUbicacionVehiculo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridUltimaUbicacionVehiculo.Size = new System.Drawing.Size(1254, 543);
            this.GridUltimaUbicacionVehiculo.TabIndex = 72;
            this.GridUltimaUbicacionVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUltimaUbicacionVehiculo});
            // 
            // gvUltimaUbicacionVehiculo
            // 
            this.gvUltimaUbicacionVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvUltimaUbicacionVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvUltimaUbicacionVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvUltimaUbicacionVehiculo.GridControl = this.GridUltimaUbicacionVehiculo;
            this.gvUltimaUbicacionVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvUltimaUbicacionVehiculo.Name = "gvUltimaUbicacionVehiculo";
            this.gvUltimaUbicacionVehiculo.OptionsBehavior.Editable = false;
            this.gvUltimaUbicacionVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvUltimaUbicacionVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUltimaUbicacionVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvUltimaUbicacionVehiculo.OptionsView.ShowGroupPanel = false;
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
            // TabControlUbicacion
            // 
            this.TabControlUbicacion.Location = new System.Drawing.Point(12, 42);
            this.TabControlUbicacion.Name = "TabControlUbicacion";
            this.TabControlUbicacion.SelectedTabPage = this.TabConductor;
            this.TabControlUbicacion.Size = new System.Drawing.Size(1260, 607);
            this.TabControlUbicacion.TabIndex = 73;
            this.TabControlUbicacion.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabConductor,
            this.TabVehiculo});
            this.TabControlUbicacion.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlUbicacion_SelectedPageChanged);
            // 
            // TabConductor
            // 
            this.TabConductor.Controls.Add(this.BtImprimirConductor);
            this.TabConductor.Controls.Add(this.BtExportarConductor);
            this.TabConductor.Controls.Add(this.GridUltimaUbicacionConductor);
            this.TabConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConductor.ImageOptions.Image")));
            this.TabConductor.Name = "TabConductor";
            this.TabConductor.Size = new System.Drawing.Size(1254, 576);
            this.TabConductor.Tag = "tConductor";
            this.TabConductor.Text = "tConductor";
            // 
            // BtImprimirConductor
            // 
            this.BtImprimirConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirConductor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirConductor.Appearance.Options.UseBackColor = true;
            this.BtImprimirConductor.Appearance.Options.UseForeColor = true;
            this.BtImprimirConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirConductor.ImageOptions.Image")));
            this.BtImprimirConductor.Location = new System.Drawing.Point(1019, 549);
            this.BtImprimirConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirConductor.Name = "BtImprimirConductor";
            this.BtImprimirConductor.Size = new System.Drawing.Size(113, 24);
            this.BtImprimirConductor.TabIndex = 702;
            this.BtImprimirConductor.Tag = "tImprimir";
            this.BtImprimirConductor.Text = "tImprimir";
            this.BtImprimirConductor.Click += new System.EventHandler(this.BtImprimirConductor_Click);
            // 
            // BtExportarConductor
            // 
            this.BtExportarConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportarConductor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarConductor.Appearance.Options.UseBackColor = true;
            this.BtExportarConductor.Appearance.Options.UseForeColor = true;
            this.BtExportarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarConductor.ImageOptions.Image")));
            this.BtExportarConductor.Location = new System.Drawing.Point(1138, 549);
            this.BtExportarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarConductor.Name = "BtExportarConductor";
            this.BtExportarConductor.Size = new System.Drawing.Size(113, 24);
            this.BtExportarConductor.TabIndex = 701;
            this.BtExportarConductor.Tag = "tExportar";
            this.BtExportarConductor.Text = "tExportar";
            this.BtExportarConductor.Click += new System.EventHandler(this.BtExportarConductor_Click);
            // 
            // GridUltimaUbicacionConductor
            // 
            this.GridUltimaUbicacionConductor.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridUltimaUbicacionConductor.Location = new System.Drawing.Point(0, 0);
            this.GridUltimaUbicacionConductor.MainView = this.gvUltimaUbicacionConductor;
            this.GridUltimaUbicacionConductor.Name = "GridUltimaUbicacionConductor";
            this.GridUltimaUbicacionConductor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridUltimaUbicacionConductor.Size = new System.Drawing.Size(1254, 543);
            this.GridUltimaUbicacionConductor.TabIndex = 73;
            this.GridUltimaUbicacionConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUltimaUbicacionConductor});
            // 
            // gvUltimaUbicacionConductor
            // 
            this.gvUltimaUbicacionConductor.Appearance.EvenRow.Options.UseImage = true;
            this.gvUltimaUbicacionConductor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvUltimaUbicacionConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvUltimaUbicacionConductor.GridControl = this.GridUltimaUbicacionConductor;
            this.gvUltimaUbicacionConductor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvUltimaUbicacionConductor.Name = "gvUltimaUbicacionConductor";
            this.gvUltimaUbicacionConductor.OptionsBehavior.Editable = false;
            this.gvUltimaUbicacionConductor.OptionsCustomization.AllowGroup = false;
            this.gvUltimaUbicacionConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUltimaUbicacionConductor.OptionsView.ShowAutoFilterRow = true;
            this.gvUltimaUbicacionConductor.OptionsView.ShowGroupPanel = false;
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
            // TabVehiculo
            // 
            this.TabVehiculo.Controls.Add(this.BtImprimirVehiculo);
            this.TabVehiculo.Controls.Add(this.BtExportarVehiculo);
            this.TabVehiculo.Controls.Add(this.GridUltimaUbicacionVehiculo);
            this.TabVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVehiculo.ImageOptions.Image")));
            this.TabVehiculo.Name = "TabVehiculo";
            this.TabVehiculo.Size = new System.Drawing.Size(1254, 576);
            this.TabVehiculo.Tag = "tVehiculo";
            this.TabVehiculo.Text = "tVehiculo";
            // 
            // BtImprimirVehiculo
            // 
            this.BtImprimirVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirVehiculo.Appearance.Options.UseBackColor = true;
            this.BtImprimirVehiculo.Appearance.Options.UseForeColor = true;
            this.BtImprimirVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirVehiculo.ImageOptions.Image")));
            this.BtImprimirVehiculo.Location = new System.Drawing.Point(1019, 549);
            this.BtImprimirVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirVehiculo.Name = "BtImprimirVehiculo";
            this.BtImprimirVehiculo.Size = new System.Drawing.Size(113, 24);
            this.BtImprimirVehiculo.TabIndex = 700;
            this.BtImprimirVehiculo.Tag = "tImprimir";
            this.BtImprimirVehiculo.Text = "tImprimir";
            this.BtImprimirVehiculo.Click += new System.EventHandler(this.BtImprimirVehiculo_Click);
            // 
            // BtExportarVehiculo
            // 
            this.BtExportarVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportarVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtExportarVehiculo.Appearance.Options.UseForeColor = true;
            this.BtExportarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarVehiculo.ImageOptions.Image")));
            this.BtExportarVehiculo.Location = new System.Drawing.Point(1138, 549);
            this.BtExportarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarVehiculo.Name = "BtExportarVehiculo";
            this.BtExportarVehiculo.Size = new System.Drawing.Size(113, 24);
            this.BtExportarVehiculo.TabIndex = 699;
            this.BtExportarVehiculo.Tag = "tExportar";
            this.BtExportarVehiculo.Text = "tExportar";
            this.BtExportarVehiculo.Click += new System.EventHandler(this.BtExportarVehiculo_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "delete.png");
            this.ImgListTotal.Images.SetKeyName(10, "eye.png");
            this.ImgListTotal.Images.SetKeyName(11, "map_location.png");
            this.ImgListTotal.Images.SetKeyName(12, "users2.png");
            this.ImgListTotal.Images.SetKeyName(13, "smartphone.png");
            // 
            // Frm_Dietario_UltimaUbicacionConocida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.TabControlUbicacion);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Dietario_UltimaUbicacionConocida";
            this.Tag = "tUltimaUbicacion";
            this.Text = "tUltimaUbicacion";
            this.Load += new System.EventHandler(this.Frm_Dietario_UltimaUbicacionConocida_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridUltimaUbicacionVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimaUbicacionVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlUbicacion)).EndInit();
            this.TabControlUbicacion.ResumeLayout(false);
            this.TabConductor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridUltimaUbicacionConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimaUbicacionConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.TabVehiculo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraGrid.GridControl GridUltimaUbicacionVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUltimaUbicacionVehiculo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraTab.XtraTabControl TabControlUbicacion;
        private DevExpress.XtraTab.XtraTabPage TabVehiculo;
        private DevExpress.XtraTab.XtraTabPage TabConductor;
        private DevExpress.XtraGrid.GridControl GridUltimaUbicacionConductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUltimaUbicacionConductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtImprimirVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtExportarVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtImprimirConductor;
        private DevExpress.XtraEditors.SimpleButton BtExportarConductor;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
