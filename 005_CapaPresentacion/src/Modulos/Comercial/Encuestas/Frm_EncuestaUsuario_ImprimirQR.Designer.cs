namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario_ImprimirQR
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario_ImprimirQR));
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaDirectorio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.imgGridVehiculos = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 44);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(1282, 456);
            this.GridVehiculos.TabIndex = 1;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos,
            this.gridView4});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            this.gvVehiculos.DoubleClick += new System.EventHandler(this.gvVehiculos_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridVehiculos;
            this.gridView4.Name = "gridView4";
            // 
            // BtAbrir
            // 
            this.BtAbrir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrir.ImageOptions.Image")));
            this.BtAbrir.Location = new System.Drawing.Point(624, 12);
            this.BtAbrir.Name = "BtAbrir";
            this.BtAbrir.Size = new System.Drawing.Size(95, 23);
            this.BtAbrir.TabIndex = 2;
            this.BtAbrir.Tag = "tAbrir";
            this.BtAbrir.Text = "tAbrir";
            this.BtAbrir.Click += new System.EventHandler(this.BtAbrir_Click);
            // 
            // TxtRutaDirectorio
            // 
            this.TxtRutaDirectorio.Location = new System.Drawing.Point(141, 13);
            this.TxtRutaDirectorio.Name = "TxtRutaDirectorio";
            this.TxtRutaDirectorio.Size = new System.Drawing.Size(477, 20);
            this.TxtRutaDirectorio.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tSeleccioneElDirectorio";
            this.labelControl2.Text = "tSeleccioneElDirectorio";
            // 
            // BtImportar
            // 
            this.BtImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(1170, 11);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(100, 24);
            this.BtImportar.TabIndex = 4;
            this.BtImportar.Tag = "tGenerarQR";
            this.BtImportar.Text = "tGenerarQR";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // imgGridVehiculos
            // 
            this.imgGridVehiculos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgGridVehiculos.ImageStream")));
            this.imgGridVehiculos.Images.SetKeyName(0, "pencil_drawing_16px.png");
            this.imgGridVehiculos.Images.SetKeyName(1, "collaborator_male_16px.png");
            this.imgGridVehiculos.Images.SetKeyName(2, "folder.png");
            this.imgGridVehiculos.Images.SetKeyName(3, "image_file_16px.png");
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkMarcarTodos.Location = new System.Drawing.Point(760, 14);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(152, 19);
            this.ChkMarcarTodos.TabIndex = 3;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.TxtRutaDirectorio);
            this.panel1.Controls.Add(this.BtImportar);
            this.panel1.Controls.Add(this.ChkMarcarTodos);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.BtAbrir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1282, 44);
            this.panel1.TabIndex = 0;
            // 
            // Frm_EncuestaUsuario_ImprimirQR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 500);
            this.Controls.Add(this.GridVehiculos);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_EncuestaUsuario_ImprimirQR";
            this.Tag = "tImprimirQR";
            this.Text = "tImprimirQR";
            this.Load += new System.EventHandler(this.Frm_Vehiculo_ImprimirQR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtAbrir;
        private DevExpress.XtraEditors.TextEdit TxtRutaDirectorio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.Utils.ImageCollection imgGridVehiculos;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private System.Windows.Forms.Panel panel1;
    }
}
