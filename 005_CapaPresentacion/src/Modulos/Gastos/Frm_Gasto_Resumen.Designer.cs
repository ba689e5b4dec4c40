namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_Resumen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_Resumen));
            this.wbVistaPrevia = new System.Windows.Forms.WebBrowser();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LbValNumDocumento = new System.Windows.Forms.Label();
            this.PanelArchivos = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.PanelPagos = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.gvVencimientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label3 = new System.Windows.Forms.Label();
            this.PanelGeneral = new System.Windows.Forms.Panel();
            this.LbValCategoria = new System.Windows.Forms.Label();
            this.LbValProveedor = new System.Windows.Forms.Label();
            this.LbProveedor = new System.Windows.Forms.Label();
            this.LbValFecha = new System.Windows.Forms.Label();
            this.LbValTotal = new System.Windows.Forms.Label();
            this.LbCategoria = new System.Windows.Forms.Label();
            this.LbFecha = new System.Windows.Forms.Label();
            this.LbTotal = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgEstadosVencimientos = new DevExpress.Utils.ImageCollection(this.components);
            this.BtAnadir_Vencimiento = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.PanelArchivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            this.PanelPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVencimientos)).BeginInit();
            this.PanelGeneral.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosVencimientos)).BeginInit();
            this.SuspendLayout();
            // 
            // wbVistaPrevia
            // 
            this.wbVistaPrevia.Location = new System.Drawing.Point(12, 12);
            this.wbVistaPrevia.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbVistaPrevia.Name = "wbVistaPrevia";
            this.wbVistaPrevia.Size = new System.Drawing.Size(367, 223);
            this.wbVistaPrevia.TabIndex = 737;
            // 
            // BtModificar
            // 
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(250, 9);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(89, 28);
            this.BtModificar.TabIndex = 738;
            this.BtModificar.Tag = "tAbrir";
            this.BtModificar.Text = "tAbrir";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // pdfViewer
            // 
            this.pdfViewer.Location = new System.Drawing.Point(435, 12);
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.NavigationPaneInitialVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Hidden;
            this.pdfViewer.Size = new System.Drawing.Size(331, 251);
            this.pdfViewer.TabIndex = 739;
            this.pdfViewer.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.BtAnadir_Vencimiento);
            this.panel1.Controls.Add(this.LbValNumDocumento);
            this.panel1.Controls.Add(this.PanelArchivos);
            this.panel1.Controls.Add(this.PanelPagos);
            this.panel1.Controls.Add(this.PanelGeneral);
            this.panel1.Controls.Add(this.BtModificar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(741, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(351, 635);
            this.panel1.TabIndex = 740;
            // 
            // LbValNumDocumento
            // 
            this.LbValNumDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbValNumDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.LbValNumDocumento.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LbValNumDocumento.ForeColor = System.Drawing.Color.White;
            this.LbValNumDocumento.Location = new System.Drawing.Point(11, 9);
            this.LbValNumDocumento.Name = "LbValNumDocumento";
            this.LbValNumDocumento.Size = new System.Drawing.Size(233, 28);
            this.LbValNumDocumento.TabIndex = 744;
            this.LbValNumDocumento.Tag = "";
            this.LbValNumDocumento.Text = "Num. Documento";
            this.LbValNumDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelArchivos
            // 
            this.PanelArchivos.BackColor = System.Drawing.Color.Transparent;
            this.PanelArchivos.Controls.Add(this.labelControl2);
            this.PanelArchivos.Controls.Add(this.GridDocumentos);
            this.PanelArchivos.Controls.Add(this.label2);
            this.PanelArchivos.Location = new System.Drawing.Point(10, 416);
            this.PanelArchivos.Name = "PanelArchivos";
            this.PanelArchivos.Size = new System.Drawing.Size(329, 167);
            this.PanelArchivos.TabIndex = 740;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(302, 1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 24);
            this.labelControl2.TabIndex = 743;
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridDocumentos.Location = new System.Drawing.Point(0, 31);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.Size = new System.Drawing.Size(329, 136);
            this.GridDocumentos.TabIndex = 4;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.GridDocumentos.Click += new System.EventHandler(this.GridDocumentos_Click);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentos.GridControl = this.GridDocumentos;
            this.gvDocumentos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsBehavior.Editable = false;
            this.gvDocumentos.OptionsCustomization.AllowGroup = false;
            this.gvDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(4, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 19);
            this.label2.TabIndex = 1;
            this.label2.Tag = "tDocumentos";
            this.label2.Text = "tDocumentos";
            // 
            // PanelPagos
            // 
            this.PanelPagos.BackColor = System.Drawing.Color.Transparent;
            this.PanelPagos.Controls.Add(this.labelControl1);
            this.PanelPagos.Controls.Add(this.GridVencimientos);
            this.PanelPagos.Controls.Add(this.label3);
            this.PanelPagos.Location = new System.Drawing.Point(10, 181);
            this.PanelPagos.Name = "PanelPagos";
            this.PanelPagos.Size = new System.Drawing.Size(329, 177);
            this.PanelPagos.TabIndex = 740;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(302, 1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 24);
            this.labelControl1.TabIndex = 742;
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridVencimientos.Location = new System.Drawing.Point(0, 30);
            this.GridVencimientos.MainView = this.gvVencimientos;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.Size = new System.Drawing.Size(329, 147);
            this.GridVencimientos.TabIndex = 5;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVencimientos});
            this.GridVencimientos.DoubleClick += new System.EventHandler(this.GridVencimientos_DoubleClick);
            // 
            // gvVencimientos
            // 
            this.gvVencimientos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVencimientos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVencimientos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVencimientos.GridControl = this.GridVencimientos;
            this.gvVencimientos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVencimientos.Name = "gvVencimientos";
            this.gvVencimientos.OptionsBehavior.Editable = false;
            this.gvVencimientos.OptionsCustomization.AllowGroup = false;
            this.gvVencimientos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVencimientos.OptionsView.ShowAutoFilterRow = true;
            this.gvVencimientos.OptionsView.ShowGroupPanel = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(4, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 19);
            this.label3.TabIndex = 1;
            this.label3.Tag = "tPagos";
            this.label3.Text = "tPagos";
            // 
            // PanelGeneral
            // 
            this.PanelGeneral.BackColor = System.Drawing.Color.Transparent;
            this.PanelGeneral.Controls.Add(this.LbValCategoria);
            this.PanelGeneral.Controls.Add(this.LbValProveedor);
            this.PanelGeneral.Controls.Add(this.LbProveedor);
            this.PanelGeneral.Controls.Add(this.LbValFecha);
            this.PanelGeneral.Controls.Add(this.LbValTotal);
            this.PanelGeneral.Controls.Add(this.LbCategoria);
            this.PanelGeneral.Controls.Add(this.LbFecha);
            this.PanelGeneral.Controls.Add(this.LbTotal);
            this.PanelGeneral.Location = new System.Drawing.Point(10, 55);
            this.PanelGeneral.Name = "PanelGeneral";
            this.PanelGeneral.Size = new System.Drawing.Size(329, 105);
            this.PanelGeneral.TabIndex = 739;
            // 
            // LbValCategoria
            // 
            this.LbValCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbValCategoria.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LbValCategoria.Location = new System.Drawing.Point(130, 80);
            this.LbValCategoria.Name = "LbValCategoria";
            this.LbValCategoria.Size = new System.Drawing.Size(193, 13);
            this.LbValCategoria.TabIndex = 10;
            this.LbValCategoria.Text = "Categoria";
            this.LbValCategoria.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbValProveedor
            // 
            this.LbValProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbValProveedor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LbValProveedor.Location = new System.Drawing.Point(130, 57);
            this.LbValProveedor.Name = "LbValProveedor";
            this.LbValProveedor.Size = new System.Drawing.Size(193, 13);
            this.LbValProveedor.TabIndex = 8;
            this.LbValProveedor.Text = "Proveedor";
            this.LbValProveedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbProveedor
            // 
            this.LbProveedor.AutoSize = true;
            this.LbProveedor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LbProveedor.Location = new System.Drawing.Point(5, 57);
            this.LbProveedor.Name = "LbProveedor";
            this.LbProveedor.Size = new System.Drawing.Size(61, 13);
            this.LbProveedor.TabIndex = 3;
            this.LbProveedor.Tag = "tProveedor";
            this.LbProveedor.Text = "tProveedor";
            // 
            // LbValFecha
            // 
            this.LbValFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbValFecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LbValFecha.Location = new System.Drawing.Point(130, 34);
            this.LbValFecha.Name = "LbValFecha";
            this.LbValFecha.Size = new System.Drawing.Size(193, 13);
            this.LbValFecha.TabIndex = 9;
            this.LbValFecha.Text = "Fecha";
            this.LbValFecha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbValTotal
            // 
            this.LbValTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbValTotal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LbValTotal.Location = new System.Drawing.Point(127, 9);
            this.LbValTotal.Name = "LbValTotal";
            this.LbValTotal.Size = new System.Drawing.Size(196, 17);
            this.LbValTotal.TabIndex = 6;
            this.LbValTotal.Text = "Total";
            this.LbValTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbCategoria
            // 
            this.LbCategoria.AutoSize = true;
            this.LbCategoria.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LbCategoria.Location = new System.Drawing.Point(5, 80);
            this.LbCategoria.Name = "LbCategoria";
            this.LbCategoria.Size = new System.Drawing.Size(58, 13);
            this.LbCategoria.TabIndex = 5;
            this.LbCategoria.Tag = "tCategoria";
            this.LbCategoria.Text = "tCategoria";
            // 
            // LbFecha
            // 
            this.LbFecha.AutoSize = true;
            this.LbFecha.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LbFecha.Location = new System.Drawing.Point(5, 34);
            this.LbFecha.Name = "LbFecha";
            this.LbFecha.Size = new System.Drawing.Size(40, 13);
            this.LbFecha.TabIndex = 4;
            this.LbFecha.Tag = "tFecha";
            this.LbFecha.Text = "tFecha";
            // 
            // LbTotal
            // 
            this.LbTotal.AutoSize = true;
            this.LbTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LbTotal.Location = new System.Drawing.Point(5, 11);
            this.LbTotal.Name = "LbTotal";
            this.LbTotal.Size = new System.Drawing.Size(35, 13);
            this.LbTotal.TabIndex = 1;
            this.LbTotal.Tag = "tTotal";
            this.LbTotal.Text = "tTotal";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pdfViewer);
            this.panel2.Controls.Add(this.wbVistaPrevia);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(741, 635);
            this.panel2.TabIndex = 741;
            // 
            // ImgEstadosVencimientos
            // 
            this.ImgEstadosVencimientos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosVencimientos.ImageStream")));
            this.ImgEstadosVencimientos.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImgEstadosVencimientos.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // BtAnadir_Vencimiento
            // 
            this.BtAnadir_Vencimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir_Vencimiento.ImageOptions.Image")));
            this.BtAnadir_Vencimiento.Location = new System.Drawing.Point(237, 364);
            this.BtAnadir_Vencimiento.Name = "BtAnadir_Vencimiento";
            this.BtAnadir_Vencimiento.Size = new System.Drawing.Size(102, 23);
            this.BtAnadir_Vencimiento.TabIndex = 745;
            this.BtAnadir_Vencimiento.Tag = "tAnadir";
            this.BtAnadir_Vencimiento.Text = "tAnadir";
            this.BtAnadir_Vencimiento.Click += new System.EventHandler(this.BtAnadir_Vencimiento_Click);
            // 
            // Frm_Gasto_Resumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 635);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Gasto_Resumen";
            this.Tag = "tGasto";
            this.Text = "tGasto";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Gasto_Resumen_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Gasto_Resumen_Load);
            this.Shown += new System.EventHandler(this.Frm_Gasto_Resumen_Shown);
            this.panel1.ResumeLayout(false);
            this.PanelArchivos.ResumeLayout(false);
            this.PanelArchivos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            this.PanelPagos.ResumeLayout(false);
            this.PanelPagos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVencimientos)).EndInit();
            this.PanelGeneral.ResumeLayout(false);
            this.PanelGeneral.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosVencimientos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.WebBrowser wbVistaPrevia;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PanelArchivos;
        private System.Windows.Forms.Panel PanelPagos;
        private System.Windows.Forms.Panel PanelGeneral;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LbValCategoria;
        private System.Windows.Forms.Label LbValFecha;
        private System.Windows.Forms.Label LbValProveedor;
        private System.Windows.Forms.Label LbValTotal;
        private System.Windows.Forms.Label LbCategoria;
        private System.Windows.Forms.Label LbFecha;
        private System.Windows.Forms.Label LbProveedor;
        private System.Windows.Forms.Label LbTotal;
        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraGrid.GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVencimientos;
        private DevExpress.Utils.ImageCollection ImgEstadosVencimientos;
        private System.Windows.Forms.Label LbValNumDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAnadir_Vencimiento;
    }
}
