namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_SeleccionServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionServicios));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkMarcarDescmarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.CboReferencia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboExpediente = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboAgregacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboPresupuesto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LbReferencia = new DevExpress.XtraEditors.LabelControl();
            this.LbExpediente = new DevExpress.XtraEditors.LabelControl();
            this.LbAgregacion = new DevExpress.XtraEditors.LabelControl();
            this.LbPresupuesto = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridOtros = new DevExpress.XtraGrid.GridControl();
            this.gvOtros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtLimpiar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarDescmarcarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboExpediente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAgregacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(12, 84);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(340, 565);
            this.GridServicios.TabIndex = 563;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.ColumnFilterChanged += new System.EventHandler(this.gvServicios_ColumnFilterChanged);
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
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1081, 55);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 564;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "open_16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "checkbox_selected.png");
            this.imageCollection1.Images.SetKeyName(2, "portfolio_folder.png");
            // 
            // ChkMarcarDescmarcarTodos
            // 
            this.ChkMarcarDescmarcarTodos.EditValue = true;
            this.ChkMarcarDescmarcarTodos.Location = new System.Drawing.Point(12, 59);
            this.ChkMarcarDescmarcarTodos.Name = "ChkMarcarDescmarcarTodos";
            this.ChkMarcarDescmarcarTodos.Properties.Caption = "tMarcarDesmarcarTodos";
            this.ChkMarcarDescmarcarTodos.Size = new System.Drawing.Size(222, 20);
            this.ChkMarcarDescmarcarTodos.TabIndex = 565;
            this.ChkMarcarDescmarcarTodos.Tag = "tMarcarDesmarcarTodos";
            this.ChkMarcarDescmarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarDescmarcarTodos_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(75, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(243, 37);
            this.labelControl5.TabIndex = 673;
            this.labelControl5.Tag = "tSeleccionDeServicios";
            this.labelControl5.Text = "tSeleccionDeServicios";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(2, 1);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(57, 52);
            this.pictureEdit3.TabIndex = 681;
            // 
            // CboReferencia
            // 
            this.CboReferencia.Location = new System.Drawing.Point(316, 58);
            this.CboReferencia.Name = "CboReferencia";
            this.CboReferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboReferencia.Size = new System.Drawing.Size(122, 20);
            this.CboReferencia.TabIndex = 682;
            this.CboReferencia.SelectedIndexChanged += new System.EventHandler(this.CboReferencia_SelectedIndexChanged);
            // 
            // CboExpediente
            // 
            this.CboExpediente.Location = new System.Drawing.Point(519, 58);
            this.CboExpediente.Name = "CboExpediente";
            this.CboExpediente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboExpediente.Size = new System.Drawing.Size(134, 20);
            this.CboExpediente.TabIndex = 683;
            this.CboExpediente.SelectedIndexChanged += new System.EventHandler(this.CboExpediente_SelectedIndexChanged);
            // 
            // CboAgregacion
            // 
            this.CboAgregacion.Location = new System.Drawing.Point(519, 58);
            this.CboAgregacion.Name = "CboAgregacion";
            this.CboAgregacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAgregacion.Size = new System.Drawing.Size(134, 20);
            this.CboAgregacion.TabIndex = 684;
            this.CboAgregacion.SelectedIndexChanged += new System.EventHandler(this.CboAgregacion_SelectedIndexChanged);
            // 
            // CboPresupuesto
            // 
            this.CboPresupuesto.Location = new System.Drawing.Point(745, 58);
            this.CboPresupuesto.Name = "CboPresupuesto";
            this.CboPresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPresupuesto.Size = new System.Drawing.Size(138, 20);
            this.CboPresupuesto.TabIndex = 685;
            this.CboPresupuesto.SelectedIndexChanged += new System.EventHandler(this.CboPresupuesto_SelectedIndexChanged);
            // 
            // LbReferencia
            // 
            this.LbReferencia.Location = new System.Drawing.Point(254, 61);
            this.LbReferencia.Name = "LbReferencia";
            this.LbReferencia.Size = new System.Drawing.Size(56, 13);
            this.LbReferencia.TabIndex = 686;
            this.LbReferencia.Tag = "tReferencia";
            this.LbReferencia.Text = "tReferencia";
            // 
            // LbExpediente
            // 
            this.LbExpediente.Location = new System.Drawing.Point(455, 61);
            this.LbExpediente.Name = "LbExpediente";
            this.LbExpediente.Size = new System.Drawing.Size(58, 13);
            this.LbExpediente.TabIndex = 687;
            this.LbExpediente.Tag = "tExpediente";
            this.LbExpediente.Text = "tExpediente";
            // 
            // LbAgregacion
            // 
            this.LbAgregacion.Location = new System.Drawing.Point(455, 61);
            this.LbAgregacion.Name = "LbAgregacion";
            this.LbAgregacion.Size = new System.Drawing.Size(58, 13);
            this.LbAgregacion.TabIndex = 688;
            this.LbAgregacion.Tag = "tAgregacion";
            this.LbAgregacion.Text = "tAgregacion";
            // 
            // LbPresupuesto
            // 
            this.LbPresupuesto.Location = new System.Drawing.Point(675, 61);
            this.LbPresupuesto.Name = "LbPresupuesto";
            this.LbPresupuesto.Size = new System.Drawing.Size(64, 13);
            this.LbPresupuesto.TabIndex = 689;
            this.LbPresupuesto.Tag = "tPresupuesto";
            this.LbPresupuesto.Text = "tPresupuesto";
            // 
            // GridRutas
            // 
            this.GridRutas.Location = new System.Drawing.Point(418, 85);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridRutas.Size = new System.Drawing.Size(340, 565);
            this.GridRutas.TabIndex = 690;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            this.gvRutas.ColumnFilterChanged += new System.EventHandler(this.gvRutas_ColumnFilterChanged);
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
            // GridOtros
            // 
            this.GridOtros.Location = new System.Drawing.Point(832, 85);
            this.GridOtros.MainView = this.gvOtros;
            this.GridOtros.Name = "GridOtros";
            this.GridOtros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridOtros.Size = new System.Drawing.Size(340, 565);
            this.GridOtros.TabIndex = 691;
            this.GridOtros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtros});
            // 
            // gvOtros
            // 
            this.gvOtros.Appearance.EvenRow.Options.UseImage = true;
            this.gvOtros.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOtros.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOtros.GridControl = this.GridOtros;
            this.gvOtros.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOtros.Name = "gvOtros";
            this.gvOtros.OptionsCustomization.AllowGroup = false;
            this.gvOtros.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOtros.OptionsView.ShowAutoFilterRow = true;
            this.gvOtros.OptionsView.ShowGroupPanel = false;
            this.gvOtros.ColumnFilterChanged += new System.EventHandler(this.gvOtros_ColumnFilterChanged);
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
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "servicio_cerrado");
            this.ImgColumnas.Images.SetKeyName(1, "opened_folder_16px.png");
            // 
            // BtLimpiar
            // 
            this.BtLimpiar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiar.Appearance.Options.UseBackColor = true;
            this.BtLimpiar.Appearance.Options.UseForeColor = true;
            this.BtLimpiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLimpiar.ImageOptions.Image")));
            this.BtLimpiar.Location = new System.Drawing.Point(972, 55);
            this.BtLimpiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiar.Name = "BtLimpiar";
            this.BtLimpiar.Size = new System.Drawing.Size(103, 24);
            this.BtLimpiar.TabIndex = 699;
            this.BtLimpiar.Tag = "tLimpiar";
            this.BtLimpiar.Text = "tLimpiar";
            this.BtLimpiar.Click += new System.EventHandler(this.BtLimpiar_Click);
            // 
            // Frm_SeleccionServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.BtLimpiar);
            this.Controls.Add(this.GridOtros);
            this.Controls.Add(this.GridRutas);
            this.Controls.Add(this.LbPresupuesto);
            this.Controls.Add(this.LbAgregacion);
            this.Controls.Add(this.LbExpediente);
            this.Controls.Add(this.LbReferencia);
            this.Controls.Add(this.CboPresupuesto);
            this.Controls.Add(this.CboAgregacion);
            this.Controls.Add(this.CboExpediente);
            this.Controls.Add(this.CboReferencia);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ChkMarcarDescmarcarTodos);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridServicios);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SeleccionServicios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tSeleccion";
            this.Text = "tSeleccion";
            this.Load += new System.EventHandler(this.Frm_SeleccionServicios_Load);
            this.Shown += new System.EventHandler(this.Frm_SeleccionServicios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarDescmarcarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboExpediente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAgregacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarDescmarcarTodos;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboReferencia;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboExpediente;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboAgregacion;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboPresupuesto;
        private DevExpress.XtraEditors.LabelControl LbReferencia;
        private DevExpress.XtraEditors.LabelControl LbExpediente;
        private DevExpress.XtraEditors.LabelControl LbAgregacion;
        private DevExpress.XtraEditors.LabelControl LbPresupuesto;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl GridOtros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtros;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtLimpiar;
    }
}
