namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_GastoPendiente_Confirmar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GastoPendiente_Confirmar));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.BtBuscarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridGastoPendiente = new DevExpress.XtraGrid.GridControl();
            this.gvGastoPendiente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoPendiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoPendiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Controls.Add(this.BtBuscarCategoria);
            this.PnlSuperior.Controls.Add(this.TxtDesCategoria);
            this.PnlSuperior.Controls.Add(this.labelControl9);
            this.PnlSuperior.Controls.Add(this.TxtCodCategoria);
            this.PnlSuperior.Controls.Add(this.labelControl2);
            this.PnlSuperior.Controls.Add(this.labelControl1);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1234, 59);
            this.PnlSuperior.TabIndex = 1;
            // 
            // BtBuscarCategoria
            // 
            this.BtBuscarCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscarCategoria.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCategoria.Appearance.Options.UseBackColor = true;
            this.BtBuscarCategoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCategoria.ImageOptions.Image")));
            this.BtBuscarCategoria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCategoria.Location = new System.Drawing.Point(1206, 16);
            this.BtBuscarCategoria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCategoria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCategoria.Name = "BtBuscarCategoria";
            this.BtBuscarCategoria.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCategoria.TabIndex = 18;
            this.BtBuscarCategoria.Click += new System.EventHandler(this.BtBuscarCategoria_Click);
            // 
            // TxtDesCategoria
            // 
            this.TxtDesCategoria.Activar = true;
            this.TxtDesCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDesCategoria.EnterMoveNextControl = true;
            this.TxtDesCategoria.Location = new System.Drawing.Point(1019, 16);
            this.TxtDesCategoria.Name = "TxtDesCategoria";
            this.TxtDesCategoria.Properties.AllowFocused = false;
            this.TxtDesCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCategoria.Size = new System.Drawing.Size(181, 20);
            this.TxtDesCategoria.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(788, 19);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(155, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Tag = "tCategoriaDelDocumentoCreado";
            this.labelControl9.Text = "tCategoriaDelDocumentoCreado";
            // 
            // TxtCodCategoria
            // 
            this.TxtCodCategoria.Activar = true;
            this.TxtCodCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCodCategoria.EnterMoveNextControl = true;
            this.TxtCodCategoria.Location = new System.Drawing.Point(967, 16);
            this.TxtCodCategoria.Name = "TxtCodCategoria";
            this.TxtCodCategoria.Properties.AllowFocused = false;
            this.TxtCodCategoria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCategoria.Properties.MaxLength = 9;
            this.TxtCodCategoria.Size = new System.Drawing.Size(46, 20);
            this.TxtCodCategoria.TabIndex = 16;
            this.TxtCodCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCategoria_KeyDown);
            this.TxtCodCategoria.Leave += new System.EventHandler(this.TxtCodCategoria_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(59, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(511, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tAContinuacionSeListanLosGastosIntroducidosPorLosConductoresQueNecesitanSerValidadosODescartados";
            this.labelControl2.Text = "tAContinuacionSeListanLosGastosIntroducidosPorLosConductoresQueNecesitanSerValidadosODescartados";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtAceptar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 468);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1234, 43);
            this.panel1.TabIndex = 4;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1122, 7);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridGastoPendiente
            // 
            this.GridGastoPendiente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridGastoPendiente.Location = new System.Drawing.Point(0, 59);
            this.GridGastoPendiente.MainView = this.gvGastoPendiente;
            this.GridGastoPendiente.Name = "GridGastoPendiente";
            this.GridGastoPendiente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridGastoPendiente.Size = new System.Drawing.Size(1234, 409);
            this.GridGastoPendiente.TabIndex = 88;
            this.GridGastoPendiente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastoPendiente});
            // 
            // gvGastoPendiente
            // 
            this.gvGastoPendiente.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastoPendiente.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastoPendiente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastoPendiente.GridControl = this.GridGastoPendiente;
            this.gvGastoPendiente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastoPendiente.Name = "gvGastoPendiente";
            this.gvGastoPendiente.OptionsBehavior.Editable = false;
            this.gvGastoPendiente.OptionsCustomization.AllowGroup = false;
            this.gvGastoPendiente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastoPendiente.OptionsView.ShowAutoFilterRow = true;
            this.gvGastoPendiente.OptionsView.ShowGroupPanel = false;
            this.gvGastoPendiente.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GvGastoPendiente_CustomRowCellEdit);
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
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "delete.png");
            this.Imagenes.Images.SetKeyName(1, "eye.png");
            this.Imagenes.Images.SetKeyName(2, "add.png");
            // 
            // Frm_GastoPendiente_Confirmar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 511);
            this.Controls.Add(this.GridGastoPendiente);
            this.Controls.Add(this.PnlSuperior);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_GastoPendiente_Confirmar";
            this.Tag = "tGastos";
            this.Text = "tGastos";
            this.Load += new System.EventHandler(this.Frm_GastoPendiente_Confirmar_Load);
            this.Shown += new System.EventHandler(this.Frm_GastoPendiente_Confirmar_Shown);
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoPendiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoPendiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel PnlSuperior;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl GridGastoPendiente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastoPendiente;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection Imagenes;
        public DevExpress.XtraEditors.SimpleButton BtBuscarCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCategoria;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCategoria;
    }
}
