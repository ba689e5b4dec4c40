namespace Capa_Presentacion.Modulos.Trafico.Regular.Recaudaciones
{
    partial class Frm_LineaRegular_Recaudacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LineaRegular_Recaudacion));
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.lblLinea = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarLinea = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.GridRecaudacion = new DevExpress.XtraGrid.GridControl();
            this.gvRecaudacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.splitContainerGridsRecaudacion = new System.Windows.Forms.SplitContainer();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecaudacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecaudacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGridsRecaudacion)).BeginInit();
            this.splitContainerGridsRecaudacion.Panel1.SuspendLayout();
            this.splitContainerGridsRecaudacion.Panel2.SuspendLayout();
            this.splitContainerGridsRecaudacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.lblLinea);
            this.PanelSuperior.Controls.Add(this.BtBuscarLinea);
            this.PanelSuperior.Controls.Add(this.TxtDesLinea);
            this.PanelSuperior.Controls.Add(this.TxtCodLinea);
            this.PanelSuperior.Controls.Add(this.CmbMes);
            this.PanelSuperior.Controls.Add(this.CmbAno);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1188, 35);
            this.PanelSuperior.TabIndex = 23;
            // 
            // lblLinea
            // 
            this.lblLinea.Location = new System.Drawing.Point(335, 12);
            this.lblLinea.Name = "lblLinea";
            this.lblLinea.Size = new System.Drawing.Size(29, 13);
            this.lblLinea.TabIndex = 613;
            this.lblLinea.Tag = "tLinea";
            this.lblLinea.Text = "tLinea";
            // 
            // BtBuscarLinea
            // 
            this.BtBuscarLinea.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarLinea.Appearance.Options.UseBackColor = true;
            this.BtBuscarLinea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarLinea.ImageOptions.Image")));
            this.BtBuscarLinea.Location = new System.Drawing.Point(672, 9);
            this.BtBuscarLinea.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarLinea.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarLinea.Name = "BtBuscarLinea";
            this.BtBuscarLinea.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarLinea.TabIndex = 612;
            this.BtBuscarLinea.TabStop = false;
            this.BtBuscarLinea.Text = "simpleButton1";
            this.BtBuscarLinea.Click += new System.EventHandler(this.BtBuscarLinea_Click);
            // 
            // TxtDesLinea
            // 
            this.TxtDesLinea.Activar = true;
            this.TxtDesLinea.EnterMoveNextControl = true;
            this.TxtDesLinea.Location = new System.Drawing.Point(452, 9);
            this.TxtDesLinea.Name = "TxtDesLinea";
            this.TxtDesLinea.Properties.AllowFocused = false;
            this.TxtDesLinea.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesLinea.Size = new System.Drawing.Size(214, 20);
            this.TxtDesLinea.TabIndex = 611;
            // 
            // TxtCodLinea
            // 
            this.TxtCodLinea.Activar = true;
            this.TxtCodLinea.EnterMoveNextControl = true;
            this.TxtCodLinea.Location = new System.Drawing.Point(391, 9);
            this.TxtCodLinea.Name = "TxtCodLinea";
            this.TxtCodLinea.Properties.AllowFocused = false;
            this.TxtCodLinea.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodLinea.Size = new System.Drawing.Size(53, 20);
            this.TxtCodLinea.TabIndex = 610;
            this.TxtCodLinea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodLinea_KeyDown);
            this.TxtCodLinea.Leave += new System.EventHandler(this.TxtCodLinea_Leave);
            // 
            // CmbMes
            // 
            this.CmbMes.Location = new System.Drawing.Point(81, 9);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(120, 20);
            this.CmbMes.TabIndex = 607;
            this.CmbMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CmbMes.SelectedIndexChanged += new System.EventHandler(this.CmbMes_SelectedIndexChanged);
            // 
            // CmbAno
            // 
            this.CmbAno.Location = new System.Drawing.Point(207, 9);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(93, 20);
            this.CmbAno.TabIndex = 608;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CmbAno.SelectedIndexChanged += new System.EventHandler(this.CmbAno_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 609;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.BtImprimir);
            this.panelControl5.Controls.Add(this.BtExportar);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 644);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1188, 38);
            this.panelControl5.TabIndex = 24;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(5, 6);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 520;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(116, 6);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(105, 24);
            this.BtExportar.TabIndex = 519;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // GridRecaudacion
            // 
            this.GridRecaudacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRecaudacion.Location = new System.Drawing.Point(0, 0);
            this.GridRecaudacion.MainView = this.gvRecaudacion;
            this.GridRecaudacion.Name = "GridRecaudacion";
            this.GridRecaudacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridRecaudacion.Size = new System.Drawing.Size(1188, 275);
            this.GridRecaudacion.TabIndex = 25;
            this.GridRecaudacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecaudacion});
            this.GridRecaudacion.Click += new System.EventHandler(this.GridRecaudacion_Click);
            this.GridRecaudacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridRecaudacion_KeyDown);
            // 
            // gvRecaudacion
            // 
            this.gvRecaudacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvRecaudacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRecaudacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRecaudacion.GridControl = this.GridRecaudacion;
            this.gvRecaudacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRecaudacion.Name = "gvRecaudacion";
            this.gvRecaudacion.OptionsBehavior.Editable = false;
            this.gvRecaudacion.OptionsCustomization.AllowGroup = false;
            this.gvRecaudacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecaudacion.OptionsView.ShowAutoFilterRow = true;
            this.gvRecaudacion.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvRecaudacion.OptionsView.ShowGroupPanel = false;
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
            // splitContainerGridsRecaudacion
            // 
            this.splitContainerGridsRecaudacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGridsRecaudacion.Location = new System.Drawing.Point(0, 35);
            this.splitContainerGridsRecaudacion.Name = "splitContainerGridsRecaudacion";
            this.splitContainerGridsRecaudacion.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerGridsRecaudacion.Panel1
            // 
            this.splitContainerGridsRecaudacion.Panel1.Controls.Add(this.GridRecaudacion);
            // 
            // splitContainerGridsRecaudacion.Panel2
            // 
            this.splitContainerGridsRecaudacion.Panel2.Controls.Add(this.GridRutas);
            this.splitContainerGridsRecaudacion.Size = new System.Drawing.Size(1188, 609);
            this.splitContainerGridsRecaudacion.SplitterDistance = 275;
            this.splitContainerGridsRecaudacion.TabIndex = 26;
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRutas.Location = new System.Drawing.Point(0, 0);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridRutas.Size = new System.Drawing.Size(1188, 330);
            this.GridRutas.TabIndex = 26;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            this.GridRutas.DoubleClick += new System.EventHandler(this.GridRutas_DoubleClick);
            this.GridRutas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridRutas_KeyDown);
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowFilter = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsCustomization.AllowSort = false;
            this.gvRutas.OptionsMenu.EnableColumnMenu = false;
            this.gvRutas.OptionsSelection.MultiSelect = true;
            this.gvRutas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvRutas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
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
            // Frm_LineaRegular_Recaudacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 682);
            this.Controls.Add(this.splitContainerGridsRecaudacion);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.panelControl5);
            this.Name = "Frm_LineaRegular_Recaudacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tRecaudacion";
            this.Text = "tRecaudacion";
            this.Load += new System.EventHandler(this.Frm_LineaRegular_Recaudacion_Load);
            this.Shown += new System.EventHandler(this.Frm_LineaRegular_Recaudacion_Shown);
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRecaudacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecaudacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.splitContainerGridsRecaudacion.Panel1.ResumeLayout(false);
            this.splitContainerGridsRecaudacion.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGridsRecaudacion)).EndInit();
            this.splitContainerGridsRecaudacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraGrid.GridControl GridRecaudacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecaudacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.LabelControl lblLinea;
        private DevExpress.XtraEditors.SimpleButton BtBuscarLinea;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesLinea;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodLinea;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.SplitContainer splitContainerGridsRecaudacion;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    }
}
