namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_Resumen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Resumen));
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblCopy = new System.Windows.Forms.Label();
            this.DropDownFacturaE = new DevExpress.XtraEditors.DropDownButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LblEquipo = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioFechaHora = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.BtCorreo = new DevExpress.XtraEditors.SimpleButton();
            this.BtGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCobro = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LblImportePendiente = new System.Windows.Forms.Label();
            this.LblImporteCobrado = new System.Windows.Forms.Label();
            this.PanelPagos = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.GridCobros = new DevExpress.XtraGrid.GridControl();
            this.gvCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelGeneral = new System.Windows.Forms.Panel();
            this.LblTotalFactura = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.LblFechaVencimiento = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LblFormaDePago = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LblFechaFactura = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LblCliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.LblCodFactura = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.wbVistaPrevia = new System.Windows.Forms.WebBrowser();
            this.PicLoading = new System.Windows.Forms.PictureBox();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.PnlZoom = new DevExpress.XtraEditors.PanelControl();
            this.BtZoomOut = new DevExpress.XtraEditors.LabelControl();
            this.BtZoomIn = new DevExpress.XtraEditors.LabelControl();
            this.ImgDropdown = new DevExpress.Utils.ImageCollection(this.components);
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).BeginInit();
            this.PanelGeneral.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlZoom)).BeginInit();
            this.PnlZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDropdown)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.LblCopy);
            this.panel1.Controls.Add(this.DropDownFacturaE);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.BtNuevoCobro);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.PanelPagos);
            this.panel1.Controls.Add(this.PanelGeneral);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.BtModificar);
            this.panel1.Controls.Add(this.LblCodFactura);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(735, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(351, 712);
            this.panel1.TabIndex = 741;
            // 
            // LblCopy
            // 
            this.LblCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCopy.BackColor = System.Drawing.Color.FromArgb(78, 131, 235);
            this.LblCopy.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LblCopy.ForeColor = System.Drawing.Color.White;
            this.LblCopy.Image = ((System.Drawing.Image)(resources.GetObject("LblCopy.Image")));
            this.LblCopy.Location = new System.Drawing.Point(211, 9);
            this.LblCopy.Name = "LblCopy";
            this.LblCopy.Size = new System.Drawing.Size(28, 28);
            this.LblCopy.TabIndex = 752;
            this.LblCopy.Tag = "";
            this.LblCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblCopy.Click += new System.EventHandler(this.LblCopy_Click);
            // 
            // DropDownFacturaE
            // 
            this.DropDownFacturaE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DropDownFacturaE.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.DropDownFacturaE.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownFacturaE.Appearance.Options.UseBackColor = true;
            this.DropDownFacturaE.Appearance.Options.UseForeColor = true;
            this.DropDownFacturaE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownFacturaE.ImageOptions.Image")));
            this.DropDownFacturaE.ImageOptions.ImageIndex = 3;
            this.DropDownFacturaE.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.DropDownFacturaE.Location = new System.Drawing.Point(181, 190);
            this.DropDownFacturaE.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.DropDownFacturaE.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(0, 114, 198);
            this.DropDownFacturaE.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownFacturaE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownFacturaE.Name = "DropDownFacturaE";
            this.DropDownFacturaE.Size = new System.Drawing.Size(158, 24);
            this.DropDownFacturaE.TabIndex = 751;
            this.DropDownFacturaE.Tag = "tFacturaE";
            this.DropDownFacturaE.Text = "tFacturaE";
            this.DropDownFacturaE.Click += new System.EventHandler(this.DropDownFacturaE_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelControl6);
            this.panel6.Controls.Add(this.labelControl5);
            this.panel6.Controls.Add(this.LblEquipo);
            this.panel6.Controls.Add(this.LblUsuarioFechaHora);
            this.panel6.Controls.Add(this.labelControl4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 625);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(351, 48);
            this.panel6.TabIndex = 750;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(6, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 24);
            this.labelControl6.TabIndex = 751;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(33, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Tag = "tEquipo";
            this.labelControl5.Text = "tEquipo";
            // 
            // LblEquipo
            // 
            this.LblEquipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblEquipo.Appearance.Options.UseTextOptions = true;
            this.LblEquipo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblEquipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblEquipo.Location = new System.Drawing.Point(106, 26);
            this.LblEquipo.Name = "LblEquipo";
            this.LblEquipo.Size = new System.Drawing.Size(233, 13);
            this.LblEquipo.TabIndex = 2;
            this.LblEquipo.Text = "LblEquipo";
            // 
            // LblUsuarioFechaHora
            // 
            this.LblUsuarioFechaHora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuarioFechaHora.Appearance.Options.UseTextOptions = true;
            this.LblUsuarioFechaHora.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblUsuarioFechaHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblUsuarioFechaHora.Location = new System.Drawing.Point(106, 7);
            this.LblUsuarioFechaHora.Name = "LblUsuarioFechaHora";
            this.LblUsuarioFechaHora.Size = new System.Drawing.Size(233, 13);
            this.LblUsuarioFechaHora.TabIndex = 1;
            this.LblUsuarioFechaHora.Text = "COD - Usuario";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(33, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Tag = "tCreadoPor";
            this.labelControl4.Text = "tCreadoPor";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.BtCorreo);
            this.panel5.Controls.Add(this.BtGuardar);
            this.panel5.Controls.Add(this.BtImprimir);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 673);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(351, 39);
            this.panel5.TabIndex = 749;
            // 
            // BtCorreo
            // 
            this.BtCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCorreo.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtCorreo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCorreo.Appearance.Options.UseBackColor = true;
            this.BtCorreo.Appearance.Options.UseForeColor = true;
            this.BtCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCorreo.ImageOptions.Image")));
            this.BtCorreo.Location = new System.Drawing.Point(6, 9);
            this.BtCorreo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCorreo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCorreo.Name = "BtCorreo";
            this.BtCorreo.Size = new System.Drawing.Size(105, 24);
            this.BtCorreo.TabIndex = 747;
            this.BtCorreo.Tag = "tCorreo";
            this.BtCorreo.Text = "tCorreo";
            this.BtCorreo.Click += new System.EventHandler(this.BtCorreo_Click);
            // 
            // BtGuardar
            // 
            this.BtGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtGuardar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtGuardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardar.Appearance.Options.UseBackColor = true;
            this.BtGuardar.Appearance.Options.UseForeColor = true;
            this.BtGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardar.ImageOptions.Image")));
            this.BtGuardar.Location = new System.Drawing.Point(123, 9);
            this.BtGuardar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(105, 24);
            this.BtGuardar.TabIndex = 745;
            this.BtGuardar.Tag = "tGuardar";
            this.BtGuardar.Text = "tGuardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(240, 9);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 746;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtNuevoCobro
            // 
            this.BtNuevoCobro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCobro.ImageOptions.Image")));
            this.BtNuevoCobro.Location = new System.Drawing.Point(237, 356);
            this.BtNuevoCobro.Name = "BtNuevoCobro";
            this.BtNuevoCobro.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoCobro.TabIndex = 748;
            this.BtNuevoCobro.Tag = "tNuevo";
            this.BtNuevoCobro.Text = "tNuevo";
            this.BtNuevoCobro.Click += new System.EventHandler(this.BtNuevoCobro_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.LblImportePendiente);
            this.panel3.Controls.Add(this.LblImporteCobrado);
            this.panel3.Location = new System.Drawing.Point(6, 384);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(333, 56);
            this.panel3.TabIndex = 743;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(4, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 32);
            this.labelControl3.TabIndex = 743;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(42, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 16);
            this.label11.TabIndex = 6;
            this.label11.Tag = "tImportePendiente";
            this.label11.Text = "tImportePendiente";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(42, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 16);
            this.label9.TabIndex = 4;
            this.label9.Tag = "tImporteCobrado";
            this.label9.Text = "tImporteCobrado";
            // 
            // LblImportePendiente
            // 
            this.LblImportePendiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblImportePendiente.BackColor = System.Drawing.Color.Transparent;
            this.LblImportePendiente.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblImportePendiente.Location = new System.Drawing.Point(154, 30);
            this.LblImportePendiente.Name = "LblImportePendiente";
            this.LblImportePendiente.Size = new System.Drawing.Size(176, 19);
            this.LblImportePendiente.TabIndex = 7;
            this.LblImportePendiente.Tag = "";
            this.LblImportePendiente.Text = "XX.XXX €";
            this.LblImportePendiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblImporteCobrado
            // 
            this.LblImporteCobrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblImporteCobrado.BackColor = System.Drawing.Color.Transparent;
            this.LblImporteCobrado.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblImporteCobrado.Location = new System.Drawing.Point(154, 6);
            this.LblImporteCobrado.Name = "LblImporteCobrado";
            this.LblImporteCobrado.Size = new System.Drawing.Size(176, 19);
            this.LblImporteCobrado.TabIndex = 5;
            this.LblImporteCobrado.Tag = "";
            this.LblImporteCobrado.Text = "XX.XXX €";
            this.LblImporteCobrado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelPagos
            // 
            this.PanelPagos.Controls.Add(this.labelControl1);
            this.PanelPagos.Controls.Add(this.label3);
            this.PanelPagos.Controls.Add(this.GridCobros);
            this.PanelPagos.Location = new System.Drawing.Point(6, 221);
            this.PanelPagos.Name = "PanelPagos";
            this.PanelPagos.Size = new System.Drawing.Size(333, 129);
            this.PanelPagos.TabIndex = 741;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(300, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 24);
            this.labelControl1.TabIndex = 741;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(4, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 19);
            this.label3.TabIndex = 1;
            this.label3.Tag = "tCobros";
            this.label3.Text = "tCobros";
            // 
            // GridCobros
            // 
            this.GridCobros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridCobros.Location = new System.Drawing.Point(0, 28);
            this.GridCobros.MainView = this.gvCobros;
            this.GridCobros.Name = "GridCobros";
            this.GridCobros.Size = new System.Drawing.Size(333, 101);
            this.GridCobros.TabIndex = 740;
            this.GridCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCobros});
            // 
            // gvCobros
            // 
            this.gvCobros.Appearance.EvenRow.Options.UseImage = true;
            this.gvCobros.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCobros.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCobros.GridControl = this.GridCobros;
            this.gvCobros.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCobros.Name = "gvCobros";
            this.gvCobros.OptionsBehavior.Editable = false;
            this.gvCobros.OptionsCustomization.AllowGroup = false;
            this.gvCobros.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCobros.OptionsView.ShowAutoFilterRow = true;
            this.gvCobros.OptionsView.ShowGroupPanel = false;
            this.gvCobros.DoubleClick += new System.EventHandler(this.gvCobros_DoubleClick);
            // 
            // PanelGeneral
            // 
            this.PanelGeneral.Controls.Add(this.LblTotalFactura);
            this.PanelGeneral.Controls.Add(this.label10);
            this.PanelGeneral.Controls.Add(this.LblFechaVencimiento);
            this.PanelGeneral.Controls.Add(this.label7);
            this.PanelGeneral.Controls.Add(this.LblFormaDePago);
            this.PanelGeneral.Controls.Add(this.label4);
            this.PanelGeneral.Controls.Add(this.LblFechaFactura);
            this.PanelGeneral.Controls.Add(this.label5);
            this.PanelGeneral.Controls.Add(this.LblCliente);
            this.PanelGeneral.Controls.Add(this.label2);
            this.PanelGeneral.Location = new System.Drawing.Point(6, 50);
            this.PanelGeneral.Name = "PanelGeneral";
            this.PanelGeneral.Size = new System.Drawing.Size(333, 134);
            this.PanelGeneral.TabIndex = 742;
            // 
            // LblTotalFactura
            // 
            this.LblTotalFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalFactura.BackColor = System.Drawing.Color.Transparent;
            this.LblTotalFactura.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblTotalFactura.Location = new System.Drawing.Point(147, 12);
            this.LblTotalFactura.Name = "LblTotalFactura";
            this.LblTotalFactura.Size = new System.Drawing.Size(178, 19);
            this.LblTotalFactura.TabIndex = 9;
            this.LblTotalFactura.Tag = "";
            this.LblTotalFactura.Text = "XX.XXX €";
            this.LblTotalFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label10.Location = new System.Drawing.Point(5, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 19);
            this.label10.TabIndex = 8;
            this.label10.Tag = "tTotal";
            this.label10.Text = "tTotal";
            // 
            // LblFechaVencimiento
            // 
            this.LblFechaVencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblFechaVencimiento.BackColor = System.Drawing.Color.Transparent;
            this.LblFechaVencimiento.Location = new System.Drawing.Point(151, 87);
            this.LblFechaVencimiento.Name = "LblFechaVencimiento";
            this.LblFechaVencimiento.Size = new System.Drawing.Size(174, 13);
            this.LblFechaVencimiento.TabIndex = 13;
            this.LblFechaVencimiento.Tag = "";
            this.LblFechaVencimiento.Text = "XX/XX/XXXX";
            this.LblFechaVencimiento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 12;
            this.label7.Tag = "tFechaDeVencimiento";
            this.label7.Text = "tFechaDeVencimiento";
            // 
            // LblFormaDePago
            // 
            this.LblFormaDePago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblFormaDePago.BackColor = System.Drawing.Color.Transparent;
            this.LblFormaDePago.Location = new System.Drawing.Point(151, 110);
            this.LblFormaDePago.Name = "LblFormaDePago";
            this.LblFormaDePago.Size = new System.Drawing.Size(174, 13);
            this.LblFormaDePago.TabIndex = 11;
            this.LblFormaDePago.Tag = "";
            this.LblFormaDePago.Text = "Xxxxx Xxxx Xxxxxxx";
            this.LblFormaDePago.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 10;
            this.label4.Tag = "tFormaDePago";
            this.label4.Text = "tFormaDePago";
            // 
            // LblFechaFactura
            // 
            this.LblFechaFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblFechaFactura.BackColor = System.Drawing.Color.Transparent;
            this.LblFechaFactura.Location = new System.Drawing.Point(151, 64);
            this.LblFechaFactura.Name = "LblFechaFactura";
            this.LblFechaFactura.Size = new System.Drawing.Size(174, 13);
            this.LblFechaFactura.TabIndex = 7;
            this.LblFechaFactura.Tag = "";
            this.LblFechaFactura.Text = "XX/XX/XXXX";
            this.LblFechaFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(6, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 6;
            this.label5.Tag = "tFecha";
            this.label5.Text = "tFecha";
            // 
            // LblCliente
            // 
            this.LblCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCliente.BackColor = System.Drawing.Color.Transparent;
            this.LblCliente.Location = new System.Drawing.Point(150, 41);
            this.LblCliente.Name = "LblCliente";
            this.LblCliente.Size = new System.Drawing.Size(174, 13);
            this.LblCliente.TabIndex = 5;
            this.LblCliente.Tag = "";
            this.LblCliente.Text = "Xxxxx Xxxx Xxxxxxx";
            this.LblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(5, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 4;
            this.label2.Tag = "tCliente";
            this.label2.Text = "tCliente";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Controls.Add(this.labelControl2);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.GridActividad);
            this.panel4.Location = new System.Drawing.Point(6, 494);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(333, 118);
            this.panel4.TabIndex = 744;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(300, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 24);
            this.labelControl2.TabIndex = 742;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label6.Location = new System.Drawing.Point(4, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 19);
            this.label6.TabIndex = 1;
            this.label6.Tag = "tActividad";
            this.label6.Text = "tActividad";
            // 
            // GridActividad
            // 
            this.GridActividad.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridActividad.Location = new System.Drawing.Point(0, 29);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.Size = new System.Drawing.Size(333, 89);
            this.GridActividad.TabIndex = 740;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // 
            // gvActividad
            // 
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            // 
            // BtModificar
            // 
            this.BtModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(245, 9);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(94, 28);
            this.BtModificar.TabIndex = 739;
            this.BtModificar.Tag = "tAbrir";
            this.BtModificar.Text = "tAbrir";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // LblCodFactura
            // 
            this.LblCodFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCodFactura.BackColor = System.Drawing.Color.FromArgb(78, 131, 235);
            this.LblCodFactura.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LblCodFactura.ForeColor = System.Drawing.Color.White;
            this.LblCodFactura.Location = new System.Drawing.Point(7, 9);
            this.LblCodFactura.Name = "LblCodFactura";
            this.LblCodFactura.Size = new System.Drawing.Size(204, 28);
            this.LblCodFactura.TabIndex = 3;
            this.LblCodFactura.Tag = "";
            this.LblCodFactura.Text = "ABCZXX-XXXXXXX";
            this.LblCodFactura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.wbVistaPrevia);
            this.panel2.Controls.Add(this.PicLoading);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(735, 664);
            this.panel2.TabIndex = 742;
            // 
            // wbVistaPrevia
            // 
            this.wbVistaPrevia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbVistaPrevia.Location = new System.Drawing.Point(0, 0);
            this.wbVistaPrevia.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbVistaPrevia.Name = "wbVistaPrevia";
            this.wbVistaPrevia.Size = new System.Drawing.Size(735, 664);
            this.wbVistaPrevia.TabIndex = 737;
            this.wbVistaPrevia.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WbVistaPrevia_DocumentCompleted);
            // 
            // PicLoading
            // 
            this.PicLoading.Image = ((System.Drawing.Image)(resources.GetObject("PicLoading.Image")));
            this.PicLoading.Location = new System.Drawing.Point(331, 243);
            this.PicLoading.Name = "PicLoading";
            this.PicLoading.Size = new System.Drawing.Size(133, 142);
            this.PicLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicLoading.TabIndex = 738;
            this.PicLoading.TabStop = false;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "CIRCULO_VERDE.png");
            this.ImgEstados.Images.SetKeyName(9, "CIRCULO_AMARILLO.png");
            this.ImgEstados.Images.SetKeyName(10, "CIRCULO_ROJO.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            this.ImgTipoActividad.Images.SetKeyName(5, "nota_selected");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.PnlZoom);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(735, 48);
            this.panelControl1.TabIndex = 743;
            // 
            // PnlZoom
            // 
            this.PnlZoom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PnlZoom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlZoom.Appearance.Options.UseBackColor = true;
            this.PnlZoom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlZoom.Controls.Add(this.BtZoomOut);
            this.PnlZoom.Controls.Add(this.BtZoomIn);
            this.PnlZoom.Location = new System.Drawing.Point(290, 5);
            this.PnlZoom.Name = "PnlZoom";
            this.PnlZoom.Size = new System.Drawing.Size(84, 37);
            this.PnlZoom.TabIndex = 746;
            // 
            // BtZoomOut
            // 
            this.BtZoomOut.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtZoomOut.ImageOptions.Image")));
            this.BtZoomOut.Location = new System.Drawing.Point(5, 5);
            this.BtZoomOut.Name = "BtZoomOut";
            this.BtZoomOut.Size = new System.Drawing.Size(24, 24);
            this.BtZoomOut.TabIndex = 744;
            this.BtZoomOut.Click += new System.EventHandler(this.BtZoomOut_Click);
            // 
            // BtZoomIn
            // 
            this.BtZoomIn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtZoomIn.ImageOptions.Image")));
            this.BtZoomIn.Location = new System.Drawing.Point(50, 1);
            this.BtZoomIn.Name = "BtZoomIn";
            this.BtZoomIn.Size = new System.Drawing.Size(32, 32);
            this.BtZoomIn.TabIndex = 745;
            this.BtZoomIn.Click += new System.EventHandler(this.BtZoomIn_Click);
            // 
            // ImgDropdown
            // 
            this.ImgDropdown.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgDropdown.ImageStream")));
            this.ImgDropdown.Images.SetKeyName(0, "printer.png");
            this.ImgDropdown.Images.SetKeyName(1, "printer.png");
            this.ImgDropdown.Images.SetKeyName(2, "xml");
            this.ImgDropdown.Images.SetKeyName(3, "cloud_upload");
            // 
            // Frm_Factura_Resumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 712);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Factura_Resumen";
            this.Tag = "tFactura";
            this.Text = "tFactura";
            this.Shown += new System.EventHandler(this.Frm_Factura_Resumen_Shown);
            this.Resize += new System.EventHandler(this.Frm_Factura_Resumen_Resize);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PanelPagos.ResumeLayout(false);
            this.PanelPagos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).EndInit();
            this.PanelGeneral.ResumeLayout(false);
            this.PanelGeneral.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlZoom)).EndInit();
            this.PnlZoom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgDropdown)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.WebBrowser wbVistaPrevia;
        private System.Windows.Forms.PictureBox PicLoading;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraGrid.GridControl GridCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCobros;
        private System.Windows.Forms.Panel PanelPagos;
        private System.Windows.Forms.Label label3;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private System.Windows.Forms.Panel PanelGeneral;
        private System.Windows.Forms.Label LblCodFactura;
        private System.Windows.Forms.Label LblCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblFechaFactura;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LblFechaVencimiento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LblFormaDePago;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label LblTotalFactura;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label LblImportePendiente;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label LblImporteCobrado;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private DevExpress.XtraEditors.SimpleButton BtCorreo;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtGuardar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCobro;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl BtZoomIn;
        private DevExpress.XtraEditors.LabelControl BtZoomOut;
        private DevExpress.XtraEditors.PanelControl PnlZoom;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl LblEquipo;
        private DevExpress.XtraEditors.LabelControl LblUsuarioFechaHora;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DropDownButton DropDownFacturaE;
        private System.Windows.Forms.Label LblCopy;
        public DevExpress.Utils.ImageCollection ImgDropdown;
    }
}
