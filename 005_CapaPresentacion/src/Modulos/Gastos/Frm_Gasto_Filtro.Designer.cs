namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoGasto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgLista = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbGastoVinculadoA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CboPagado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFinGasto = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIniGasto = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.CboTraspasableContabilidad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteMax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteMin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNotas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.CmbContabilizado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGastoVinculadoA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPagado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinGasto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniGasto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboTraspasableContabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContabilizado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(85, 447);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 48;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(309, 480);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 50;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(85, 480);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 49;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(87, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(217, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tBuscadorDeGastos";
            this.labelControl1.Text = "tBuscadorDeGastos";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(232, 447);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 47;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarProveedor.ImageOptions.Image");
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(600, 163);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 17;
            this.BtBuscarProveedor.TabStop = false;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tConcepto";
            this.labelControl3.Text = "tConcepto";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(85, 218);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Tag = "tDescripcion";
            this.labelControl8.Text = "tDescripcion";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(85, 166);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(54, 13);
            this.labelControl25.TabIndex = 15;
            this.labelControl25.Tag = "tProveedor";
            this.labelControl25.Text = "tProveedor";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(348, 111);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 10;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 114);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(77, 13);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Tag = "tFacturaPeriodo";
            this.labelControl15.Text = "tFacturaPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(242, 111);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 9;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // BtBuscarConcepto
            // 
            this.BtBuscarConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConcepto.Appearance.Options.UseBackColor = true;
            this.BtBuscarConcepto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarConcepto.ImageOptions.Image");
            this.BtBuscarConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConcepto.Location = new System.Drawing.Point(600, 85);
            this.BtBuscarConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConcepto.Name = "BtBuscarConcepto";
            this.BtBuscarConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConcepto.TabIndex = 6;
            this.BtBuscarConcepto.TabStop = false;
            this.BtBuscarConcepto.Text = "simpleButton1";
            this.BtBuscarConcepto.Click += new System.EventHandler(this.BtBuscarConcepto_Click);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarVehiculo.ImageOptions.Image");
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(600, 241);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 26;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 244);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Tag = "tVehiculo";
            this.labelControl2.Text = "tVehiculo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 296);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Tag = "tTipoGasto";
            this.labelControl4.Text = "tTipoGasto";
            // 
            // CboTipoGasto
            // 
            this.CboTipoGasto.Location = new System.Drawing.Point(242, 293);
            this.CboTipoGasto.Name = "CboTipoGasto";
            this.CboTipoGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoGasto.Size = new System.Drawing.Size(206, 20);
            this.CboTipoGasto.TabIndex = 33;
            this.CboTipoGasto.EditValueChanged += new System.EventHandler(this.CboTipoGasto_EditValueChanged);
            // 
            // ImgLista
            // 
            this.ImgLista.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgLista.ImageStream");
            this.ImgLista.Images.SetKeyName(0, "bullet_go.png");
            // 
            // CmbGastoVinculadoA
            // 
            this.CmbGastoVinculadoA.Location = new System.Drawing.Point(242, 319);
            this.CmbGastoVinculadoA.Name = "CmbGastoVinculadoA";
            this.CmbGastoVinculadoA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbGastoVinculadoA.Size = new System.Drawing.Size(206, 20);
            this.CmbGastoVinculadoA.TabIndex = 35;
            this.CmbGastoVinculadoA.EditValueChanged += new System.EventHandler(this.CmbGastoVinculadoA_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(85, 322);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 13);
            this.labelControl5.TabIndex = 34;
            this.labelControl5.Tag = "tGastoVinculadoA";
            this.labelControl5.Text = "tGastoVinculadoA";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(85, 346);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(76, 13);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Tag = "tEstadoDelPago";
            this.labelControl7.Text = "tEstadoDelPago";
            // 
            // CboPagado
            // 
            this.CboPagado.Location = new System.Drawing.Point(242, 343);
            this.CboPagado.Margin = new System.Windows.Forms.Padding(1);
            this.CboPagado.Name = "CboPagado";
            this.CboPagado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboPagado.Properties.Appearance.Options.UseBackColor = true;
            this.CboPagado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPagado.Size = new System.Drawing.Size(206, 20);
            this.CboPagado.TabIndex = 37;
            this.CboPagado.SelectedIndexChanged += new System.EventHandler(this.CboPagado_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 62);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Tag = "tCodigo";
            this.labelControl9.Text = "tCodigo";
            // 
            // TxtFechaFinGasto
            // 
            this.TxtFechaFinGasto.EditValue = null;
            this.TxtFechaFinGasto.Location = new System.Drawing.Point(348, 367);
            this.TxtFechaFinGasto.Name = "TxtFechaFinGasto";
            this.TxtFechaFinGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinGasto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFinGasto.Properties.Mask.BeepOnError = true;
            this.TxtFechaFinGasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFinGasto.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFinGasto.TabIndex = 40;
            this.TxtFechaFinGasto.EditValueChanged += new System.EventHandler(this.TxtFechaFinGasto_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 370);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 38;
            this.labelControl10.Tag = "tGastoPeriodo";
            this.labelControl10.Text = "tGastoPeriodo";
            // 
            // TxtFechaIniGasto
            // 
            this.TxtFechaIniGasto.EditValue = null;
            this.TxtFechaIniGasto.Location = new System.Drawing.Point(242, 367);
            this.TxtFechaIniGasto.Name = "TxtFechaIniGasto";
            this.TxtFechaIniGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIniGasto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIniGasto.Properties.Mask.BeepOnError = true;
            this.TxtFechaIniGasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIniGasto.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIniGasto.TabIndex = 39;
            this.TxtFechaIniGasto.EditValueChanged += new System.EventHandler(this.TxtFechaIniGasto_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(85, 396);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(32, 13);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Tag = "tNotas";
            this.labelControl11.Text = "tNotas";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(85, 140);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(41, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Tag = "tFactura";
            this.labelControl12.Text = "tFactura";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 522);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelControl16.Appearance.Image");
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl16.ImageOptions.Image");
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 0;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarConductor.ImageOptions.Image");
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(600, 267);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 30;
            this.BtBuscarConductor.TabStop = false;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(85, 270);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(54, 13);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Tag = "tConductor";
            this.labelControl13.Text = "tConductor";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(85, 420);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(133, 13);
            this.labelControl14.TabIndex = 43;
            this.labelControl14.Tag = "tTraspasableEnContabilidad";
            this.labelControl14.Text = "tTraspasableEnContabilidad";
            // 
            // CboTraspasableContabilidad
            // 
            this.CboTraspasableContabilidad.Location = new System.Drawing.Point(242, 417);
            this.CboTraspasableContabilidad.Margin = new System.Windows.Forms.Padding(1);
            this.CboTraspasableContabilidad.Name = "CboTraspasableContabilidad";
            this.CboTraspasableContabilidad.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboTraspasableContabilidad.Properties.Appearance.Options.UseBackColor = true;
            this.CboTraspasableContabilidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTraspasableContabilidad.Size = new System.Drawing.Size(100, 20);
            this.CboTraspasableContabilidad.TabIndex = 44;
            this.CboTraspasableContabilidad.SelectedIndexChanged += new System.EventHandler(this.CboTraspasableContabilidad_SelectedIndexChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(454, 114);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(23, 13);
            this.labelControl24.TabIndex = 11;
            this.labelControl24.Tag = "tAno";
            this.labelControl24.Text = "tAno";
            // 
            // CboEjercicios
            // 
            this.CboEjercicios.Location = new System.Drawing.Point(492, 111);
            this.CboEjercicios.Name = "CboEjercicios";
            this.CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicios.Size = new System.Drawing.Size(102, 20);
            this.CboEjercicios.TabIndex = 12;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(85, 192);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(42, 13);
            this.labelControl17.TabIndex = 19;
            this.labelControl17.Tag = "tImporte";
            this.labelControl17.Text = "tImporte";
            // 
            // TxtImporteMax
            // 
            this.TxtImporteMax.Activar = true;
            this.TxtImporteMax.EnterMoveNextControl = true;
            this.TxtImporteMax.Location = new System.Drawing.Point(348, 189);
            this.TxtImporteMax.Name = "TxtImporteMax";
            this.TxtImporteMax.Properties.AllowFocused = false;
            this.TxtImporteMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMax.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMax.TabIndex = 21;
            this.TxtImporteMax.Leave += new System.EventHandler(this.TxtImporteMax_Leave);
            // 
            // TxtImporteMin
            // 
            this.TxtImporteMin.Activar = true;
            this.TxtImporteMin.EnterMoveNextControl = true;
            this.TxtImporteMin.Location = new System.Drawing.Point(242, 189);
            this.TxtImporteMin.Name = "TxtImporteMin";
            this.TxtImporteMin.Properties.AllowFocused = false;
            this.TxtImporteMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMin.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMin.TabIndex = 20;
            this.TxtImporteMin.Leave += new System.EventHandler(this.TxtImporteMin_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.CausesValidation = false;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(348, 267);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(246, 20);
            this.TxtDesConductor.TabIndex = 31;
            this.TxtDesConductor.TabStop = false;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(242, 267);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 29;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtFactura
            // 
            this.TxtFactura.Activar = true;
            this.TxtFactura.EnterMoveNextControl = true;
            this.TxtFactura.Location = new System.Drawing.Point(242, 137);
            this.TxtFactura.Name = "TxtFactura";
            this.TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFactura.Properties.Mask.BeepOnError = true;
            this.TxtFactura.Properties.MaxLength = 255;
            this.TxtFactura.Size = new System.Drawing.Size(352, 20);
            this.TxtFactura.TabIndex = 14;
            this.TxtFactura.Leave += new System.EventHandler(this.TxtFactura_Leave);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Activar = true;
            this.TxtNotas.EnterMoveNextControl = true;
            this.TxtNotas.Location = new System.Drawing.Point(242, 393);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Properties.Mask.BeepOnError = true;
            this.TxtNotas.Properties.MaxLength = 255;
            this.TxtNotas.Size = new System.Drawing.Size(352, 20);
            this.TxtNotas.TabIndex = 42;
            this.TxtNotas.Leave += new System.EventHandler(this.TxtNotas_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(242, 59);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.AllowFocused = false;
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 3;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtDescVehiculo
            // 
            this.TxtDescVehiculo.Activar = true;
            this.TxtDescVehiculo.CausesValidation = false;
            this.TxtDescVehiculo.EnterMoveNextControl = true;
            this.TxtDescVehiculo.Location = new System.Drawing.Point(348, 241);
            this.TxtDescVehiculo.Name = "TxtDescVehiculo";
            this.TxtDescVehiculo.Properties.AllowFocused = false;
            this.TxtDescVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculo.Size = new System.Drawing.Size(246, 20);
            this.TxtDescVehiculo.TabIndex = 27;
            this.TxtDescVehiculo.TabStop = false;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(242, 241);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 25;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtDescConcepto
            // 
            this.TxtDescConcepto.Activar = true;
            this.TxtDescConcepto.CausesValidation = false;
            this.TxtDescConcepto.EnterMoveNextControl = true;
            this.TxtDescConcepto.Location = new System.Drawing.Point(348, 85);
            this.TxtDescConcepto.Name = "TxtDescConcepto";
            this.TxtDescConcepto.Properties.AllowFocused = false;
            this.TxtDescConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConcepto.Size = new System.Drawing.Size(246, 20);
            this.TxtDescConcepto.TabIndex = 7;
            this.TxtDescConcepto.TabStop = false;
            // 
            // TxtCodConcepto
            // 
            this.TxtCodConcepto.Activar = true;
            this.TxtCodConcepto.EnterMoveNextControl = true;
            this.TxtCodConcepto.Location = new System.Drawing.Point(242, 85);
            this.TxtCodConcepto.Name = "TxtCodConcepto";
            this.TxtCodConcepto.Properties.AllowFocused = false;
            this.TxtCodConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConcepto.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConcepto.TabIndex = 5;
            this.TxtCodConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConcepto_KeyDown);
            this.TxtCodConcepto.Leave += new System.EventHandler(this.TxtCodConcepto_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(242, 215);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(352, 20);
            this.TxtDescripcion.TabIndex = 23;
            this.TxtDescripcion.Leave += new System.EventHandler(this.TxtDescripcion_Leave);
            // 
            // TxtDescProveedor
            // 
            this.TxtDescProveedor.Activar = true;
            this.TxtDescProveedor.CausesValidation = false;
            this.TxtDescProveedor.EnterMoveNextControl = true;
            this.TxtDescProveedor.Location = new System.Drawing.Point(348, 163);
            this.TxtDescProveedor.Name = "TxtDescProveedor";
            this.TxtDescProveedor.Properties.AllowFocused = false;
            this.TxtDescProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescProveedor.Size = new System.Drawing.Size(246, 20);
            this.TxtDescProveedor.TabIndex = 18;
            this.TxtDescProveedor.TabStop = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(242, 163);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodProveedor.TabIndex = 16;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(409, 422);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(68, 13);
            this.labelControl18.TabIndex = 45;
            this.labelControl18.Tag = "tContabilizado";
            this.labelControl18.Text = "tContabilizado";
            // 
            // CmbContabilizado
            // 
            this.CmbContabilizado.Location = new System.Drawing.Point(494, 419);
            this.CmbContabilizado.Name = "CmbContabilizado";
            this.CmbContabilizado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbContabilizado.Properties.Appearance.Options.UseBackColor = true;
            this.CmbContabilizado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbContabilizado.Size = new System.Drawing.Size(100, 20);
            this.CmbContabilizado.TabIndex = 46;
            this.CmbContabilizado.SelectedIndexChanged += new System.EventHandler(this.CmbContabilizado_SelectedIndexChanged);
            // 
            // Frm_Gasto_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 522);
            this.Controls.Add(this.CmbContabilizado);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TxtImporteMax);
            this.Controls.Add(this.TxtImporteMin);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.CboEjercicios);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.CboTraspasableContabilidad);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtFactura);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFechaFinGasto);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtFechaIniGasto);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CboPagado);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CmbGastoVinculadoA);
            this.Controls.Add(this.CboTipoGasto);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescVehiculo);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtBuscarConcepto);
            this.Controls.Add(this.TxtDescConcepto);
            this.Controls.Add(this.TxtCodConcepto);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDescProveedor);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Gasto_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBuscadorDeGastos";
            this.Text = "tBuscadorDeGastos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Gasto_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Gasto_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Gasto_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Gasto_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGastoVinculadoA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPagado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinGasto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniGasto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboTraspasableContabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContabilizado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConcepto;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection ImgLista;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescConcepto;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConcepto;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGasto;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbGastoVinculadoA;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboPagado;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        public DevExpress.XtraEditors.DateEdit TxtFechaFinGasto;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.DateEdit TxtFechaIniGasto;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTraspasableContabilidad;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEjercicios;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMax;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMin;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbContabilizado;
    }
}
