namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_Encuesta_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta_Filtro));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtLupaCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPuntuacionFin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPuntuacionIni = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPuntuacionFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPuntuacionIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(82, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Tag = "tPuntuacion";
            this.labelControl5.Text = "tPuntuacion";
            // 
            // BtLupaCliente
            // 
            this.BtLupaCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLupaCliente.Appearance.Options.UseBackColor = true;
            this.BtLupaCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLupaCliente.ImageOptions.Image")));
            this.BtLupaCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtLupaCliente.Location = new System.Drawing.Point(483, 83);
            this.BtLupaCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLupaCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLupaCliente.Name = "BtLupaCliente";
            this.BtLupaCliente.Size = new System.Drawing.Size(20, 20);
            this.BtLupaCliente.TabIndex = 3;
            this.BtLupaCliente.Text = "simpleButton1";
            this.BtLupaCliente.Click += new System.EventHandler(this.BtLupaCliente_Click);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(82, 222);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 13;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(306, 255);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 14;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(82, 255);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(82, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(246, 37);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Tag = "tLocalizadorEncuestas";
            this.labelControl1.Text = "tLocalizadorEncuestas";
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
            this.BtMostrar.Location = new System.Drawing.Point(229, 222);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 12;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Tag = "tCliente";
            this.labelControl2.Text = "tCliente";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(82, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Tag = "tFecha";
            this.labelControl8.Text = "tFecha";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(170, 55);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaIni.TabIndex = 0;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(274, 55);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaFin.TabIndex = 1;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtFechaFin_Leave);
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(483, 135);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 7;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 138);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Tag = "tTipoServicio";
            this.labelControl3.Text = "tTipoServicio";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(483, 161);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 9;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 164);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Tag = "tVehiculo";
            this.labelControl4.Text = "tVehiculo";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(483, 187);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 11;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(82, 190);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Tag = "tConductor";
            this.labelControl7.Text = "tConductor";
            // 
            // TxtPuntuacionFin
            // 
            this.TxtPuntuacionFin.Activar = true;
            this.TxtPuntuacionFin.EnterMoveNextControl = true;
            this.TxtPuntuacionFin.Location = new System.Drawing.Point(274, 109);
            this.TxtPuntuacionFin.Name = "TxtPuntuacionFin";
            this.TxtPuntuacionFin.Properties.AllowFocused = false;
            this.TxtPuntuacionFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPuntuacionFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPuntuacionFin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPuntuacionFin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPuntuacionFin.Properties.MaxLength = 100;
            this.TxtPuntuacionFin.Size = new System.Drawing.Size(98, 20);
            this.TxtPuntuacionFin.TabIndex = 5;
            this.TxtPuntuacionFin.Leave += new System.EventHandler(this.TxtPuntuacionFin_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.CausesValidation = false;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(274, 187);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(203, 20);
            this.TxtDesConductor.TabIndex = 27;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(170, 187);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Properties.MaxLength = 9;
            this.TxtCodConductor.Size = new System.Drawing.Size(98, 20);
            this.TxtCodConductor.TabIndex = 10;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.CausesValidation = false;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(274, 161);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(203, 20);
            this.TxtDesVehiculo.TabIndex = 26;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(170, 161);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Properties.MaxLength = 9;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(98, 20);
            this.TxtCodVehiculo.TabIndex = 8;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.CausesValidation = false;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(274, 135);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(203, 20);
            this.TxtDesTipoServicio.TabIndex = 25;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(170, 135);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Properties.MaxLength = 9;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(98, 20);
            this.TxtCodTipoServicio.TabIndex = 6;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // TxtPuntuacionIni
            // 
            this.TxtPuntuacionIni.Activar = true;
            this.TxtPuntuacionIni.EnterMoveNextControl = true;
            this.TxtPuntuacionIni.Location = new System.Drawing.Point(170, 109);
            this.TxtPuntuacionIni.Name = "TxtPuntuacionIni";
            this.TxtPuntuacionIni.Properties.AllowFocused = false;
            this.TxtPuntuacionIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPuntuacionIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPuntuacionIni.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPuntuacionIni.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPuntuacionIni.Properties.MaxLength = 100;
            this.TxtPuntuacionIni.Size = new System.Drawing.Size(98, 20);
            this.TxtPuntuacionIni.TabIndex = 4;
            this.TxtPuntuacionIni.Leave += new System.EventHandler(this.TxtPuntuacionIni_Leave);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.CausesValidation = false;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(274, 83);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(203, 20);
            this.TxtDescCliente.TabIndex = 24;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(170, 83);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Properties.MaxLength = 9;
            this.TxtCodCliente.Size = new System.Drawing.Size(98, 20);
            this.TxtCodCliente.TabIndex = 2;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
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
            this.panelControl2.Size = new System.Drawing.Size(70, 300);
            this.panelControl2.TabIndex = 548;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // Frm_Encuesta_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 300);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtPuntuacionFin);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtPuntuacionIni);
            this.Controls.Add(this.TxtDescCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtLupaCliente);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl2);
            this.Name = "Frm_Encuesta_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tLocalizadorEncuestas";
            this.Text = "tLocalizadorEncuestas";
            this.Load += new System.EventHandler(this.Frm_Encuesta_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Encuesta_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPuntuacionFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPuntuacionIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPuntuacionIni;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtLupaCliente;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPuntuacionFin;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
