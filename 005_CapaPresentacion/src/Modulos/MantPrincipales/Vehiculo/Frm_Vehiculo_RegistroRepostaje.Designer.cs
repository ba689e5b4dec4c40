namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_Vehiculo_RegistroRepostaje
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Vehiculo_RegistroRepostaje));
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblFechaBaja = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLitrosIni = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteIni = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLitrosFin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.GridRepostajes = new DevExpress.XtraGrid.GridControl();
            this.gvRepostajes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtVerificarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotalRepostajes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalLitros = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblTotalRepostajes = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CboRepostaje = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.lblDeposito = new DevExpress.XtraEditors.LabelControl();
            this.CboDeposito = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRepostajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepostajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalRepostajes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalLitros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboRepostaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.Location = new System.Drawing.Point(530, 59);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarProveedor.TabIndex = 4;
            this.BtBuscarProveedor.TabStop = false;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // TxtDesProveedor
            // 
            this.TxtDesProveedor.Activar = true;
            this.TxtDesProveedor.EnterMoveNextControl = true;
            this.TxtDesProveedor.Location = new System.Drawing.Point(295, 59);
            this.TxtDesProveedor.Name = "TxtDesProveedor";
            this.TxtDesProveedor.Properties.AllowFocused = false;
            this.TxtDesProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesProveedor.Size = new System.Drawing.Size(229, 20);
            this.TxtDesProveedor.TabIndex = 510;
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(86, 62);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(54, 13);
            this.lblProveedor.TabIndex = 511;
            this.lblProveedor.Tag = "tProveedor";
            this.lblProveedor.Text = "tProveedor";
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(197, 59);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(92, 20);
            this.TxtCodProveedor.TabIndex = 3;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // LblFechaBaja
            // 
            this.LblFechaBaja.Location = new System.Drawing.Point(84, 11);
            this.LblFechaBaja.Name = "LblFechaBaja";
            this.LblFechaBaja.Size = new System.Drawing.Size(40, 13);
            this.LblFechaBaja.TabIndex = 521;
            this.LblFechaBaja.Tag = "tPeriodo";
            this.LblFechaBaja.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(198, 8);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new System.Drawing.Size(92, 20);
            this.TxtFechaIni.TabIndex = 0;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(296, 8);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(92, 20);
            this.TxtFechaFin.TabIndex = 1;
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(1011, 7);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarVehiculo.TabIndex = 7;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(781, 8);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(224, 20);
            this.TxtDesVehiculo.TabIndex = 524;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(609, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 525;
            this.labelControl1.Tag = "tVehiculo";
            this.labelControl1.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(683, 8);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(92, 20);
            this.TxtCodVehiculo.TabIndex = 6;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(609, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 528;
            this.labelControl2.Tag = "tLitros";
            this.labelControl2.Text = "tLitros";
            // 
            // TxtLitrosIni
            // 
            this.TxtLitrosIni.Activar = true;
            this.TxtLitrosIni.EnterMoveNextControl = true;
            this.TxtLitrosIni.Location = new System.Drawing.Point(683, 34);
            this.TxtLitrosIni.Name = "TxtLitrosIni";
            this.TxtLitrosIni.Properties.AllowFocused = false;
            this.TxtLitrosIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitrosIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitrosIni.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitrosIni.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitrosIni.Size = new System.Drawing.Size(92, 20);
            this.TxtLitrosIni.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(609, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 530;
            this.labelControl3.Tag = "tImporte";
            this.labelControl3.Text = "tImporte";
            // 
            // TxtImporteIni
            // 
            this.TxtImporteIni.Activar = true;
            this.TxtImporteIni.EnterMoveNextControl = true;
            this.TxtImporteIni.Location = new System.Drawing.Point(683, 60);
            this.TxtImporteIni.Name = "TxtImporteIni";
            this.TxtImporteIni.Properties.AllowFocused = false;
            this.TxtImporteIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteIni.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteIni.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteIni.Size = new System.Drawing.Size(92, 20);
            this.TxtImporteIni.TabIndex = 10;
            // 
            // TxtLitrosFin
            // 
            this.TxtLitrosFin.Activar = true;
            this.TxtLitrosFin.EnterMoveNextControl = true;
            this.TxtLitrosFin.Location = new System.Drawing.Point(781, 34);
            this.TxtLitrosFin.Name = "TxtLitrosFin";
            this.TxtLitrosFin.Properties.AllowFocused = false;
            this.TxtLitrosFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitrosFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitrosFin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitrosFin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitrosFin.Size = new System.Drawing.Size(92, 20);
            this.TxtLitrosFin.TabIndex = 9;
            // 
            // TxtImporteFin
            // 
            this.TxtImporteFin.Activar = true;
            this.TxtImporteFin.EnterMoveNextControl = true;
            this.TxtImporteFin.Location = new System.Drawing.Point(781, 60);
            this.TxtImporteFin.Name = "TxtImporteFin";
            this.TxtImporteFin.Properties.AllowFocused = false;
            this.TxtImporteFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFin.Size = new System.Drawing.Size(92, 20);
            this.TxtImporteFin.TabIndex = 11;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(974, 58);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Margin = new System.Windows.Forms.Padding(1);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(131, 24);
            this.BtBuscar.TabIndex = 12;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(972, 583);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(131, 24);
            this.BtExportar.TabIndex = 13;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            this.BtExportar.Leave += new System.EventHandler(this.BtExportar_Leave);
            // 
            // GridRepostajes
            // 
            this.GridRepostajes.Location = new System.Drawing.Point(12, 122);
            this.GridRepostajes.MainView = this.gvRepostajes;
            this.GridRepostajes.Name = "GridRepostajes";
            this.GridRepostajes.Size = new System.Drawing.Size(1091, 457);
            this.GridRepostajes.TabIndex = 535;
            this.GridRepostajes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepostajes});
            // 
            // gvRepostajes
            // 
            this.gvRepostajes.Appearance.EvenRow.Options.UseImage = true;
            this.gvRepostajes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRepostajes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRepostajes.GridControl = this.GridRepostajes;
            this.gvRepostajes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRepostajes.Name = "gvRepostajes";
            this.gvRepostajes.OptionsBehavior.Editable = false;
            this.gvRepostajes.OptionsCustomization.AllowGroup = false;
            this.gvRepostajes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRepostajes.OptionsView.ShowAutoFilterRow = true;
            this.gvRepostajes.OptionsView.ShowGroupPanel = false;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // BtVerificarTodos
            // 
            this.BtVerificarTodos.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtVerificarTodos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerificarTodos.Appearance.Options.UseBackColor = true;
            this.BtVerificarTodos.Appearance.Options.UseForeColor = true;
            this.BtVerificarTodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerificarTodos.ImageOptions.Image")));
            this.BtVerificarTodos.Location = new System.Drawing.Point(36, 94);
            this.BtVerificarTodos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerificarTodos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerificarTodos.Margin = new System.Windows.Forms.Padding(1);
            this.BtVerificarTodos.Name = "BtVerificarTodos";
            this.BtVerificarTodos.Size = new System.Drawing.Size(129, 24);
            this.BtVerificarTodos.TabIndex = 536;
            this.BtVerificarTodos.Tag = "tVerificarTodos";
            this.BtVerificarTodos.Text = "tVerificarTodos";
            this.BtVerificarTodos.Click += new System.EventHandler(this.BtVerificarTodos_Click);
            // 
            // TxtTotalRepostajes
            // 
            this.TxtTotalRepostajes.Activar = true;
            this.TxtTotalRepostajes.EnterMoveNextControl = true;
            this.TxtTotalRepostajes.Location = new System.Drawing.Point(124, 585);
            this.TxtTotalRepostajes.Name = "TxtTotalRepostajes";
            this.TxtTotalRepostajes.Properties.AllowFocused = false;
            this.TxtTotalRepostajes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalRepostajes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalRepostajes.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalRepostajes.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalRepostajes.Size = new System.Drawing.Size(180, 20);
            this.TxtTotalRepostajes.TabIndex = 537;
            this.TxtTotalRepostajes.Visible = false;
            this.TxtTotalRepostajes.EditValueChanged += new System.EventHandler(this.TxtTotalRepostajes_EditValueChanged);
            // 
            // TxtTotalLitros
            // 
            this.TxtTotalLitros.Activar = true;
            this.TxtTotalLitros.EnterMoveNextControl = true;
            this.TxtTotalLitros.Location = new System.Drawing.Point(439, 585);
            this.TxtTotalLitros.Name = "TxtTotalLitros";
            this.TxtTotalLitros.Properties.AllowFocused = false;
            this.TxtTotalLitros.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalLitros.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalLitros.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalLitros.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalLitros.Size = new System.Drawing.Size(88, 20);
            this.TxtTotalLitros.TabIndex = 538;
            // 
            // TxtTotalKms
            // 
            this.TxtTotalKms.Activar = true;
            this.TxtTotalKms.EnterMoveNextControl = true;
            this.TxtTotalKms.Location = new System.Drawing.Point(533, 585);
            this.TxtTotalKms.Name = "TxtTotalKms";
            this.TxtTotalKms.Properties.AllowFocused = false;
            this.TxtTotalKms.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalKms.Size = new System.Drawing.Size(165, 20);
            this.TxtTotalKms.TabIndex = 539;
            // 
            // TxtTotalImporte
            // 
            this.TxtTotalImporte.Activar = true;
            this.TxtTotalImporte.EnterMoveNextControl = true;
            this.TxtTotalImporte.Location = new System.Drawing.Point(704, 585);
            this.TxtTotalImporte.Name = "TxtTotalImporte";
            this.TxtTotalImporte.Properties.AllowFocused = false;
            this.TxtTotalImporte.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalImporte.Size = new System.Drawing.Size(86, 20);
            this.TxtTotalImporte.TabIndex = 540;
            // 
            // LblTotalRepostajes
            // 
            this.LblTotalRepostajes.Location = new System.Drawing.Point(13, 588);
            this.LblTotalRepostajes.Name = "LblTotalRepostajes";
            this.LblTotalRepostajes.Size = new System.Drawing.Size(0, 13);
            this.LblTotalRepostajes.TabIndex = 541;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(13, 11);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 680;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(87, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 696;
            this.labelControl4.Tag = "tRepostaje";
            this.labelControl4.Text = "tRepostaje";
            // 
            // CboRepostaje
            // 
            this.CboRepostaje.Location = new System.Drawing.Point(198, 34);
            this.CboRepostaje.Name = "CboRepostaje";
            this.CboRepostaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboRepostaje.Size = new System.Drawing.Size(190, 20);
            this.CboRepostaje.TabIndex = 2;
            this.CboRepostaje.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CboRepostaje.SelectedIndexChanged += new System.EventHandler(this.CboRepostaje_SelectedIndexChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "user.png");
            this.ImgListTotal.Images.SetKeyName(2, "steering_wheel.png");
            // 
            // lblDeposito
            // 
            this.lblDeposito.Location = new System.Drawing.Point(86, 62);
            this.lblDeposito.Name = "lblDeposito";
            this.lblDeposito.Size = new System.Drawing.Size(46, 13);
            this.lblDeposito.TabIndex = 700;
            this.lblDeposito.Tag = "tDeposito";
            this.lblDeposito.Text = "tDeposito";
            this.lblDeposito.Visible = false;
            // 
            // CboDeposito
            // 
            this.CboDeposito.Location = new System.Drawing.Point(197, 59);
            this.CboDeposito.Name = "CboDeposito";
            this.CboDeposito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboDeposito.Size = new System.Drawing.Size(189, 20);
            this.CboDeposito.TabIndex = 5;
            this.CboDeposito.Visible = false;
            // 
            // Frm_Vehiculo_RegistroRepostaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 617);
            this.Controls.Add(this.lblDeposito);
            this.Controls.Add(this.CboDeposito);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CboRepostaje);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.LblTotalRepostajes);
            this.Controls.Add(this.TxtTotalImporte);
            this.Controls.Add(this.TxtTotalKms);
            this.Controls.Add(this.TxtTotalLitros);
            this.Controls.Add(this.TxtTotalRepostajes);
            this.Controls.Add(this.BtVerificarTodos);
            this.Controls.Add(this.GridRepostajes);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.TxtImporteFin);
            this.Controls.Add(this.TxtLitrosFin);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtImporteIni);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtLitrosIni);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.LblFechaBaja);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtDesProveedor);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.TxtCodProveedor);
            this.Name = "Frm_Vehiculo_RegistroRepostaje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tVerificarRepostajes";
            this.Text = "tVerificarRepostajes";
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRepostajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepostajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalRepostajes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalLitros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboRepostaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesProveedor;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        private DevExpress.XtraEditors.LabelControl LblFechaBaja;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtLitrosIni;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteIni;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtLitrosFin;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFin;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraGrid.GridControl GridRepostajes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepostajes;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtVerificarTodos;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalRepostajes;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalLitros;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalKms;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalImporte;
        private DevExpress.XtraEditors.LabelControl LblTotalRepostajes;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboRepostaje;
        public DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl lblDeposito;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboDeposito;
    }
}
