namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorNomina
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorNomina));
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtImportacionMasiva = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerFirma = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PDFViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbMes
            // 
            this.CmbMes.Location = new System.Drawing.Point(251, 12);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(91, 20);
            this.CmbMes.TabIndex = 4;
            this.CmbMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbAno
            // 
            this.CmbAno.Location = new System.Drawing.Point(89, 12);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(93, 20);
            this.CmbAno.TabIndex = 2;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(48, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tAno";
            this.labelControl1.Text = "tAno";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(213, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tMes";
            this.labelControl2.Text = "tMes";
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridConductores.Location = new System.Drawing.Point(0, 44);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(469, 551);
            this.GridConductores.TabIndex = 1;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.DoubleClick += new System.EventHandler(this.gvConductores_DoubleClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtImportacionMasiva);
            this.panelControl1.Controls.Add(this.BtImprimir);
            this.panelControl1.Controls.Add(this.BtVerFirma);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.CmbAno);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.CmbMes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1154, 44);
            this.panelControl1.TabIndex = 0;
            // 
            // BtImportacionMasiva
            // 
            this.BtImportacionMasiva.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtImportacionMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportacionMasiva.Appearance.Options.UseBackColor = true;
            this.BtImportacionMasiva.Appearance.Options.UseForeColor = true;
            this.BtImportacionMasiva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportacionMasiva.ImageOptions.Image")));
            this.BtImportacionMasiva.Location = new System.Drawing.Point(469, 10);
            this.BtImportacionMasiva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportacionMasiva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportacionMasiva.Name = "BtImportacionMasiva";
            this.BtImportacionMasiva.Size = new System.Drawing.Size(201, 24);
            this.BtImportacionMasiva.TabIndex = 5;
            this.BtImportacionMasiva.Tag = "tImportacionMasivaDeNominas";
            this.BtImportacionMasiva.Text = "tImportacionMasivaDeNominas";
            this.BtImportacionMasiva.Click += new System.EventHandler(this.BtImportacionMasiva_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(1037, 10);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 7;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtVerFirma
            // 
            this.BtVerFirma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVerFirma.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtVerFirma.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerFirma.Appearance.Options.UseBackColor = true;
            this.BtVerFirma.Appearance.Options.UseForeColor = true;
            this.BtVerFirma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerFirma.ImageOptions.Image")));
            this.BtVerFirma.Location = new System.Drawing.Point(926, 10);
            this.BtVerFirma.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerFirma.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerFirma.Name = "BtVerFirma";
            this.BtVerFirma.Size = new System.Drawing.Size(105, 24);
            this.BtVerFirma.TabIndex = 6;
            this.BtVerFirma.Tag = "tVerFirma";
            this.BtVerFirma.Text = "tVerFirma";
            this.BtVerFirma.Visible = false;
            this.BtVerFirma.Click += new System.EventHandler(this.BtVerFirma_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(5, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 32);
            this.labelControl3.TabIndex = 0;
            // 
            // PDFViewer
            // 
            this.PDFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PDFViewer.Location = new System.Drawing.Point(469, 44);
            this.PDFViewer.Name = "PDFViewer";
            this.PDFViewer.NavigationPanePageVisibility = DevExpress.XtraPdfViewer.PdfNavigationPanePageVisibility.None;
            this.PDFViewer.Size = new System.Drawing.Size(685, 551);
            this.PDFViewer.TabIndex = 2;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(1, "ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(3, "add_16px.png");
            this.ImgColumnas.Images.SetKeyName(4, "page_16px.png");
            // 
            // Frm_ConductorNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 595);
            this.Controls.Add(this.PDFViewer);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_ConductorNomina";
            this.ShowIcon = false;
            this.Tag = "tNominas";
            this.Text = "tNominas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ConductorNomina_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ConductorNomina_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraPdfViewer.PdfViewer PDFViewer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtImportacionMasiva;
        private DevExpress.XtraEditors.SimpleButton BtVerFirma;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.Utils.ImageCollection ImgColumnas;
    }
}
