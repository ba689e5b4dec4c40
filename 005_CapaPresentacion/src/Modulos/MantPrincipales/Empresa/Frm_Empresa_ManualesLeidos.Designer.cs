namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_Empresa_ManualesLeidos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_ManualesLeidos));
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.btBorrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.CboConductorTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscarManual = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesManual = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodManual = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ImgEstados = new DevExpress.Utils.ImageCollection();
            this.GridManuales = new DevExpress.XtraGrid.GridControl();
            this.gvManuales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgExtensiones = new DevExpress.Utils.ImageCollection();
            this.panel1.SuspendLayout();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboConductorTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgExtensiones)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtAceptar);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 628);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1078, 36);
            this.panel1.TabIndex = 36;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAceptar.Location = new System.Drawing.Point(968, 6);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 1;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(12, 6);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 0;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.btBorrar);
            this.PanelSuperior.Controls.Add(this.BtBuscarEmpresa);
            this.PanelSuperior.Controls.Add(this.CboConductorTipo);
            this.PanelSuperior.Controls.Add(this.BtBuscarManual);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Controls.Add(this.labelControl25);
            this.PanelSuperior.Controls.Add(this.TxtDesManual);
            this.PanelSuperior.Controls.Add(this.TxtDescEmpresa);
            this.PanelSuperior.Controls.Add(this.TxtCodEmpresa);
            this.PanelSuperior.Controls.Add(this.TxtCodManual);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1078, 37);
            this.PanelSuperior.TabIndex = 38;
            // 
            // btBorrar
            // 
            this.btBorrar.Appearance.BackColor = System.Drawing.Color.White;
            this.btBorrar.Appearance.Options.UseBackColor = true;
            this.btBorrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btBorrar.ImageOptions.Image")));
            this.btBorrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btBorrar.Location = new System.Drawing.Point(297, 8);
            this.btBorrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btBorrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btBorrar.Name = "btBorrar";
            this.btBorrar.Size = new System.Drawing.Size(20, 20);
            this.btBorrar.TabIndex = 601;
            this.btBorrar.Text = "simpleButton1";
            this.btBorrar.Click += new System.EventHandler(this.btBorrar_Click);
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.ImageOptions.Image")));
            this.BtBuscarEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(705, 8);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEmpresa.TabIndex = 2;
            this.BtBuscarEmpresa.Text = "simpleButton1";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // CboConductorTipo
            // 
            this.CboConductorTipo.Location = new System.Drawing.Point(868, 8);
            this.CboConductorTipo.Name = "CboConductorTipo";
            this.CboConductorTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboConductorTipo.Size = new System.Drawing.Size(163, 20);
            this.CboConductorTipo.TabIndex = 4;
            this.CboConductorTipo.SelectedValueChanged += new System.EventHandler(this.CboConductorTipo_SelectedValueChanged);
            // 
            // BtBuscarManual
            // 
            this.BtBuscarManual.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarManual.Appearance.Options.UseBackColor = true;
            this.BtBuscarManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarManual.ImageOptions.Image")));
            this.BtBuscarManual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarManual.Location = new System.Drawing.Point(273, 8);
            this.BtBuscarManual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarManual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarManual.Name = "BtBuscarManual";
            this.BtBuscarManual.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarManual.TabIndex = 8;
            this.BtBuscarManual.Text = "simpleButton1";
            this.BtBuscarManual.Click += new System.EventHandler(this.BtBuscarManual_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(363, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 600;
            this.labelControl1.Tag = "tEmpresa";
            this.labelControl1.Text = "tEmpresa";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(23, 11);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(38, 13);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Tag = "tManual";
            this.labelControl25.Text = "tManual";
            // 
            // TxtDesManual
            // 
            this.TxtDesManual.Activar = true;
            this.TxtDesManual.CausesValidation = false;
            this.TxtDesManual.EnterMoveNextControl = true;
            this.TxtDesManual.Location = new System.Drawing.Point(78, 8);
            this.TxtDesManual.Name = "TxtDesManual";
            this.TxtDesManual.Properties.AllowFocused = false;
            this.TxtDesManual.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesManual.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesManual.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesManual.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesManual.Size = new System.Drawing.Size(189, 20);
            this.TxtDesManual.TabIndex = 7;
            // 
            // TxtDescEmpresa
            // 
            this.TxtDescEmpresa.Activar = true;
            this.TxtDescEmpresa.CausesValidation = false;
            this.TxtDescEmpresa.EnterMoveNextControl = true;
            this.TxtDescEmpresa.Location = new System.Drawing.Point(510, 8);
            this.TxtDescEmpresa.Name = "TxtDescEmpresa";
            this.TxtDescEmpresa.Properties.AllowFocused = false;
            this.TxtDescEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescEmpresa.Size = new System.Drawing.Size(189, 20);
            this.TxtDescEmpresa.TabIndex = 1;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(428, 8);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(76, 20);
            this.TxtCodEmpresa.TabIndex = 0;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave_1);
            // 
            // TxtCodManual
            // 
            this.TxtCodManual.Activar = true;
            this.TxtCodManual.EnterMoveNextControl = true;
            this.TxtCodManual.Location = new System.Drawing.Point(3, 5);
            this.TxtCodManual.Name = "TxtCodManual";
            this.TxtCodManual.Properties.AllowFocused = false;
            this.TxtCodManual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodManual.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodManual.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodManual.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodManual.Size = new System.Drawing.Size(14, 20);
            this.TxtCodManual.TabIndex = 6;
            this.TxtCodManual.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(770, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(79, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tGruposPersonal";
            this.labelControl15.Text = "tGruposPersonal";
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "check.png");
            this.ImgEstados.Images.SetKeyName(1, "delete.png");
            this.ImgEstados.Images.SetKeyName(2, "printer.png");
            // 
            // GridManuales
            // 
            this.GridManuales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridManuales.Location = new System.Drawing.Point(0, 37);
            this.GridManuales.MainView = this.gvManuales;
            this.GridManuales.Name = "GridManuales";
            this.GridManuales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridManuales.Size = new System.Drawing.Size(1078, 591);
            this.GridManuales.TabIndex = 39;
            this.GridManuales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvManuales});
            // 
            // gvManuales
            // 
            this.gvManuales.Appearance.EvenRow.Options.UseImage = true;
            this.gvManuales.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gvManuales.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvManuales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvManuales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvManuales.GridControl = this.GridManuales;
            this.gvManuales.GroupFormat = " [#image] {1} ";
            this.gvManuales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvManuales.Name = "gvManuales";
            this.gvManuales.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvManuales.OptionsBehavior.Editable = false;
            this.gvManuales.OptionsCustomization.AllowFilter = false;
            this.gvManuales.OptionsCustomization.AllowSort = false;
            this.gvManuales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvManuales.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gvManuales.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.gvManuales.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvManuales.OptionsView.ShowGroupPanel = false;
            this.gvManuales.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvManuales_CustomUnboundColumnData);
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
            // ImgExtensiones
            // 
            this.ImgExtensiones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgExtensiones.ImageStream")));
            this.ImgExtensiones.Images.SetKeyName(0, "file_extension_jpg.png");
            this.ImgExtensiones.Images.SetKeyName(1, "file_extension_zip.png");
            this.ImgExtensiones.Images.SetKeyName(2, "file_extension_doc.png");
            this.ImgExtensiones.Images.SetKeyName(3, "file_extension_chm.png");
            this.ImgExtensiones.Images.SetKeyName(4, "file_extension_txt.png");
            this.ImgExtensiones.Images.SetKeyName(5, "file_extension_xls.png");
            this.ImgExtensiones.Images.SetKeyName(6, "file_extension_pdf.png");
            this.ImgExtensiones.Images.SetKeyName(7, "file_extension_pps.png");
            this.ImgExtensiones.Images.SetKeyName(8, "file_extension_eml.png");
            // 
            // Frm_Empresa_ManualesLeidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 664);
            this.Controls.Add(this.GridManuales);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Empresa_ManualesLeidos";
            this.panel1.ResumeLayout(false);
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboConductorTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgExtensiones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesManual;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodManual;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton BtBuscarManual;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboConductorTipo;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraGrid.GridControl GridManuales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvManuales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.Utils.ImageCollection ImgExtensiones;
        private DevExpress.XtraEditors.SimpleButton btBorrar;
    }
}
