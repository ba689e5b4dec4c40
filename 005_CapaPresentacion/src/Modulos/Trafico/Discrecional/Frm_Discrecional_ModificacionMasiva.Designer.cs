namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_ModificacionMasiva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_ModificacionMasiva));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtManana = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAbrirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridDiscrecional = new DevExpress.XtraGrid.GridControl();
            this.gvDiscrecional = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CmbTipoServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.GroupControlRellenarDatos = new System.Windows.Forms.GroupBox();
            this.CmbNotas = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbResponsable = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbVuelo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbReferencia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtResponsable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtGrupo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumVuelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.LbCountServicios = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiscrecional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrecional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoServicio.Properties)).BeginInit();
            this.GroupControlRellenarDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVuelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVuelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Enabled = false;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1164, 621);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 25;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(196, 56);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaFin.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 4;
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAyer.Location = new System.Drawing.Point(65, 56);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 20);
            this.BtAyer.TabIndex = 5;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(90, 56);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaIni.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 3;
            // 
            // BtManana
            // 
            this.BtManana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtManana.Appearance.Options.UseBackColor = true;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtManana.Location = new System.Drawing.Point(299, 56);
            this.BtManana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtManana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtManana.Margin = new System.Windows.Forms.Padding(0);
            this.BtManana.Name = "BtManana";
            this.BtManana.Size = new System.Drawing.Size(22, 20);
            this.BtManana.TabIndex = 6;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1164, 54);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(100, 24);
            this.BtBuscar.TabIndex = 14;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtAbrirCliente
            // 
            this.BtAbrirCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirCliente.Appearance.Options.UseBackColor = true;
            this.BtAbrirCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirCliente.ImageOptions.Image")));
            this.BtAbrirCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirCliente.Location = new System.Drawing.Point(808, 56);
            this.BtAbrirCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirCliente.Name = "BtAbrirCliente";
            this.BtAbrirCliente.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirCliente.TabIndex = 11;
            this.BtAbrirCliente.Click += new System.EventHandler(this.BtAbrirCliente_Click);
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(782, 56);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 9;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(476, 56);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(300, 20);
            this.TxtDescCliente.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(343, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tCliente";
            this.labelControl1.Text = "tCliente";
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(390, 56);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(80, 20);
            this.TxtCodCliente.TabIndex = 8;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // GridDiscrecional
            // 
            this.GridDiscrecional.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDiscrecional.Location = new System.Drawing.Point(12, 104);
            this.GridDiscrecional.MainView = this.gvDiscrecional;
            this.GridDiscrecional.Name = "GridDiscrecional";
            this.GridDiscrecional.Size = new System.Drawing.Size(1250, 288);
            this.GridDiscrecional.TabIndex = 16;
            this.GridDiscrecional.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscrecional});
            this.GridDiscrecional.DoubleClick += new System.EventHandler(this.GridDiscrecional_DoubleClick);
            // 
            // gvDiscrecional
            // 
            this.gvDiscrecional.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDiscrecional.GridControl = this.GridDiscrecional;
            this.gvDiscrecional.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDiscrecional.Name = "gvDiscrecional";
            this.gvDiscrecional.OptionsBehavior.Editable = false;
            this.gvDiscrecional.OptionsCustomization.AllowGroup = false;
            this.gvDiscrecional.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDiscrecional.OptionsView.ShowAutoFilterRow = true;
            this.gvDiscrecional.OptionsView.ShowGroupPanel = false;
            this.gvDiscrecional.ColumnFilterChanged += new System.EventHandler(this.gvDiscrecional_ColumnFilterChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 32);
            this.labelControl5.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(12, 407);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 32);
            this.labelControl6.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(50, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(312, 16);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tFiltraServiciosQueDeseaAsignarDeFormaMasiva";
            this.labelControl3.Text = "tFiltraServiciosQueDeseaAsignarDeFormaMasiva";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(50, 415);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(327, 16);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Tag = "tRelleneCamposConInformacionDeServicioFiltrados";
            this.labelControl4.Text = "tRelleneCamposConInformacionDeServicioFiltrados";
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(12, 81);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 20);
            this.ChkTodos.TabIndex = 15;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(1, "calendar_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(850, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Tag = "tTipoServicio";
            this.labelControl7.Text = "tTipoServicio";
            // 
            // CmbTipoServicio
            // 
            this.CmbTipoServicio.Location = new System.Drawing.Point(919, 56);
            this.CmbTipoServicio.Name = "CmbTipoServicio";
            this.CmbTipoServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipoServicio.Size = new System.Drawing.Size(227, 20);
            this.CmbTipoServicio.TabIndex = 13;
            // 
            // GroupControlRellenarDatos
            // 
            this.GroupControlRellenarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupControlRellenarDatos.Controls.Add(this.CmbNotas);
            this.GroupControlRellenarDatos.Controls.Add(this.CmbResponsable);
            this.GroupControlRellenarDatos.Controls.Add(this.CmbGrupo);
            this.GroupControlRellenarDatos.Controls.Add(this.CmbVuelo);
            this.GroupControlRellenarDatos.Controls.Add(this.CmbReferencia);
            this.GroupControlRellenarDatos.Controls.Add(this.BtLimpiar);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtNotas);
            this.GroupControlRellenarDatos.Controls.Add(this.labelControl14);
            this.GroupControlRellenarDatos.Controls.Add(this.labelControl13);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtResponsable);
            this.GroupControlRellenarDatos.Controls.Add(this.labelControl12);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtGrupo);
            this.GroupControlRellenarDatos.Controls.Add(this.labelControl11);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtNumVuelo);
            this.GroupControlRellenarDatos.Controls.Add(this.labelControl8);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtReferencia);
            this.GroupControlRellenarDatos.Enabled = false;
            this.GroupControlRellenarDatos.Location = new System.Drawing.Point(12, 445);
            this.GroupControlRellenarDatos.Name = "GroupControlRellenarDatos";
            this.GroupControlRellenarDatos.Size = new System.Drawing.Size(1252, 142);
            this.GroupControlRellenarDatos.TabIndex = 20;
            this.GroupControlRellenarDatos.TabStop = false;
            this.GroupControlRellenarDatos.Tag = "tSeleccioneSiDeseaAsignarAnadirEliminar";
            this.GroupControlRellenarDatos.Text = "tSeleccioneSiDeseaAsignarAnadirEliminar";
            // 
            // CmbNotas
            // 
            this.CmbNotas.Location = new System.Drawing.Point(998, 34);
            this.CmbNotas.Name = "CmbNotas";
            this.CmbNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbNotas.Size = new System.Drawing.Size(87, 20);
            this.CmbNotas.TabIndex = 13;
            this.CmbNotas.SelectedIndexChanged += new System.EventHandler(this.CmbNotas_SelectedIndexChanged);
            // 
            // CmbResponsable
            // 
            this.CmbResponsable.Location = new System.Drawing.Point(455, 93);
            this.CmbResponsable.Name = "CmbResponsable";
            this.CmbResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbResponsable.Size = new System.Drawing.Size(87, 20);
            this.CmbResponsable.TabIndex = 10;
            this.CmbResponsable.SelectedIndexChanged += new System.EventHandler(this.CmbResponsable_SelectedIndexChanged);
            // 
            // CmbGrupo
            // 
            this.CmbGrupo.Location = new System.Drawing.Point(163, 93);
            this.CmbGrupo.Name = "CmbGrupo";
            this.CmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbGrupo.Size = new System.Drawing.Size(87, 20);
            this.CmbGrupo.TabIndex = 7;
            this.CmbGrupo.SelectedIndexChanged += new System.EventHandler(this.CmbGrupo_SelectedIndexChanged);
            // 
            // CmbVuelo
            // 
            this.CmbVuelo.Location = new System.Drawing.Point(455, 48);
            this.CmbVuelo.Name = "CmbVuelo";
            this.CmbVuelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbVuelo.Size = new System.Drawing.Size(87, 20);
            this.CmbVuelo.TabIndex = 4;
            this.CmbVuelo.SelectedIndexChanged += new System.EventHandler(this.CmbVuelo_SelectedIndexChanged);
            // 
            // CmbReferencia
            // 
            this.CmbReferencia.Location = new System.Drawing.Point(162, 48);
            this.CmbReferencia.Name = "CmbReferencia";
            this.CmbReferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbReferencia.Size = new System.Drawing.Size(87, 20);
            this.CmbReferencia.TabIndex = 1;
            this.CmbReferencia.SelectedIndexChanged += new System.EventHandler(this.CmbReferencia_SelectedIndexChanged);
            // 
            // BtLimpiar
            // 
            this.BtLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtLimpiar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiar.Appearance.Options.UseBackColor = true;
            this.BtLimpiar.Appearance.Options.UseForeColor = true;
            this.BtLimpiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLimpiar.ImageOptions.Image")));
            this.BtLimpiar.Location = new System.Drawing.Point(1146, 107);
            this.BtLimpiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiar.Name = "BtLimpiar";
            this.BtLimpiar.Size = new System.Drawing.Size(100, 24);
            this.BtLimpiar.TabIndex = 15;
            this.BtLimpiar.Tag = "tLimpiar";
            this.BtLimpiar.Text = "tLimpiar";
            this.BtLimpiar.Click += new System.EventHandler(this.BtLimpiar_Click);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(592, 35);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(400, 92);
            this.TxtNotas.TabIndex = 14;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(592, 16);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 13);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Tag = "tNotas";
            this.labelControl14.Text = "tNotas";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(303, 74);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(65, 13);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Tag = "tResponsable";
            this.labelControl13.Text = "tResponsable";
            // 
            // TxtResponsable
            // 
            this.TxtResponsable.Activar = true;
            this.TxtResponsable.EnterMoveNextControl = true;
            this.TxtResponsable.Location = new System.Drawing.Point(299, 93);
            this.TxtResponsable.Name = "TxtResponsable";
            this.TxtResponsable.Properties.AllowFocused = false;
            this.TxtResponsable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtResponsable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtResponsable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtResponsable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtResponsable.Size = new System.Drawing.Size(150, 20);
            this.TxtResponsable.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(7, 74);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(33, 13);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Tag = "tGrupo";
            this.labelControl12.Text = "tGrupo";
            // 
            // TxtGrupo
            // 
            this.TxtGrupo.Activar = true;
            this.TxtGrupo.EnterMoveNextControl = true;
            this.TxtGrupo.Location = new System.Drawing.Point(7, 93);
            this.TxtGrupo.Name = "TxtGrupo";
            this.TxtGrupo.Properties.AllowFocused = false;
            this.TxtGrupo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGrupo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGrupo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGrupo.Size = new System.Drawing.Size(150, 20);
            this.TxtGrupo.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(303, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 13);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Tag = "tVuelo";
            this.labelControl11.Text = "tVuelo";
            // 
            // TxtNumVuelo
            // 
            this.TxtNumVuelo.Activar = true;
            this.TxtNumVuelo.EnterMoveNextControl = true;
            this.TxtNumVuelo.Location = new System.Drawing.Point(299, 48);
            this.TxtNumVuelo.Name = "TxtNumVuelo";
            this.TxtNumVuelo.Properties.AllowFocused = false;
            this.TxtNumVuelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumVuelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumVuelo.Size = new System.Drawing.Size(150, 20);
            this.TxtNumVuelo.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Tag = "tReferencia";
            this.labelControl8.Text = "tReferencia";
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(6, 48);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.AllowFocused = false;
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Size = new System.Drawing.Size(150, 20);
            this.TxtReferencia.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(66, 598);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(254, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Tag = "tExplicacionAsignar_DiscrecionalRellenarDatosMasivo";
            this.labelControl9.Text = "tExplicacionAsignar_DiscrecionalRellenarDatosMasivo";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(66, 617);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(249, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Tag = "tExplicacionAnadir_DiscrecionalRellenarDatosMasivo";
            this.labelControl10.Text = "tExplicacionAnadir_DiscrecionalRellenarDatosMasivo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(18, 606);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 21;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(66, 636);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(254, 13);
            this.labelControl15.TabIndex = 24;
            this.labelControl15.Tag = "tExplicacionEliminar_DiscrecionalRellenarDatosMasivo";
            this.labelControl15.Text = "tExplicacionEliminar_DiscrecionalRellenarDatosMasivo";
            // 
            // LbCountServicios
            // 
            this.LbCountServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbCountServicios.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LbCountServicios.Appearance.Options.UseFont = true;
            this.LbCountServicios.Appearance.Options.UseTextOptions = true;
            this.LbCountServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbCountServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbCountServicios.Location = new System.Drawing.Point(1021, 84);
            this.LbCountServicios.Name = "LbCountServicios";
            this.LbCountServicios.Size = new System.Drawing.Size(241, 14);
            this.LbCountServicios.TabIndex = 17;
            this.LbCountServicios.Tag = "";
            this.LbCountServicios.Text = "0 / 0 servicios";
            // 
            // Frm_Discrecional_ModificacionMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 655);
            this.Controls.Add(this.LbCountServicios);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.GroupControlRellenarDatos);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CmbTipoServicio);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.GridDiscrecional);
            this.Controls.Add(this.BtAbrirCliente);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDescCliente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtAyer);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtManana);
            this.Name = "Frm_Discrecional_ModificacionMasiva";
            this.Tag = "tModificacionMasiva";
            this.Text = "tModificacionMasiva";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiscrecional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrecional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoServicio.Properties)).EndInit();
            this.GroupControlRellenarDatos.ResumeLayout(false);
            this.GroupControlRellenarDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVuelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVuelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtManana;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtAbrirCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraGrid.GridControl GridDiscrecional;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiscrecional;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTipoServicio;
        private System.Windows.Forms.GroupBox GroupControlRellenarDatos;
        private DevExpress.XtraEditors.SimpleButton BtLimpiar;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtResponsable;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumVuelo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbVuelo;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbResponsable;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbGrupo;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbNotas;
        private DevExpress.XtraEditors.LabelControl LbCountServicios;
    }
}
