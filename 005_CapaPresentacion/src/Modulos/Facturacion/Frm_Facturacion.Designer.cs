namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Facturacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Facturacion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFactura = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LblClienteProveedor = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarSerieFactura = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDiscreFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtDiscreFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtSeleccionarDiscrecionales = new DevExpress.XtraEditors.SimpleButton();
            this.BtSeleccionarRutas = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtRutaFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtSeleccionarOtrosConceptos = new DevExpress.XtraEditors.SimpleButton();
            this.TxtOtrosFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtOtrosFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.ChkDiscrecionales = new DevExpress.XtraEditors.CheckEdit();
            this.ChkRutas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkOtrosConceptos = new DevExpress.XtraEditors.CheckEdit();
            this.LblListadoDePrefacturacion = new DevExpress.XtraEditors.LabelControl();
            this.ChkDetalleEnServicios = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIncluirSolamenteServiciosCerrados = new DevExpress.XtraEditors.CheckEdit();
            this.LblGeneracionDeFacturas = new DevExpress.XtraEditors.LabelControl();
            this.LblImprimirFacturasProceso = new DevExpress.XtraEditors.LabelControl();
            this.ChkImprimirRecibos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtResultadoDiscrecional = new DevExpress.XtraEditors.TextEdit();
            this.TxtResultadoRutas = new DevExpress.XtraEditors.TextEdit();
            this.TxtResultadoOtrosConceptos = new DevExpress.XtraEditors.TextEdit();
            this.TxtResultadoTotal = new DevExpress.XtraEditors.TextEdit();
            this.ImgImprimirFacturasProceso = new DevExpress.XtraEditors.PictureEdit();
            this.ImgGeneracionDeFacturas = new DevExpress.XtraEditors.PictureEdit();
            this.ImgListadoDePrefacturacion = new DevExpress.XtraEditors.PictureEdit();
            this.CboEjercicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblDiscrecionales = new DevExpress.XtraEditors.LabelControl();
            this.LblRutas = new DevExpress.XtraEditors.LabelControl();
            this.LblOtros = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.BtRevisionGlobal = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoDePrefacturacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtGeneracionDeFacturas = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirFacturasProceso = new DevExpress.XtraEditors.SimpleButton();
            this.LbRemesa = new DevExpress.XtraEditors.LabelControl();
            this.BtVistaPreviaPrefacturacion = new DevExpress.XtraEditors.SimpleButton();
            this.PanelFacturarDesdeDiscre = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.LblHoraServicio = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaServicio = new DevExpress.XtraEditors.LabelControl();
            this.LblDescripcionServicio = new DevExpress.XtraEditors.LabelControl();
            this.ImgLogo = new System.Windows.Forms.PictureBox();
            this.PnlLogoEmpresa = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreEmpresaActiva = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesSerieFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodSerieFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFactura.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiscrecionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRutas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOtrosConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDetalleEnServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncluirSolamenteServiciosCerrados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImprimirRecibos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoDiscrecional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoRutas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoOtrosConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirFacturasProceso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeneracionDeFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListadoDePrefacturacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFacturarDesdeDiscre)).BeginInit();
            this.PanelFacturarDesdeDiscre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLogoEmpresa)).BeginInit();
            this.PnlLogoEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesSerieFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodSerieFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(90, 94);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Tag = "tFechaFactura";
            this.labelControl1.Text = "tFechaFactura";
            // 
            // TxtFechaFactura
            // 
            this.TxtFechaFactura.EditValue = null;
            this.TxtFechaFactura.Location = new System.Drawing.Point(182, 91);
            this.TxtFechaFactura.Name = "TxtFechaFactura";
            this.TxtFechaFactura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFactura.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFactura.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFactura.TabIndex = 0;
            this.TxtFechaFactura.EditValueChanged += new System.EventHandler(this.Configuracion_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(407, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Tag = "tEjercicio";
            this.labelControl2.Text = "tEjercicio";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(574, 135);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 19;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // LblClienteProveedor
            // 
            this.LblClienteProveedor.Location = new System.Drawing.Point(90, 138);
            this.LblClienteProveedor.Name = "LblClienteProveedor";
            this.LblClienteProveedor.Size = new System.Drawing.Size(37, 13);
            this.LblClienteProveedor.TabIndex = 28;
            this.LblClienteProveedor.Tag = "tCliente";
            this.LblClienteProveedor.Text = "tCliente";
            // 
            // BtBuscarSerieFactura
            // 
            this.BtBuscarSerieFactura.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarSerieFactura.Appearance.Options.UseBackColor = true;
            this.BtBuscarSerieFactura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarSerieFactura.ImageOptions.Image")));
            this.BtBuscarSerieFactura.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarSerieFactura.Location = new System.Drawing.Point(574, 113);
            this.BtBuscarSerieFactura.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarSerieFactura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarSerieFactura.Name = "BtBuscarSerieFactura";
            this.BtBuscarSerieFactura.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarSerieFactura.TabIndex = 18;
            this.BtBuscarSerieFactura.Text = "simpleButton2";
            this.BtBuscarSerieFactura.Click += new System.EventHandler(this.BtBuscarSerieFactura_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(90, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Tag = "tSerieFactura";
            this.labelControl4.Text = "tSerieFactura";
            // 
            // TxtDiscreFechaIni
            // 
            this.TxtDiscreFechaIni.EditValue = null;
            this.TxtDiscreFechaIni.Location = new System.Drawing.Point(231, 225);
            this.TxtDiscreFechaIni.Name = "TxtDiscreFechaIni";
            this.TxtDiscreFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDiscreFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDiscreFechaIni.Size = new System.Drawing.Size(104, 20);
            this.TxtDiscreFechaIni.TabIndex = 5;
            this.TxtDiscreFechaIni.EditValueChanged += new System.EventHandler(this.FechaDiscre_EditValueChanged);
            // 
            // TxtDiscreFechaFin
            // 
            this.TxtDiscreFechaFin.EditValue = null;
            this.TxtDiscreFechaFin.Location = new System.Drawing.Point(337, 225);
            this.TxtDiscreFechaFin.Name = "TxtDiscreFechaFin";
            this.TxtDiscreFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDiscreFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDiscreFechaFin.Size = new System.Drawing.Size(104, 20);
            this.TxtDiscreFechaFin.TabIndex = 6;
            this.TxtDiscreFechaFin.EditValueChanged += new System.EventHandler(this.FechaDiscre_EditValueChanged);
            // 
            // BtSeleccionarDiscrecionales
            // 
            this.BtSeleccionarDiscrecionales.Appearance.BackColor = System.Drawing.Color.White;
            this.BtSeleccionarDiscrecionales.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarDiscrecionales.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarDiscrecionales.ImageOptions.Image")));
            this.BtSeleccionarDiscrecionales.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtSeleccionarDiscrecionales.Location = new System.Drawing.Point(455, 225);
            this.BtSeleccionarDiscrecionales.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarDiscrecionales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarDiscrecionales.Name = "BtSeleccionarDiscrecionales";
            this.BtSeleccionarDiscrecionales.Size = new System.Drawing.Size(20, 20);
            this.BtSeleccionarDiscrecionales.TabIndex = 31;
            this.BtSeleccionarDiscrecionales.Text = "simpleButton3";
            this.BtSeleccionarDiscrecionales.Click += new System.EventHandler(this.BtSeleccionarDiscrecionales_Click);
            // 
            // BtSeleccionarRutas
            // 
            this.BtSeleccionarRutas.Appearance.BackColor = System.Drawing.Color.White;
            this.BtSeleccionarRutas.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarRutas.Enabled = false;
            this.BtSeleccionarRutas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarRutas.ImageOptions.Image")));
            this.BtSeleccionarRutas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtSeleccionarRutas.Location = new System.Drawing.Point(455, 250);
            this.BtSeleccionarRutas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarRutas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarRutas.Name = "BtSeleccionarRutas";
            this.BtSeleccionarRutas.Size = new System.Drawing.Size(20, 20);
            this.BtSeleccionarRutas.TabIndex = 33;
            this.BtSeleccionarRutas.Text = "simpleButton4";
            this.BtSeleccionarRutas.Click += new System.EventHandler(this.BtSeleccionarRutas_Click);
            // 
            // TxtRutaFechaFin
            // 
            this.TxtRutaFechaFin.EditValue = null;
            this.TxtRutaFechaFin.Enabled = false;
            this.TxtRutaFechaFin.Location = new System.Drawing.Point(337, 250);
            this.TxtRutaFechaFin.Name = "TxtRutaFechaFin";
            this.TxtRutaFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtRutaFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtRutaFechaFin.Size = new System.Drawing.Size(104, 20);
            this.TxtRutaFechaFin.TabIndex = 9;
            this.TxtRutaFechaFin.EditValueChanged += new System.EventHandler(this.FechaRuta_EditValueChanged);
            // 
            // TxtRutaFechaIni
            // 
            this.TxtRutaFechaIni.EditValue = null;
            this.TxtRutaFechaIni.Enabled = false;
            this.TxtRutaFechaIni.Location = new System.Drawing.Point(231, 250);
            this.TxtRutaFechaIni.Name = "TxtRutaFechaIni";
            this.TxtRutaFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtRutaFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtRutaFechaIni.Size = new System.Drawing.Size(104, 20);
            this.TxtRutaFechaIni.TabIndex = 8;
            this.TxtRutaFechaIni.EditValueChanged += new System.EventHandler(this.FechaRuta_EditValueChanged);
            // 
            // BtSeleccionarOtrosConceptos
            // 
            this.BtSeleccionarOtrosConceptos.Appearance.BackColor = System.Drawing.Color.White;
            this.BtSeleccionarOtrosConceptos.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarOtrosConceptos.Enabled = false;
            this.BtSeleccionarOtrosConceptos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarOtrosConceptos.ImageOptions.Image")));
            this.BtSeleccionarOtrosConceptos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtSeleccionarOtrosConceptos.Location = new System.Drawing.Point(456, 276);
            this.BtSeleccionarOtrosConceptos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarOtrosConceptos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarOtrosConceptos.Name = "BtSeleccionarOtrosConceptos";
            this.BtSeleccionarOtrosConceptos.Size = new System.Drawing.Size(20, 20);
            this.BtSeleccionarOtrosConceptos.TabIndex = 35;
            this.BtSeleccionarOtrosConceptos.Text = "simpleButton5";
            this.BtSeleccionarOtrosConceptos.Click += new System.EventHandler(this.BtSeleccionarOtrosConceptos_Click);
            // 
            // TxtOtrosFechaFin
            // 
            this.TxtOtrosFechaFin.EditValue = null;
            this.TxtOtrosFechaFin.Enabled = false;
            this.TxtOtrosFechaFin.Location = new System.Drawing.Point(337, 276);
            this.TxtOtrosFechaFin.Name = "TxtOtrosFechaFin";
            this.TxtOtrosFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtOtrosFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtOtrosFechaFin.Size = new System.Drawing.Size(104, 20);
            this.TxtOtrosFechaFin.TabIndex = 12;
            this.TxtOtrosFechaFin.EditValueChanged += new System.EventHandler(this.FechaOtros_EditValueChanged);
            // 
            // TxtOtrosFechaIni
            // 
            this.TxtOtrosFechaIni.EditValue = null;
            this.TxtOtrosFechaIni.Enabled = false;
            this.TxtOtrosFechaIni.Location = new System.Drawing.Point(231, 276);
            this.TxtOtrosFechaIni.Name = "TxtOtrosFechaIni";
            this.TxtOtrosFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtOtrosFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtOtrosFechaIni.Size = new System.Drawing.Size(104, 20);
            this.TxtOtrosFechaIni.TabIndex = 11;
            this.TxtOtrosFechaIni.EditValueChanged += new System.EventHandler(this.FechaOtros_EditValueChanged);
            // 
            // ChkDiscrecionales
            // 
            this.ChkDiscrecionales.Location = new System.Drawing.Point(88, 226);
            this.ChkDiscrecionales.Name = "ChkDiscrecionales";
            this.ChkDiscrecionales.Properties.Caption = "tDiscrecionales";
            this.ChkDiscrecionales.Size = new System.Drawing.Size(137, 20);
            this.ChkDiscrecionales.TabIndex = 4;
            this.ChkDiscrecionales.Tag = "tDiscrecionales";
            this.ChkDiscrecionales.CheckedChanged += new System.EventHandler(this.ChkDiscrecionales_CheckedChanged);
            // 
            // ChkRutas
            // 
            this.ChkRutas.Enabled = false;
            this.ChkRutas.Location = new System.Drawing.Point(88, 251);
            this.ChkRutas.Name = "ChkRutas";
            this.ChkRutas.Properties.Caption = "tReiteracionRuta";
            this.ChkRutas.Size = new System.Drawing.Size(137, 20);
            this.ChkRutas.TabIndex = 7;
            this.ChkRutas.Tag = "tReiteracionRuta";
            this.ChkRutas.CheckedChanged += new System.EventHandler(this.ChkRutas_CheckedChanged);
            // 
            // ChkOtrosConceptos
            // 
            this.ChkOtrosConceptos.Enabled = false;
            this.ChkOtrosConceptos.Location = new System.Drawing.Point(88, 276);
            this.ChkOtrosConceptos.Name = "ChkOtrosConceptos";
            this.ChkOtrosConceptos.Properties.Caption = "tOtrosConceptos";
            this.ChkOtrosConceptos.Size = new System.Drawing.Size(137, 20);
            this.ChkOtrosConceptos.TabIndex = 10;
            this.ChkOtrosConceptos.Tag = "tOtrosConceptos";
            this.ChkOtrosConceptos.CheckedChanged += new System.EventHandler(this.ChkOtrosConceptos_CheckedChanged);
            // 
            // LblListadoDePrefacturacion
            // 
            this.LblListadoDePrefacturacion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.LblListadoDePrefacturacion.Appearance.Options.UseFont = true;
            this.LblListadoDePrefacturacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblListadoDePrefacturacion.Location = new System.Drawing.Point(612, 317);
            this.LblListadoDePrefacturacion.Name = "LblListadoDePrefacturacion";
            this.LblListadoDePrefacturacion.Size = new System.Drawing.Size(141, 16);
            this.LblListadoDePrefacturacion.TabIndex = 22;
            this.LblListadoDePrefacturacion.Tag = "tListadoDePrefacturacion";
            this.LblListadoDePrefacturacion.Text = "tListadoDePrefacturacion";
            this.LblListadoDePrefacturacion.Visible = false;
            this.LblListadoDePrefacturacion.Click += new System.EventHandler(this.Prefacturacion_Click);
            // 
            // ChkDetalleEnServicios
            // 
            this.ChkDetalleEnServicios.Enabled = false;
            this.ChkDetalleEnServicios.Location = new System.Drawing.Point(145, 412);
            this.ChkDetalleEnServicios.Name = "ChkDetalleEnServicios";
            this.ChkDetalleEnServicios.Properties.Caption = "tDetalleEnServicios";
            this.ChkDetalleEnServicios.Size = new System.Drawing.Size(139, 20);
            this.ChkDetalleEnServicios.TabIndex = 45;
            this.ChkDetalleEnServicios.Tag = "tDetalleEnServicios";
            // 
            // ChkIncluirSolamenteServiciosCerrados
            // 
            this.ChkIncluirSolamenteServiciosCerrados.Enabled = false;
            this.ChkIncluirSolamenteServiciosCerrados.Location = new System.Drawing.Point(145, 387);
            this.ChkIncluirSolamenteServiciosCerrados.Name = "ChkIncluirSolamenteServiciosCerrados";
            this.ChkIncluirSolamenteServiciosCerrados.Properties.Caption = "tIncluirSolamenteServiciosCerrados";
            this.ChkIncluirSolamenteServiciosCerrados.Size = new System.Drawing.Size(252, 20);
            this.ChkIncluirSolamenteServiciosCerrados.TabIndex = 44;
            this.ChkIncluirSolamenteServiciosCerrados.Tag = "tIncluirSolamenteServiciosCerrados";
            // 
            // LblGeneracionDeFacturas
            // 
            this.LblGeneracionDeFacturas.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.LblGeneracionDeFacturas.Appearance.Options.UseFont = true;
            this.LblGeneracionDeFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblGeneracionDeFacturas.Location = new System.Drawing.Point(612, 341);
            this.LblGeneracionDeFacturas.Name = "LblGeneracionDeFacturas";
            this.LblGeneracionDeFacturas.Size = new System.Drawing.Size(132, 16);
            this.LblGeneracionDeFacturas.TabIndex = 25;
            this.LblGeneracionDeFacturas.Tag = "tGeneracionDeFacturas";
            this.LblGeneracionDeFacturas.Text = "tGeneracionDeFacturas";
            this.LblGeneracionDeFacturas.Visible = false;
            this.LblGeneracionDeFacturas.Click += new System.EventHandler(this.Facturacion_Click);
            // 
            // LblImprimirFacturasProceso
            // 
            this.LblImprimirFacturasProceso.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.LblImprimirFacturasProceso.Appearance.Options.UseFont = true;
            this.LblImprimirFacturasProceso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblImprimirFacturasProceso.Location = new System.Drawing.Point(612, 372);
            this.LblImprimirFacturasProceso.Name = "LblImprimirFacturasProceso";
            this.LblImprimirFacturasProceso.Size = new System.Drawing.Size(147, 16);
            this.LblImprimirFacturasProceso.TabIndex = 26;
            this.LblImprimirFacturasProceso.Tag = "tImprimirFacturasProceso";
            this.LblImprimirFacturasProceso.Text = "tImprimirFacturasProceso";
            this.LblImprimirFacturasProceso.Visible = false;
            // 
            // ChkImprimirRecibos
            // 
            this.ChkImprimirRecibos.Location = new System.Drawing.Point(582, 440);
            this.ChkImprimirRecibos.Name = "ChkImprimirRecibos";
            this.ChkImprimirRecibos.Properties.Caption = "tImprimirRecibos";
            this.ChkImprimirRecibos.Size = new System.Drawing.Size(139, 20);
            this.ChkImprimirRecibos.TabIndex = 41;
            this.ChkImprimirRecibos.Tag = "tImprimirRecibos";
            this.ChkImprimirRecibos.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(86, 682);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 13);
            this.labelControl15.TabIndex = 660;
            this.labelControl15.Tag = "tDiscrecional";
            this.labelControl15.Text = "tDiscrecional";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(207, 678);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(32, 13);
            this.labelControl16.TabIndex = 661;
            this.labelControl16.Tag = "tRutas";
            this.labelControl16.Text = "tRutas";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(329, 682);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(82, 13);
            this.labelControl17.TabIndex = 662;
            this.labelControl17.Tag = "tOtrosConceptos";
            this.labelControl17.Text = "tOtrosConceptos";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(89, 726);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(28, 13);
            this.labelControl18.TabIndex = 663;
            this.labelControl18.Tag = "tTotal";
            this.labelControl18.Text = "tTotal";
            // 
            // TxtResultadoDiscrecional
            // 
            this.TxtResultadoDiscrecional.Location = new System.Drawing.Point(85, 697);
            this.TxtResultadoDiscrecional.Name = "TxtResultadoDiscrecional";
            this.TxtResultadoDiscrecional.Size = new System.Drawing.Size(119, 20);
            this.TxtResultadoDiscrecional.TabIndex = 664;
            // 
            // TxtResultadoRutas
            // 
            this.TxtResultadoRutas.Location = new System.Drawing.Point(207, 697);
            this.TxtResultadoRutas.Name = "TxtResultadoRutas";
            this.TxtResultadoRutas.Size = new System.Drawing.Size(119, 20);
            this.TxtResultadoRutas.TabIndex = 665;
            // 
            // TxtResultadoOtrosConceptos
            // 
            this.TxtResultadoOtrosConceptos.Location = new System.Drawing.Point(329, 697);
            this.TxtResultadoOtrosConceptos.Name = "TxtResultadoOtrosConceptos";
            this.TxtResultadoOtrosConceptos.Size = new System.Drawing.Size(119, 20);
            this.TxtResultadoOtrosConceptos.TabIndex = 666;
            // 
            // TxtResultadoTotal
            // 
            this.TxtResultadoTotal.Location = new System.Drawing.Point(207, 723);
            this.TxtResultadoTotal.Name = "TxtResultadoTotal";
            this.TxtResultadoTotal.Size = new System.Drawing.Size(119, 20);
            this.TxtResultadoTotal.TabIndex = 667;
            // 
            // ImgImprimirFacturasProceso
            // 
            this.ImgImprimirFacturasProceso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgImprimirFacturasProceso.EditValue = resources.GetObject("ImgImprimirFacturasProceso.EditValue");
            this.ImgImprimirFacturasProceso.Location = new System.Drawing.Point(574, 402);
            this.ImgImprimirFacturasProceso.Name = "ImgImprimirFacturasProceso";
            this.ImgImprimirFacturasProceso.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgImprimirFacturasProceso.Properties.Appearance.Options.UseBackColor = true;
            this.ImgImprimirFacturasProceso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgImprimirFacturasProceso.Size = new System.Drawing.Size(32, 32);
            this.ImgImprimirFacturasProceso.TabIndex = 40;
            this.ImgImprimirFacturasProceso.Visible = false;
            // 
            // ImgGeneracionDeFacturas
            // 
            this.ImgGeneracionDeFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgGeneracionDeFacturas.EditValue = resources.GetObject("ImgGeneracionDeFacturas.EditValue");
            this.ImgGeneracionDeFacturas.Location = new System.Drawing.Point(574, 367);
            this.ImgGeneracionDeFacturas.Name = "ImgGeneracionDeFacturas";
            this.ImgGeneracionDeFacturas.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgGeneracionDeFacturas.Properties.Appearance.Options.UseBackColor = true;
            this.ImgGeneracionDeFacturas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgGeneracionDeFacturas.Size = new System.Drawing.Size(32, 32);
            this.ImgGeneracionDeFacturas.TabIndex = 39;
            this.ImgGeneracionDeFacturas.Visible = false;
            this.ImgGeneracionDeFacturas.Click += new System.EventHandler(this.Facturacion_Click);
            // 
            // ImgListadoDePrefacturacion
            // 
            this.ImgListadoDePrefacturacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgListadoDePrefacturacion.EditValue = resources.GetObject("ImgListadoDePrefacturacion.EditValue");
            this.ImgListadoDePrefacturacion.Location = new System.Drawing.Point(574, 339);
            this.ImgListadoDePrefacturacion.Name = "ImgListadoDePrefacturacion";
            this.ImgListadoDePrefacturacion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgListadoDePrefacturacion.Properties.Appearance.Options.UseBackColor = true;
            this.ImgListadoDePrefacturacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgListadoDePrefacturacion.Size = new System.Drawing.Size(32, 32);
            this.ImgListadoDePrefacturacion.TabIndex = 38;
            this.ImgListadoDePrefacturacion.Visible = false;
            this.ImgListadoDePrefacturacion.Click += new System.EventHandler(this.Prefacturacion_Click);
            // 
            // CboEjercicio
            // 
            this.CboEjercicio.Location = new System.Drawing.Point(468, 91);
            this.CboEjercicio.Name = "CboEjercicio";
            this.CboEjercicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicio.Size = new System.Drawing.Size(100, 20);
            this.CboEjercicio.TabIndex = 1;
            this.CboEjercicio.EditValueChanged += new System.EventHandler(this.CboEjercicio_EditValueChanged);
            // 
            // LblDiscrecionales
            // 
            this.LblDiscrecionales.Appearance.ForeColor = System.Drawing.Color.FromArgb(77, 130, 184);
            this.LblDiscrecionales.Appearance.Options.UseForeColor = true;
            this.LblDiscrecionales.Location = new System.Drawing.Point(482, 228);
            this.LblDiscrecionales.Name = "LblDiscrecionales";
            this.LblDiscrecionales.Size = new System.Drawing.Size(18, 13);
            this.LblDiscrecionales.TabIndex = 32;
            this.LblDiscrecionales.Text = "XXX";
            // 
            // LblRutas
            // 
            this.LblRutas.Appearance.ForeColor = System.Drawing.Color.FromArgb(77, 130, 184);
            this.LblRutas.Appearance.Options.UseForeColor = true;
            this.LblRutas.Location = new System.Drawing.Point(482, 253);
            this.LblRutas.Name = "LblRutas";
            this.LblRutas.Size = new System.Drawing.Size(18, 13);
            this.LblRutas.TabIndex = 34;
            this.LblRutas.Text = "XXX";
            // 
            // LblOtros
            // 
            this.LblOtros.Appearance.ForeColor = System.Drawing.Color.FromArgb(77, 130, 184);
            this.LblOtros.Appearance.Options.UseForeColor = true;
            this.LblOtros.Location = new System.Drawing.Point(482, 278);
            this.LblOtros.Name = "LblOtros";
            this.LblOtros.Size = new System.Drawing.Size(18, 13);
            this.LblOtros.TabIndex = 36;
            this.LblOtros.Text = "XXX";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(18, 495);
            this.panelControl2.TabIndex = 23;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(90, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(136, 37);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Tag = "tParametros";
            this.labelControl5.Text = "tParametros";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(90, 177);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(155, 37);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Tag = "tTiposServicio";
            this.labelControl3.Text = "tTiposServicio";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(639, 199);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(213, 37);
            this.labelControl6.TabIndex = 674;
            this.labelControl6.Tag = "tListadosDeControl";
            this.labelControl6.Text = "tListadosDeControl";
            this.labelControl6.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(90, 318);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(269, 37);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Tag = "tProcesosDeFacturacion";
            this.labelControl7.Text = "tProcesosDeFacturacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(89, 639);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(246, 37);
            this.labelControl8.TabIndex = 676;
            this.labelControl8.Tag = "tResultadoDelProceso";
            this.labelControl8.Text = "tResultadoDelProceso";
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(122, 386);
            this.pictureEdit9.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit9.TabIndex = 47;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(122, 411);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit1.TabIndex = 46;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(26, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 22;
            this.pictureEdit2.Click += new System.EventHandler(this.pictureEdit2_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(26, 162);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(57, 52);
            this.pictureEdit3.TabIndex = 24;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(574, 218);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(57, 52);
            this.pictureEdit4.TabIndex = 37;
            this.pictureEdit4.Visible = false;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(24, 303);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(57, 52);
            this.pictureEdit5.TabIndex = 25;
            // 
            // BtRevisionGlobal
            // 
            this.BtRevisionGlobal.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtRevisionGlobal.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRevisionGlobal.Appearance.Options.UseBackColor = true;
            this.BtRevisionGlobal.Appearance.Options.UseForeColor = true;
            this.BtRevisionGlobal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRevisionGlobal.ImageOptions.Image")));
            this.BtRevisionGlobal.Location = new System.Drawing.Point(641, 240);
            this.BtRevisionGlobal.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRevisionGlobal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRevisionGlobal.Margin = new System.Windows.Forms.Padding(1);
            this.BtRevisionGlobal.Name = "BtRevisionGlobal";
            this.BtRevisionGlobal.Size = new System.Drawing.Size(233, 24);
            this.BtRevisionGlobal.TabIndex = 683;
            this.BtRevisionGlobal.Tag = "tListadoDeServiciosRevisionGlobal";
            this.BtRevisionGlobal.Text = "tListadoDeServiciosRevisionGlobal";
            this.BtRevisionGlobal.Visible = false;
            this.BtRevisionGlobal.Click += new System.EventHandler(this.BtRevisionGlobal_Click);
            // 
            // BtListadoDePrefacturacion
            // 
            this.BtListadoDePrefacturacion.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtListadoDePrefacturacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtListadoDePrefacturacion.Appearance.Options.UseBackColor = true;
            this.BtListadoDePrefacturacion.Appearance.Options.UseForeColor = true;
            this.BtListadoDePrefacturacion.Enabled = false;
            this.BtListadoDePrefacturacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoDePrefacturacion.ImageOptions.Image")));
            this.BtListadoDePrefacturacion.Location = new System.Drawing.Point(91, 359);
            this.BtListadoDePrefacturacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtListadoDePrefacturacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtListadoDePrefacturacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtListadoDePrefacturacion.Name = "BtListadoDePrefacturacion";
            this.BtListadoDePrefacturacion.Size = new System.Drawing.Size(233, 24);
            this.BtListadoDePrefacturacion.TabIndex = 13;
            this.BtListadoDePrefacturacion.Tag = "tListadoDePrefacturacion";
            this.BtListadoDePrefacturacion.Text = "tListadoDePrefacturacion";
            this.BtListadoDePrefacturacion.Click += new System.EventHandler(this.Prefacturacion_Click);
            // 
            // BtGeneracionDeFacturas
            // 
            this.BtGeneracionDeFacturas.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtGeneracionDeFacturas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGeneracionDeFacturas.Appearance.Options.UseBackColor = true;
            this.BtGeneracionDeFacturas.Appearance.Options.UseForeColor = true;
            this.BtGeneracionDeFacturas.Enabled = false;
            this.BtGeneracionDeFacturas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGeneracionDeFacturas.ImageOptions.Image")));
            this.BtGeneracionDeFacturas.Location = new System.Drawing.Point(91, 435);
            this.BtGeneracionDeFacturas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeneracionDeFacturas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeneracionDeFacturas.Margin = new System.Windows.Forms.Padding(1);
            this.BtGeneracionDeFacturas.Name = "BtGeneracionDeFacturas";
            this.BtGeneracionDeFacturas.Size = new System.Drawing.Size(233, 24);
            this.BtGeneracionDeFacturas.TabIndex = 14;
            this.BtGeneracionDeFacturas.Tag = "tGeneracionDeFacturas";
            this.BtGeneracionDeFacturas.Text = "tGeneracionDeFacturas";
            this.BtGeneracionDeFacturas.Click += new System.EventHandler(this.Facturacion_Click);
            // 
            // BtImprimirFacturasProceso
            // 
            this.BtImprimirFacturasProceso.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimirFacturasProceso.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirFacturasProceso.Appearance.Options.UseBackColor = true;
            this.BtImprimirFacturasProceso.Appearance.Options.UseForeColor = true;
            this.BtImprimirFacturasProceso.Enabled = false;
            this.BtImprimirFacturasProceso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirFacturasProceso.ImageOptions.Image")));
            this.BtImprimirFacturasProceso.Location = new System.Drawing.Point(91, 461);
            this.BtImprimirFacturasProceso.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirFacturasProceso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirFacturasProceso.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimirFacturasProceso.Name = "BtImprimirFacturasProceso";
            this.BtImprimirFacturasProceso.Size = new System.Drawing.Size(233, 24);
            this.BtImprimirFacturasProceso.TabIndex = 15;
            this.BtImprimirFacturasProceso.Tag = "tImprimirFacturasProceso";
            this.BtImprimirFacturasProceso.Text = "tImprimirFacturasProceso";
            this.BtImprimirFacturasProceso.Visible = false;
            this.BtImprimirFacturasProceso.Click += new System.EventHandler(this.BtImprimirFacturasProceso_Click);
            // 
            // LbRemesa
            // 
            this.LbRemesa.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.LbRemesa.Appearance.Options.UseFont = true;
            this.LbRemesa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LbRemesa.Location = new System.Drawing.Point(336, 464);
            this.LbRemesa.Name = "LbRemesa";
            this.LbRemesa.Size = new System.Drawing.Size(48, 16);
            this.LbRemesa.TabIndex = 42;
            this.LbRemesa.Text = "REMESA";
            this.LbRemesa.Visible = false;
            // 
            // BtVistaPreviaPrefacturacion
            // 
            this.BtVistaPreviaPrefacturacion.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtVistaPreviaPrefacturacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVistaPreviaPrefacturacion.Appearance.Options.UseBackColor = true;
            this.BtVistaPreviaPrefacturacion.Appearance.Options.UseForeColor = true;
            this.BtVistaPreviaPrefacturacion.Enabled = false;
            this.BtVistaPreviaPrefacturacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVistaPreviaPrefacturacion.ImageOptions.Image")));
            this.BtVistaPreviaPrefacturacion.Location = new System.Drawing.Point(336, 359);
            this.BtVistaPreviaPrefacturacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVistaPreviaPrefacturacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVistaPreviaPrefacturacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtVistaPreviaPrefacturacion.Name = "BtVistaPreviaPrefacturacion";
            this.BtVistaPreviaPrefacturacion.Size = new System.Drawing.Size(163, 24);
            this.BtVistaPreviaPrefacturacion.TabIndex = 43;
            this.BtVistaPreviaPrefacturacion.Tag = "tVistaPrevia";
            this.BtVistaPreviaPrefacturacion.Text = "tVistaPrevia";
            this.BtVistaPreviaPrefacturacion.Click += new System.EventHandler(this.BtVistaPreviaPrefacturacion_Click);
            // 
            // PanelFacturarDesdeDiscre
            // 
            this.PanelFacturarDesdeDiscre.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelFacturarDesdeDiscre.Appearance.Options.UseBackColor = true;
            this.PanelFacturarDesdeDiscre.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.PanelFacturarDesdeDiscre.Controls.Add(this.pictureEdit6);
            this.PanelFacturarDesdeDiscre.Controls.Add(this.LblHoraServicio);
            this.PanelFacturarDesdeDiscre.Controls.Add(this.LblFechaServicio);
            this.PanelFacturarDesdeDiscre.Controls.Add(this.LblDescripcionServicio);
            this.PanelFacturarDesdeDiscre.Location = new System.Drawing.Point(87, 177);
            this.PanelFacturarDesdeDiscre.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.PanelFacturarDesdeDiscre.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelFacturarDesdeDiscre.Name = "PanelFacturarDesdeDiscre";
            this.PanelFacturarDesdeDiscre.Size = new System.Drawing.Size(477, 120);
            this.PanelFacturarDesdeDiscre.TabIndex = 684;
            this.PanelFacturarDesdeDiscre.Visible = false;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(12, 16);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(57, 52);
            this.pictureEdit6.TabIndex = 31;
            // 
            // LblHoraServicio
            // 
            this.LblHoraServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LblHoraServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.LblHoraServicio.Appearance.Options.UseFont = true;
            this.LblHoraServicio.Appearance.Options.UseForeColor = true;
            this.LblHoraServicio.Location = new System.Drawing.Point(91, 71);
            this.LblHoraServicio.Name = "LblHoraServicio";
            this.LblHoraServicio.Size = new System.Drawing.Size(96, 16);
            this.LblHoraServicio.TabIndex = 30;
            this.LblHoraServicio.Text = "HORA_SERVICIO";
            // 
            // LblFechaServicio
            // 
            this.LblFechaServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LblFechaServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.LblFechaServicio.Appearance.Options.UseFont = true;
            this.LblFechaServicio.Appearance.Options.UseForeColor = true;
            this.LblFechaServicio.Location = new System.Drawing.Point(91, 45);
            this.LblFechaServicio.Name = "LblFechaServicio";
            this.LblFechaServicio.Size = new System.Drawing.Size(101, 16);
            this.LblFechaServicio.TabIndex = 29;
            this.LblFechaServicio.Text = "FECHA_SERVICIO";
            // 
            // LblDescripcionServicio
            // 
            this.LblDescripcionServicio.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LblDescripcionServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.LblDescripcionServicio.Appearance.Options.UseFont = true;
            this.LblDescripcionServicio.Appearance.Options.UseForeColor = true;
            this.LblDescripcionServicio.Location = new System.Drawing.Point(91, 14);
            this.LblDescripcionServicio.Name = "LblDescripcionServicio";
            this.LblDescripcionServicio.Size = new System.Drawing.Size(152, 16);
            this.LblDescripcionServicio.TabIndex = 28;
            this.LblDescripcionServicio.Text = "DESCRIPCION_SERVICIO";
            // 
            // ImgLogo
            // 
            this.ImgLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgLogo.Location = new System.Drawing.Point(0, 0);
            this.ImgLogo.Name = "ImgLogo";
            this.ImgLogo.Size = new System.Drawing.Size(151, 73);
            this.ImgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLogo.TabIndex = 16;
            this.ImgLogo.TabStop = false;
            // 
            // PnlLogoEmpresa
            // 
            this.PnlLogoEmpresa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlLogoEmpresa.Controls.Add(this.ImgLogo);
            this.PnlLogoEmpresa.Location = new System.Drawing.Point(417, 12);
            this.PnlLogoEmpresa.Name = "PnlLogoEmpresa";
            this.PnlLogoEmpresa.Size = new System.Drawing.Size(151, 73);
            this.PnlLogoEmpresa.TabIndex = 685;
            // 
            // LblNombreEmpresaActiva
            // 
            this.LblNombreEmpresaActiva.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LblNombreEmpresaActiva.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.LblNombreEmpresaActiva.Appearance.Options.UseFont = true;
            this.LblNombreEmpresaActiva.Appearance.Options.UseForeColor = true;
            this.LblNombreEmpresaActiva.Location = new System.Drawing.Point(90, 57);
            this.LblNombreEmpresaActiva.Name = "LblNombreEmpresaActiva";
            this.LblNombreEmpresaActiva.Size = new System.Drawing.Size(61, 16);
            this.LblNombreEmpresaActiva.TabIndex = 686;
            this.LblNombreEmpresaActiva.Tag = "tEmpresa";
            this.LblNombreEmpresaActiva.Text = "tEmpresa";
            // 
            // TxtDesSerieFactura
            // 
            this.TxtDesSerieFactura.Activar = true;
            this.TxtDesSerieFactura.CausesValidation = false;
            this.TxtDesSerieFactura.EnterMoveNextControl = true;
            this.TxtDesSerieFactura.Location = new System.Drawing.Point(288, 113);
            this.TxtDesSerieFactura.Name = "TxtDesSerieFactura";
            this.TxtDesSerieFactura.Properties.AllowFocused = false;
            this.TxtDesSerieFactura.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesSerieFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesSerieFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesSerieFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesSerieFactura.Size = new System.Drawing.Size(280, 20);
            this.TxtDesSerieFactura.TabIndex = 16;
            // 
            // TxtCodSerieFactura
            // 
            this.TxtCodSerieFactura.Activar = true;
            this.TxtCodSerieFactura.EnterMoveNextControl = true;
            this.TxtCodSerieFactura.Location = new System.Drawing.Point(182, 113);
            this.TxtCodSerieFactura.Name = "TxtCodSerieFactura";
            this.TxtCodSerieFactura.Properties.AllowFocused = false;
            this.TxtCodSerieFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodSerieFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodSerieFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodSerieFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodSerieFactura.Size = new System.Drawing.Size(100, 20);
            this.TxtCodSerieFactura.TabIndex = 2;
            this.TxtCodSerieFactura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodSerieFactura_KeyDown);
            this.TxtCodSerieFactura.Leave += new System.EventHandler(this.TxtCodSerieFactura_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(288, 135);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(280, 20);
            this.TxtDesCliente.TabIndex = 17;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(182, 135);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 3;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // Frm_Facturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 495);
            this.Controls.Add(this.LblNombreEmpresaActiva);
            this.Controls.Add(this.PnlLogoEmpresa);
            this.Controls.Add(this.PanelFacturarDesdeDiscre);
            this.Controls.Add(this.BtVistaPreviaPrefacturacion);
            this.Controls.Add(this.LbRemesa);
            this.Controls.Add(this.BtImprimirFacturasProceso);
            this.Controls.Add(this.BtGeneracionDeFacturas);
            this.Controls.Add(this.BtListadoDePrefacturacion);
            this.Controls.Add(this.BtRevisionGlobal);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.LblOtros);
            this.Controls.Add(this.LblRutas);
            this.Controls.Add(this.LblDiscrecionales);
            this.Controls.Add(this.CboEjercicio);
            this.Controls.Add(this.TxtResultadoTotal);
            this.Controls.Add(this.TxtResultadoOtrosConceptos);
            this.Controls.Add(this.TxtResultadoRutas);
            this.Controls.Add(this.TxtResultadoDiscrecional);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.ChkImprimirRecibos);
            this.Controls.Add(this.LblImprimirFacturasProceso);
            this.Controls.Add(this.ImgImprimirFacturasProceso);
            this.Controls.Add(this.LblGeneracionDeFacturas);
            this.Controls.Add(this.ImgGeneracionDeFacturas);
            this.Controls.Add(this.ChkIncluirSolamenteServiciosCerrados);
            this.Controls.Add(this.ChkDetalleEnServicios);
            this.Controls.Add(this.LblListadoDePrefacturacion);
            this.Controls.Add(this.ImgListadoDePrefacturacion);
            this.Controls.Add(this.ChkOtrosConceptos);
            this.Controls.Add(this.ChkRutas);
            this.Controls.Add(this.ChkDiscrecionales);
            this.Controls.Add(this.BtSeleccionarOtrosConceptos);
            this.Controls.Add(this.TxtOtrosFechaFin);
            this.Controls.Add(this.TxtOtrosFechaIni);
            this.Controls.Add(this.BtSeleccionarRutas);
            this.Controls.Add(this.TxtRutaFechaFin);
            this.Controls.Add(this.TxtRutaFechaIni);
            this.Controls.Add(this.BtSeleccionarDiscrecionales);
            this.Controls.Add(this.TxtDiscreFechaFin);
            this.Controls.Add(this.TxtDiscreFechaIni);
            this.Controls.Add(this.BtBuscarSerieFactura);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDesSerieFactura);
            this.Controls.Add(this.TxtCodSerieFactura);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.LblClienteProveedor);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaFactura);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Frm_Facturacion.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Facturacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tGeneracionDeFacturas";
            this.Text = "tGeneracionDeFacturas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Facturacion_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Facturacion_Load);
            this.Shown += new System.EventHandler(this.Frm_Facturacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFactura.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscreFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOtrosFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiscrecionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRutas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOtrosConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDetalleEnServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncluirSolamenteServiciosCerrados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImprimirRecibos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoDiscrecional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoRutas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoOtrosConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultadoTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgImprimirFacturasProceso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeneracionDeFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListadoDePrefacturacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFacturarDesdeDiscre)).EndInit();
            this.PanelFacturarDesdeDiscre.ResumeLayout(false);
            this.PanelFacturarDesdeDiscre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLogoEmpresa)).EndInit();
            this.PnlLogoEmpresa.ResumeLayout(false);
            this.PnlLogoEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesSerieFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodSerieFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFechaFactura;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.LabelControl LblClienteProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarSerieFactura;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesSerieFactura;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodSerieFactura;
        private DevExpress.XtraEditors.DateEdit TxtDiscreFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtDiscreFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarDiscrecionales;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarRutas;
        private DevExpress.XtraEditors.DateEdit TxtRutaFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtRutaFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarOtrosConceptos;
        private DevExpress.XtraEditors.DateEdit TxtOtrosFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtOtrosFechaIni;
        private DevExpress.XtraEditors.CheckEdit ChkDiscrecionales;
        private DevExpress.XtraEditors.CheckEdit ChkRutas;
        private DevExpress.XtraEditors.CheckEdit ChkOtrosConceptos;
        private DevExpress.XtraEditors.LabelControl LblListadoDePrefacturacion;
        private DevExpress.XtraEditors.CheckEdit ChkDetalleEnServicios;
        private DevExpress.XtraEditors.CheckEdit ChkIncluirSolamenteServiciosCerrados;
        private DevExpress.XtraEditors.LabelControl LblGeneracionDeFacturas;
        private DevExpress.XtraEditors.LabelControl LblImprimirFacturasProceso;
        private DevExpress.XtraEditors.CheckEdit ChkImprimirRecibos;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit TxtResultadoDiscrecional;
        private DevExpress.XtraEditors.TextEdit TxtResultadoRutas;
        private DevExpress.XtraEditors.TextEdit TxtResultadoOtrosConceptos;
        private DevExpress.XtraEditors.TextEdit TxtResultadoTotal;
        private DevExpress.XtraEditors.PictureEdit ImgImprimirFacturasProceso;
        private DevExpress.XtraEditors.PictureEdit ImgGeneracionDeFacturas;
        private DevExpress.XtraEditors.PictureEdit ImgListadoDePrefacturacion;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEjercicio;
        private DevExpress.XtraEditors.LabelControl LblDiscrecionales;
        private DevExpress.XtraEditors.LabelControl LblRutas;
        private DevExpress.XtraEditors.LabelControl LblOtros;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SimpleButton BtRevisionGlobal;
        private DevExpress.XtraEditors.SimpleButton BtListadoDePrefacturacion;
        private DevExpress.XtraEditors.SimpleButton BtGeneracionDeFacturas;
        private DevExpress.XtraEditors.SimpleButton BtImprimirFacturasProceso;
        private DevExpress.XtraEditors.LabelControl LbRemesa;
        private DevExpress.XtraEditors.SimpleButton BtVistaPreviaPrefacturacion;
        private DevExpress.XtraEditors.PanelControl PanelFacturarDesdeDiscre;
        private DevExpress.XtraEditors.LabelControl LblHoraServicio;
        private DevExpress.XtraEditors.LabelControl LblFechaServicio;
        private DevExpress.XtraEditors.LabelControl LblDescripcionServicio;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private System.Windows.Forms.PictureBox ImgLogo;
        private DevExpress.XtraEditors.PanelControl PnlLogoEmpresa;
        private DevExpress.XtraEditors.LabelControl LblNombreEmpresaActiva;
    }
}
