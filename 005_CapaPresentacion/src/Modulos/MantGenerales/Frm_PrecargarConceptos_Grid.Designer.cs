namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_PrecargarConceptos_Grid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PrecargarConceptos_Grid));
            this.GridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConceptos
            // 
            this.GridConceptos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConceptos.Location = new System.Drawing.Point(0, 30);
            this.GridConceptos.MainView = this.gvConceptos;
            this.GridConceptos.Name = "GridConceptos";
            this.GridConceptos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridConceptos.Size = new System.Drawing.Size(732, 356);
            this.GridConceptos.TabIndex = 32;
            this.GridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            this.GridConceptos.DoubleClick += new System.EventHandler(this.GridConceptos_DoubleClick);
            // 
            // gvConceptos
            // 
            this.gvConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConceptos.GridControl = this.GridConceptos;
            this.gvConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.gvConceptos.OptionsCustomization.AllowFilter = false;
            this.gvConceptos.OptionsCustomization.AllowGroup = false;
            this.gvConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConceptos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtAceptar);
            this.panel1.Controls.Add(this.BtAnadirConcepto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 386);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 36);
            this.panel1.TabIndex = 33;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(622, 6);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 722;
            this.BtAceptar.Tag = "tImportar";
            this.BtAceptar.Text = "tImportar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtAnadirConcepto
            // 
            this.BtAnadirConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirConcepto.ImageOptions.Image")));
            this.BtAnadirConcepto.Location = new System.Drawing.Point(10, 6);
            this.BtAnadirConcepto.Name = "BtAnadirConcepto";
            this.BtAnadirConcepto.Size = new System.Drawing.Size(90, 24);
            this.BtAnadirConcepto.TabIndex = 719;
            this.BtAnadirConcepto.Tag = "tAnadir";
            this.BtAnadirConcepto.Text = "tAnadir";
            this.BtAnadirConcepto.Click += new System.EventHandler(this.BtAnadirConcepto_Click);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(1, "icons8_add_16px.png");
            this.Imagenes.Images.SetKeyName(2, "icons8_cancel_16px_1.png");
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.ChkMarcarTodos);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(732, 30);
            this.PanelSuperior.TabIndex = 34;
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(11, 6);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(105, 19);
            this.ChkMarcarTodos.TabIndex = 7;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // Frm_PrecargarConceptos_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 422);
            this.Controls.Add(this.GridConceptos);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_PrecargarConceptos_Grid";
            this.Tag = "tPrecargarConceptos";
            this.Text = "tPrecargarConceptos";
            this.Load += new System.EventHandler(this.Frm_PrecargarConceptos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtAnadirConcepto;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection Imagenes;
        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
    }
}
