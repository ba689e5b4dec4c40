namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_FacturasTrimestrales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FacturasTrimestrales));
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbTrimestre = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.GridExportar = new DevExpress.XtraGrid.GridControl();
            this.gvExportar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LbProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LbNumFacturas = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTrimestre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturas
            // 
            this.GridFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFacturas.Location = new System.Drawing.Point(12, 68);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(1138, 471);
            this.GridFacturas.TabIndex = 9;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            this.GridFacturas.DoubleClick += new System.EventHandler(this.GridFacturas_DoubleClick);
            // 
            // gvFacturas
            // 
            this.gvFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturas.GridControl = this.GridFacturas;
            this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.gvFacturas.OptionsCustomization.AllowGroup = false;
            this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(72, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tAno";
            this.labelControl2.Text = "tAno";
            // 
            // CmbAno
            // 
            this.CmbAno.Location = new System.Drawing.Point(105, 27);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(80, 20);
            this.CmbAno.TabIndex = 2;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CmbAno.SelectedIndexChanged += new System.EventHandler(this.CmbAno_SelectedIndexChanged);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "collaborator_male_16px.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(205, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tTrimestre";
            this.labelControl1.Text = "tTrimestre";
            // 
            // CmbTrimestre
            // 
            this.CmbTrimestre.Location = new System.Drawing.Point(265, 27);
            this.CmbTrimestre.Name = "CmbTrimestre";
            this.CmbTrimestre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTrimestre.Size = new System.Drawing.Size(150, 20);
            this.CmbTrimestre.TabIndex = 4;
            this.CmbTrimestre.Tag = "";
            this.CmbTrimestre.SelectedIndexChanged += new System.EventHandler(this.CmbTrimestre_SelectedIndexChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(12, 564);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(120, 24);
            this.BtExportar.TabIndex = 11;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(438, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(499, 27);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(250, 20);
            this.CmbEmpresa.TabIndex = 6;
            this.CmbEmpresa.Tag = "";
            this.CmbEmpresa.SelectedIndexChanged += new System.EventHandler(this.CmbEmpresa_SelectedIndexChanged);
            // 
            // GridExportar
            // 
            this.GridExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridExportar.Location = new System.Drawing.Point(50, 120);
            this.GridExportar.MainView = this.gvExportar;
            this.GridExportar.Name = "GridExportar";
            this.GridExportar.Size = new System.Drawing.Size(620, 380);
            this.GridExportar.TabIndex = 10;
            this.GridExportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportar});
            this.GridExportar.Visible = false;
            // 
            // gvExportar
            // 
            this.gvExportar.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvExportar.GridControl = this.GridExportar;
            this.gvExportar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportar.Name = "gvExportar";
            this.gvExportar.OptionsBehavior.Editable = false;
            this.gvExportar.OptionsCustomization.AllowGroup = false;
            this.gvExportar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportar.OptionsView.ShowAutoFilterRow = true;
            this.gvExportar.OptionsView.ShowGroupPanel = false;
            // 
            // LbProgressBar
            // 
            this.LbProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbProgressBar.Location = new System.Drawing.Point(610, 545);
            this.LbProgressBar.Name = "LbProgressBar";
            this.LbProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LbProgressBar.TabIndex = 12;
            this.LbProgressBar.Text = "XXX";
            this.LbProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(205, 564);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(829, 24);
            this.ProgressBar.TabIndex = 13;
            this.ProgressBar.Visible = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(1050, 564);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 14;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Visible = false;
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(1011, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Tag = "tNumFacturas";
            this.labelControl4.Text = "tNumFacturas";
            // 
            // LbNumFacturas
            // 
            this.LbNumFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbNumFacturas.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.LbNumFacturas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbNumFacturas.Appearance.Options.UseFont = true;
            this.LbNumFacturas.Appearance.Options.UseForeColor = true;
            this.LbNumFacturas.Appearance.Options.UseTextOptions = true;
            this.LbNumFacturas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbNumFacturas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbNumFacturas.Location = new System.Drawing.Point(1092, 23);
            this.LbNumFacturas.Name = "LbNumFacturas";
            this.LbNumFacturas.Size = new System.Drawing.Size(56, 24);
            this.LbNumFacturas.TabIndex = 8;
            this.LbNumFacturas.Tag = "";
            this.LbNumFacturas.Text = "0";
            // 
            // Frm_FacturasTrimestrales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 598);
            this.Controls.Add(this.LbNumFacturas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.LbProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.GridExportar);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CmbTrimestre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CmbAno);
            this.Controls.Add(this.GridFacturas);
            this.Name = "Frm_FacturasTrimestrales";
            this.Tag = "tExportarFacturas";
            this.Text = "tExportarFacturas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FacturasTrimestrales_FormClosing);
            this.Load += new System.EventHandler(this.Frm_FacturasTrimestrales_Load);
            this.SizeChanged += new System.EventHandler(this.Frm_FacturasTrimestrales_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTrimestre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTrimestre;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraGrid.GridControl GridExportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportar;
        private DevExpress.XtraEditors.LabelControl LbProgressBar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LbNumFacturas;
    }
}
