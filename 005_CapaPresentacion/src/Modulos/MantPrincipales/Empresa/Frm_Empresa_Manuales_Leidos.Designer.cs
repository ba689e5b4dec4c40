namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_Empresa_Manuales_Leidos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_Manuales_Leidos));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarManual = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesManual = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodManual = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PnlTop = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CboConductorTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBorrarManual = new DevExpress.XtraEditors.SimpleButton();
            this.PnlBot = new System.Windows.Forms.Panel();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.GridManuales = new DevExpress.XtraGrid.GridControl();
            this.gvManuales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgComboBox = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodManual.Properties)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboConductorTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).BeginInit();
            this.PnlBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tManual";
            this.labelControl1.Text = "tManual";
            // 
            // BtBuscarManual
            // 
            this.BtBuscarManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBuscarManual.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarManual.Appearance.Options.UseBackColor = true;
            this.BtBuscarManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarManual.ImageOptions.Image")));
            this.BtBuscarManual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarManual.Location = new System.Drawing.Point(276, 12);
            this.BtBuscarManual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarManual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarManual.Name = "BtBuscarManual";
            this.BtBuscarManual.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarManual.TabIndex = 3;
            this.BtBuscarManual.Text = "simpleButton1";
            this.BtBuscarManual.Click += new System.EventHandler(this.BtBuscarManual_Click);
            // 
            // TxtDesManual
            // 
            this.TxtDesManual.Activar = true;
            this.TxtDesManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDesManual.CausesValidation = false;
            this.TxtDesManual.EnterMoveNextControl = true;
            this.TxtDesManual.Location = new System.Drawing.Point(70, 12);
            this.TxtDesManual.Name = "TxtDesManual";
            this.TxtDesManual.Properties.AllowFocused = false;
            this.TxtDesManual.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesManual.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesManual.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesManual.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesManual.Size = new System.Drawing.Size(200, 20);
            this.TxtDesManual.TabIndex = 2;
            // 
            // TxtCodManual
            // 
            this.TxtCodManual.Activar = true;
            this.TxtCodManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtCodManual.EditValue = "";
            this.TxtCodManual.EnterMoveNextControl = true;
            this.TxtCodManual.Location = new System.Drawing.Point(70, 12);
            this.TxtCodManual.Name = "TxtCodManual";
            this.TxtCodManual.Properties.AllowFocused = false;
            this.TxtCodManual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodManual.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodManual.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodManual.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodManual.Size = new System.Drawing.Size(75, 20);
            this.TxtCodManual.TabIndex = 1;
            this.TxtCodManual.Visible = false;
            // 
            // PnlTop
            // 
            this.PnlTop.Controls.Add(this.labelControl3);
            this.PnlTop.Controls.Add(this.CboConductorTipo);
            this.PnlTop.Controls.Add(this.labelControl2);
            this.PnlTop.Controls.Add(this.TxtCodEmpresa);
            this.PnlTop.Controls.Add(this.BtBuscarEmpresa);
            this.PnlTop.Controls.Add(this.TxtDescEmpresa);
            this.PnlTop.Controls.Add(this.BtBorrarManual);
            this.PnlTop.Controls.Add(this.labelControl1);
            this.PnlTop.Controls.Add(this.TxtCodManual);
            this.PnlTop.Controls.Add(this.BtBuscarManual);
            this.PnlTop.Controls.Add(this.TxtDesManual);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1069, 40);
            this.PnlTop.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(767, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "tGruposPersonal";
            this.labelControl3.Text = "tGruposPersonal";
            // 
            // CboConductorTipo
            // 
            this.CboConductorTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CboConductorTipo.Location = new System.Drawing.Point(859, 12);
            this.CboConductorTipo.Name = "CboConductorTipo";
            this.CboConductorTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboConductorTipo.Size = new System.Drawing.Size(200, 20);
            this.CboConductorTipo.TabIndex = 10;
            this.CboConductorTipo.SelectedValueChanged += new System.EventHandler(this.CboConductorTipo_SelectedValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(362, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Tag = "tEmpresa";
            this.labelControl2.Text = "tEmpresa";
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtCodEmpresa.EditValue = "";
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(420, 12);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(75, 20);
            this.TxtCodEmpresa.TabIndex = 6;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.ImageOptions.Image")));
            this.BtBuscarEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(707, 12);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEmpresa.TabIndex = 8;
            this.BtBuscarEmpresa.Text = "simpleButton1";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // TxtDescEmpresa
            // 
            this.TxtDescEmpresa.Activar = true;
            this.TxtDescEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDescEmpresa.CausesValidation = false;
            this.TxtDescEmpresa.EnterMoveNextControl = true;
            this.TxtDescEmpresa.Location = new System.Drawing.Point(501, 12);
            this.TxtDescEmpresa.Name = "TxtDescEmpresa";
            this.TxtDescEmpresa.Properties.AllowFocused = false;
            this.TxtDescEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescEmpresa.Size = new System.Drawing.Size(200, 20);
            this.TxtDescEmpresa.TabIndex = 7;
            // 
            // BtBorrarManual
            // 
            this.BtBorrarManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBorrarManual.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBorrarManual.Appearance.Options.UseBackColor = true;
            this.BtBorrarManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrarManual.ImageOptions.Image")));
            this.BtBorrarManual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarManual.Location = new System.Drawing.Point(302, 12);
            this.BtBorrarManual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrarManual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarManual.Name = "BtBorrarManual";
            this.BtBorrarManual.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarManual.TabIndex = 4;
            this.BtBorrarManual.Text = "simpleButton1";
            this.BtBorrarManual.Click += new System.EventHandler(this.BtBorrarManual_Click);
            // 
            // PnlBot
            // 
            this.PnlBot.Controls.Add(this.BtCerrar);
            this.PnlBot.Controls.Add(this.BtImprimir);
            this.PnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBot.Location = new System.Drawing.Point(0, 519);
            this.PnlBot.Name = "PnlBot";
            this.PnlBot.Size = new System.Drawing.Size(1069, 49);
            this.PnlBot.TabIndex = 2;
            // 
            // BtCerrar
            // 
            this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(957, 13);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 1;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(12, 13);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(120, 24);
            this.BtImprimir.TabIndex = 0;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // GridManuales
            // 
            this.GridManuales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridManuales.Location = new System.Drawing.Point(0, 40);
            this.GridManuales.MainView = this.gvManuales;
            this.GridManuales.Name = "GridManuales";
            this.GridManuales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridManuales.Size = new System.Drawing.Size(1069, 479);
            this.GridManuales.TabIndex = 1;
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
            // ImgComboBox
            // 
            this.ImgComboBox.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgComboBox.ImageStream")));
            this.ImgComboBox.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "close_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "print_16px.png");
            // 
            // Frm_Empresa_Manuales_Leidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 568);
            this.Controls.Add(this.GridManuales);
            this.Controls.Add(this.PnlBot);
            this.Controls.Add(this.PnlTop);
            this.Name = "Frm_Empresa_Manuales_Leidos";
            this.Tag = "tManualesPorConductor";
            this.Text = "tManualesPorConductor";
            this.Load += new System.EventHandler(this.Frm_Empresa_Manuales_Leidos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodManual.Properties)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboConductorTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).EndInit();
            this.PnlBot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarManual;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesManual;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodManual;
        private System.Windows.Forms.Panel PnlTop;
        private DevExpress.XtraEditors.SimpleButton BtBorrarManual;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescEmpresa;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboConductorTipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel PnlBot;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        private DevExpress.XtraGrid.GridControl GridManuales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvManuales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection ImgComboBox;
        private DevExpress.Utils.ImageCollection ImgColumnas;
    }
}
