namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_Filtro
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_Filtro));
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.RadioServicios = new DevExpress.XtraEditors.RadioGroup();
            this.LblSoloRegular = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarLineaRegular = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraSalidaDesde = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraSalidaHasta = new DevExpress.XtraEditors.TimeEdit();
            this.TxtDesLineaRegular = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodLineaRegular = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.GridTipoServicio = new DevExpress.XtraGrid.GridControl();
            this.gvTipoServicio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LbBases = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkOcultarAsignados = new DevExpress.XtraEditors.CheckEdit();
            this.TxtPlazasMin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPlazasMax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.Plazas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.RadioServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLineaRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLineaRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOcultarAsignados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(91, 88);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(61, 13);
            this.labelControl27.TabIndex = 522;
            this.labelControl27.Tag = "tTipoServicio";
            this.labelControl27.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(618, 84);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 9;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(91, 64);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 520;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(618, 60);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 7;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(618, 108);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 11;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(91, 111);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 518;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(618, 132);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 13;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(91, 135);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 513;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(91, 455);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 20;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(315, 488);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 543;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(91, 488);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(165, 37);
            this.labelControl1.TabIndex = 542;
            this.labelControl1.Tag = "tNumRegistros";
            this.labelControl1.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(238, 455);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 19;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // RadioServicios
            // 
            this.RadioServicios.Location = new System.Drawing.Point(91, 156);
            this.RadioServicios.Name = "RadioServicios";
            this.RadioServicios.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SOLO_DISCRE", "tSoloDiscrecionales"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SOLO_RUTAS", "tSoloRutas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SOLO_REGULAR", "tSoloRegular")});
            this.RadioServicios.Size = new System.Drawing.Size(546, 28);
            this.RadioServicios.TabIndex = 15;
            this.RadioServicios.SelectedIndexChanged += new System.EventHandler(this.RadioServicios_SelectedIndexChanged);
            // 
            // LblSoloRegular
            // 
            this.LblSoloRegular.Location = new System.Drawing.Point(91, 192);
            this.LblSoloRegular.Name = "LblSoloRegular";
            this.LblSoloRegular.Size = new System.Drawing.Size(66, 13);
            this.LblSoloRegular.TabIndex = 547;
            this.LblSoloRegular.Tag = "tLineaRegular";
            this.LblSoloRegular.Text = "tLineaRegular";
            this.LblSoloRegular.Visible = false;
            // 
            // BtBuscarLineaRegular
            // 
            this.BtBuscarLineaRegular.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarLineaRegular.Appearance.Options.UseBackColor = true;
            this.BtBuscarLineaRegular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarLineaRegular.ImageOptions.Image")));
            this.BtBuscarLineaRegular.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarLineaRegular.Location = new System.Drawing.Point(618, 188);
            this.BtBuscarLineaRegular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarLineaRegular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarLineaRegular.Name = "BtBuscarLineaRegular";
            this.BtBuscarLineaRegular.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarLineaRegular.TabIndex = 17;
            this.BtBuscarLineaRegular.Text = "simpleButton1";
            this.BtBuscarLineaRegular.Visible = false;
            this.BtBuscarLineaRegular.Click += new System.EventHandler(this.BtBuscarLineaRegular_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(175, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 552;
            this.labelControl3.Tag = "tDesde";
            this.labelControl3.Text = "tDesde";
            // 
            // TxtHoraSalidaDesde
            // 
            this.TxtHoraSalidaDesde.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalidaDesde.Location = new System.Drawing.Point(224, 9);
            this.TxtHoraSalidaDesde.Name = "TxtHoraSalidaDesde";
            this.TxtHoraSalidaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalidaDesde.Size = new System.Drawing.Size(77, 20);
            this.TxtHoraSalidaDesde.TabIndex = 0;
            this.TxtHoraSalidaDesde.Leave += new System.EventHandler(this.TxtHoraSalidaDesde_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(91, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 551;
            this.labelControl4.Tag = "tHoraSalida";
            this.labelControl4.Text = "tHoraSalida";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(322, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 554;
            this.labelControl5.Tag = "tHasta";
            this.labelControl5.Text = "tHasta";
            // 
            // TxtHoraSalidaHasta
            // 
            this.TxtHoraSalidaHasta.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalidaHasta.Location = new System.Drawing.Point(371, 9);
            this.TxtHoraSalidaHasta.Name = "TxtHoraSalidaHasta";
            this.TxtHoraSalidaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalidaHasta.Size = new System.Drawing.Size(77, 20);
            this.TxtHoraSalidaHasta.TabIndex = 1;
            this.TxtHoraSalidaHasta.Leave += new System.EventHandler(this.TxtHoraSalidaHasta_Leave);
            // 
            // TxtDesLineaRegular
            // 
            this.TxtDesLineaRegular.Activar = true;
            this.TxtDesLineaRegular.CausesValidation = false;
            this.TxtDesLineaRegular.EnterMoveNextControl = true;
            this.TxtDesLineaRegular.Location = new System.Drawing.Point(281, 188);
            this.TxtDesLineaRegular.Name = "TxtDesLineaRegular";
            this.TxtDesLineaRegular.Properties.AllowFocused = false;
            this.TxtDesLineaRegular.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesLineaRegular.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesLineaRegular.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesLineaRegular.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesLineaRegular.Size = new System.Drawing.Size(333, 20);
            this.TxtDesLineaRegular.TabIndex = 546;
            this.TxtDesLineaRegular.Visible = false;
            // 
            // TxtCodLineaRegular
            // 
            this.TxtCodLineaRegular.Activar = true;
            this.TxtCodLineaRegular.EnterMoveNextControl = true;
            this.TxtCodLineaRegular.Location = new System.Drawing.Point(175, 188);
            this.TxtCodLineaRegular.Name = "TxtCodLineaRegular";
            this.TxtCodLineaRegular.Properties.AllowFocused = false;
            this.TxtCodLineaRegular.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodLineaRegular.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodLineaRegular.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodLineaRegular.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodLineaRegular.Size = new System.Drawing.Size(100, 20);
            this.TxtCodLineaRegular.TabIndex = 16;
            this.TxtCodLineaRegular.Visible = false;
            this.TxtCodLineaRegular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodLineaRegular_KeyDown);
            this.TxtCodLineaRegular.Leave += new System.EventHandler(this.TxtCodLineaRegular_Leave);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(281, 84);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(333, 20);
            this.TxtDesTipoServicio.TabIndex = 521;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(175, 84);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtCodTipoServicio.TabIndex = 8;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(281, 60);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(333, 20);
            this.TxtDesCliente.TabIndex = 519;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(175, 60);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 6;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(281, 108);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(333, 20);
            this.TxtDesVehiculo.TabIndex = 517;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(175, 108);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 10;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(281, 132);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(333, 20);
            this.TxtDesConductor.TabIndex = 512;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(175, 132);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 12;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(91, 216);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 557;
            this.labelControl2.Tag = "tEmpresa";
            this.labelControl2.Text = "tEmpresa";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(175, 213);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(439, 20);
            this.CboEmpresa.TabIndex = 18;
            this.CboEmpresa.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // GridTipoServicio
            // 
            this.GridTipoServicio.Location = new System.Drawing.Point(91, 273);
            this.GridTipoServicio.MainView = this.gvTipoServicio;
            this.GridTipoServicio.Name = "GridTipoServicio";
            this.GridTipoServicio.Size = new System.Drawing.Size(547, 168);
            this.GridTipoServicio.TabIndex = 653;
            this.GridTipoServicio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTipoServicio});
            // 
            // gvTipoServicio
            // 
            this.gvTipoServicio.Appearance.EvenRow.Options.UseImage = true;
            this.gvTipoServicio.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTipoServicio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTipoServicio.GridControl = this.GridTipoServicio;
            this.gvTipoServicio.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTipoServicio.Name = "gvTipoServicio";
            this.gvTipoServicio.OptionsBehavior.Editable = false;
            this.gvTipoServicio.OptionsCustomization.AllowGroup = false;
            this.gvTipoServicio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTipoServicio.OptionsView.ShowAutoFilterRow = true;
            this.gvTipoServicio.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(91, 254);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 654;
            this.labelControl6.Tag = "tTipoServicio";
            this.labelControl6.Text = "tTipoServicio";
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(414, 34);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(200, 20);
            this.CmbBase.TabIndex = 5;
            this.CmbBase.SelectedIndexChanged += new System.EventHandler(this.CmbBase_SelectedIndexChanged);
            // 
            // LbBases
            // 
            this.LbBases.Location = new System.Drawing.Point(371, 37);
            this.LbBases.Name = "LbBases";
            this.LbBases.Size = new System.Drawing.Size(27, 13);
            this.LbBases.TabIndex = 705;
            this.LbBases.Tag = "tBase";
            this.LbBases.Text = "tBase";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ChkOcultarAsignados
            // 
            this.ChkOcultarAsignados.Location = new System.Drawing.Point(477, 10);
            this.ChkOcultarAsignados.Name = "ChkOcultarAsignados";
            this.ChkOcultarAsignados.Properties.Caption = "tOcultarAsignados";
            this.ChkOcultarAsignados.Size = new System.Drawing.Size(119, 19);
            this.ChkOcultarAsignados.TabIndex = 2;
            this.ChkOcultarAsignados.Tag = "tOcultarAsignados";
            this.ChkOcultarAsignados.CheckedChanged += new System.EventHandler(this.ChkOcultarAsignados_CheckedChanged);
            // 
            // TxtPlazasMin
            // 
            this.TxtPlazasMin.Activar = true;
            this.TxtPlazasMin.EnterMoveNextControl = true;
            this.TxtPlazasMin.Location = new System.Drawing.Point(175, 34);
            this.TxtPlazasMin.Name = "TxtPlazasMin";
            this.TxtPlazasMin.Properties.AllowFocused = false;
            this.TxtPlazasMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasMin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazasMin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazasMin.Size = new System.Drawing.Size(81, 20);
            this.TxtPlazasMin.TabIndex = 3;
            this.TxtPlazasMin.Leave += new System.EventHandler(this.TxtPlazasMin_Leave);
            // 
            // TxtPlazasMax
            // 
            this.TxtPlazasMax.Activar = true;
            this.TxtPlazasMax.EnterMoveNextControl = true;
            this.TxtPlazasMax.Location = new System.Drawing.Point(273, 34);
            this.TxtPlazasMax.Name = "TxtPlazasMax";
            this.TxtPlazasMax.Properties.AllowFocused = false;
            this.TxtPlazasMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasMax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazasMax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazasMax.Size = new System.Drawing.Size(81, 20);
            this.TxtPlazasMax.TabIndex = 4;
            this.TxtPlazasMax.Leave += new System.EventHandler(this.TxtPlazasMax_Leave);
            // 
            // Plazas
            // 
            this.Plazas.Location = new System.Drawing.Point(91, 37);
            this.Plazas.Name = "Plazas";
            this.Plazas.Size = new System.Drawing.Size(60, 13);
            this.Plazas.TabIndex = 709;
            this.Plazas.Tag = "tPlazasEntre";
            this.Plazas.Text = "tPlazasEntre";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(262, 37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(10, 13);
            this.labelControl8.TabIndex = 710;
            this.labelControl8.Tag = "ty";
            this.labelControl8.Text = "ty";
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
            this.panelControl2.Size = new System.Drawing.Size(70, 535);
            this.panelControl2.TabIndex = 711;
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
            // Frm_Dietario_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 535);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.Plazas);
            this.Controls.Add(this.TxtPlazasMax);
            this.Controls.Add(this.TxtPlazasMin);
            this.Controls.Add(this.ChkOcultarAsignados);
            this.Controls.Add(this.CmbBase);
            this.Controls.Add(this.LbBases);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.GridTipoServicio);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtHoraSalidaHasta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtHoraSalidaDesde);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.LblSoloRegular);
            this.Controls.Add(this.BtBuscarLineaRegular);
            this.Controls.Add(this.TxtDesLineaRegular);
            this.Controls.Add(this.TxtCodLineaRegular);
            this.Controls.Add(this.RadioServicios);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFiltro";
            this.Text = "tFiltro";
            this.Load += new System.EventHandler(this.Frm_Dietario_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Dietario_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Dietario_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.RadioServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesLineaRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLineaRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOcultarAsignados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.RadioGroup RadioServicios;
        private DevExpress.XtraEditors.LabelControl LblSoloRegular;
        private DevExpress.XtraEditors.SimpleButton BtBuscarLineaRegular;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesLineaRegular;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodLineaRegular;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaDesde;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaHasta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraGrid.GridControl GridTipoServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl LbBases;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.CheckEdit ChkOcultarAsignados;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPlazasMin;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPlazasMax;
        private DevExpress.XtraEditors.LabelControl Plazas;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
